/*
 * Tests connections from end to end. The tests cover creating and opening in-memory and file
 * databases, running SQL and reading its counters, encryption keys, attaching a second file,
 * nested transactions and their events, the stored string forms, and cancelling a running
 * statement. File paths come from the inherited NewFile helper. Most checks open a second, fresh
 * Connection so that they see only what is actually stored in the file.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using garviVel.Stubs;
using Xunit;

namespace garviVel.Tests
{
    public class ConnectionTests : TempFiles
    {
        /// <summary>
        /// Gives a new, unopened connection for a single assertion.
        /// </summary>
        private static cConnection NewConnection() => new Connection();

        /// <summary>Counts a table's rows through the connection alone: an UPDATE touching each.</summary>
        private static int Rows(cConnection cn, string table)
        {
            // Setting rowid to itself changes no data but counts every row as affected, so
            // AffectedRows gives the row count. If the update fails, LastDBError becomes the
            // assertion message.
            Assert.True(cn.Execute("UPDATE " + table + " SET rowid = rowid"), cn.LastDBError());
            return cn.AffectedRows;
        }

        [Fact]
        public void CreatesOpensAndChecksDatabases()
        {
            cConnection memory = new Connection();
            // The handle stays 0 until a database is created or opened.
            Assert.Equal(0, memory.DBHdl);
            Assert.True(memory.CreateNewDB());
            Assert.Equal(":memory:", memory.get_FileName());
            Assert.NotEqual(0, memory.DBHdl);

            string file = NewFile();
            cConnection cn = new Connection();
            Assert.True(cn.CreateNewDB(file));
            Assert.True(cn.Execute("CREATE TABLE t(a); INSERT INTO t VALUES (1)"));
            // CreateNewDB refuses a file that already exists and answers false.
            Assert.False(NewConnection().CreateNewDB(file));

            cConnection byArgument = new Connection();
            Assert.True(byArgument.OpenDB(file));
            Assert.Equal(1, Rows(byArgument, "t"));
            cConnection byProperty = new Connection();
            byProperty.set_FileName(ref file);
            // An empty argument makes OpenDB use the FileName that was set through the property.
            Assert.True(byProperty.OpenDB(""));
            Assert.Equal(file, byProperty.get_FileName());
            Assert.Equal(1, Rows(byProperty, "t"));

            Assert.StartsWith("3.", cn.Version());
            Assert.Equal("ok", cn.CheckIntegrity());
            cn.CompactDataBase();
            cn.Synchronous = false;
            Assert.False(cn.Synchronous);
            cn.Synchronous = true;
            Assert.True(cn.Synchronous);
        }

        [Fact]
        public void OpeningAMissingFileAnswersFalseAndSaysWhy()
        {
            cConnection cn = new Connection();
            // OpenDB does not create a missing file. It answers false, and the handle stays 0.
            Assert.False(cn.OpenDB(NewFile("missing.db")));
            Assert.Contains("unable to open", cn.LastDBError());
            Assert.Equal(0, cn.DBHdl);
        }

        [Fact]
        public void ExecuteRunsSqlAndReportsWhatItDid()
        {
            cConnection cn = new Connection();
            cn.CreateNewDB();
            Assert.True(cn.Execute("CREATE TABLE t(id INTEGER PRIMARY KEY, n); INSERT INTO t(n) VALUES (1), (2), (3)"));
            // The three-row INSERT counts 3 affected rows, and the CREATE adds nothing.
            // LastInsertAutoID is the id of the last inserted row, which is 3.
            Assert.Equal(3, cn.AffectedRows);
            Assert.Equal(3L, cn.LastInsertAutoID);
            Assert.True(cn.Execute("UPDATE t SET n = n + 1 WHERE id > 1"));
            Assert.Equal(2, cn.AffectedRows);
            // The session total adds the counts of both statements: 3 + 2 = 5.
            Assert.Equal(5, cn.TotalAffectedRowsInSession);

            // The misspelled keyword fails to prepare, so Execute answers false with a syntax
            // error.
            Assert.False(cn.Execute("SELEC * FROM t"));
            Assert.Contains("syntax error", cn.LastDBError());
        }

        [Fact]
        public void EncryptedDatabaseOpensOnlyWithItsKey()
        {
            string file = NewFile();
            cConnection cn = new Connection();
            Assert.True(cn.CreateNewDB(file, "secret"));
            Assert.True(cn.Execute("CREATE TABLE t(a); INSERT INTO t VALUES ('x')"));

            // A key-protected file does not open either without a key or with a wrong key.
            Assert.False(NewConnection().OpenDB(file));
            Assert.False(NewConnection().OpenDB(file, "wrong"));
            Assert.True(NewConnection().OpenDB(file, "secret"));

            // After ReKey only the new key opens the file, and the old one fails.
            cn.ReKey("changed");
            Assert.False(NewConnection().OpenDB(file, "secret"));
            Assert.True(NewConnection().OpenDB(file, "changed"));

            // Rekeying to the empty string removes the encryption, so a connection with no key
            // opens the file and reads its row.
            cn.ReKey("");
            cConnection plain = new Connection();
            Assert.True(plain.OpenDB(file));
            Assert.Equal(1, Rows(plain, "t"));
        }

        [Fact]
        public void AttachesQueriesAndDetachesASecondFile()
        {
            string second = NewFile("second.db");
            cConnection other = new Connection();
            other.CreateNewDB(second);
            other.Execute("CREATE TABLE u(x); INSERT INTO u VALUES (1), (2)");

            cConnection cn = new Connection();
            cn.CreateNewDB(NewFile());
            cn.Execute("CREATE TABLE t(x)");
            cn.AttachDataBase(second, "other");
            Assert.True(cn.Execute("INSERT INTO t SELECT x FROM other.u"));
            Assert.Equal(2, cn.AffectedRows);
            // DataBases lists main plus the attached alias, which makes 2.
            Assert.Equal(2, cn.DataBases.Cast<cDataBase>().Count());

            // Detaching through the DataBases collection also removes the alias from SQL: the
            // query on other.u then fails.
            cn.DataBases.DetachDataBase("other");
            Assert.Single(cn.DataBases.Cast<cDataBase>());
            Assert.False(cn.Execute("SELECT x FROM other.u"));

            // The same detach also works through the connection's own DetachDataBase after a new
            // attach.
            cn.AttachDataBase(second, "other");
            cn.DetachDataBase("other");
            Assert.Single(cn.DataBases.Cast<cDataBase>());
        }

        [Fact]
        public void NestedTransactionsCommitOnceAndRollBackWhole()
        {
            cConnection cn = new Connection();
            cn.CreateNewDB();
            cn.Execute("CREATE TABLE t(a)");
            int commits = 0, rollbacks = 0;
            cn.CommitTransComplete += () => commits++;
            cn.RollbackTransComplete += () => rollbacks++;

            // Each BeginTrans raises TransactionStackCounter by one. Only the commit that brings
            // it back to 0 commits the data and raises CommitTransComplete.
            cn.BeginTrans();
            cn.BeginTrans();
            Assert.Equal(2, cn.TransactionStackCounter);
            cn.Execute("INSERT INTO t VALUES (1)");
            cn.CommitTrans();
            Assert.Equal(1, cn.TransactionStackCounter);
            Assert.Equal(0, commits);
            cn.CommitTrans();
            Assert.Equal(0, cn.TransactionStackCounter);
            Assert.Equal(1, commits);
            Assert.Equal(1, Rows(cn, "t"));

            cn.BeginTrans();
            cn.BeginTrans();
            cn.Execute("INSERT INTO t VALUES (2)");
            // A single RollbackTrans at depth 2 drops the counter straight to 0 and discards the
            // whole transaction. It raises one rollback event, and row 2 is gone, so the count
            // stays 1.
            cn.RollbackTrans();
            Assert.Equal(0, cn.TransactionStackCounter);
            Assert.Equal((1, 1), (commits, rollbacks));
            Assert.Equal(1, Rows(cn, "t"));
        }

        [Fact]
        public void EventProviderKeepsOneSubscriptionPerAdd()
        {
            cConnection cn = new Connection();
            cn.CreateNewDB();
            int runs = 0;
            __cConnection_CommitTransCompleteEventHandler handler = () => runs++;
            void Commit()
            {
                cn.BeginTrans();
                cn.CommitTrans();
            }

            // Adding the same delegate twice gives two calls per commit, so runs is 2.
            cn.CommitTransComplete += handler;
            cn.CommitTransComplete += handler;
            Commit();
            Assert.Equal(2, runs);

            // Removing it once leaves one subscription, so the next commit adds 1.
            cn.CommitTransComplete -= handler;
            Commit();
            Assert.Equal(3, runs);

            // Removing a lambda that was never added changes nothing, and the one remaining
            // subscription still runs.
            cn.CommitTransComplete -= () => runs += 100;
            Commit();
            Assert.Equal(4, runs);

            // A rollback does not raise the commit event.
            cn.BeginTrans();
            cn.RollbackTrans();
            Assert.Equal(4, runs);
        }

        [Fact]
        public void GivesStoredFormsAndGrowingIds()
        {
            cConnection cn = new Connection();
            var d = new DateTime(2024, 2, 29, 13, 5, 9);
            // The forms are year-month-day with a 24-hour time; for example 1:05:09 PM gives
            // 13:05:09, and the seconds are kept.
            Assert.Equal("2024-02-29 13:05:09", cn.GetDateString(d));
            Assert.Equal("2024-02-29", cn.GetShortDateString(d));
            Assert.Equal("13:05:09", cn.GetTimeString(d));
            Assert.Equal(("1", "0"), (cn.GetBooleanString(true), cn.GetBooleanString(false)));

            // Each read of UniqueID64 gives a new value that is larger than the one before.
            long first = (long)cn.UniqueID64, second = (long)cn.UniqueID64;
            Assert.True(second > first);
        }

        [Fact]
        public async Task CancelStopsAStatementRunningElsewhere()
        {
            cConnection cn = new Connection();
            cn.CreateNewDB();
            // The recursive CTE never ends, so Execute runs on a pool thread until it is
            // interrupted.
            Task<bool> endless = Task.Run(() =>
                cn.Execute("WITH RECURSIVE c(x) AS (SELECT 1 UNION ALL SELECT x + 1 FROM c) SELECT count(*) FROM c"));
            // Cancel is repeated up to 200 times, with at most 50 ms of waiting between calls. A
            // call that lands before the statement starts has nothing to interrupt, and the loop
            // keeps the test to about 10 seconds at most.
            for (int tries = 0; tries < 200 && !endless.IsCompleted; tries++)
            {
                cn.Cancel();
                await Task.WhenAny(endless, Task.Delay(50));
            }
            Assert.True(endless.IsCompleted);
            // An interrupted statement makes Execute answer false, and the reason names the
            // interrupt.
            Assert.False(await endless);
            Assert.Contains("interrupt", cn.LastDBError());
        }
    }
}
