// Stand-in for LumenWorks.Framework.IO.Csv.CsvReader (not served by NuGet here): an IDataReader over
// comma-separated text, with only the members that DataTable.Load uses. Quoted fields may hold
// commas, line breaks and doubled quotes; short records are padded with empty fields.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
    public class CsvReader : IDataReader
    {
        private readonly List<string[]> records = new List<string[]>();
        private readonly string[] names;
        private int current = -1;

        public CsvReader(TextReader reader, bool hasHeaders)
        {
            string text = reader.ReadToEnd();
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c != '"') field.Append(c);
                    else if (i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else quoted = false;
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { fields.Add(field.ToString()); field.Clear(); }
                else if (c == '\n' || c == '\r')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    // Here a blank line becomes a record of one empty field, whereas the library
                    // skips empty lines by default.
                    fields.Add(field.ToString()); field.Clear();
                    records.Add(fields.ToArray()); fields.Clear();
                }
                else field.Append(c);
            }
            if (field.Length > 0 || fields.Count > 0)
            {
                fields.Add(field.ToString());
                records.Add(fields.ToArray());
            }

            int count = 0;
            foreach (var r in records) count = Math.Max(count, r.Length);
            names = new string[count];
            for (int i = 0; i < count; i++) names[i] = "Column" + (i + 1);
            if (hasHeaders && records.Count > 0)
            {
                records[0].CopyTo(names, 0);
                records.RemoveAt(0);
            }
        }

        public int FieldCount => names.Length;
        public bool IsClosed { get; private set; }
        public int Depth => 0;
        public int RecordsAffected => -1;
        public object this[int i] => GetValue(i);
        public object this[string name] => GetValue(GetOrdinal(name));

        public bool Read() => ++current < records.Count;
        public bool NextResult() => false;
        public void Close() => IsClosed = true;
        public void Dispose() => Close();
        /// <summary>
        /// Gives null here, whereas the library builds a schema table describing the columns.
        /// </summary>
        public DataTable GetSchemaTable() => null;

        public string GetName(int i) => names[i];
        public int GetOrdinal(string name) => Array.IndexOf(names, name);
        public Type GetFieldType(int i) => typeof(string);
        public string GetDataTypeName(int i) => "String";
        /// <summary>
        /// A missing field reads as "" here; with its default missing-field action, the library
        /// throws a parse error instead.
        /// </summary>
        public object GetValue(int i) => i < records[current].Length ? records[current][i] : "";
        public string GetString(int i) => (string)GetValue(i);
        public bool IsDBNull(int i) => false;

        public int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public bool GetBoolean(int i) => throw new NotSupportedException();
        public byte GetByte(int i) => throw new NotSupportedException();
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) => throw new NotSupportedException();
        public char GetChar(int i) => throw new NotSupportedException();
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) => throw new NotSupportedException();
        public IDataReader GetData(int i) => throw new NotSupportedException();
        public DateTime GetDateTime(int i) => throw new NotSupportedException();
        public decimal GetDecimal(int i) => throw new NotSupportedException();
        public double GetDouble(int i) => throw new NotSupportedException();
        public float GetFloat(int i) => throw new NotSupportedException();
        public Guid GetGuid(int i) => throw new NotSupportedException();
        public short GetInt16(int i) => throw new NotSupportedException();
        public int GetInt32(int i) => throw new NotSupportedException();
        public long GetInt64(int i) => throw new NotSupportedException();
    }
}
