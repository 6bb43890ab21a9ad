// Stands in for the COM component on this machine (no COM here): the argument and result access a
// user-defined function, aggregate step or final gets during one callback. Not part of the
// library; see README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Data.Sqlite;

namespace garviVel.Stubs
{
    /// <summary>Valid during one callback: reads that call's arguments and takes its result.</summary>
    public class UDFMethods : cUDFMethods
    {
        private readonly object[] args;
        private readonly List<IntPtr> handedOut = new List<IntPtr>();
        private object result = DBNull.Value;
        private string error;

        private UDFMethods(object[] args) => this.args = args;

        /// <summary>Runs one callback on the call's arguments and answers the result it set.</summary>
        internal static object Call(object[] args, Action<cUDFMethods> callback)
        {
            var udf = new UDFMethods(args);
            try
            {
                callback(udf);
            }
            finally
            {
                udf.handedOut.ForEach(Marshal.FreeCoTaskMem);
            }
            if (udf.error != null) throw new SqliteException(udf.error, 1);
            return udf.result;
        }

        private object Arg(int ParamIdxOneBased) => args[ParamIdxOneBased - 1];

        public FieldType GetType(int ParamIdxOneBased) => Arg(ParamIdxOneBased) switch
        {
            long => FieldType.SQLite_INTEGER,
            double => FieldType.SQLite_DOUBLE,
            string => FieldType.SQLite_TEXT,
            byte[] => FieldType.SQLite_BLOB,
            _ => FieldType.SQLite_NULL
        };

        public int GetInt32(int ParamIdxOneBased) => Convert.ToInt32(Arg(ParamIdxOneBased) as IConvertible ?? 0, CultureInfo.InvariantCulture);

        public object GetInt64(int ParamIdxOneBased) => Convert.ToInt64(Arg(ParamIdxOneBased) as IConvertible ?? 0, CultureInfo.InvariantCulture);

        public double GetDouble(int ParamIdxOneBased) => Convert.ToDouble(Arg(ParamIdxOneBased) as IConvertible ?? 0, CultureInfo.InvariantCulture);

        public Array GetBlob(int ParamIdxOneBased) => Arg(ParamIdxOneBased) as byte[] ?? Encoding.UTF8.GetBytes(GetText(ParamIdxOneBased));

        public string GetText(int ParamIdxOneBased) => Arg(ParamIdxOneBased) switch
        {
            byte[] bytes => Encoding.UTF8.GetString(bytes),
            DBNull => "",
            object value => Convert.ToString(value, CultureInfo.InvariantCulture)
        };

        /// <summary>The address of the argument's UTF-8 text, valid during the callback.</summary>
        public int GetTextUTF8Ptr(int ParamIdxOneBased)
        {
            IntPtr text = Marshal.StringToCoTaskMemUTF8(GetText(ParamIdxOneBased));
            handedOut.Add(text);
            if ((long)text > int.MaxValue) throw new OverflowException("The text lies at an address above what an int holds.");
            return (int)text;
        }

        public int GetUTF8Bytes(int ParamIdxOneBased) => Encoding.UTF8.GetByteCount(GetText(ParamIdxOneBased));

        /// <summary>Text in the stored forms, or a number as a VB date.</summary>
        public DateTime GetDateTime(int ParamIdxOneBased) => Arg(ParamIdxOneBased) is string text
            ? DateTime.ParseExact(text, Connection.DateForms, CultureInfo.InvariantCulture, DateTimeStyles.None)
            : DateTime.FromOADate(GetDouble(ParamIdxOneBased));

        public void SetResultError(ref string ErrorString) => error = ErrorString;

        public void SetResultToParam(int ParamIdxOneBased) => result = Arg(ParamIdxOneBased);

        public void SetResultNull() => result = DBNull.Value;

        public void SetResultInt32(int Value) => result = Value;

        public void SetResultInt64(ref object Value) => result = Convert.ToInt64(Value);

        public void SetResultDouble(double Value) => result = Value;

        public void SetResultText(ref string Value) => result = Value;

        public void SetResultUTF8Ptr(int pUTF8, int nBytes) => result = Encoding.UTF8.GetString(Command.ReadMemory(pUTF8, nBytes));

        public void SetResultBlob(ref Array B) => result = B;

        public void SetResultBlobPtr(int pBlob, int nBytes) => result = Command.ReadMemory(pBlob, nBytes);

        public void SetResultDate(DateTime D) => result = Connection.Format(D, Connection.DateFormat);

        public void SetResultShortDate(DateTime D) => result = Connection.Format(D, Connection.ShortDateFormat);

        public void SetResultTime(DateTime D) => result = Connection.Format(D, Connection.TimeFormat);
    }
}
