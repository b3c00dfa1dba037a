// Stand-in for DevExpress XPO (not served by any registry): data stores. ConnectionProviderSql runs
// the SQL that stores persistent objects (tables created from the class mapping, parameterised
// statements); SQLiteConnectionProvider runs it on System.Data.SQLite. Connection strings name their
// provider with XpoProvider=...; one without it is a Jet (MSAccess) string, which is Windows-only and
// refused here when opened.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }

    /// <summary>A store of persistent objects.</summary>
    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    public delegate IDataStore DataStoreCreationFromStringDelegate(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect);
    public delegate IDataStore DataStoreCreationFromConnectionDelegate(IDbConnection connection, AutoCreateOption autoCreateOption);

    /// <summary>Registry of the providers a connection string can name.</summary>
    public abstract class DataStoreBase
    {
        public const string XpoProviderTypeParameterName = "XpoProvider";
        static readonly Dictionary<string, Delegate> s_providers = new Dictionary<string, Delegate>(StringComparer.OrdinalIgnoreCase);

        static DataStoreBase()
        {
            RegisterDataStoreProvider(SQLiteConnectionProvider.XpoProviderTypeString, new DataStoreCreationFromStringDelegate(SQLiteConnectionProvider.CreateProviderFromString));
            RegisterDataStoreProvider(AccessConnectionProvider.XpoProviderTypeString, new DataStoreCreationFromStringDelegate(AccessConnectionProvider.CreateProviderFromString));
        }

        public static void RegisterDataStoreProvider(string providerKey, DataStoreCreationFromStringDelegate factory) { lock (s_providers) s_providers[providerKey] = factory; }
        public static void RegisterDataStoreProvider(string providerKey, DataStoreCreationFromConnectionDelegate factory) { lock (s_providers) s_providers[providerKey] = factory; }

        /// <summary>Creates the store named by the XpoProvider parameter (MSAccess when absent).</summary>
        internal static IDataStore Create(string connectionString, AutoCreateOption option, out IDisposable[] toDispose)
        {
            string key = Helpers.ConnectionStringParser.GetPartByName(connectionString, XpoProviderTypeParameterName);
            if (key.Length == 0) key = AccessConnectionProvider.XpoProviderTypeString;
            Delegate factory;
            lock (s_providers) s_providers.TryGetValue(key, out factory);
            var fromString = factory as DataStoreCreationFromStringDelegate;
            if (fromString == null)
                throw new UnableToOpenDatabaseException(connectionString, new NotSupportedException("No data store provider '" + key + "' is registered."));
            return fromString(connectionString, option, out toDispose);
        }
    }

    /// <summary>Stores objects in an ADO.NET database with plain SQL.</summary>
    public abstract class ConnectionProviderSql : DataStoreBase, IDataStore
    {
        readonly HashSet<string> m_checkedTables = new HashSet<string>();

        protected ConnectionProviderSql(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            Connection = connection;
            AutoCreateOption = autoCreateOption;
        }

        public IDbConnection Connection { get; }
        public AutoCreateOption AutoCreateOption { get; }
        public string ConnectionString => Connection.ConnectionString;
        internal object SyncRoot => this;

        protected virtual void OpenConnection()
        {
            if (Connection.State == ConnectionState.Open) return;
            try { Connection.Open(); }
            catch (Exception ex) { throw new UnableToOpenDatabaseException(Connection.ConnectionString, ex); }
        }

        protected abstract string AutoIncrementKeyDefinition { get; }
        protected abstract string LastIdentitySql { get; }
        protected abstract IEnumerable<string> GetColumnNames(string table);
        protected static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        internal IDbCommand Command(string sql, params object[] args)
        {
            OpenConnection();
            var cmd = Connection.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++)
            {
                var p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = args[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        /// <summary>Creates the class's table, or adds its missing columns, as AutoCreateOption allows.</summary>
        internal void UpdateSchema(ReflectionClassInfo ci)
        {
            if (m_checkedTables.Contains(ci.TableName)) return;
            OpenConnection();
            // Under None, a missing table or column is left alone without error, and SelectRows
            // then returns no rows for a missing table; XPO under None instead throws
            // SchemaCorrectionNeededException when the schema needs a change.
            if (AutoCreateOption == AutoCreateOption.DatabaseAndSchema || AutoCreateOption == AutoCreateOption.SchemaOnly)
            {
                var existing = GetColumnNames(ci.TableName).ToList();
                try
                {
                    if (existing.Count == 0)
                    {
                        var cols = ci.Members.Select(m => m.IsAutoGenerate ? Q(m.MappingField) + " " + AutoIncrementKeyDefinition
                            : Q(m.MappingField) + " " + m.SqlType + (m.IsKey ? " PRIMARY KEY" : string.Empty));
                        using (var cmd = Command("CREATE TABLE " + Q(ci.TableName) + " (" + string.Join(", ", cols) + ")")) cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        foreach (var m in ci.Members.Where(m => !existing.Contains(m.MappingField, StringComparer.OrdinalIgnoreCase)))
                            using (var cmd = Command("ALTER TABLE " + Q(ci.TableName) + " ADD COLUMN " + Q(m.MappingField) + " " + m.SqlType)) cmd.ExecuteNonQuery();
                    }
                    foreach (var m in ci.Members.Where(m => m.Get<IndexedAttribute>() != null))
                        using (var cmd = Command("CREATE " + (m.Get<IndexedAttribute>().Unique ? "UNIQUE " : string.Empty) + "INDEX IF NOT EXISTS "
                            + Q("i" + m.MappingField + "_" + ci.TableName) + " ON " + Q(ci.TableName) + " (" + Q(m.MappingField) + ")")) cmd.ExecuteNonQuery();
                }
                catch (Exception ex) when (!(ex is UnableToOpenDatabaseException))
                {
                    throw new UnableToCreateDBObjectException(ci.TableName, ex);
                }
            }
            m_checkedTables.Add(ci.TableName);
        }

        /// <summary>Rows of the class's table (optionally only the row with the key), as column-to-value maps.</summary>
        internal List<Dictionary<string, object>> SelectRows(ReflectionClassInfo ci, object key = null, bool byKey = false)
        {
            lock (SyncRoot)
            {
                UpdateSchema(ci);
                var existing = GetColumnNames(ci.TableName).ToList();
                var rows = new List<Dictionary<string, object>>();
                if (existing.Count == 0) return rows;
                var members = ci.Members.Where(m => existing.Contains(m.MappingField, StringComparer.OrdinalIgnoreCase)).ToList();
                string sql = "SELECT " + string.Join(", ", members.Select(m => Q(m.MappingField))) + " FROM " + Q(ci.TableName)
                    + (byKey ? " WHERE " + Q(ci.KeyProperty.MappingField) + " = @p0" : string.Empty);
                using (var cmd = byKey ? Command(sql, key) : Command(sql))
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, object>();
                        for (int i = 0; i < members.Count; i++) row[members[i].MappingField] = reader.GetValue(i);
                        rows.Add(row);
                    }
                }
                return rows;
            }
        }

        /// <summary>Inserts the values; returns the generated key when the key is generated.</summary>
        internal object Insert(ReflectionClassInfo ci, IList<KeyValuePair<ReflectionPropertyInfo, object>> values)
        {
            lock (SyncRoot)
            {
                UpdateSchema(ci);
                var cols = values.Where(v => !v.Key.IsAutoGenerate).ToList();
                string sql = "INSERT INTO " + Q(ci.TableName) + " (" + string.Join(", ", cols.Select(c => Q(c.Key.MappingField))) + ") VALUES ("
                    + string.Join(", ", cols.Select((c, i) => "@p" + i)) + ")";
                using (var cmd = Command(sql, cols.Select(c => c.Value).ToArray())) cmd.ExecuteNonQuery();
                if (!ci.KeyProperty.IsAutoGenerate) return null;
                using (var cmd = Command(LastIdentitySql)) return cmd.ExecuteScalar();
            }
        }

        internal void Update(ReflectionClassInfo ci, object oldKey, IList<KeyValuePair<ReflectionPropertyInfo, object>> values)
        {
            lock (SyncRoot)
            {
                UpdateSchema(ci);
                var cols = values.Where(v => !v.Key.IsAutoGenerate).ToList();
                // The WHERE clause matches only the old key, so no optimistic-locking check is
                // made, unlike XPO, which for classes with optimistic locking also compares an
                // OptimisticLockField column and throws LockingException when the row changed.
                string sql = "UPDATE " + Q(ci.TableName) + " SET " + string.Join(", ", cols.Select((c, i) => Q(c.Key.MappingField) + " = @p" + i))
                    + " WHERE " + Q(ci.KeyProperty.MappingField) + " = @p" + cols.Count;
                using (var cmd = Command(sql, cols.Select(c => c.Value).Concat(new[] { oldKey }).ToArray())) cmd.ExecuteNonQuery();
            }
        }

        internal void Delete(ReflectionClassInfo ci, object key)
        {
            lock (SyncRoot)
            {
                UpdateSchema(ci);
                using (var cmd = Command("DELETE FROM " + Q(ci.TableName) + " WHERE " + Q(ci.KeyProperty.MappingField) + " = @p0", key)) cmd.ExecuteNonQuery();
            }
        }

        public virtual void Dispose()
        {
            Connection.Dispose();
        }
    }

    /// <summary>SQLite through System.Data.SQLite. Debian's libsqlite3 has no encryption codec, so a
    /// Password in the connection string is not passed on: the file is opened unencrypted.</summary>
    public class SQLiteConnectionProvider : ConnectionProviderSql
    {
        public const string XpoProviderTypeString = "SQLite";

        public SQLiteConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption)
            : base(connection, autoCreateOption)
        {
            if (connection.State != ConnectionState.Open)
                connection.ConnectionString = Regex.Replace(connection.ConnectionString ?? string.Empty, @"(^|;)\s*Password\s*=[^;]*", string.Empty, RegexOptions.IgnoreCase);
        }

        public static IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            IDbConnection conn = new System.Data.SQLite.SQLiteConnection(connectionString);
            objectsToDisposeOnDisconnect = new IDisposable[] { conn };
            return CreateProviderFromConnection(conn, autoCreateOption);
        }

        public static IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return new SQLiteConnectionProvider(connection, autoCreateOption);
        }

        public static string GetConnectionString(string database)
        {
            return string.Format("{0}={1};Data Source={2}", XpoProviderTypeParameterName, XpoProviderTypeString, database);
        }

        protected override string AutoIncrementKeyDefinition => "INTEGER PRIMARY KEY AUTOINCREMENT";
        protected override string LastIdentitySql => "SELECT last_insert_rowid()";

        protected override IEnumerable<string> GetColumnNames(string table)
        {
            var names = new List<string>();
            using (var cmd = Command("PRAGMA table_info(" + Q(table) + ")"))
            using (var reader = cmd.ExecuteReader())
                while (reader.Read()) names.Add(reader["name"].ToString());
            return names;
        }
    }

    /// <summary>Jet (.mdb) files through Microsoft.Jet.OLEDB: Windows-only. Opening goes through
    /// System.Data.OleDb, whose refusal outside Windows is reported as UnableToOpenDatabaseException.</summary>
    public class AccessConnectionProvider : ConnectionProviderSql
    {
        public const string XpoProviderTypeString = "MSAccess";

        public AccessConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption) : base(connection, autoCreateOption) { }

        public static IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            string cs = Regex.Replace(connectionString, @"(^|;)\s*" + XpoProviderTypeParameterName + @"\s*=[^;]*", string.Empty, RegexOptions.IgnoreCase);
            IDbConnection conn;
            try { conn = new System.Data.OleDb.OleDbConnection(cs); }
            catch (Exception ex) { throw new UnableToOpenDatabaseException(connectionString, ex); }
            objectsToDisposeOnDisconnect = new IDisposable[] { conn };
            return new AccessConnectionProvider(conn, autoCreateOption);
        }

        public static string GetConnectionString(string database)
        {
            return string.Format("{0}={1};Provider=Microsoft.Jet.OLEDB.4.0;Data Source={2};", XpoProviderTypeParameterName, XpoProviderTypeString, database);
        }

        protected override string AutoIncrementKeyDefinition => "COUNTER PRIMARY KEY";
        protected override string LastIdentitySql => "SELECT @@IDENTITY";
        protected override IEnumerable<string> GetColumnNames(string table)
        {
            var schema = ((System.Data.OleDb.OleDbConnection)Connection).GetSchema("Columns", new[] { null, null, table });
            return schema.Rows.Cast<DataRow>().Select(r => r["COLUMN_NAME"].ToString()).ToList();
        }
    }

    /// <summary>The multi-user Jet provider; same store as AccessConnectionProvider.</summary>
    public class AccessConnectionProviderMultiUserThreadSafe : AccessConnectionProvider
    {
        public AccessConnectionProviderMultiUserThreadSafe(IDbConnection connection, AutoCreateOption autoCreateOption) : base(connection, autoCreateOption) { }
    }

    /// <summary>Only builds connection strings: no PostgreSQL provider is registered here, so opening
    /// one is refused.</summary>
    public static class PostgreSqlConnectionProvider
    {
        public const string XpoProviderTypeString = "Postgres";
        public static string GetConnectionString(string server, string userId, string password, string database)
        {
            return string.Format("{0}={1};Server={2};User ID={3};Password={4};Database={5};Encoding=UNICODE", DataStoreBase.XpoProviderTypeParameterName, XpoProviderTypeString, server, userId, password, database);
        }
    }

    /// <summary>Result of Session.ExecuteQuery.</summary>
    public class SelectedData
    {
        public SelectedData(params SelectStatementResult[] resultSet) { ResultSet = resultSet; }
        public SelectStatementResult[] ResultSet { get; }
    }

    public class SelectStatementResult
    {
        public SelectStatementResult(params SelectStatementResultRow[] rows) { Rows = rows; }
        public SelectStatementResultRow[] Rows { get; }
    }

    public class SelectStatementResultRow
    {
        public SelectStatementResultRow(object[] values) { Values = values; }
        public object[] Values { get; }
        public object[] XmlValues => Values;
    }
}

namespace DevExpress.Xpo.DB.Helpers
{
    /// <summary>Splits a connection string into its parameters.</summary>
    public static class ConnectionStringParser
    {
        public static string GetPartByName(string connectionString, string partName)
        {
            var m = Regex.Match(connectionString ?? string.Empty, @"(^|;)\s*" + Regex.Escape(partName) + @"\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[2].Value.Trim() : string.Empty;
        }
    }
}

namespace DevExpress.Xpo.DB.Exceptions
{
    public class UnableToOpenDatabaseException : Exception
    {
        public UnableToOpenDatabaseException(string connectionString, Exception innerException)
            : base("Unable to open database. Connection string: '" + connectionString + "'; Error: '" + innerException?.Message + "'", innerException) { }
    }

    public class UnableToCreateDBObjectException : Exception
    {
        public UnableToCreateDBObjectException(string objectName, Exception innerException)
            : base("Unable to create '" + objectName + "': " + innerException?.Message, innerException) { }
    }
}
