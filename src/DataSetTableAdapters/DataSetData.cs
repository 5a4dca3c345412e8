/*
 * Declares an empty data class with a no-argument constructor and an empty private nested table
 * class.
 */
namespace CylaTo.DataSetTableAdapters
{
    public class DataSetData
    { 
        public DataSetData()
        {
        }
         #region Partial Data Table
        #region TuneTable
        private class TuneTableDataTable 
        {
        }
        #endregion
        #endregion
        
         
    }
}
