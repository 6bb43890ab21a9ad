// Stands in for the COM component on this machine (no COM here): the recordset object that
// `new cRecordset()` creates on Windows, as plain C# on SQLite. Not part of the library; see README.md.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using SQLitePCL;

namespace garviVel.Stubs
{
    /// <summary>
    /// Holds a query's rows in memory with the column names and declared types and, where the query
    /// reads one table, that table's name and key. Edits stay pending until UpdateBatch.
    /// </summary>
    public class Recordset : EventSource<__cRecordset_Event, __cRecordset>, cRecordset
    {
        private sealed class Column
        {
            public string Name, DeclType, Origin;
            public bool Key;
        }

        private sealed class Row
        {
            public object[] Values, Original;
            public bool Added, Changed;
        }

        private Connection connection;
        private string sql = "";
        private bool readOnly;
        private string table;
        private List<Column> columns = new List<Column>();
        private List<Row> rows = new List<Row>();
        /// <summary>Deleted rows, each with the index it stood at, in the order they were deleted.</summary>
        private List<(int At, Row Row)> deleted = new List<(int, Row)>();
        private int current;

        public Recordset() : base(typeof(cRecordset)) { }

        internal Recordset(Connection connection, string sql, bool readOnly) : this()
        {
            this.connection = connection;
            this.sql = sql;
            this.readOnly = readOnly;
            Load();
        }

        private Connection Cnn => connection ?? throw new InvalidOperationException("The recordset has no connection.");

        private void Load()
        {
            Cnn.Check(raw.sqlite3_prepare_v2(Cnn.Db.Handle, sql, out sqlite3_stmt stmt));
            using (stmt)
            {
                int count = raw.sqlite3_column_count(stmt);
                columns = Enumerable.Range(0, count).Select(i => new Column
                {
                    Name = raw.sqlite3_column_name(stmt, i).utf8_to_string(),
                    DeclType = (raw.sqlite3_column_decltype(stmt, i).utf8_to_string() ?? "").ToUpperInvariant(),
                    Origin = raw.sqlite3_column_origin_name(stmt, i).utf8_to_string()
                }).ToList();
                var tables = Enumerable.Range(0, count).Select(i => raw.sqlite3_column_table_name(stmt, i).utf8_to_string()).Distinct().ToList();
                table = tables.Count == 1 && tables[0] != null ? tables[0] : null;
                var loaded = new List<Row>();
                int rc;
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    object[] values = Enumerable.Range(0, count).Select(i => FromStorage(ReadColumn(stmt, i), columns[i])).ToArray();
                    loaded.Add(new Row { Values = values, Original = (object[])values.Clone() });
                }
                Cnn.Check(rc);
                rows = loaded;
            }
            if (table != null)
            {
                using var keys = Cnn.Command("SELECT name FROM pragma_table_info(@p0) WHERE pk > 0", table);
                using var reader = keys.ExecuteReader();
                var key = new List<string>();
                while (reader.Read()) key.Add(reader.GetString(0));
                if (key.All(name => columns.Any(c => c.Origin == name)))
                    foreach (Column c in columns) c.Key = key.Contains(c.Origin);
            }
            deleted.Clear();
            current = 0;
            Raise(sink => sink.QueryFinished());
        }

        private static object ReadColumn(sqlite3_stmt stmt, int i) => raw.sqlite3_column_type(stmt, i) switch
        {
            raw.SQLITE_INTEGER => raw.sqlite3_column_int64(stmt, i),
            raw.SQLITE_FLOAT => raw.sqlite3_column_double(stmt, i),
            raw.SQLITE_TEXT => raw.sqlite3_column_text(stmt, i).utf8_to_string(),
            raw.SQLITE_BLOB => raw.sqlite3_column_blob(stmt, i).ToArray(),
            _ => DBNull.Value
        };

        /// <summary>DATE, SHORTDATE and TIME columns read as DateTime, BOOLEAN columns as Boolean.</summary>
        private static object FromStorage(object value, Column column)
        {
            switch (column.DeclType)
            {
                case "DATE":
                case "SHORTDATE":
                case "TIME":
                    if (value is string text && DateTime.TryParseExact(text, Connection.DateForms,
                        CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                        return column.DeclType == "TIME" ? Connection.VBDayZero + date.TimeOfDay : date;
                    return value;
                case "BOOLEAN":
                    return value is long or double ? Convert.ToDouble(value) != 0 : value;
                default:
                    return value;
            }
        }

        /// <summary>The form a value is stored in: dates and times as text, booleans as 1 or 0.</summary>
        private static object ToStorage(object value, Column column) => value switch
        {
            DateTime date => Connection.Format(date, column.DeclType == "TIME" ? Connection.TimeFormat
                : column.DeclType == "SHORTDATE" ? Connection.ShortDateFormat : Connection.DateFormat),
            bool b => b ? 1L : 0L,
            null => DBNull.Value,
            _ => value
        };

        /// <summary>The nearest row index there is (0 when there are no rows).</summary>
        private int Clamp(int row) => Math.Clamp(row, 0, Math.Max(rows.Count - 1, 0));

        private void MoveTo(int row)
        {
            current = Clamp(row);
            Raise(sink => sink.Move(current));
        }

        public cFields Fields => new Fields(this, current, columns.Count);

        public DateTime UniqueID64ToVBDate(ref object UniqueID64, ref double ReturnFracSeconds)
        {
            long ticks = Convert.ToInt64(UniqueID64);
            ReturnFracSeconds = ticks % TimeSpan.TicksPerSecond / (double)TimeSpan.TicksPerSecond;
            return Connection.VBDayZero.AddTicks(ticks - ticks % TimeSpan.TicksPerSecond);
        }

        void _cRecordset.AddNew()
        {
            rows.Add(new Row { Values = Enumerable.Repeat((object)DBNull.Value, columns.Count).ToArray(), Added = true });
            current = rows.Count - 1;
            Raise(sink => sink.AddNew(current));
        }

        void _cRecordset.Delete()
        {
            Row row = rows[current];
            rows.RemoveAt(current);
            if (!row.Added) deleted.Add((current, row));
            current = Clamp(current);
            Raise(sink => sink.Delete(current));
        }

        /// <summary>Writes the deleted, changed and added rows to the table in one transaction.</summary>
        public void UpdateBatch()
        {
            if (readOnly) throw new InvalidOperationException("The recordset is read-only.");
            if (table == null) throw new InvalidOperationException("The recordset reads no single table.");
            List<int> all = Enumerable.Range(0, columns.Count).ToList(), keys = all.Where(i => columns[i].Key).ToList();
            if (keys.Count == 0) keys = all;
            string target = Connection.Quote(table);
            string Column(int c) => Connection.Quote(columns[c].Origin);
            string Join(IEnumerable<int> cols, string separator, Func<int, int, string> item) => string.Join(separator, cols.Select(item));
            string Where(int offset) => Join(keys, " AND ", (c, n) => Column(c) + " IS @p" + (offset + n));
            void Write(string statement, IEnumerable<(int Col, object Value)> values) =>
                Cnn.Run(statement, values.Select(v => ToStorage(v.Value, columns[v.Col])).ToArray());
            Cnn.Run("SAVEPOINT UpdateBatch");
            try
            {
                foreach ((_, Row row) in deleted)
                    Write("DELETE FROM " + target + " WHERE " + Where(0), keys.Select(c => (c, row.Original[c])));
                foreach (Row row in rows.Where(r => r.Changed && !r.Added))
                    Write("UPDATE " + target + " SET " + Join(all, ", ", (c, n) => Column(c) + " = @p" + n) + " WHERE " + Where(all.Count),
                        all.Select(c => (c, row.Values[c])).Concat(keys.Select(c => (c, row.Original[c]))));
                foreach (Row row in rows.Where(r => r.Added))
                    Write("INSERT INTO " + target + " (" + Join(all, ", ", (c, n) => Column(c)) + ") VALUES (" + Join(all, ", ", (c, n) => "@p" + n) + ")",
                        all.Select(c => (c, row.Values[c])));
                Cnn.Run("RELEASE UpdateBatch");
            }
            catch
            {
                Cnn.Run("ROLLBACK TO UpdateBatch; RELEASE UpdateBatch");
                throw;
            }
            foreach (Row row in rows)
            {
                row.Original = (object[])row.Values.Clone();
                row.Added = row.Changed = false;
            }
            deleted.Clear();
        }

        public void MoveFirst() => MoveTo(0);

        public void MoveLast() => MoveTo(rows.Count - 1);

        public void MoveNext() => MoveTo(current + 1);

        public void MovePrevious() => MoveTo(current - 1);

        /// <summary>
        /// The empty body leaves the rows in their current order in this stub, unlike the real
        /// recordset, which re-sorts its rows by its current sort setting.
        /// </summary>
        public void SortRefresh() { }

        public bool FindFirst(ref string Criterion, bool DistinctNullValues = true) =>
            Find(Criterion, DistinctNullValues, 0, 1);

        public bool FindNext(ref string Criterion, bool DistinctNullValues = true) =>
            Find(Criterion, DistinctNullValues, current + 1, 1);

        public bool FindPrevious(ref string Criterion, bool DistinctNullValues = true) =>
            Find(Criterion, DistinctNullValues, current - 1, -1);

        public bool FindLast(ref string Criterion, bool DistinctNullValues = true) =>
            Find(Criterion, DistinctNullValues, rows.Count - 1, -1);

        /// <summary>
        /// Lets SQLite evaluate the criterion on each row from start on, with the row's values bound
        /// under the column names. Without DistinctNullValues, = and &lt;&gt; compare as IS and IS NOT,
        /// so that NULL equals NULL.
        /// </summary>
        private bool Find(string criterion, bool distinctNullValues, int start, int step)
        {
            if (!distinctNullValues)
                criterion = Regex.Replace(criterion, "'(?:[^']|'')*'|\"(?:[^\"]|\"\")*\"|<=|>=|<>|!=|==|=", m =>
                    m.Value == "=" || m.Value == "==" ? " IS " : m.Value == "<>" || m.Value == "!=" ? " IS NOT " : m.Value);
            string select = "SELECT (" + criterion + ") FROM (SELECT "
                + string.Join(", ", columns.Select((c, i) => "@p" + i + " AS " + Connection.Quote(c.Name))) + ")";
            using var cmd = Cnn.Command(select, new object[columns.Count]);
            for (int row = start; row >= 0 && row < rows.Count; row += step)
            {
                for (int i = 0; i < columns.Count; i++) cmd.Parameters[i].Value = ToStorage(rows[row].Values[i], columns[i]);
                object result = cmd.ExecuteScalar();
                if (result is long or double && Convert.ToDouble(result) != 0)
                {
                    MoveTo(row);
                    return true;
                }
            }
            return false;
        }

        public string get_SQL() => sql;

        public void set_SQL(ref string p0) => sql = p0 ?? "";

        public object get_ValueMatrix(int RowIdxZeroBased, int ColIdxZeroBased) => rows[RowIdxZeroBased].Values[ColIdxZeroBased];

        public void set_ValueMatrix(int RowIdxZeroBased, int ColIdxZeroBased, ref object p2)
        {
            Row row = rows[RowIdxZeroBased];
            row.Values[ColIdxZeroBased] = p2 ?? DBNull.Value;
            row.Changed = true;
            Raise(sink => sink.FieldChange(RowIdxZeroBased, ColIdxZeroBased));
        }

        public cConnection get_ActiveConnection() => connection;

        public void set_ActiveConnection(ref cConnection p0) => connection = (Connection)p0;

        public void OpenRecordset(ref string SQL, ref object Cnn, bool ReadOnly = false)
        {
            if (Cnn is Connection given) connection = given;
            if (!string.IsNullOrEmpty(SQL)) sql = SQL;
            readOnly = ReadOnly;
            Load();
        }

        public Array GetRows(int RowCount, int StartIdxZeroBased, ref string FieldListCommaSeparated, bool TransPosed) =>
            Rows(RowCount, StartIdxZeroBased, FieldListCommaSeparated, TransPosed, null);

        public Array GetRowsWithHeaders(int RowCount, int StartIdxZeroBased, ref string FieldListCommaSeparated, bool TransPosed, bool HeaderAtIdxMinus1) =>
            Rows(RowCount, StartIdxZeroBased, FieldListCommaSeparated, TransPosed, HeaderAtIdxMinus1 ? -1 : 0);

        /// <summary>A [column, row] array ([row, column] transposed), with the header row at headerAt if given.</summary>
        private Array Rows(int rowCount, int start, string fieldList, bool transposed, int? headerAt)
        {
            int[] cols = string.IsNullOrWhiteSpace(fieldList) ? Enumerable.Range(0, columns.Count).ToArray()
                : fieldList.Split(',').Select(name => columns.FindIndex(c => string.Equals(c.Name, name.Trim(), StringComparison.OrdinalIgnoreCase)))
                    .Select(i => i >= 0 ? i : throw new ArgumentException("No such field in " + fieldList)).ToArray();
            int count = Math.Max(0, rowCount < 0 ? rows.Count - start : Math.Min(rowCount, rows.Count - start));
            int first = headerAt ?? 0, rowsDim = count + (headerAt == null ? 0 : 1);
            int firstData = headerAt == null ? 0 : headerAt.Value + 1;
            Array result = transposed
                ? Array.CreateInstance(typeof(object), new[] { rowsDim, cols.Length }, new[] { first, 0 })
                : Array.CreateInstance(typeof(object), new[] { cols.Length, rowsDim }, new[] { 0, first });
            void Put(int row, int col, object value)
            {
                if (transposed) result.SetValue(value, row, col);
                else result.SetValue(value, col, row);
            }
            for (int c = 0; c < cols.Length; c++)
            {
                if (headerAt != null) Put(headerAt.Value, c, columns[cols[c]].Name);
                for (int r = 0; r < count; r++) Put(firstData + r, c, rows[start + r].Values[cols[c]]);
            }
            return result;
        }

        public void ReQuery() => Load();

        public void ResetChanges(ResetEnum WichChanges = ResetEnum.ResetAll)
        {
            if (WichChanges == ResetEnum.ResetAll || WichChanges == ResetEnum.ResetInsertsOnly)
                rows.RemoveAll(r => r.Added);
            if (WichChanges == ResetEnum.ResetAll || WichChanges == ResetEnum.ResetUpdatesOnly)
                foreach (Row row in rows.Where(r => r.Changed && !r.Added))
                {
                    row.Values = (object[])row.Original.Clone();
                    row.Changed = false;
                }
            if (WichChanges == ResetEnum.ResetAll || WichChanges == ResetEnum.ResetDeletesOnly)
            {
                for (int i = deleted.Count - 1; i >= 0; i--) rows.Insert(Math.Min(deleted[i].At, rows.Count), deleted[i].Row);
                deleted.Clear();
            }
            current = Clamp(current);
            Raise(sink => sink.Reset());
        }

        public object DataSource()
        {
            var data = new DataTable(table ?? "Recordset");
            foreach (Column column in columns) data.Columns.Add(column.Name, typeof(object));
            foreach (Row row in rows) data.Rows.Add(row.Values);
            return data;
        }

        /// <summary>The whole recordset (SQL, columns, rows, pending changes) as bytes.</summary>
        public Array get_Content()
        {
            using var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
            {
                writer.Write(sql);
                writer.Write(readOnly);
                writer.Write(table ?? "");
                writer.Write(columns.Count);
                foreach (Column c in columns)
                {
                    writer.Write(c.Name);
                    writer.Write(c.DeclType);
                    writer.Write(c.Origin ?? "");
                    writer.Write(c.Key);
                }
                writer.Write(rows.Count);
                foreach (Row row in rows) WriteRow(writer, row);
                writer.Write(deleted.Count);
                foreach ((int at, Row row) in deleted)
                {
                    writer.Write(at);
                    WriteRow(writer, row);
                }
                writer.Write(current);
            }
            return stream.ToArray();
        }

        public void set_Content(ref Array p0)
        {
            using var reader = new BinaryReader(new MemoryStream((byte[])p0));
            sql = reader.ReadString();
            readOnly = reader.ReadBoolean();
            table = reader.ReadString();
            if (table == "") table = null;
            columns = Enumerable.Range(0, reader.ReadInt32()).Select(_ => new Column
            {
                Name = reader.ReadString(), DeclType = reader.ReadString(), Origin = reader.ReadString(), Key = reader.ReadBoolean()
            }).ToList();
            rows = Enumerable.Range(0, reader.ReadInt32()).Select(_ => ReadRow(reader)).ToList();
            deleted = Enumerable.Range(0, reader.ReadInt32()).Select(_ => (reader.ReadInt32(), ReadRow(reader))).ToList();
            current = reader.ReadInt32();
        }

        private static void WriteRow(BinaryWriter writer, Row row)
        {
            writer.Write(row.Added);
            writer.Write(row.Changed);
            foreach (object value in row.Values.Concat(row.Original ?? row.Values))
            {
                switch (value)
                {
                    case long l: writer.Write((byte)1); writer.Write(l); break;
                    case double d: writer.Write((byte)2); writer.Write(d); break;
                    case string s: writer.Write((byte)3); writer.Write(s); break;
                    case byte[] b: writer.Write((byte)4); writer.Write(b.Length); writer.Write(b); break;
                    case DateTime t: writer.Write((byte)5); writer.Write(t.Ticks); break;
                    case bool f: writer.Write((byte)6); writer.Write(f); break;
                    default: writer.Write((byte)0); break;
                }
            }
        }

        private Row ReadRow(BinaryReader reader)
        {
            var row = new Row { Added = reader.ReadBoolean(), Changed = reader.ReadBoolean() };
            object[] values = Enumerable.Range(0, 2 * columns.Count).Select(_ => reader.ReadByte() switch
            {
                1 => reader.ReadInt64(),
                2 => reader.ReadDouble(),
                3 => reader.ReadString(),
                4 => reader.ReadBytes(reader.ReadInt32()),
                5 => new DateTime(reader.ReadInt64()),
                6 => reader.ReadBoolean(),
                _ => (object)DBNull.Value
            }).ToArray();
            row.Values = values[..columns.Count];
            row.Original = values[columns.Count..];
            return row;
        }

        public event __cRecordset_FieldChangeEventHandler FieldChange
        {
            add => Events.FieldChange += value;
            remove => Events.FieldChange -= value;
        }

        public event __cRecordset_MoveEventHandler Move
        {
            add => Events.Move += value;
            remove => Events.Move -= value;
        }

        public event __cRecordset_AddNewEventHandler AddNew
        {
            add => Events.AddNew += value;
            remove => Events.AddNew -= value;
        }

        public event __cRecordset_DeleteEventHandler Delete
        {
            add => Events.Delete += value;
            remove => Events.Delete -= value;
        }

        public event __cRecordset_QueryFinishedEventHandler QueryFinished
        {
            add => Events.QueryFinished += value;
            remove => Events.QueryFinished -= value;
        }

        public event __cRecordset_ResetEventHandler Reset
        {
            add => Events.Reset += value;
            remove => Events.Reset -= value;
        }
    }
}
