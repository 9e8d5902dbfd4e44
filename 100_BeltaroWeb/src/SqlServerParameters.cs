// Hand-written SQL hands EF System.Data.SqlClient.SqlParameter objects (Database.SqlQuery(sql, new SqlParameter(...))),
// which the SQLite provider that stands in for SQL Server refuses: its sealed parameter collection casts each one to
// SQLiteParameter before any interceptor runs. The config registers this factory under the invariant name of the EF6
// connections (System.Data.SQLite.EF6): its connections, commands and transactions are thin shells over SQLite's own,
// whose parameter collection copies a foreign parameter (name, value, direction, type) into an SQLiteParameter, and
// whose transactions take SQL Server's isolation levels. Its data readers throw IndexOutOfRangeException from GetOrdinal
// for a column that the query does not select, as SQL Server's do (SQLite's answer -1), so that EF leaves the property of
// a row class that such a query lacks at its default.
// SQL Server lets connections to one database opened one after another inside a TransactionScope share its transaction;
// SQLite's second connection would wait for the first one's lock: a connection opened inside a scope runs on the scope's
// connection to its database, which the first one opens (enlisted in the scope, at the scope's level mapped to SQLite's
// two: ReadUncommitted and ReadCommitted begin deferred, RepeatableRead, Serializable and Snapshot immediate) and the
// scope's end closes.
// SQL Server lets a second connection of a request write other rows of a database while the first one holds a transaction
// on it; SQLite's would wait for the first one's lock: a transaction begun outside a scope while the thread holds one on
// the same database on another connection runs on that connection, as a savepoint of the open transaction (its commit
// and rollback are its own; what it wrote is kept when the open transaction commits). The thread holds a transaction
// until it commits, rolls back or is disposed (whether or not that succeeds) or its connection closes.
// SQL of one context names the tables of another context's database, which SQL Server reaches from one connection: a
// connection opened outside a scope attaches the other databases of the configuration (each once, under the first of its
// connection strings' names; a table name is looked up in its own database first). SQLite would take the write lock of
// every attached database when an immediate transaction begins, so every transaction begins deferred (both are
// serializable in SQLite) and locks a database when a statement first reads or writes it.
// The EF6 provider services stay SQLite's; SqlServerStoreTypes hands EF their commands inside these shells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;

namespace Beltaro.Web
{
    public sealed class SqlServerParameters : DbProviderFactory
    {
        public static readonly SqlServerParameters Instance = new SqlServerParameters();

        public override DbConnection CreateConnection() => new Connection(new SQLiteConnection());

        public override DbCommand CreateCommand() => new Command(new SQLiteCommand());

        public override DbParameter CreateParameter() => new SQLiteParameter();

        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new SQLiteConnectionStringBuilder();

        /// <summary>The SQLite connection under a connection of this provider (or the connection itself).</summary>
        public static DbConnection Store(DbConnection connection) => connection is Connection shell ? shell.Inner : connection;

        /// <summary>A command of this provider over a command of SQLite's own.</summary>
        public static DbCommand Wrap(DbCommand command) => command is SQLiteCommand sqlite ? new Command(sqlite) : command;

        private sealed class Connection : DbConnection
        {
            /// <summary>The connection of each scope (transaction) to each database (connection string).</summary>
            private static readonly Dictionary<Tuple<System.Transactions.Transaction, string>, SQLiteConnection> Scoped =
                new Dictionary<Tuple<System.Transactions.Transaction, string>, SQLiteConnection>();

            private readonly SQLiteConnection own;
            private SQLiteConnection scoped;
            public SQLiteConnection Joined;
            private Transaction begun;

            public SQLiteConnection Inner => Joined ?? scoped ?? own;

            public Connection(SQLiteConnection inner)
            {
                own = inner;
                inner.StateChange += (sender, e) => OnStateChange(e);
            }

            public override string ConnectionString { get => Inner.ConnectionString; set => Inner.ConnectionString = value; }
            public override string Database => Inner.Database;
            public override string DataSource => Inner.DataSource;
            public override string ServerVersion => Inner.ServerVersion;
            public override ConnectionState State => Inner.State;
            public override int ConnectionTimeout => Inner.ConnectionTimeout;
            protected override DbProviderFactory DbProviderFactory => Instance;

            public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

            public override void Open()
            {
                var scope = System.Transactions.Transaction.Current;
                if (scope == null || scoped != null || !new SQLiteConnectionStringBuilder(own.ConnectionString).Enlist)
                {
                    Inner.Open();
                    if (scoped == null)
                        Attach();
                    return;
                }
                var key = Tuple.Create(scope, own.ConnectionString);
                lock (Scoped)
                    if (!Scoped.TryGetValue(key, out scoped))
                    {
                        var connection = Scoped[key] = scoped = new SQLiteConnection(own.ConnectionString);
                        scope.TransactionCompleted += (sender, e) =>
                        {
                            lock (Scoped)
                                Scoped.Remove(key);
                            connection.Dispose();
                        };
                        connection.Flags |= SQLiteConnectionFlags.MapIsolationLevels;
                        connection.Open();
                    }
                OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
            }

            private void Attach()
            {
                var files = new HashSet<string> { FileOf(own.ConnectionString) };
                foreach (ConnectionStringSettings other in ConfigurationManager.ConnectionStrings)
                    if ((other.ProviderName ?? "").StartsWith("System.Data.SQLite") && FileOf(other.ConnectionString) is string attached && files.Add(attached) && File.Exists(attached))
                        using (var attach = own.CreateCommand())
                        {
                            attach.CommandText = "ATTACH DATABASE @file AS \"" + other.Name + "\"";
                            attach.Parameters.AddWithValue("@file", attached);
                            attach.ExecuteNonQuery();
                        }
            }

            private static string FileOf(string connectionString) => Path.GetFullPath(new SQLiteConnectionStringBuilder(connectionString).DataSource
                .Replace("|DataDirectory|", AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory));

            public override void Close()
            {
                begun?.End();
                if (scoped == null)
                {
                    own.Close();
                    return;
                }
                scoped = null;
                OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
            }

            public override void EnlistTransaction(System.Transactions.Transaction transaction) => Inner.EnlistTransaction(transaction);
            public override DataTable GetSchema(string collectionName, string[] restrictionValues) => Inner.GetSchema(collectionName, restrictionValues);

            // SQLite begins only deferred (ReadCommitted) and immediate (Serializable) transactions: every level that SQL
            // Server has begins a deferred one (see above).
            // A transaction of a database on which the thread holds one on another connection runs on that one (see above).
            protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
            {
                var file = scoped == null ? FileOf(own.ConnectionString) : null;
                if (file != null && (Transaction.Begun = Transaction.Begun ?? new Dictionary<string, Transaction>()).TryGetValue(file, out var open) && open.Store != own)
                    (Joined = open.Store).Flags |= SQLiteConnectionFlags.AllowNestedTransactions;
                var transaction = new Transaction(this, Inner.BeginTransaction(IsolationLevel.ReadCommitted), Joined == null ? file : null);
                if (transaction.File != null)
                    Transaction.Begun[file] = transaction;
                return begun = transaction;
            }
            protected override DbCommand CreateDbCommand() => new Command(Inner.CreateCommand()) { Connection = this };

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    Close();
                    own.Dispose();
                }
                base.Dispose(disposing);
            }
        }

        private sealed class Transaction : DbTransaction
        {
            /// <summary>The transaction that this thread has open outside a scope on each database (file).</summary>
            [ThreadStatic] public static Dictionary<string, Transaction> Begun;

            private readonly Connection connection;
            public readonly DbTransaction Inner;
            /// <summary>The SQLite connection it runs on, and the database it is the thread's open transaction of (or null).</summary>
            public readonly SQLiteConnection Store;
            public readonly string File;

            public Transaction(Connection connection, DbTransaction inner, string file) { this.connection = connection; Inner = inner; Store = connection.Inner; File = file; }

            protected override DbConnection DbConnection => Inner.Connection == null ? null : connection;
            public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
            public override void Commit() { try { Inner.Commit(); } finally { End(); } }
            public override void Rollback() { try { Inner.Rollback(); } finally { End(); } }

            public void End()
            {
                if (File != null && Begun != null && Begun.TryGetValue(File, out var open) && open == this)
                    Begun.Remove(File);
                if (connection.Joined == Store)
                    connection.Joined = null;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    try { Inner.Dispose(); } finally { End(); }
                base.Dispose(disposing);
            }
        }

        private sealed class Command : DbCommand, ICloneable
        {
            private readonly SQLiteCommand inner;
            private readonly Parameters parameters;
            private DbConnection connection;
            private DbTransaction transaction;

            public Command(SQLiteCommand inner) { this.inner = inner; parameters = new Parameters(inner.Parameters); }

            public override string CommandText { get => inner.CommandText; set => inner.CommandText = value; }
            public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
            public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
            public override bool DesignTimeVisible { get => inner.DesignTimeVisible; set => inner.DesignTimeVisible = value; }
            public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
            protected override DbParameterCollection DbParameterCollection => parameters;

            protected override DbConnection DbConnection
            {
                get => connection;
                set { connection = value; inner.Connection = (SQLiteConnection)Store(value); }
            }

            protected override DbTransaction DbTransaction
            {
                get => transaction;
                set { transaction = value; inner.Transaction = (SQLiteTransaction)(value is Transaction shell ? shell.Inner : value); }
            }

            public override void Cancel() => inner.Cancel();
            public override void Prepare() => inner.Prepare();
            protected override DbParameter CreateDbParameter() => inner.CreateParameter();
            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => new Reader(Bound().ExecuteReader(behavior));
            public override int ExecuteNonQuery() => Bound().ExecuteNonQuery();
            public override object ExecuteScalar() => Bound().ExecuteScalar();

            /// <summary>SQLite's command on the connection its connection runs on now (the scope's, once it is open in one).</summary>
            private SQLiteCommand Bound()
            {
                if (connection != null && inner.Connection != Store(connection))
                    inner.Connection = (SQLiteConnection)Store(connection);
                return inner;
            }

            public object Clone() => new Command((SQLiteCommand)inner.Clone()) { connection = connection, transaction = transaction };

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    inner.Dispose();
                base.Dispose(disposing);
            }
        }

        /// <summary>SQLite's data reader, whose GetOrdinal throws for a name that is no column of the rows.</summary>
        private sealed class Reader : DbDataReader
        {
            private readonly SQLiteDataReader inner;

            public Reader(SQLiteDataReader inner) { this.inner = inner; }

            public override int GetOrdinal(string name)
            {
                var ordinal = inner.GetOrdinal(name);
                return ordinal >= 0 ? ordinal : throw new IndexOutOfRangeException(name);
            }

            public override object this[int ordinal] => inner[ordinal];
            public override object this[string name] => inner[GetOrdinal(name)];
            public override int Depth => inner.Depth;
            public override int FieldCount => inner.FieldCount;
            public override int VisibleFieldCount => inner.VisibleFieldCount;
            public override bool HasRows => inner.HasRows;
            public override bool IsClosed => inner.IsClosed;
            public override int RecordsAffected => inner.RecordsAffected;
            public override bool GetBoolean(int ordinal) => inner.GetBoolean(ordinal);
            public override byte GetByte(int ordinal) => inner.GetByte(ordinal);
            public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
            public override char GetChar(int ordinal) => inner.GetChar(ordinal);
            public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
            public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
            public override DateTime GetDateTime(int ordinal) => inner.GetDateTime(ordinal);
            public override decimal GetDecimal(int ordinal) => inner.GetDecimal(ordinal);
            public override double GetDouble(int ordinal) => inner.GetDouble(ordinal);
            public override IEnumerator GetEnumerator() => ((IEnumerable)inner).GetEnumerator();
            public override Type GetFieldType(int ordinal) => inner.GetFieldType(ordinal);
            public override float GetFloat(int ordinal) => inner.GetFloat(ordinal);
            public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
            public override short GetInt16(int ordinal) => inner.GetInt16(ordinal);
            public override int GetInt32(int ordinal) => inner.GetInt32(ordinal);
            public override long GetInt64(int ordinal) => inner.GetInt64(ordinal);
            public override string GetName(int ordinal) => inner.GetName(ordinal);
            public override string GetString(int ordinal) => inner.GetString(ordinal);
            public override object GetValue(int ordinal) => inner.GetValue(ordinal);
            public override int GetValues(object[] values) => inner.GetValues(values);
            public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
            public override bool NextResult() => inner.NextResult();
            public override bool Read() => inner.Read();
            public override DataTable GetSchemaTable() => inner.GetSchemaTable();
            public override void Close() => inner.Close();
        }

        /// <summary>SQLite's parameter collection, taking parameters of other providers as copies.</summary>
        private sealed class Parameters : DbParameterCollection
        {
            private readonly SQLiteParameterCollection inner;

            public Parameters(SQLiteParameterCollection inner) { this.inner = inner; }

            private static SQLiteParameter Copy(object value)
            {
                if (value is SQLiteParameter || !(value is DbParameter other))
                    return (SQLiteParameter)value;
                var name = other.ParameterName;
                return new SQLiteParameter(string.IsNullOrEmpty(name) || "@:$".IndexOf(name[0]) >= 0 ? name : "@" + name, other.DbType)
                {
                    Value = other.Value ?? DBNull.Value, Direction = other.Direction, Size = other.Size,
                    SourceColumn = other.SourceColumn, SourceVersion = other.SourceVersion, IsNullable = other.IsNullable,
                };
            }

            private static string Name(object value) => value is DbParameter parameter && !(value is SQLiteParameter) ? Copy(value).ParameterName : null;

            public override int Count => inner.Count;
            public override object SyncRoot => inner.SyncRoot;
            public override bool IsFixedSize => inner.IsFixedSize;
            public override bool IsReadOnly => inner.IsReadOnly;
            public override bool IsSynchronized => inner.IsSynchronized;

            public override int Add(object value) => inner.Add(Copy(value));

            public override void AddRange(Array values)
            {
                foreach (var value in values)
                    Add(value);
            }

            public override void Clear() => inner.Clear();
            public override bool Contains(object value) => Name(value) is string name ? inner.Contains(name) : inner.Contains(value);
            public override bool Contains(string value) => inner.Contains(value);
            public override void CopyTo(Array array, int index) => inner.CopyTo(array, index);
            public override IEnumerator GetEnumerator() => inner.GetEnumerator();
            public override int IndexOf(object value) => Name(value) is string name ? inner.IndexOf(name) : inner.IndexOf(value);
            public override int IndexOf(string parameterName) => inner.IndexOf(parameterName);
            public override void Insert(int index, object value) => inner.Insert(index, Copy(value));
            public override void Remove(object value) => RemoveAt(IndexOf(value));
            public override void RemoveAt(int index) => inner.RemoveAt(index);
            public override void RemoveAt(string parameterName) => inner.RemoveAt(parameterName);
            protected override DbParameter GetParameter(int index) => inner[index];
            protected override DbParameter GetParameter(string parameterName) => inner[parameterName];
            protected override void SetParameter(int index, DbParameter value) => inner[index] = Copy(value);
            protected override void SetParameter(string parameterName, DbParameter value) => inner[parameterName] = Copy(value);
        }
    }
}
