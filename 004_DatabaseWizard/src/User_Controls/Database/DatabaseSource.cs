using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows;

namespace DatabaseWizard.User_Controls.Database
{
    /// <summary>
    /// Reads a database server's databases, tables and rows for the database screens and ChooseFields.
    /// </summary>
    internal static class DatabaseSource
    {
        internal static string QuoteMySql(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        internal static string QuoteSqlServer(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// The standard's double quotes, as Oracle, PostgreSQL and Firebird take them.
        /// </summary>
        internal static string QuoteAnsi(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Runs a step that talks to the server; when it fails, shows the provider's message and returns false.
        /// </summary>
        internal static bool Try(Action step)
        {
            try
            {
                step();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hands the tables of the database that the connection string names to ChooseFields: C.sourceDataSet gets
        /// them with their columns, C.fillTable reads the chosen one's rows through a new connection.
        /// </summary>
        internal static void Open(string connectionString, Func<string, DbConnection> create, Func<string, string> quote, string sql, params object[] values)
        {
            C.sourceDataSet = Tables(() => create(connectionString), quote, sql, values);
            C.fillTable = table => Fill(table, () => create(connectionString));
        }

        /// <summary>
        /// The first column of the query's rows, such as the names of the server's databases.
        /// </summary>
        internal static List<string> Names(DbConnection connection, string sql)
        {
            List<string> names = new List<string>();
            using (connection)
            {
                connection.Open();
                using (DbDataReader reader = Command(connection, sql).ExecuteReader())
                {
                    while (reader.Read())
                        names.Add(Convert.ToString(reader.GetValue(0)));
                }
            }
            return names;
        }

        /// <summary>
        /// The tables that the query lists, one row a column ordered by table and position: (table, column), or
        /// (schema, table, column) where the schema is null for the user's own. Each table holds only its columns, and
        /// its SQL name, quoted, under ExtendedProperties["from"].
        /// </summary>
        internal static DataSet Tables(Func<DbConnection> connect, Func<string, string> quote, string sql, params object[] values)
        {
            DataSet dataSet = new DataSet();
            DataTable table = null;
            using (DbConnection connection = connect())
            {
                connection.Open();
                using (DbDataReader reader = Command(connection, sql, values).ExecuteReader())
                {
                    int first = reader.FieldCount - 2;
                    while (reader.Read())
                    {
                        string schema = first == 1 && !reader.IsDBNull(0) ? Convert.ToString(reader.GetValue(0)) : null;
                        string name = Convert.ToString(reader.GetValue(first));
                        string tableName = schema == null ? name : schema + "." + name;
                        if (table == null || table.TableName != tableName)
                        {
                            table = dataSet.Tables.Add(tableName);
                            table.ExtendedProperties["from"] = schema == null ? quote(name) : quote(schema) + "." + quote(name);
                        }
                        table.Columns.Add(Convert.ToString(reader.GetValue(first + 1)));
                    }
                }
            }
            return dataSet;
        }

        /// <summary>
        /// Reads all rows of a table that Tables listed into it; its columns are made anew with the types the
        /// server gives.
        /// </summary>
        internal static void Fill(DataTable table, Func<DbConnection> connect)
        {
            using (DbConnection connection = connect())
            {
                connection.Open();
                using (DbDataReader reader = Command(connection, "SELECT * FROM " + (string)table.ExtendedProperties["from"]).ExecuteReader())
                {
                    table.Columns.Clear();
                    for (int i = 0; i < reader.FieldCount; i++)
                        table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                    object[] row = new object[reader.FieldCount];
                    while (reader.Read())
                    {
                        reader.GetValues(row);
                        table.Rows.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// A command whose values are the parameters @p0, @p1, ... in the order given.
        /// </summary>
        static DbCommand Command(DbConnection connection, string sql, params object[] values)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i];
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
