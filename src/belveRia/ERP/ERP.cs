/*
 * Reads rows from an SAP table over RFC with the SAP .NET Connector, and acts as its own
 * destination configuration. Open registers the instance with RfcDestinationManager, which then
 * asks GetParameters for the settings of "DESTINATION", built from the connection fields. Open
 * with a table name calls the read function with the stored table, filter, field list and row
 * limits, keeps the returned DATA table and returns the field metadata. Rows then lazily splits
 * each stored DATA row into values. Rows before a table Open throws, because foreach over the
 * still-null data table fails; Close or Dispose unregisters the configuration.
 */
using SAP.Middleware.Connector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;


namespace belveRia.ERP
{
    public class ERP : IDisposable, IDestinationConfiguration
    {
        private string _applicationServer;
        private int _sysNr;
        private string _client;
        private string _user;
        private string _password;

        /// <summary>
        /// Zero or negative means ROWCOUNT is not sent, so the function's own default applies; the
        /// same holds for _rowSkips and ROWSKIPS.
        /// </summary>
        private int _rowCount;
        private int _rowSkips;

        /// <summary>
        /// Default function name; set Function before a table Open to call another one with the
        /// same parameters.
        /// </summary>
        private string _function = "Z_RFC_READ_TABLE";
        private string _table;
        private string _filter;
        /// <summary>
        /// Null until readTable(string) runs; each table Open replaces it.
        /// </summary>
        private IRfcTable _data;
        /// <summary>
        /// Null means the FIELDS table is sent empty.
        /// </summary>
        private string[] _fields;

        public struct Field
        {
            public string Fieldname;
            public string DataType;
            public int Length;
            public byte Precision;
        }

        #region IDestinationConfiguration Members

        /// <summary>
        /// Only the name "DESTINATION" yields parameters; any other name gets null. The logon
        /// language is fixed to DE.
        /// </summary>
        public RfcConfigParameters GetParameters(string destinationName)
        {
            if (destinationName == "DESTINATION")
            {
                RfcConfigParameters parms = new RfcConfigParameters();
                parms.Add(RfcConfigParameters.AppServerHost, _applicationServer);
                parms.Add(RfcConfigParameters.SystemNumber, _sysNr.ToString());
                parms.Add(RfcConfigParameters.User, _user);
                parms.Add(RfcConfigParameters.Password, _password);
                parms.Add(RfcConfigParameters.Client, _client);
                parms.Add(RfcConfigParameters.Language, "DE");
                return parms;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returning false means ConfigurationChanged is never raised by this class.
        /// </summary>
        public bool ChangeEventsSupported()
        {
            return false;
        }

        public event RfcDestinationManager.ConfigurationChangeHandler ConfigurationChanged;

        #endregion


        public ERP()
        {
        }

        public ERP(string applicationServer, int sysNr, string user, string password, string client)
        {
            _applicationServer = applicationServer;
            _sysNr = sysNr;
            _user = user;
            _password = password;
            _client = client;
        }

        public string ApplicationServer
        {
            get { return _applicationServer; }
            set { _applicationServer = value; }
        }

        public int SysNr
        {
            get { return _sysNr; }
            set { _sysNr = value; }
        }

        public string Client
        {
            get { return _client; }
            set { _client = value; }
        }

        public string User
        {
            get { return _user; }
            set { _user = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        
        public int RowCount
        {
            get { return _rowCount; }
            set { _rowCount = value; }
        }

        public int RowSkips
        {
            get { return _rowSkips; }
            set { _rowSkips = value; }
        }

        public string Function
        {
            get { return _function; }
            set { _function = value; }
        }

        public void Open()
        {
            RfcDestinationManager.RegisterDestinationConfiguration(this);
        }

        /// <summary>
        /// Does not reset _fields or _filter, so values from an earlier three-argument Open still
        /// apply. readTable uses _table, not its argument.
        /// </summary>
        public List<Field> Open(string table)
        {
            RfcDestinationManager.RegisterDestinationConfiguration(this);
            _table = table;
            return readTable(table);
        }

        public List<Field> Open(string table, string fields, string filter)
        {
            if (fields != null)
            {
                // For example "MATNR, MTART" becomes ["MATNR", "MTART"]; "A,,B" keeps an empty
                // middle entry.
                _fields = fields.Split(',');
                for (int i = 0; i < _fields.GetLength(0); i++)
                {
                    _fields[i] = _fields[i].Trim();
                }
            }
            else
            {
                _fields = null;
            }
            _filter = filter;
            return Open(table);
        }


        public IEnumerable<object[]> Rows()
        {
            return readTable();
        }

        public void TestConnection()
        {
            // Needs the configuration registered by an Open first; Ping throws if the system
            // cannot be reached.
            RfcDestination dest = RfcDestinationManager.GetDestination("DESTINATION");
            dest.Ping();
        }

        public void Close()
        {
            // Dispose calls this, so a using block unregisters the configuration on exit.
            RfcDestinationManager.UnregisterDestinationConfiguration(this);
        }


        #region IDisposable Members

        public void Dispose()
        {
            Close();
        }

        #endregion

        private List<Field> readTable(string table)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination("DESTINATION");
            RfcRepository repository = destination.Repository;
            IRfcFunction rfmRead = repository.CreateFunction(_function);
            rfmRead.SetValue("QUERY_TABLE", _table);
            // The NUL delimiter is what the parameterless readTable splits each row on.
            rfmRead.SetValue("DELIMITER", "\0");
            if (_rowCount > 0)
            {
                rfmRead.SetValue("ROWCOUNT", _rowCount);
            }
            if (_rowSkips > 0)
            {
                rfmRead.SetValue("ROWSKIPS", _rowSkips);
            }
            IRfcTable options = rfmRead.GetTable("OPTIONS");
            if(!String.IsNullOrEmpty(_filter))
            {
                // The filter is split on each space outside quoted literals, and each part becomes its
                // own OPTIONS row padded to 72 characters, so a literal containing spaces stays in one row.
                foreach (string s in Regex.Split(_filter, " (?=(?:[^']*'[^']*')*[^']*$)"))
                {
                    // Structure metadata is looked up for every part, while the field loop below
                    // looks it up once.
                    IRfcStructure row = repository.GetStructureMetadata("RFC_DB_OPT").CreateStructure();
                    row.SetValue("TEXT", s.PadRight(72));
                    options.Append(row);
                }
            }
            IRfcTable fields = rfmRead.GetTable("FIELDS");
            if (_fields != null)
            {
                RfcStructureMetadata metadata = repository.GetStructureMetadata("RFC_DB_FLD");
                foreach (string s in _fields)
                {
                    IRfcStructure row = metadata.CreateStructure();
                    row.SetValue("FIELDNAME", s);
                    fields.Append(row);
                }
            }
            rfmRead.Invoke(destination);
            _data = rfmRead.GetTable("DATA");

            List<Field> list = new List<Field>();
            // Reads the FIELDS table back after the call, so the returned list comes from the rows
            // it holds at that point, not from _fields.
            foreach(IRfcStructure row in  fields)
            {
                string name = row.GetString("FIELDNAME");
                string type = row.GetString("TYPE").ToUpper();
                int length = row.GetInt("LENGTH");
                // Precision is fixed at 2 for every field whatever its TYPE.
                byte precision = 2;
                list.Add(new Field()
                {
                    Fieldname = name,
                    DataType = type,
                    Length = length,
                    Precision = precision
                });
            }
            return list;
        }

        private IEnumerable<object[]> readTable()
        {
            // Each enumeration walks the same stored DATA table, so Rows can be enumerated again
            // until the next table Open.
            foreach (IRfcStructure item in _data)
            {
                // Only the first field of each DATA row is read; it carries the whole delimited
                // line.
                string content = item.GetString(0);
                // StringSplitOptions.None keeps empty values, so "A\0\0C" gives ["A", "", "C"] and
                // positions match the field order.
                string[] allValues = content.Split(new string[] { "\0" }, StringSplitOptions.None);
                for (int i = 0; i < allValues.GetLength(0); i++)
                {
                    // Each value is trimmed of the padding that fixed-width columns carry.
                    allValues[i] = allValues[i].Trim();
                }
                yield return allValues;
            }
        }
    }
}
