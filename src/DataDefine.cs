using System.Collections.Concurrent;

namespace CylaTo
{
	public partial class DataDefine
	{
		/// <summary>
		/// Empty constructor; fields come from other partial declarations of DataDefine.
		/// </summary>
		public DataDefine()
		{
		}
	}
}
