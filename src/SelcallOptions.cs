/*
 * Groups five SelcallOption entries built over the same byte array, each given its index 0 to 4,
 * and Clear forwards to each entry in turn.
 */
using CylaTo.Datas.Data;

namespace CylaTo
{
    public class SelcallOptions
    {
        private byte[] _etpData;
        public SelcallOption[] Items;
       
        public SelcallOptions(byte[] etpData)
        {
            _etpData = etpData;
            Items = new SelcallOption[5];
            for (int i = 0; i < 5; i++)
            { 
                Items[i] = new SelcallOption(_etpData, i);
            }
        }

        public void Clear()
        {
            foreach (var item in Items)
            {
                item.Clear();
            }
        }
    }
}
