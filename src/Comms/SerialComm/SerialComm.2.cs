using System;
using System.IO.Ports;
using CylaTo.Utils;
using System.Windows.Forms;
using CylaTo.Comms.Misc;
using CylaTo.Datas.Data;

namespace CylaTo.Comms.SerialComm
{
    // comm event handler
    public delegate void handler(Object s, MyArgs e);
}
