/*
 * Runs each test against a fresh database built by the constructor: one Items table with four
 * rows, one of them with a NULL Qty. Each test opens recordsets over that table and checks what
 * they do. Reading and moving through rows, taking rows out as arrays, finding rows by criteria,
 * editing them and writing them back, undoing pending changes, raising events, and carrying
 * content over to another recordset all go through the cRecordset and cConnection interfaces. The
 * shared Query helper reads back what a batch write actually stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using garviVel.Stubs;
using Xunit;

namespace garviVel.Tests
{
    public class RecordsetTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own connection and
        /// database.
        /// </summary>
        private readonly cConnection cn = new Connection();

        public RecordsetTests()
        {
            cn.CreateNewDB();
            // Execute returns true on success; the rest of the class relies on these four rows
            // with Ids 1 to 4.
            Assert.True(cn.Execute(@"CREATE TABLE Items(Id INTEGER PRIMARY KEY, Name TEXT, Qty INTEGER, Made DATE, Sold BOOLEAN);
                INSERT INTO Items VALUES (1, 'Apple', 1, '2024-01-02 03:04:05', 0), (2, 'Banana', 3, '2024-02-03 04:05:06', 1),
                    (3, 'Berry', 5, '2024-03-04 05:06:07', 0), (4, 'Cherry', NULL, '2024-04-05 06:07:08', 1)"));
        }

        /// <summary>
        /// ORDER BY Id fixes row positions 0 to 3 as Apple, Banana, Berry, Cherry, which the tests
        /// index by number.
        /// </summary>
        private cRecordset Items(bool readOnly = false) => cn.OpenRecordset("SELECT * FROM Items ORDER BY Id", readOnly);

        /// <summary>
        /// Reads every field of the current row in column order: Id, Name, Qty, Made, Sold.
        /// </summary>
        private static object[] Current(cRecordset rs) => rs.Fields.Cast<cField>().Select(f => f.get_Value()).ToArray();

        private static object Cell(cRecordset rs, int col) => Current(rs)[col];

        private object[] Names() => Query.Values(cn, "SELECT Name FROM Items ORDER BY Id");

        [Fact]
        public void ReadsAndNavigatesAQuerysRows()
        {
            cRecordset rs = Items();
            // Integers come back as long, the DATE text as a DateTime and the 0/1 flag as a bool.
            Assert.Equal(new object[] { 1L, "Apple", 1L, new DateTime(2024, 1, 2, 3, 4, 5), false }, Current(rs));
            rs.MoveNext();
            Assert.Equal("Banana", Cell(rs, 1));
            Assert.Equal(true, Cell(rs, 4));
            rs.MoveLast();
            Assert.Equal(DBNull.Value, Cell(rs, 2));
            rs.MovePrevious();
            Assert.Equal("Berry", Cell(rs, 1));
            rs.MoveFirst();
            Assert.Equal("Apple", Cell(rs, 1));
            // Takes a zero-based row and then a column: row 2 is Berry and column 2 is Qty, so the
            // result is 5.
            Assert.Equal(5L, rs.get_ValueMatrix(2, 2));
            Assert.Same(cn, rs.get_ActiveConnection());

            cRecordset other = new Recordset();
            object connection = cn;
            // The second recordset gets its connection passed as an object and remembers the SQL
            // it was opened with.
            other.OpenRecordset("SELECT Name FROM Items WHERE Qty > 1", connection);
            Assert.Equal("SELECT Name FROM Items WHERE Qty > 1", other.get_SQL());
            cn.Execute("INSERT INTO Items(Name, Qty) VALUES ('Date', 9)");
            // ReQuery runs the stored SQL again, so the row inserted after opening (Qty 9 > 1) now
            // appears last.
            other.ReQuery();
            other.MoveLast();
            Assert.Equal("Date", Cell(other, 0));
        }

        [Fact]
        public void TakesRowsOutAsArrays()
        {
            cRecordset rs = Items();
            string all = "", some = "Qty, name";
            // -1 takes all rows from row 0, and an empty field list takes all fields. With false
            // the array is indexed field first, so it is 5 fields by 4 rows, and (1, 3) is
            // Cherry's Name.
            Array whole = rs.GetRows(-1, 0, ref all, false);
            Assert.Equal((5, 4), (whole.GetLength(0), whole.GetLength(1)));
            Assert.Equal("Cherry", whole.GetValue(1, 3));

            // With true the array is indexed row first: 2 rows from row 1 (Banana, Berry), limited
            // to the listed fields in list order. The field name matches regardless of case.
            Array part = rs.GetRows(2, 1, ref some, true);
            Assert.Equal((2, 2), (part.GetLength(0), part.GetLength(1)));
            Assert.Equal(new object[] { 3L, "Banana", 5L, "Berry" }, part.Cast<object>().ToArray());

            // The header row sits at index 0 before the data, and the header reads "Name" as the
            // column is named, not "name" as listed.
            Array atZero = rs.GetRowsWithHeaders(1, 0, ref some, false, false);
            Assert.Equal(new object[] { "Qty", 1L, "Name", "Apple" }, atZero.Cast<object>().ToArray());
            // With the last flag true the headers go at index -1, so data rows keep indexes 0 to
            // 3.
            Array atMinusOne = rs.GetRowsWithHeaders(-1, 0, ref some, true, true);
            Assert.Equal((-1, 3), (atMinusOne.GetLowerBound(0), atMinusOne.GetUpperBound(0)));
            Assert.Equal("Name", atMinusOne.GetValue(-1, 1));
            Assert.Equal("Apple", atMinusOne.GetValue(0, 1));
        }

        [Fact]
        public void FindsRowsByCriteria()
        {
            cRecordset rs = Items();
            // Only Banana (Qty 3) and Berry (Qty 5) match, so finds move between those two rows.
            string b = "Qty > 2 AND Name LIKE 'B%'";
            Assert.True(rs.FindFirst(ref b));
            Assert.Equal("Banana", Cell(rs, 1));
            Assert.True(rs.FindNext(ref b));
            Assert.Equal("Berry", Cell(rs, 1));
            // A failed find leaves the cursor where it was.
            Assert.False(rs.FindNext(ref b));
            Assert.Equal("Berry", Cell(rs, 1));
            Assert.True(rs.FindPrevious(ref b));
            Assert.Equal("Banana", Cell(rs, 1));
            Assert.True(rs.FindLast(ref b));
            Assert.Equal("Berry", Cell(rs, 1));

            string none = "Name = 'Plum'";
            Assert.False(rs.FindFirst(ref none));
            Assert.Equal("Berry", Cell(rs, 1));

            string nullQty = "Qty = NULL";
            // With true, "= NULL" matches nothing. With false it matches Cherry's NULL Qty.
            Assert.False(rs.FindFirst(ref nullQty, true));
            Assert.True(rs.FindFirst(ref nullQty, false));
            Assert.Equal("Cherry", Cell(rs, 1));
            // The quoted 'A=B' differs from every name, so only the Qty test filters. Cherry's
            // NULL is excluded, and the last match is Berry.
            string notNull = "Qty <> NULL AND Name <> 'A=B'";
            Assert.True(rs.FindLast(ref notNull, false));
            Assert.Equal("Berry", Cell(rs, 1));
        }

        [Fact]
        public void EditsAndWritesBack()
        {
            cRecordset rs = Items();
            rs.MoveNext();
            // Banana is deleted; afterwards row 0 is still Apple, renamed below.
            rs.Delete();
            rs.MoveFirst();
            object renamed = "Apricot";
            rs.set_ValueMatrix(0, 1, ref renamed);
            rs.AddNew();
            object name = "Elder", qty = 2L, made = new DateTime(2025, 6, 7, 8, 9, 10);
            cField[] fields = rs.Fields.Cast<cField>().ToArray();
            fields[1].set_Value(ref name);
            fields[2].set_Value(ref qty);
            fields[3].set_Value(ref made);
            // One UpdateBatch writes the delete, the rename and the insert. The new row gets its
            // Id from the database, so it sorts last.
            rs.UpdateBatch();

            Assert.Equal(new object[] { "Apricot", "Berry", "Cherry", "Elder" }, Names());
            cRecordset reread = cn.OpenRecordset("SELECT Made FROM Items WHERE Name = 'Elder'");
            Assert.Equal(made, Cell(reread, 0));
        }

        [Fact]
        public void ResetChangesDropsOnlyItsKind()
        {
            // Each kind starts from a fresh recordset holding one update (row 0), one delete
            // (Cherry) and one insert (Elder). The insert sits at row 3 once Cherry has been
            // deleted.
            foreach (ResetEnum kind in Enum.GetValues<ResetEnum>())
            {
                cRecordset rs = Items();
                object renamed = "Apricot";
                rs.set_ValueMatrix(0, 1, ref renamed);
                rs.MoveLast();
                rs.Delete();
                rs.AddNew();
                object name = "Elder";
                rs.set_ValueMatrix(3, 1, ref name);
                rs.ResetChanges(kind);
                string none = "";
                Array left = rs.GetRows(-1, 0, ref none, false);
                var names = Enumerable.Range(0, left.GetLength(1)).Select(r => left.GetValue(1, r)).ToList();
                // Resetting updates, or everything, brings back Apple. The other kinds keep
                // Apricot.
                Assert.Equal(kind is ResetEnum.ResetAll or ResetEnum.ResetUpdatesOnly ? "Apple" : "Apricot", names[0]);
                Assert.Equal(kind is ResetEnum.ResetAll or ResetEnum.ResetDeletesOnly, names.Contains("Cherry"));
                Assert.Equal(kind is not (ResetEnum.ResetAll or ResetEnum.ResetInsertsOnly), names.Contains("Elder"));
            }
        }

        [Fact]
        public void UpdateBatchOfAReadOnlyRecordsetFailsAndChangesNothing()
        {
            cRecordset rs = Items(readOnly: true);
            // The delete is accepted locally; only the write-back fails.
            rs.Delete();
            Assert.ThrowsAny<Exception>(() => rs.UpdateBatch());
            // The failed batch leaves all four rows in the database.
            Assert.Equal(4, Names().Length);

            // A recordset with a computed column is rejected on write as well, with nothing
            // removed.
            cRecordset computed = cn.OpenRecordset("SELECT Id, Qty * 2 AS Twice FROM Items");
            computed.Delete();
            Assert.ThrowsAny<Exception>(() => computed.UpdateBatch());
            Assert.Equal(4, Names().Length);
        }

        [Fact]
        public void NotificationsReachTheirOwnHandlers()
        {
            cRecordset rs = new Recordset();
            var seen = new List<string>();
            // Handlers attach through the recordset's event interface rather than the class
            // itself.
            __cRecordset_Event events = rs;
            events.FieldChange += (row, col) => seen.Add($"FieldChange {row} {col}");
            events.Move += row => seen.Add($"Move {row}");
            events.AddNew += row => seen.Add($"AddNew {row}");
            events.Delete += row => seen.Add($"Delete {row}");
            events.QueryFinished += () => seen.Add("QueryFinished");
            events.Reset += () => seen.Add("Reset");

            object connection = cn;
            rs.OpenRecordset("SELECT * FROM Items", connection);
            rs.MoveNext();
            object qty = 7L;
            rs.set_ValueMatrix(1, 2, ref qty);
            rs.AddNew();
            rs.Delete();
            rs.ResetChanges();
            // Opening raises only QueryFinished, with no Move. AddNew reports index 4, one past
            // the four rows read.
            Assert.Equal(new[] { "QueryFinished", "Move 1", "FieldChange 1 2", "AddNew 4", "Delete 3", "Reset" }, seen);

            // A provider made as the runtime makes it unadvises its sinks when disposed, before the
            // release of the connection point that only Windows has.
            var provider = (IDisposable)Activator.CreateInstance(
                typeof(__cRecordset_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, rs);
            ((__cRecordset_Event)provider).Move += row => seen.Add("Move after Dispose");
            Assert.Throws<PlatformNotSupportedException>(provider.Dispose);
            rs.MoveFirst();
            // The last entry is "Move 0" from the recordset's own handler, not the one added
            // through the disposed provider.
            Assert.Equal("Move 0", seen.Last());
        }

        [Fact]
        public void CarriesContentAndGivesDataTableSchemaAndDates()
        {
            cRecordset rs = Items();
            // Deletes Apple; row 1 is then Berry, which becomes Bramble.
            rs.Delete();
            object renamed = "Bramble";
            rs.set_ValueMatrix(1, 1, ref renamed);
            // The content carries the pending delete and rename along with the rows.
            Array content = rs.get_Content();

            cRecordset copy = new Recordset();
            copy.set_Content(ref content);
            string all = "";
            Assert.Equal(rs.GetRows(-1, 0, ref all, false).Cast<object>(), copy.GetRows(-1, 0, ref all, false).Cast<object>());
            cConnection active = cn;
            copy.set_ActiveConnection(ref active);
            // The copy writes those pending changes through the connection it was given.
            copy.UpdateBatch();
            Assert.Equal(new object[] { "Banana", "Bramble", "Cherry" }, Names());

            var table = (DataTable)rs.DataSource();
            // The deleted row is left out of the DataTable.
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal("Bramble", table.Rows[1]["Name"]);

            cn.Execute("CREATE INDEX ItemsByName ON Items(Name)");
            // The schema recordset has type, name and tbl_name columns, so FindFirst can look up
            // tables and indexes.
            cRecordset schema = cn.OpenSchema();
            string index = "type = 'index' AND name = 'ItemsByName' AND tbl_name = 'Items'", items = "type = 'table' AND name = 'Items'";
            Assert.True(schema.FindFirst(ref index));
            Assert.True(schema.FindFirst(ref items));

            DateTime before = DateTime.Now;
            object id = cn.UniqueID64;
            // Starts at -1 so the range check proves the call wrote the fraction.
            double fraction = -1;
            DateTime date = rs.UniqueID64ToVBDate(ref id, ref fraction);
            // The lower bound allows one second of slack because the date has whole seconds only,
            // as the next check requires.
            Assert.InRange(date, before.AddSeconds(-1), DateTime.Now);
            Assert.Equal(0, date.Ticks % TimeSpan.TicksPerSecond);
            Assert.InRange(fraction, 0, 1);
        }
    }
}
