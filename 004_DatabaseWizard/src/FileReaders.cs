using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using ExcelDataReader;

namespace DatabaseWizard
{
    /// <summary>
    /// Reads the file sources (text, Excel, Access, XML) into the tables that ChooseFields lists.
    /// </summary>
    public static class FileReaders
    {
        /// <summary>
        /// The file's text: UTF-8 when it reads as UTF-8 (with or without a byte order mark), else the system's code page.
        /// </summary>
        public static string ReadText(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            try
            {
                return new UTF8Encoding(false, true).GetString(bytes).TrimStart('\uFEFF');
            }
            catch (DecoderFallbackException)
            {
                return Encoding.Default.GetString(bytes);
            }
        }

        /// <summary>
        /// The separator that splits the first lines into the same number of fields, the most fields winning; else the
        /// one found most often in the first line. Tab, semicolon and comma come before other signs; comma when no sign
        /// is found. Signs inside double quotes are not counted.
        /// </summary>
        public static char DetectSeparator(string text)
        {
            string[] lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Take(10).ToArray();
            if (lines.Length == 0)
                return ',';
            List<char> candidates = new List<char> { '\t', ';', ',' };
            candidates.AddRange(lines[0].Where(c => !char.IsLetterOrDigit(c) && c != ' ' && c != '"' && c != '\'').Distinct().Except(candidates));
            char separator = ',';
            int best = 0;
            foreach (bool sameInAllLines in new[] { true, false })
            {
                foreach (char candidate in candidates)
                {
                    int count = CountOutsideQuotes(lines[0], candidate);
                    if (count > best && (!sameInAllLines || lines.All(line => CountOutsideQuotes(line, candidate) == count)))
                    {
                        separator = candidate;
                        best = count;
                    }
                }
                if (best > 0)
                    break;
            }
            return separator;
        }

        static int CountOutsideQuotes(string line, char sign)
        {
            int count = 0;
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"')
                    quoted = !quoted;
                else if (c == sign && !quoted)
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Splits the text into fields by the separator; a field in double quotes may hold the separator, line breaks
        /// and doubled quotes. The first line gives the field names.
        /// </summary>
        public static DataTable ParseText(string text, char separator, string tableName)
        {
            List<List<string>> lines = new List<List<string>>();
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c != '"')
                        field.Append(c);
                    else if (i + 1 < text.Length && text[i + 1] == '"')
                        field.Append(text[++i]);
                    else
                        quoted = false;
                }
                else if (c == '"' && field.Length == 0)
                    quoted = true;
                else if (c == separator)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else if (c == '\r' || c == '\n')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                        i++;
                    fields.Add(field.ToString());
                    field.Clear();
                    if (fields.Count > 1 || fields[0] != "")
                        lines.Add(fields);
                    fields = new List<string>();
                }
                else
                    field.Append(c);
            }
            fields.Add(field.ToString());
            if (fields.Count > 1 || fields[0] != "")
                lines.Add(fields);

            DataTable table = new DataTable(tableName);
            if (lines.Count == 0)
                return table;
            foreach (string name in lines[0])
                AddColumn(table, name.Trim(), typeof(string));
            foreach (List<string> line in lines.Skip(1))
            {
                while (table.Columns.Count < line.Count)
                    AddColumn(table, "", typeof(string));
                table.Rows.Add(line.ToArray());
            }
            return table;
        }

        /// <summary>
        /// Adds a column by the given name, or by its number when the name is empty or already taken.
        /// </summary>
        static void AddColumn(DataTable table, string name, Type type)
        {
            if (name == "" || table.Columns.Contains(name))
                name = "Column" + (table.Columns.Count + 1);
            table.Columns.Add(name, type);
        }

        /// <summary>
        /// One table per sheet that holds anything, named after the sheet; its first row gives the field names. A
        /// column whose cells hold values of one type (number, date, yes/no) keeps that type, else it holds text.
        /// </summary>
        public static DataSet ReadExcel(string fileName)
        {
            DataSet dataSet = new DataSet();
            using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = reader.GetValue(i);
                        rows.Add(values);
                    }
                    if (rows.Count == 0)
                        continue;
                    DataTable table = new DataTable(reader.Name);
                    for (int i = 0; i < rows[0].Length; i++)
                    {
                        List<Type> types = rows.Skip(1).Select(row => i < row.Length ? row[i] : null)
                            .Where(value => value != null).Select(value => value.GetType()).Distinct().ToList();
                        AddColumn(table, Convert.ToString(rows[0][i]).Trim(), types.Count == 1 ? types[0] : typeof(string));
                    }
                    foreach (object[] row in rows.Skip(1))
                    {
                        DataRow dataRow = table.NewRow();
                        for (int i = 0; i < row.Length && i < table.Columns.Count; i++)
                            dataRow[i] = row[i] == null ? DBNull.Value : table.Columns[i].DataType == typeof(string) ? Convert.ToString(row[i]) : row[i];
                        table.Rows.Add(dataRow);
                    }
                    dataSet.Tables.Add(table);
                } while (reader.NextResult());
            }
            return dataSet;
        }

        /// <summary>
        /// The user tables of an Access database (.mdb or .accdb) with their columns only; Fill reads a table's rows.
        /// Needs the Access Database Engine (Windows).
        /// </summary>
        public static DataSet ReadAccess(string fileName)
        {
            DataSet dataSet = new DataSet();
            using (OleDbConnection connection = new OleDbConnection(AccessConnectionString(fileName)))
            {
                connection.Open();
                DataTable tables = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                foreach (DataRow row in tables.Rows)
                {
                    DataTable table = new DataTable((string)row["TABLE_NAME"]);
                    new OleDbDataAdapter("SELECT * FROM [" + table.TableName + "] WHERE 1 = 0", connection).Fill(table);
                    dataSet.Tables.Add(table);
                }
            }
            return dataSet;
        }

        /// <summary>
        /// Reads the rows of the Access table into the table.
        /// </summary>
        public static void FillAccessTable(string fileName, DataTable table)
        {
            using (OleDbConnection connection = new OleDbConnection(AccessConnectionString(fileName)))
                new OleDbDataAdapter("SELECT * FROM [" + table.TableName + "]", connection).Fill(table);
        }

        static string AccessConnectionString(string fileName)
        {
            return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";";
        }

        /// <summary>
        /// The tables that DataSet.ReadXml finds in the file.
        /// </summary>
        public static DataSet ReadXml(string fileName)
        {
            DataSet dataSet = new DataSet();
            dataSet.ReadXml(fileName);
            return dataSet;
        }
    }
}
