// Stand-in for the Jet OLE DB provider, which exists only on Windows: the System.Data.OleDb members
// that MyExcel calls, compiled into non-Windows builds only. The workbook is read by ExcelDataReader;
// as with Jet, each sheet is a table "<sheet>$" whose first row gives the column names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string DataSource
        {
            get { return (string)this["Data Source"]; }
            set { this["Data Source"] = value; }
        }

        public string Provider
        {
            get { return (string)this["Provider"]; }
            set { this["Provider"] = value; }
        }
    }

    public class OleDbConnection : IDisposable
    {
        private readonly string file;
        private Dictionary<string, DataTable> sheets;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            file = ((string)builder["Data Source"]).Trim();
        }

        /// <summary>Reads every sheet of the workbook.</summary>
        public void Open()
        {
            sheets = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
            using (FileStream stream = File.Open(file, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    DataTable table = new DataTable(reader.Name + "$");
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = reader.GetValue(i);
                        if (table.Columns.Count == 0)
                        {
                            for (int i = 0; i < values.Length; i++)
                                table.Columns.Add(Convert.ToString(values[i]) == "" ? "F" + (i + 1) : Convert.ToString(values[i]), typeof(object));
                        }
                        else
                        {
                            table.Rows.Add(values.Take(table.Columns.Count).ToArray());
                        }
                    }
                    sheets[table.TableName] = table;
                } while (reader.NextResult());
            }
        }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable tables = new DataTable("Tables");
            tables.Columns.Add("TABLE_NAME", typeof(string));
            foreach (string name in sheets.Keys.OrderBy(n => n, StringComparer.OrdinalIgnoreCase))
                tables.Rows.Add(name);
            return tables;
        }

        /// <summary>The sheet that "select * from [name]" names.</summary>
        internal DataTable Select(string sql)
        {
            int start = sql.IndexOf('[') + 1;
            string name = sql.Substring(start, sql.LastIndexOf(']') - start);
            DataTable table;
            if (sheets == null || !sheets.TryGetValue(name, out table))
                throw new InvalidOperationException("could not find the object '" + name + "'");
            return table;
        }

        public void Close()
        {
            sheets = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbCommand
    {
        private readonly string sql;
        private readonly OleDbConnection connection;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            this.sql = sql;
            this.connection = connection;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(connection.Select(sql).CreateDataReader());
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            command = new OleDbCommand(sql, connection);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (OleDbDataReader reader = command.ExecuteReader())
            {
                dataSet.Load(reader, LoadOption.OverwriteChanges, srcTable);
            }
            return dataSet.Tables[srcTable].Rows.Count;
        }
    }

    public class OleDbCommandBuilder
    {
        // Builds insert, update and delete commands for an adapter; MyExcel only reads.
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
        }
    }

    /// <summary>The rows of one sheet.</summary>
    public class OleDbDataReader : DbDataReader
    {
        private readonly DataTableReader rows;

        internal OleDbDataReader(DataTableReader rows)
        {
            this.rows = rows;
        }

        public override bool Read() => rows.Read();
        public override bool NextResult() => rows.NextResult();
        public override void Close() => rows.Close();
        public override DataTable GetSchemaTable() => rows.GetSchemaTable();
        public override int Depth => rows.Depth;
        public override int FieldCount => rows.FieldCount;
        public override bool HasRows => rows.HasRows;
        public override bool IsClosed => rows.IsClosed;
        public override int RecordsAffected => rows.RecordsAffected;
        public override object this[int ordinal] => rows[ordinal];
        public override object this[string name] => rows[name];
        public override string GetName(int ordinal) => rows.GetName(ordinal);
        public override int GetOrdinal(string name) => rows.GetOrdinal(name);
        public override string GetDataTypeName(int ordinal) => rows.GetDataTypeName(ordinal);
        public override Type GetFieldType(int ordinal) => rows.GetFieldType(ordinal);
        public override object GetValue(int ordinal) => rows.GetValue(ordinal);
        public override int GetValues(object[] values) => rows.GetValues(values);
        public override bool IsDBNull(int ordinal) => rows.IsDBNull(ordinal);
        public override bool GetBoolean(int ordinal) => rows.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => rows.GetByte(ordinal);
        public override long GetBytes(int ordinal, long offset, byte[] buffer, int bufferOffset, int length) => rows.GetBytes(ordinal, offset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => rows.GetChar(ordinal);
        public override long GetChars(int ordinal, long offset, char[] buffer, int bufferOffset, int length) => rows.GetChars(ordinal, offset, buffer, bufferOffset, length);
        public override DateTime GetDateTime(int ordinal) => rows.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => rows.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => rows.GetDouble(ordinal);
        public override float GetFloat(int ordinal) => rows.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => rows.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => rows.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => rows.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => rows.GetInt64(ordinal);
        public override string GetString(int ordinal) => rows.GetString(ordinal);
        public override IEnumerator GetEnumerator() => ((IEnumerable)rows).GetEnumerator();
    }
}
