/*
 * Declares the connection, which hands out the library's other objects, and two creatable COM
 * classes. Code writes new cConnection(): through CoClass the runtime builds a cConnectionClass,
 * whose Guid is the class id COM creates. Every extern member of that class is supplied by the
 * runtime as a forward to the native object. From the connection come cCommand objects
 * (CreateCommand), cRecordsets (OpenRecordset, OpenSchema) and cDataBases, and callback objects
 * are registered through the AddUserDefined methods. The example calls CreateNewDB, then Execute,
 * a command inside BeginTrans/CommitTrans and a recordset, and reads LastDBError whenever a
 * bool-returning call gives false.
 */
#pragma warning disable CS1591

namespace garviVel
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares every member itself and, having no InterfaceType, is dual. Its declaration order
    /// therefore fixes the vtable slots, and inserting or reordering members shifts every later
    /// call. It inherits __cConnection_Event, which is why events can be attached on a cConnection
    /// variable.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("4901E5C7-2EFB-436E-8359-F369F3956E5D")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.CoClass(typeof(cConnectionClass))]
    public interface cConnection : __cConnection_Event
    {
        /// <summary>
        /// Only a getter is declared, so assigning to DBHdl does not compile.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027079)]
        int DBHdl { [System.Runtime.InteropServices.DispId(1745027079)] get; }

        /// <summary>
        /// FileName is split into get_FileName and set_FileName with one shared DispId, the get and
        /// put halves of one COM property. The setter's ref may be left out by callers because this
        /// is a ComImport interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027078)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_FileName();

        [global::System.Runtime.InteropServices.DispId(1745027078)]
        void set_FileName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Unlike FileName, Synchronous is declared as a C# property, so it uses normal property
        /// syntax; the bool crosses as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027077)]
        bool Synchronous { [System.Runtime.InteropServices.DispId(1745027077)] get; [System.Runtime.InteropServices.DispId(1745027077)] [param: System.Runtime.InteropServices.In()] set; }

        /// <summary>
        /// Returned BSTRs are turned into managed strings by the marshaler, and a null BSTR comes
        /// back as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809353)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Version();

        [global::System.Runtime.InteropServices.DispId(1610809354)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CheckIntegrity();

        /// <summary>
        /// Optional parameters left out take their declared defaults: CreateNewDB() passes
        /// (":memory:", null, true). The example passes only a path. On false it prints
        /// LastDBError() and returns 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809355)]
        bool CreateNewDB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(":memory:")] ref string FileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional()] ref string EncrKey, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool EnableVBFunctions);

        /// <summary>
        /// Same parameters as CreateNewDB, except that FileName has no default, so leaving it out
        /// passes null rather than ":memory:".
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809356)]
        bool OpenDB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional()] ref string FileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional()] ref string EncrKey, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool EnableVBFunctions);

        /// <summary>
        /// The cRecordset comes back as an interface pointer, which the runtime wraps in a
        /// runtime-callable wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809357)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        cRecordset OpenSchema();

        /// <summary>
        /// NewEncrKey is optional and passed as null when left out. With a void result, a failure
        /// can appear only as a COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809359)]
        void ReKey([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional()] ref string NewEncrKey);

        /// <summary>
        /// FileName and DataBaseName are required and EncrKey is optional. All three are by-ref
        /// BSTRs, so string literals work only through the ref omission C# allows for COM imports.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809360)]
        void AttachDataBase([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DataBaseName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional()] ref string EncrKey);

        /// <summary>
        /// Takes DataBaseName alone, not a file name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809361)]
        void DetachDataBase([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DataBaseName);

        /// <summary>
        /// Read-only property returning the cDataBases interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027076)]
        cDataBases DataBases { [System.Runtime.InteropServices.DispId(1745027076)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// SQL goes by ref, and ReadOnly becomes false when left out. The example opens an ordered
        /// SELECT here and reads it through GetRowsWithHeaders.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809362)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        cRecordset OpenRecordset([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SQL, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] bool ReadOnly);

        /// <summary>
        /// AffectedRows and TotalAffectedRowsInSession are read-only ints, while LastInsertAutoID
        /// below is a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027075)]
        int AffectedRows { [System.Runtime.InteropServices.DispId(1745027075)] get; }

        [global::System.Runtime.InteropServices.DispId(1745027074)]
        int TotalAffectedRowsInSession { [System.Runtime.InteropServices.DispId(1745027074)] get; }

        /// <summary>
        /// The boxed type is whatever VARIANT type the native side returns. A direct cast such as
        /// (long) throws InvalidCastException when the box holds another type, whereas
        /// Convert.ToInt64 converts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027073)]
        object LastInsertAutoID { [System.Runtime.InteropServices.DispId(1745027073)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; }

        [global::System.Runtime.InteropServices.DispId(1745027072)]
        int TransactionStackCounter { [System.Runtime.InteropServices.DispId(1745027072)] get; }

        /// <summary>
        /// BeginTrans, CommitTrans and RollbackTrans take no arguments and return nothing. The
        /// example attaches its CommitTransComplete handler, calls BeginTrans, runs three command
        /// executions and then calls CommitTrans.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809363)]
        void BeginTrans();

        [global::System.Runtime.InteropServices.DispId(1610809364)]
        void CommitTrans();

        [global::System.Runtime.InteropServices.DispId(1610809365)]
        void RollbackTrans();

        /// <summary>
        /// CompactDataBase and Cancel are argument-less void calls that can fail only by throwing a
        /// COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809366)]
        void CompactDataBase();

        [global::System.Runtime.InteropServices.DispId(1610809367)]
        void Cancel();

        /// <summary>
        /// The example creates one command for a parameterized INSERT and reuses it for three rows,
        /// setting both parameters before each Execute.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809368)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        cCommand CreateCommand([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SQL);

        /// <summary>
        /// Returns false when the statement fails, and the example then reads LastDBError(). Its
        /// second call inserts NULL into the NOT NULL column Name to show this.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809369)]
        bool Execute([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SQL);

        /// <summary>
        /// In the four Get…String methods, a DateTime crosses as an OLE Automation DATE and a bool
        /// as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809370)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDateString([System.Runtime.InteropServices.In()] System.DateTime D);

        [global::System.Runtime.InteropServices.DispId(1610809371)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetShortDateString([System.Runtime.InteropServices.In()] System.DateTime D);

        [global::System.Runtime.InteropServices.DispId(1610809372)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTimeString([System.Runtime.InteropServices.In()] System.DateTime D);

        [global::System.Runtime.InteropServices.DispId(1610809373)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetBooleanString([System.Runtime.InteropServices.In()] bool B);

        /// <summary>
        /// Takes no arguments, so what it reports comes from state held by the connection; the
        /// example reads it right after a false result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809374)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string LastDBError();

        /// <summary>
        /// The six AddUserDefined…/RemoveUserDefined… methods take the callback object by ref as an
        /// interface pointer and return bool. Each Remove takes the same interface type as its Add.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809375)]
        bool AddUserDefinedFunction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IFunction New_ObjectIFunc);

        [global::System.Runtime.InteropServices.DispId(1610809376)]
        bool RemoveUserDefinedFunction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IFunction New_ObjectIFunc);

        [global::System.Runtime.InteropServices.DispId(1610809377)]
        bool AddUserDefinedAggregateFunction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IAggregateFunction New_ObjectIAggFunc);

        [global::System.Runtime.InteropServices.DispId(1610809378)]
        bool RemoveUserDefinedAggregateFunction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IAggregateFunction New_ObjectIAggFunc);

        [global::System.Runtime.InteropServices.DispId(1610809379)]
        bool AddUserDefinedCollation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ICollation New_ObjectIColl);

        [global::System.Runtime.InteropServices.DispId(1610809380)]
        bool RemoveUserDefinedCollation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ICollation New_ObjectIColl);

        /// <summary>
        /// Read-only and, like LastInsertAutoID, typed as a VARIANT-backed object;
        /// _cRecordset.UniqueID64ToVBDate takes a VARIANT parameter of the same name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027109)]
        object UniqueID64 { [System.Runtime.InteropServices.DispId(1745027109)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; }
    }

    /// <summary>
    /// Creatable COM class behind cConnection. Constructing it, directly or through new
    /// cConnection(), asks COM for this class id and throws a COMException when the class is not
    /// registered. ClassInterfaceType.None adds no generated class interface. ComSourceInterfaces
    /// names __cConnection as the event source, the name followed by the terminating null
    /// characters that attribute's string form expects.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("garviVel.__cConnection\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("C1323921-ADC1-427F-B753-4D5769BE734E")]
    public class cConnectionClass : cConnection, _cConnection, __cConnection_Event
    {
        /// <summary>
        /// Each member is virtual extern with InternalCall and MethodCodeType.Runtime: there is no
        /// managed body, and the runtime supplies one that forwards to the COM object. Signatures
        /// and DispIds repeat the cConnection declarations so that the class implements that
        /// interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027079)]
        public virtual extern int DBHdl { [global::System.Runtime.InteropServices.DispId(1745027079)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Keeps the interface's method-pair form for FileName, with one DispId shared by get and
        /// put.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027078)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_FileName();

        [global::System.Runtime.InteropServices.DispId(1745027078)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_FileName([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        [global::System.Runtime.InteropServices.DispId(1745027077)]
        public virtual extern bool Synchronous { [global::System.Runtime.InteropServices.DispId(1745027077)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027077)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In()] set; }

        [global::System.Runtime.InteropServices.DispId(1610809353)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Version();

        [global::System.Runtime.InteropServices.DispId(1610809354)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CheckIntegrity();

        /// <summary>
        /// These defaults apply when calling through a cConnectionClass variable, and the
        /// interface's defaults apply through a cConnection variable, so the two sets must stay
        /// equal to behave the same.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809355)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool CreateNewDB([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(":memory:")] ref string FileName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] ref string EncrKey, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool EnableVBFunctions);

        /// <summary>
        /// As on the interface, FileName has no default here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809356)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool OpenDB([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] ref string FileName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] ref string EncrKey, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool EnableVBFunctions);

        [global::System.Runtime.InteropServices.DispId(1610809357)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern cRecordset OpenSchema();

        [global::System.Runtime.InteropServices.DispId(1610809359)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ReKey([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] ref string NewEncrKey);

        [global::System.Runtime.InteropServices.DispId(1610809360)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AttachDataBase([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DataBaseName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] ref string EncrKey);

        [global::System.Runtime.InteropServices.DispId(1610809361)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void DetachDataBase([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DataBaseName);

        [global::System.Runtime.InteropServices.DispId(1745027076)]
        public virtual extern cDataBases DataBases { [global::System.Runtime.InteropServices.DispId(1745027076)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Calling through the class or through the interface reaches the same COM method; the
        /// variable's static type only decides which declaration C# binds to and whose defaults
        /// fill omitted arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809362)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern cRecordset OpenRecordset([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SQL, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] bool ReadOnly);

        [global::System.Runtime.InteropServices.DispId(1745027075)]
        public virtual extern int AffectedRows { [global::System.Runtime.InteropServices.DispId(1745027075)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }

        [global::System.Runtime.InteropServices.DispId(1745027074)]
        public virtual extern int TotalAffectedRowsInSession { [global::System.Runtime.InteropServices.DispId(1745027074)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }

        [global::System.Runtime.InteropServices.DispId(1745027073)]
        public virtual extern object LastInsertAutoID { [global::System.Runtime.InteropServices.DispId(1745027073)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] get; }

        [global::System.Runtime.InteropServices.DispId(1745027072)]
        public virtual extern int TransactionStackCounter { [global::System.Runtime.InteropServices.DispId(1745027072)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Bodiless like the rest: what a transaction call does, and any event it raises, comes
        /// from the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809363)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void BeginTrans();

        [global::System.Runtime.InteropServices.DispId(1610809364)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CommitTrans();

        [global::System.Runtime.InteropServices.DispId(1610809365)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RollbackTrans();

        [global::System.Runtime.InteropServices.DispId(1610809366)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CompactDataBase();

        [global::System.Runtime.InteropServices.DispId(1610809367)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Cancel();

        [global::System.Runtime.InteropServices.DispId(1610809368)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern cCommand CreateCommand([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SQL);

        [global::System.Runtime.InteropServices.DispId(1610809369)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool Execute([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SQL);

        [global::System.Runtime.InteropServices.DispId(1610809370)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDateString([global::System.Runtime.InteropServices.In()] System.DateTime D);

        [global::System.Runtime.InteropServices.DispId(1610809371)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetShortDateString([global::System.Runtime.InteropServices.In()] System.DateTime D);

        [global::System.Runtime.InteropServices.DispId(1610809372)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetTimeString([global::System.Runtime.InteropServices.In()] System.DateTime D);

        [global::System.Runtime.InteropServices.DispId(1610809373)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetBooleanString([global::System.Runtime.InteropServices.In()] bool B);

        [global::System.Runtime.InteropServices.DispId(1610809374)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string LastDBError();

        /// <summary>
        /// A managed object passed here is exposed to COM through a COM-callable wrapper, so its
        /// class must implement the matching interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809375)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool AddUserDefinedFunction([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref IFunction New_ObjectIFunc);

        [global::System.Runtime.InteropServices.DispId(1610809376)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool RemoveUserDefinedFunction([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref IFunction New_ObjectIFunc);

        [global::System.Runtime.InteropServices.DispId(1610809377)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool AddUserDefinedAggregateFunction([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref IAggregateFunction New_ObjectIAggFunc);

        [global::System.Runtime.InteropServices.DispId(1610809378)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool RemoveUserDefinedAggregateFunction([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref IAggregateFunction New_ObjectIAggFunc);

        [global::System.Runtime.InteropServices.DispId(1610809379)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool AddUserDefinedCollation([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref ICollation New_ObjectIColl);

        [global::System.Runtime.InteropServices.DispId(1610809380)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool RemoveUserDefinedCollation([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref ICollation New_ObjectIColl);

        [global::System.Runtime.InteropServices.DispId(1745027109)]
        public virtual extern object UniqueID64 { [global::System.Runtime.InteropServices.DispId(1745027109)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] get; }

        /// <summary>
        /// The events are virtual extern too; add and remove go through the event provider that
        /// __cConnection_Event names.
        /// </summary>
        public virtual extern event __cConnection_CommitTransCompleteEventHandler CommitTransComplete;

        public virtual extern event __cConnection_RollbackTransCompleteEventHandler RollbackTransComplete;
    }

    /// <summary>
    /// Creatable class named by cDataBase's CoClass attribute. Like cConnectionClass, it is
    /// ComImport with ClassInterfaceType.None, and its Guid is the class id COM creates; unlike it,
    /// it names no event source.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("AFD6D1A3-253A-4147-9FEC-0AC1CB2FEFB9")]
    public class cDataBaseClass : cDataBase, _cDataBase
    {
        /// <summary>
        /// Takes and returns nothing, and is forwarded by the runtime like the extern members of
        /// cConnectionClass.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809349)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ReScanSchemaInfo();
    }
}
