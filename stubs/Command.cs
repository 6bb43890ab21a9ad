// Stands in for the COM component on this machine (no COM here): the prepared command that
// cConnection.CreateCommand hands back on Windows, on SQLite's own parameter calls. Not part of the
// library; see README.md.
using System;
using System.Runtime.InteropServices;
using SQLitePCL;

namespace garviVel.Stubs
{
    /// <summary>A prepared statement whose parameters are numbered from 1 as SQLite numbers them.</summary>
    public class Command : cCommand
    {
        private readonly Connection connection;
        private sqlite3_stmt statement;
        private string sql;

        internal Command(Connection connection, string sql)
        {
            this.connection = connection;
            set_SQL(ref sql);
        }

        /// <summary>Copies the bytes at an address; an int holds one only below 2 GiB.</summary>
        internal static byte[] ReadMemory(int address, int length)
        {
            var bytes = new byte[length];
            Marshal.Copy(new IntPtr(address), bytes, 0, length);
            return bytes;
        }

        public string get_SQL() => sql;

        public void set_SQL(ref string p0)
        {
            connection.Check(raw.sqlite3_prepare_v2(connection.Db.Handle, p0, out sqlite3_stmt prepared));
            statement?.Dispose();
            statement = prepared;
            sql = p0;
        }

        public void SetText(int ParamIdxOneBased, ref string S) => connection.Check(raw.sqlite3_bind_text(statement, ParamIdxOneBased, S));

        public void SetTextPtr(int ParamIdxOneBased, int pS, int LenB_S) =>
            connection.Check(raw.sqlite3_bind_text16(statement, ParamIdxOneBased, MemoryMarshal.Cast<byte, char>(ReadMemory(pS, LenB_S))));

        public void SetTextUTF8Ptr(int ParamIdxOneBased, int pU, int UByteLen) =>
            connection.Check(raw.sqlite3_bind_text(statement, ParamIdxOneBased, ReadMemory(pU, UByteLen)));

        public void SetBlob(int ParamIdxOneBased, ref Array B) => connection.Check(raw.sqlite3_bind_blob(statement, ParamIdxOneBased, (byte[])B));

        public void SetBlobPtr(int ParamIdxOneBased, int pB, int BByteLen) =>
            connection.Check(raw.sqlite3_bind_blob(statement, ParamIdxOneBased, ReadMemory(pB, BByteLen)));

        public void SetInt32(int ParamIdxOneBased, int Int32) => connection.Check(raw.sqlite3_bind_int(statement, ParamIdxOneBased, Int32));

        public void SetInt64(int ParamIdxOneBased, ref object Int64) =>
            connection.Check(raw.sqlite3_bind_int64(statement, ParamIdxOneBased, Convert.ToInt64(Int64)));

        public void SetDouble(int ParamIdxOneBased, double D) => connection.Check(raw.sqlite3_bind_double(statement, ParamIdxOneBased, D));

        public void SetDate(int ParamIdxOneBased, DateTime D) => BindText(ParamIdxOneBased, Connection.Format(D, Connection.DateFormat));

        public void SetShortDate(int ParamIdxOneBased, DateTime D) => BindText(ParamIdxOneBased, Connection.Format(D, Connection.ShortDateFormat));

        public void SetTime(int ParamIdxOneBased, DateTime D) => BindText(ParamIdxOneBased, Connection.Format(D, Connection.TimeFormat));

        private void BindText(int index, string text) => SetText(index, ref text);

        public void SetBoolean(int ParamIdxOneBased, bool B) => SetInt32(ParamIdxOneBased, B ? 1 : 0);

        public void SetNull(int ParamIdxOneBased) => connection.Check(raw.sqlite3_bind_null(statement, ParamIdxOneBased));

        public void SetAllParamsNull() => connection.Check(raw.sqlite3_clear_bindings(statement));

        /// <summary>Runs the statement to its end and resets it, keeping the bound values.</summary>
        public bool Execute()
        {
            int rc;
            while ((rc = raw.sqlite3_step(statement)) == raw.SQLITE_ROW) { }
            bool done = connection.Try(() => connection.Check(rc));
            raw.sqlite3_reset(statement);
            return done;
        }

        public string IdxToName(int OneBasedIdx) => raw.sqlite3_bind_parameter_name(statement, OneBasedIdx).utf8_to_string() ?? "";

        public int NameToIdx(ref string ParamName) => raw.sqlite3_bind_parameter_index(statement, ParamName);

        public int ParameterCount() => raw.sqlite3_bind_parameter_count(statement);
    }
}
