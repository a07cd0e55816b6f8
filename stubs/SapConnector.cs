// Stand-in for the SAP .NET Connector (SAP.Middleware.Connector) and for an SAP system behind it,
// neither of which can be had here. Only the members that ERP.cs calls. The system runs in-process:
// it answers for this machine only, logs on against users.txt (user TAB password, a line each) and
// serves Z_RFC_READ_TABLE from the files in tables/ (a first line of "NAME TYPE LENGTH" per field,
// then the rows, all separated by tabs). As in SAP, a quoted literal of the where clause has to stand
// within one OPTIONS row.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace SAP.Middleware.Connector
{
    public interface IDestinationConfiguration
    {
        RfcConfigParameters GetParameters(string destinationName);
        bool ChangeEventsSupported();
        event RfcDestinationManager.ConfigurationChangeHandler ConfigurationChanged;
    }

    public class RfcConfigParameters : Dictionary<string, string>
    {
        public const string AppServerHost = "ASHOST", SystemNumber = "SYSNR", User = "USER",
            Password = "PASSWD", Client = "CLIENT", Language = "LANG";
    }

    public static class RfcDestinationManager
    {
        public delegate void ConfigurationChangeHandler(string destinationName, EventArgs args);

        private static IDestinationConfiguration _configuration;

        public static void RegisterDestinationConfiguration(IDestinationConfiguration configuration)
        {
            if (_configuration != null)
                throw new InvalidOperationException("A destination configuration is already registered");
            _configuration = configuration;
        }

        public static void UnregisterDestinationConfiguration(IDestinationConfiguration configuration)
        {
            if (_configuration == configuration) _configuration = null;
        }

        public static RfcDestination GetDestination(string name)
        {
            RfcConfigParameters parameters = _configuration == null ? null : _configuration.GetParameters(name);
            if (parameters == null)
                throw new InvalidOperationException("Destination " + name + " is not configured");
            return new RfcDestination(parameters);
        }
    }

    public class RfcDestination
    {
        private readonly RfcConfigParameters _parameters;

        internal RfcDestination(RfcConfigParameters parameters)
        {
            _parameters = parameters;
        }

        public RfcRepository Repository
        {
            get { return new RfcRepository(); }
        }

        public void Ping()
        {
            string host = _parameters[RfcConfigParameters.AppServerHost];
            if (host != "localhost" && host != "127.0.0.1" && !string.Equals(host, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("Partner '" + host + "' not reached");
            string logon = _parameters[RfcConfigParameters.User] + "\t" + _parameters[RfcConfigParameters.Password];
            if (!File.ReadLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt")).Contains(logon))
                throw new InvalidOperationException("Name or password is incorrect");
        }
    }

    public class RfcRepository
    {
        internal static readonly Dictionary<string, string[]> Structures = new Dictionary<string, string[]>
        {
            { "RFC_DB_OPT", new[] { "TEXT" } },
            { "RFC_DB_FLD", new[] { "FIELDNAME", "TYPE", "LENGTH" } },
            { "TAB512", new[] { "WA" } }
        };

        public IRfcFunction CreateFunction(string name)
        {
            // Only this one function name is known here, and it is answered without reaching any
            // system, unlike the SAP .NET Connector, whose repository looks function metadata up
            // in the system behind the destination.
            if (name != "Z_RFC_READ_TABLE") throw new InvalidOperationException("Function " + name + " not found");
            return new ReadTableFunction();
        }

        public RfcStructureMetadata GetStructureMetadata(string name)
        {
            if (!Structures.ContainsKey(name)) throw new InvalidOperationException("Structure " + name + " not found");
            return new RfcStructureMetadata(Structures[name]);
        }
    }

    public class RfcStructureMetadata
    {
        private readonly string[] _fields;

        internal RfcStructureMetadata(string[] fields)
        {
            _fields = fields;
        }

        public IRfcStructure CreateStructure()
        {
            return new RfcStructure(_fields);
        }
    }

    public interface IRfcStructure
    {
        void SetValue(string name, object value);
        string GetString(string name);
        string GetString(int index);
        int GetInt(string name);
    }

    internal class RfcStructure : IRfcStructure
    {
        private readonly string[] _fields;
        private readonly object[] _values;

        internal RfcStructure(params string[] fields)
        {
            _fields = fields;
            _values = new object[fields.Length];
        }

        private int IndexOf(string name)
        {
            int index = Array.IndexOf(_fields, name);
            if (index < 0) throw new InvalidOperationException("Field " + name + " not found");
            return index;
        }

        public void SetValue(string name, object value) { _values[IndexOf(name)] = value; }
        public string GetString(string name) { return GetString(IndexOf(name)); }
        public string GetString(int index) { return Convert.ToString(_values[index]); }
        public int GetInt(string name) { return Convert.ToInt32(_values[IndexOf(name)]); }
    }

    public interface IRfcTable : IEnumerable<IRfcStructure>
    {
        void Append(IRfcStructure row);
    }

    internal class RfcTable : List<IRfcStructure>, IRfcTable
    {
        public void Append(IRfcStructure row) { Add(row); }
    }

    public interface IRfcFunction
    {
        void SetValue(string name, object value);
        IRfcTable GetTable(string name);
        void Invoke(RfcDestination destination);
    }

    internal class ReadTableFunction : IRfcFunction
    {
        private readonly RfcStructure _parameters = new RfcStructure("QUERY_TABLE", "DELIMITER", "ROWCOUNT", "ROWSKIPS");
        private readonly RfcTable _options = new RfcTable(), _fields = new RfcTable(), _data = new RfcTable();

        public void SetValue(string name, object value) { _parameters.SetValue(name, value); }

        public IRfcTable GetTable(string name)
        {
            switch (name)
            {
                case "OPTIONS": return _options;
                case "FIELDS": return _fields;
                case "DATA": return _data;
            }
            throw new InvalidOperationException("Table " + name + " not found");
        }

        public void Invoke(RfcDestination destination)
        {
            destination.Ping();
            DataTable table = Load(_parameters.GetString("QUERY_TABLE"));
            if (_fields.Count == 0)
            {
                foreach (DataColumn column in table.Columns)
                {
                    IRfcStructure row = new RfcStructure(RfcRepository.Structures["RFC_DB_FLD"]);
                    row.SetValue("FIELDNAME", column.ColumnName);
                    _fields.Add(row);
                }
            }
            List<DataColumn> columns = new List<DataColumn>();
            foreach (IRfcStructure row in _fields)
            {
                DataColumn column = table.Columns.Cast<DataColumn>().FirstOrDefault(c => c.ColumnName == row.GetString("FIELDNAME"));
                if (column == null) throw new InvalidOperationException("FIELD_NOT_VALID");
                row.SetValue("TYPE", column.ExtendedProperties["TYPE"]);
                row.SetValue("LENGTH", column.MaxLength);
                columns.Add(column);
            }
            if (_options.Any(o => o.GetString("TEXT").Count(ch => ch == '\'') % 2 != 0))
                throw new InvalidOperationException("OPTION_NOT_VALID");
            HashSet<DataRow> rows;
            try
            {
                rows = new HashSet<DataRow>(table.Select(string.Join(" ", _options.Select(o => o.GetString("TEXT").Trim()))));
            }
            catch (InvalidExpressionException)
            {
                throw new InvalidOperationException("OPTION_NOT_VALID");
            }
            IEnumerable<DataRow> chosen = table.Rows.Cast<DataRow>().Where(rows.Contains).Skip(_parameters.GetInt("ROWSKIPS"));
            if (_parameters.GetInt("ROWCOUNT") > 0) chosen = chosen.Take(_parameters.GetInt("ROWCOUNT"));
            _data.Clear();
            foreach (DataRow row in chosen)
            {
                IRfcStructure wa = new RfcStructure(RfcRepository.Structures["TAB512"]);
                wa.SetValue("WA", string.Join(_parameters.GetString("DELIMITER"), columns.Select(c => ((string)row[c]).PadRight(c.MaxLength))));
                _data.Add(wa);
            }
        }

        private static DataTable Load(string name)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tables", name + ".txt");
            if (!Regex.IsMatch(name, "^[A-Z0-9_]+$") || !File.Exists(path)) throw new InvalidOperationException("TABLE_NOT_AVAILABLE");
            string[] lines = File.ReadAllLines(path);
            DataTable table = new DataTable(name) { CaseSensitive = true };
            foreach (string[] field in lines[0].Split('\t').Select(f => f.Split(' ')))
            {
                DataColumn column = table.Columns.Add(field[0]);
                column.ExtendedProperties["TYPE"] = field[1];
                column.MaxLength = int.Parse(field[2]);
            }
            foreach (string line in lines.Skip(1)) table.Rows.Add(line.Split('\t'));
            return table;
        }
    }
}
