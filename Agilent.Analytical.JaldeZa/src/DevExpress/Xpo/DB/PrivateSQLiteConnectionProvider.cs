/*
 * Plugs a SQLite-backed data store into XPO's provider registry under its own type key, so that
 * stores can be built from a connection string or from an existing connection. It also composes
 * connection strings that carry that key.
 */
using System;
using System.Data;
using System.Data.SQLite;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;

namespace DevExpress.Xpo.DB
{
	internal class PrivateSQLiteConnectionProvider : SQLiteConnectionProvider
	{
		public const string XpoProviderTypeString = "PrivateSQLite";

		/// <summary>
		/// Runs once, before the first use of any static member. The string key serves connection
		/// strings, and the full type name serves creation from a live connection.
		/// </summary>
		static PrivateSQLiteConnectionProvider() {
			DataStoreBase.RegisterDataStoreProvider(XpoProviderTypeString, new DataStoreCreationFromStringDelegate(CreateProviderFromString));
			DataStoreBase.RegisterDataStoreProvider(typeof(PrivateSQLiteConnectionProvider).FullName, new DataStoreCreationFromConnectionDelegate(CreateProviderFromConnection));
		}

		public PrivateSQLiteConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption)
			: base(connection, autoCreateOption) {
		}

		public static IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
			IDbConnection conn = new SQLiteConnection(connectionString);
			// The new connection is handed back to the caller so it can be disposed on disconnect.
			objectsToDisposeOnDisconnect = new IDisposable[] { conn };
			return SQLiteConnectionProvider.CreateProviderFromConnection(conn, autoCreateOption);
		}

		public new static IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption) {
			return new PrivateSQLiteConnectionProvider(connection, autoCreateOption);
		}
		public static string GetConnectionString(string database) {
			// For "app.db" this gives the provider parameter name, then "=PrivateSQLite;Data
			// Source=app.db".
			return String.Format("{0}={1};Data Source={2}", DataStoreBase.XpoProviderTypeParameterName, XpoProviderTypeString, database);
		}
		public static string GetConnectionString(string database, string password) {
			return GetConnectionString(database) + ";Password=" + password;
		}
		/// <summary>
		/// The empty body is enough, because calling it forces the static constructor, and with it
		/// both registrations, to run first.
		/// </summary>
		public static void Register() {
		}
	}
}
