using System.Linq;

namespace garviVel.Tests
{
    internal static class Query
    {
        /// <summary>A query's values, row after row, taken out through a recordset.</summary>
        public static object[] Values(cConnection cn, string sql)
        {
            string allFields = "";
            return cn.OpenRecordset(sql).GetRows(-1, 0, ref allFields, true).Cast<object>().ToArray();
        }
    }
}
