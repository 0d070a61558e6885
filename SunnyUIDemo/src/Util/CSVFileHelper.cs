using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace Sunny.UI.Demo.Util
{
    public static class CSVFileHelper
    {
        /// <summary>
        /// 导出 DataTable 到 CSV：列名一行，然后每条记录一行，UTF-8
        /// </summary>
        public static void DataTableToCSV(DataTable dt, string path)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => Field(c.ColumnName))));
            foreach (DataRow dr in dt.Rows)
            {
                sb.AppendLine(string.Join(",", dr.ItemArray.Select(v => Field(Convert.ToString(v)))));
            }
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// A field holding a comma, a quote or a line break is quoted, its quotes doubled.
        /// </summary>
        private static string Field(string s)
        {
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }
}
