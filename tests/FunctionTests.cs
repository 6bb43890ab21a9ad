/*
 * Registers user-defined scalar functions, aggregates and a collation on a new in-memory database,
 * and checks their effect through SQL. Each implementing class lists its SQL names in
 * NamesCommaSeparated, and the position of a name in that list arrives as ZeroBasedNameIndex, so
 * one object serves several functions. Callbacks read their arguments and set their results
 * through the cUDFMethods they are given. One test checks the culture-aware StringCompare, and
 * another feeds results from int addresses in LowMemory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using garviVel.Stubs;
using Xunit;

namespace garviVel.Tests
{
    public class FunctionTests
    {
        private readonly cConnection cn = new Connection();

        public FunctionTests() => cn.CreateNewDB();

        /// <summary>describe(...) reports its arguments as read back; pick(kind, ...) sets a result of that kind.</summary>
        private sealed class Scalar : IFunction
        {
            /// <summary>
            /// Records the name index and the argument count of each call, for later assertions.
            /// </summary>
            public readonly List<(int Index, int Count)> Calls = new List<(int, int)>();
            /// <summary>
            /// The test sets these before calling pick('utf8ptr') or pick('blobptr'), and both
            /// results read from them.
            /// </summary>
            public int Address, Length;

            /// <summary>
            /// describe is index 0 and pick is index 1.
            /// </summary>
            public string NamesCommaSeparated => "describe, pick";

            public void Callback(int ZeroBasedNameIndex, int ParamCount, ref cUDFMethods UDF)
            {
                Calls.Add((ZeroBasedNameIndex, ParamCount));
                cUDFMethods u = UDF;
                if (ZeroBasedNameIndex == 0)
                {
                    // The types are SQLite's codes: 1 integer, 2 real, 3 text, 4 blob.
                    string types = string.Join(",", Enumerable.Range(1, ParamCount).Select(i => (int)u.GetType(i)));
                    // For example, 'héllo' gives 6 UTF-8 bytes because é takes two. The blob
                    // x'0102' prints as 1.2. Argument 6 is parsed as date text, and argument 7
                    // (45351.5) is read as an OLE date, which gives noon on 2024-02-29.
                    u.SetResultText($"{types}|{u.GetInt32(1)}|{u.GetInt64(2)}|{u.GetDouble(3)}|{u.GetText(4)}|{u.GetUTF8Bytes(4)}|"
                        + $"{string.Join(".", (byte[])u.GetBlob(5))}|{u.GetDateTime(6):s}|{u.GetDateTime(7):s}");
                    return;
                }
                // The fixed instant makes the date, short date and time results comparable with
                // fixed strings.
                var when = new DateTime(2024, 2, 29, 13, 5, 9);
                switch (u.GetText(1))
                {
                    case "int32": u.SetResultInt32(-5); break;
                    case "int64": u.SetResultInt64(1L << 40); break;
                    case "double": u.SetResultDouble(0.25); break;
                    case "text": u.SetResultText("txt"); break;
                    case "blob": u.SetResultBlob(new byte[] { 3, 4 }); break;
                    case "date": u.SetResultDate(when); break;
                    case "shortdate": u.SetResultShortDate(when); break;
                    case "time": u.SetResultTime(when); break;
                    // Gives back argument 2 unchanged, so pick('param', 9) answers 9L.
                    case "param": u.SetResultToParam(2); break;
                    case "utf8ptr": u.SetResultUTF8Ptr(Address, Length); break;
                    case "blobptr": u.SetResultBlobPtr(Address, Length); break;
                    // An error result makes the whole statement fail with this text.
                    case "error": u.SetResultError("picked an error"); break;
                    default: u.SetResultNull(); break;
                }
            }
        }

        /// <summary>sumup adds a column up, joinup joins it with '+', each per group.</summary>
        private sealed class Aggregate : IAggregateFunction
        {
            /// <summary>
            /// This state is shared by every group. CallbackFinal resets it, which relies on each
            /// group's steps ending with its finals before the next group starts, as the expected
            /// values show.
            /// </summary>
            private double sum;
            private readonly List<string> parts = new List<string>();

            public string NamesCommaSeparated => "sumup,joinup";

            public void CallbackStep(int ZeroBasedNameIndex, int ParamCount, ref cUDFMethods UDF)
            {
                // Index 0 is sumup. For example, group a adds 1, 2 and 3 to give 6.0, while joinup
                // gives "1+2+3".
                if (ZeroBasedNameIndex == 0) sum += UDF.GetDouble(1);
                else parts.Add(UDF.GetText(1));
            }

            public void CallbackFinal(int ZeroBasedNameIndex, ref cUDFMethods UDF)
            {
                if (ZeroBasedNameIndex == 0) UDF.SetResultDouble(sum);
                else UDF.SetResultText(string.Join("+", parts));
                sum = 0;
                if (ZeroBasedNameIndex == 1) parts.Clear();
            }
        }

        private sealed class Backwards : ICollation
        {
            public string NamesCommaSeparated => "backwards";

            /// <summary>
            /// Reversing the arguments reverses the ordinal order, so ORDER BY yields c, b, a.
            /// </summary>
            public int CallbackCollate(int ZeroBasedNameIndex, ref string S1, ref string S2) => string.CompareOrdinal(S2, S1);
        }

        [Fact]
        public void ScalarFunctionReadsArgumentsAndSetsResults()
        {
            var scalar = new Scalar();
            IFunction function = scalar;
            Assert.True(cn.AddUserDefinedFunction(ref function));

            Assert.Equal(new object[] { "1,1,2,3,4,3,2|42|1099511627776|2.5|héllo|6|1.2|2024-02-29T13:05:09|2024-02-29T12:00:00" },
                Query.Values(cn, "SELECT describe(42, 1099511627776, 2.5, 'héllo', x'0102', '2024-02-29 13:05:09', 45351.5)"));
            // The first recorded call is describe (index 0) with 7 arguments.
            Assert.Equal((0, 7), scalar.Calls[0]);

            // The Int32 result reads back as a long, and the date results come back as text in the
            // connection's forms.
            Assert.Equal(new object[] { -5L, 1L << 40, 0.25, "txt", new byte[] { 3, 4 }, "2024-02-29 13:05:09", "2024-02-29", "13:05:09", 9L, DBNull.Value },
                Query.Values(cn, "SELECT pick('int32'), pick('int64'), pick('double'), pick('text'), pick('blob'), pick('date'), "
                    + "pick('shortdate'), pick('time'), pick('param', 9), pick('null')"));
            // Only pick('param', 9) has two arguments, and it is recorded with name index 1.
            Assert.Equal((1, 2), scalar.Calls.Single(call => call.Count == 2));

            Assert.False(cn.Execute("SELECT pick('error')"));
            Assert.Contains("picked an error", cn.LastDBError());

            // Once the function is removed, SQL no longer knows describe.
            Assert.True(cn.RemoveUserDefinedFunction(ref function));
            Assert.False(cn.Execute("SELECT describe(1)"));
            Assert.Contains("no such function", cn.LastDBError());
        }

        [Fact]
        public void AggregateGivesEachGroupsResult()
        {
            IAggregateFunction aggregate = new Aggregate();
            Assert.True(cn.AddUserDefinedAggregateFunction(ref aggregate));
            cn.Execute("CREATE TABLE t(g, v); INSERT INTO t VALUES ('a', 1), ('b', 10), ('a', 2), ('b', 20), ('a', 3)");
            // Each group gets its own sum and join, in the order of GROUP BY g.
            Assert.Equal(new object[] { "a", 6.0, "1+2+3", "b", 30.0, "10+20" },
                Query.Values(cn, "SELECT g, sumup(v), joinup(v) FROM t GROUP BY g ORDER BY g"));
        }

        [Fact]
        public void CollationOrdersRows()
        {
            ICollation collation = new Backwards();
            Assert.True(cn.AddUserDefinedCollation(ref collation));
            cn.Execute("CREATE TABLE t(s); INSERT INTO t VALUES ('b'), ('c'), ('a')");
            Assert.Equal(new object[] { "c", "b", "a" }, Query.Values(cn, "SELECT s FROM t ORDER BY s COLLATE backwards"));
        }

        [Fact]
        public void ComparesStringsAsCulturesOrderThem()
        {
            cStringCompare compare = new StringCompare();
            var german = (LCIDs)compare.MakeLCID(LangIDs.German_Germany);
            var swedish = (LCIDs)compare.MakeLCID(LangIDs.Swedish);
            // MakeLCID puts the sort id in the upper 16 bits: SORT_GERMAN_PHONE_BOOK is 1, and 1
            // << 16 | 0x0407 gives 0x10407.
            Assert.Equal(0x10407, compare.MakeLCID(LangIDs.German_Germany, SortIDs.SORT_GERMAN_PHONE_BOOK));

            // German sorts ä with a, before z, while Swedish sorts it after z.
            Assert.Equal(-1, compare.CompareString("ä", "z", CmpFlags.cmpNone, german));
            Assert.Equal(1, compare.CompareString("ä", "z", CmpFlags.cmpNone, swedish));
            Assert.NotEqual(0, compare.CompareString("Äpfel", "äPFEL", CmpFlags.cmpNone, german));
            Assert.Equal(0, compare.CompareString("Äpfel", "äPFEL", CmpFlags.cmpIgnoreCase, german));
            Assert.NotEqual(0, compare.CompareString("résumé", "resume", CmpFlags.cmpNone, german));
            Assert.Equal(0, compare.CompareString("résumé", "resume", CmpFlags.cmpIgnoreNonSpace, german));
            Assert.Equal(-1, compare.CompareString("a", "B", CmpFlags.cmpNone, LCIDs.LOCALE_INVARIANT));
            // Ordinal compares code units, and 'a' (0x61) is above 'B' (0x42), which gives 1.
            // Ignoring case compares 'A' with 'B', which gives -1.
            Assert.Equal(1, compare.CompareString("a", "B", CmpFlags.cmpOrdinal, german));
            Assert.Equal(-1, compare.CompareString("a", "B", CmpFlags.cmpOrdinal | CmpFlags.cmpIgnoreCase, german));
        }

        [Fact]
        public void ResultsComeFromMemory()
        {
            using var memory = new LowMemory();
            var scalar = new Scalar();
            IFunction function = scalar;
            cn.AddUserDefinedFunction(ref function);
            byte[] text = Encoding.UTF8.GetBytes("from memory ü");
            (scalar.Address, scalar.Length) = (memory.Put(text), text.Length);
            Assert.Equal(new object[] { "from memory ü", text }, Query.Values(cn, "SELECT pick('utf8ptr'), pick('blobptr')"));
        }
    }
}
