// Stand-in for the Jet OLE DB text driver, which Mono lacks (its System.Data.OleDb throws
// NotImplementedException). Compiled into the library only off Windows; it holds only the
// members that ChainDatabase.CreateOleDbConnection calls.
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal class OleDbConnection
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }
    }

    internal class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection selectConnection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            this.selectConnection = selectConnection;
        }

        /// <summary>
        /// Reads the file named in the SELECT from the connection's Data Source folder. The header
        /// row gives the column names; a column whose every value is a number becomes Double, read
        /// with the '.' the file is written with, and all others stay String.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = selectConnection.ConnectionString };
            string file = Regex.Match(selectCommandText, @"FROM\s+\[(.+)\]", RegexOptions.IgnoreCase).Groups[1].Value;
            string[] lines = File.ReadAllLines(Path.Combine((string)builder["Data Source"], file));
            string[][] rows = lines.Skip(1).Select(line => line.Split(',')).ToArray();
            string[] names = lines[0].Split(',');
            for (int c = 0; c < names.Length; c++)
            {
                bool numeric = rows.All(row => double.TryParse(row[c], NumberStyles.Float, CultureInfo.InvariantCulture, out _));
                dataTable.Columns.Add(names[c], numeric ? typeof(double) : typeof(string));
            }
            foreach (string[] row in rows)
            {
                DataRow dataRow = dataTable.NewRow();
                for (int c = 0; c < names.Length; c++)
                {
                    dataRow[c] = dataTable.Columns[c].DataType == typeof(double) ? (object)double.Parse(row[c], CultureInfo.InvariantCulture) : row[c];
                }
                dataTable.Rows.Add(dataRow);
            }
            return rows.Length;
        }
    }
}
