// Stands in for the COM component on this machine (no COM here): the connection object that
// `new cConnection()` creates on Windows, as plain C# on SQLite. Not part of the library; see README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace garviVel.Stubs
{
    public class Connection : EventSource<__cConnection_Event, __cConnection>, cConnection
    {
        internal static readonly DateTime VBDayZero = new DateTime(1899, 12, 30);
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss", ShortDateFormat = "yyyy-MM-dd", TimeFormat = "HH:mm:ss";
        internal static readonly string[] DateForms = { DateFormat, ShortDateFormat, TimeFormat };
        private static readonly object idLock = new object();
        private static long lastUniqueID;

        private SqliteConnection db;
        private string fileName = "";
        private string lastError = "";
        private int transactionStackCounter;

        static Connection() => Batteries_V2.Init();

        public Connection() : base(typeof(cConnection)) { }

        /// <summary>The open database; an exception carrying the reason while none is open.</summary>
        internal SqliteConnection Db => db ?? throw new InvalidOperationException("No database is open.");

        internal static string Format(DateTime d, string format) => d.ToString(format, CultureInfo.InvariantCulture);

        internal SqliteCommand Command(string sql, params object[] values)
        {
            SqliteCommand cmd = Db.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }

        /// <summary>Throws SQLite's message for a failing result code.</summary>
        internal void Check(int rc)
        {
            if (rc != raw.SQLITE_OK && rc != raw.SQLITE_ROW && rc != raw.SQLITE_DONE)
                throw new SqliteException(raw.sqlite3_errmsg(Db.Handle).utf8_to_string(), rc);
        }

        internal void Run(string sql, params object[] values)
        {
            using SqliteCommand cmd = Command(sql, values);
            cmd.ExecuteNonQuery();
        }

        /// <summary>Runs a bool member's work: false, with SQLite's message kept, on failure.</summary>
        internal bool Try(Action work)
        {
            try
            {
                work();
                return true;
            }
            catch (Exception e) when (e is SqliteException || e is InvalidOperationException || e is IOException)
            {
                lastError = e.Message;
                return false;
            }
        }

        private bool Open(string name, string key, SqliteOpenMode mode)
        {
            name = string.IsNullOrEmpty(name) ? fileName : name;
            return Try(() =>
            {
                if (mode == SqliteOpenMode.ReadWriteCreate && name != ":memory:" && File.Exists(name))
                    throw new IOException("The file " + name + " exists already.");
                var opened = new SqliteConnection(new SqliteConnectionStringBuilder
                {
                    DataSource = name, Mode = mode, Password = key ?? "", Pooling = false
                }.ToString());
                try
                {
                    opened.Open();
                    using SqliteCommand check = opened.CreateCommand();
                    check.CommandText = "SELECT count(*) FROM sqlite_master";
                    check.ExecuteScalar();
                }
                catch
                {
                    opened.Dispose();
                    throw;
                }
                db?.Dispose();
                db = opened;
                fileName = name;
                transactionStackCounter = 0;
            });
        }

        public int DBHdl => db == null ? 0 : unchecked((int)db.Handle.DangerousGetHandle());

        public string get_FileName() => fileName;

        public void set_FileName(ref string p0) => fileName = p0 ?? "";

        public bool Synchronous
        {
            get { using SqliteCommand cmd = Command("PRAGMA synchronous"); return Convert.ToInt64(cmd.ExecuteScalar()) != 0; }
            set => Run(value ? "PRAGMA synchronous = ON" : "PRAGMA synchronous = OFF");
        }

        public string Version() => raw.sqlite3_libversion().utf8_to_string();

        public string CheckIntegrity()
        {
            using SqliteCommand cmd = Command("PRAGMA integrity_check");
            using SqliteDataReader reader = cmd.ExecuteReader();
            var problems = new List<string>();
            while (reader.Read()) problems.Add(reader.GetString(0));
            return string.Join(Environment.NewLine, problems);
        }

        public bool CreateNewDB(ref string FileName, ref string EncrKey, bool EnableVBFunctions = true) =>
            Open(FileName, EncrKey, SqliteOpenMode.ReadWriteCreate);

        public bool OpenDB(ref string FileName, ref string EncrKey, bool EnableVBFunctions = true) =>
            Open(FileName, EncrKey, SqliteOpenMode.ReadWrite);

        public cRecordset OpenSchema() => new Recordset(this, "SELECT type, name, tbl_name, sql FROM main.sqlite_master", true);

        public void ReKey(ref string NewEncrKey) => Check(raw.sqlite3_rekey(Db.Handle, Encoding.UTF8.GetBytes(NewEncrKey ?? "")));

        public void AttachDataBase(ref string FileName, ref string DataBaseName, ref string EncrKey) =>
            Run("ATTACH DATABASE @p0 AS " + Quote(DataBaseName) + " KEY @p1", FileName, EncrKey ?? "");

        public void DetachDataBase(ref string DataBaseName) => Run("DETACH DATABASE " + Quote(DataBaseName));

        internal static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        public cDataBases DataBases
        {
            get
            {
                using SqliteCommand cmd = Command("PRAGMA database_list");
                using SqliteDataReader reader = cmd.ExecuteReader();
                var names = new List<string>();
                while (reader.Read()) if (reader.GetString(1) != "temp") names.Add(reader.GetString(1));
                return new DataBases(this, names);
            }
        }

        public cRecordset OpenRecordset(ref string SQL, bool ReadOnly = false) => new Recordset(this, SQL, ReadOnly);

        public int AffectedRows => raw.sqlite3_changes(Db.Handle);

        public int TotalAffectedRowsInSession => raw.sqlite3_total_changes(Db.Handle);

        public object LastInsertAutoID => raw.sqlite3_last_insert_rowid(Db.Handle);

        public int TransactionStackCounter => transactionStackCounter;

        public void BeginTrans()
        {
            if (transactionStackCounter == 0) Run("BEGIN");
            transactionStackCounter++;
        }

        public void CommitTrans()
        {
            if (transactionStackCounter > 1)
            {
                transactionStackCounter--;
                return;
            }
            Run("COMMIT");
            transactionStackCounter = 0;
            Raise(sink => sink.CommitTransComplete());
        }

        public void RollbackTrans()
        {
            Run("ROLLBACK");
            transactionStackCounter = 0;
            Raise(sink => sink.RollbackTransComplete());
        }

        public void CompactDataBase() => Run("VACUUM");

        public void Cancel() => raw.sqlite3_interrupt(Db.Handle);

        public cCommand CreateCommand(ref string SQL) => new Command(this, SQL);

        public bool Execute(ref string SQL)
        {
            string sql = SQL;
            return Try(() => Run(sql));
        }

        public string GetDateString(DateTime D) => Format(D, DateFormat);

        public string GetShortDateString(DateTime D) => Format(D, ShortDateFormat);

        public string GetTimeString(DateTime D) => Format(D, TimeFormat);

        public string GetBooleanString(bool B) => B ? "1" : "0";

        public string LastDBError() => lastError;

        /// <summary>Registers or unregisters each of the names an object serves, with its index.</summary>
        private bool ForEachName(string namesCommaSeparated, Action<string, int> register) => Try(() =>
        {
            string[] names = namesCommaSeparated.Split(',');
            for (int i = 0; i < names.Length; i++) register(names[i].Trim(), i);
        });

        public bool AddUserDefinedFunction(ref IFunction New_ObjectIFunc)
        {
            IFunction function = New_ObjectIFunc;
            return ForEachName(function.NamesCommaSeparated, (name, index) => Db.CreateFunction(name, (object[] args) =>
                UDFMethods.Call(args, udf => function.Callback(index, args.Length, ref udf))));
        }

        public bool RemoveUserDefinedFunction(ref IFunction New_ObjectIFunc) =>
            ForEachName(New_ObjectIFunc.NamesCommaSeparated, (name, _) => Db.CreateFunction(name, (Func<object[], object>)null));

        /// <summary>CallbackStep for each row of a group, CallbackFinal for the group's result.</summary>
        public bool AddUserDefinedAggregateFunction(ref IAggregateFunction New_ObjectIAggFunc)
        {
            IAggregateFunction aggregate = New_ObjectIAggFunc;
            return ForEachName(aggregate.NamesCommaSeparated, (name, index) => Db.CreateAggregate(name, 0,
                (int rows, object[] args) =>
                {
                    UDFMethods.Call(args, udf => aggregate.CallbackStep(index, args.Length, ref udf));
                    return rows + 1;
                },
                rows => UDFMethods.Call(Array.Empty<object>(), udf => aggregate.CallbackFinal(index, ref udf))));
        }

        public bool RemoveUserDefinedAggregateFunction(ref IAggregateFunction New_ObjectIAggFunc) =>
            ForEachName(New_ObjectIAggFunc.NamesCommaSeparated, (name, _) => Db.CreateAggregate(name, 0, (Func<int, object[], int>)null, (Func<int, object>)null));

        public bool AddUserDefinedCollation(ref ICollation New_ObjectIColl)
        {
            ICollation collation = New_ObjectIColl;
            return ForEachName(collation.NamesCommaSeparated, (name, index) => Db.CreateCollation(name, (s1, s2) =>
                collation.CallbackCollate(index, ref s1, ref s2)));
        }

        public bool RemoveUserDefinedCollation(ref ICollation New_ObjectIColl) =>
            ForEachName(New_ObjectIColl.NamesCommaSeparated, (name, _) => Db.CreateCollation(name, null));

        /// <summary>100 ns ticks since VB's day zero, one more than the last when the clock has not moved.</summary>
        public object UniqueID64
        {
            get
            {
                lock (idLock)
                {
                    lastUniqueID = Math.Max(DateTime.Now.Ticks - VBDayZero.Ticks, lastUniqueID + 1);
                    return lastUniqueID;
                }
            }
        }

        public event __cConnection_CommitTransCompleteEventHandler CommitTransComplete
        {
            add => Events.CommitTransComplete += value;
            remove => Events.CommitTransComplete -= value;
        }

        public event __cConnection_RollbackTransCompleteEventHandler RollbackTransComplete
        {
            add => Events.RollbackTransComplete += value;
            remove => Events.RollbackTransComplete -= value;
        }
    }
}
