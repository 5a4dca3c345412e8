/*
 * Declares a callback signature taking a sender object and a MyArgs payload.
 */
namespace CylaTo.Comms
{
    public delegate void handler(object s, MyArgs e);
}
