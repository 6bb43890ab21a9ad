/*
 * Tests prepared commands against a new in-memory database for each test, since xUnit builds a new
 * CommandTests, and so runs the constructor's CreateNewDB, for every test. A test binds parameters
 * by their 1-based index, executes, and then checks the table through Query.Values. Bindings stay
 * on the command between executes, so a test changes only the parameters it names before running
 * the same command again. The tests cover parameter names, the connection's date forms, values
 * read from raw memory, and a failed execute followed by a successful one.
 */
using System;
using System.Text;
using garviVel.Stubs;
using Xunit;

namespace garviVel.Tests
{
    public class CommandTests
    {
        private readonly cConnection cn = new Connection();

        public CommandTests() => cn.CreateNewDB();

        [Fact]
        public void InsertsRowsThroughOnePreparedCommand()
        {
            cn.Execute("CREATE TABLE t(s TEXT, i INTEGER, l INTEGER, d REAL, b BOOLEAN, x BLOB)");
            // The four prefix forms all bind by position. ?3 takes index 3 and the bare ? after it
            // takes 4, because SQLite gives a bare ? one more than the highest index so far; ?6 is
            // 6.
            cCommand insert = cn.CreateCommand("INSERT INTO t VALUES (@s, :i, ?3, ?, @b, ?6)");
            insert.SetText(1, "one");
            insert.SetInt32(2, 7);
            insert.SetInt64(3, 1L << 40);
            insert.SetDouble(4, 2.5);
            insert.SetBoolean(5, true);
            insert.SetBlob(6, new byte[] { 1, 2 });
            Assert.True(insert.Execute());
            // Only parameters 1 and 5 change here, so the second row repeats the other values
            // bound for the first row.
            insert.SetNull(1);
            insert.SetBoolean(5, false);
            Assert.True(insert.Execute());
            // All six bindings are cleared, so the third row is entirely DBNull.
            insert.SetAllParamsNull();
            Assert.True(insert.Execute());

            // The Int32 bound to the INTEGER column reads back as a long (7L), and the BOOLEAN
            // column reads back as a bool.
            Assert.Equal(new object[]
            {
                "one", 7L, 1L << 40, 2.5, true, new byte[] { 1, 2 },
                DBNull.Value, 7L, 1L << 40, 2.5, false, new byte[] { 1, 2 },
                DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value
            }, Query.Values(cn, "SELECT * FROM t ORDER BY rowid"));

            // The same command object takes new SQL. IS matches the text 'one' but not a NULL, so
            // only the first row is deleted, and AffectedRows is 1.
            insert.set_SQL("DELETE FROM t WHERE s IS ?1");
            Assert.Equal("DELETE FROM t WHERE s IS ?1", insert.get_SQL());
            insert.SetText(1, "one");
            Assert.True(insert.Execute());
            Assert.Equal(1, cn.AffectedRows);
        }

        [Fact]
        public void NamesAndCountsParameters()
        {
            cCommand select = cn.CreateCommand("SELECT @a, :b, ?");
            Assert.Equal(3, select.ParameterCount());
            // IdxToName keeps the prefix, and a bare ? has the empty name.
            Assert.Equal(new[] { "@a", ":b", "" }, new[] { select.IdxToName(1), select.IdxToName(2), select.IdxToName(3) });
            // An unknown name gives index 0 rather than an error.
            Assert.Equal((1, 2, 0), (select.NameToIdx("@a"), select.NameToIdx(":b"), select.NameToIdx("@missing")));
        }

        [Fact]
        public void StoresDatesAndTimesInTheConnectionsForms()
        {
            cn.Execute("CREATE TABLE t(d TEXT, s TEXT, t TEXT)");
            var when = new DateTime(2023, 12, 31, 23, 59, 58);
            cCommand insert = cn.CreateCommand("INSERT INTO t VALUES (?, ?, ?)");
            insert.SetDate(1, when);
            insert.SetShortDate(2, when);
            insert.SetTime(3, when);
            Assert.True(insert.Execute());
            // The expected values come from the connection's own formatters, so this holds
            // whatever forms the connection uses.
            Assert.Equal(new object[] { cn.GetDateString(when), cn.GetShortDateString(when), cn.GetTimeString(when) }, Query.Values(cn, "SELECT * FROM t"));
        }

        [Fact]
        public void BindsBytesFromMemory()
        {
            using var memory = new LowMemory();
            byte[] utf16 = Encoding.Unicode.GetBytes("wide ä"), utf8 = Encoding.UTF8.GetBytes("narrow ö"), blob = { 9, 8, 7 };
            cn.Execute("CREATE TABLE t(a, b, c)");
            cCommand insert = cn.CreateCommand("INSERT INTO t VALUES (?, ?, ?)");
            // SetTextPtr reads UTF-16, and its length is in bytes: "wide ä" is 6 chars, which is
            // 12 bytes. LowMemory supplies addresses that fit in an int.
            insert.SetTextPtr(1, memory.Put(utf16), utf16.Length);
            insert.SetTextUTF8Ptr(2, memory.Put(utf8), utf8.Length);
            insert.SetBlobPtr(3, memory.Put(blob), blob.Length);
            Assert.True(insert.Execute());
            Assert.Equal(new object[] { "wide ä", "narrow ö", blob }, Query.Values(cn, "SELECT * FROM t"));
        }

        [Fact]
        public void FailingExecuteAnswersFalseAndTheNextOneSucceeds()
        {
            cn.Execute("CREATE TABLE t(name TEXT NOT NULL)");
            cCommand insert = cn.CreateCommand("INSERT INTO t VALUES (?)");
            insert.SetNull(1);
            // A constraint failure makes Execute answer false instead of throwing, and the reason
            // is read through LastDBError.
            Assert.False(insert.Execute());
            Assert.Contains("NOT NULL constraint failed", cn.LastDBError());
            insert.SetText(1, "fine");
            // The command still works after the failure once the parameter is rebound.
            Assert.True(insert.Execute());
            Assert.Equal(new object[] { "fine" }, Query.Values(cn, "SELECT name FROM t"));
        }
    }
}
