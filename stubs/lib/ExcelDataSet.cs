// Stand-in for the package ExcelDataReader.DataSet (not served by NuGet here): AsDataSet() on the
// served IExcelDataReader, every worksheet as a DataTable named after the sheet, one DataRow per
// sheet row, each cell as the reader reads it.
using System;
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader)
        {
            var result = new DataSet();
            do
            {
                var table = new DataTable(reader.Name);
                while (reader.Read())
                {
                    while (table.Columns.Count < reader.FieldCount) table.Columns.Add(null, typeof(object));
                    var row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++) row[i] = reader.GetValue(i) ?? DBNull.Value;
                    table.Rows.Add(row);
                }
                result.Tables.Add(table);
            } while (reader.NextResult());
            return result;
        }
    }
}
