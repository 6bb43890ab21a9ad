/*
 * Supplies the component's enumeration values and three COM-creatable callback classes. The enums
 * hold fixed numbers that cross the COM boundary as plain integers. The classes have no managed
 * bodies: the runtime dispatches each extern method to the COM object behind the class, and
 * cUDFMethods is passed by reference as an interface.
 */
using garviVel;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace garviVel
{
    /// <summary>
    /// Numbering starts at 1, so default(FieldType), which is 0, matches no member. Values 6 to 9
    /// extend the five base kinds.
    /// </summary>
    [Guid("711D8552-9E2A-4A7D-B417-A277F818AC74")]
    public enum FieldType
    {
        SQLite_INTEGER = 1,
        SQLite_DOUBLE = 2,
        SQLite_TEXT = 3,
        SQLite_BLOB = 4,
        SQLite_NULL = 5,
        VB_DATE_AutoConverted = 6,
        VB_Boolean_AutoConverted = 7,
        VB_ShortDate_AutoConverted = 8,
        VB_Time_AutoConverted = 9
    }

    [Guid("CCB4163D-C6C1-41CB-8712-B9F1E9AC3DD6")]
    public enum ConflictAlgorithms
    {
        /// <summary>
        /// Implicitly numbered 0 to 5. The zero default is OnConflict_UseTableDefault, and
        /// OnConflict_REPLACE is 5.
        /// </summary>
        OnConflict_UseTableDefault,
        OnConflict_ABORT,
        OnConflict_IGNORE,
        OnConflict_FAIL,
        OnConflict_ROLLBACK,
        OnConflict_REPLACE
    }

    /// <summary>
    /// Each nonzero member is its own bit (4096 is 2^12, 1073741824 is 2^30), so OR-ing members
    /// keeps them distinguishable. For example, cmpIgnoreCase with cmpIgnoreWidth gives 131073.
    /// </summary>
    [Guid("654A7806-D7E9-4D04-AE87-853D008166C9")]
    public enum CmpFlags
    {
        cmpNone = 0,
        cmpOrdinal = 1073741824, 
        cmpStringSort = 4096,
        cmpIgnoreCase = 1,
        cmpIgnoreNonSpace = 2,
        cmpIgnoreSymbols = 4,
        cmpIgnoreKanaType = 65536,
        cmpIgnoreWidth = 131072       
    }

    [Guid("0E2AA7A3-49B0-42D1-A03F-0401EB68E6C4")]
    public enum LCIDs : int
    {

        LOCALE_NEUTRAL = 0,
        LOCALE_INVARIANT = 127,
        LOCALE_SYSTEM_DEFAULT = 2048,
        LOCALE_USER_DEFAULT = 1024
    }

    /// <summary>
    /// Calling new on this class makes the runtime create the COM class with this Guid, and
    /// CallbackStep and CallbackFinal then run in that object.
    /// </summary>
    [ComImport]
    [Guid("6AA321B0-C03F-45A5-9B1F-079CFB130084")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IAggregateFunctionClass : _IAggregateFunction, IAggregateFunction
    {
        [DispId(1745027072)]
        public virtual extern string NamesCommaSeparated { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        public virtual extern void CallbackStep([In] int ZeroBasedNameIndex, [In] int ParamCount, [In][Out][MarshalAs(UnmanagedType.Interface)] ref cUDFMethods UDF);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern void CallbackFinal([In] int ZeroBasedNameIndex, [In][Out][MarshalAs(UnmanagedType.Interface)] ref cUDFMethods UDF);
    }

    [ComImport]
    [Guid("A88015DA-6127-49C1-B2A5-96663D017877")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ICollationClass : _ICollation, ICollation
    {
        [DispId(1745027072)]
        public virtual extern string NamesCommaSeparated { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// S1 and S2 travel as BSTRs in both directions, so any change the callee makes reaches the
        /// caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        public virtual extern int CallbackCollate([In] int ZeroBasedNameIndex, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string S1, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string S2);
    }

    [ComImport]
    [Guid("D2E6592A-AFED-4BD9-AB84-544E3BFB3770")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IFunctionClass : _IFunction, IFunction
    {
        [DispId(1745027072)]
        public virtual extern string NamesCommaSeparated { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        public virtual extern void Callback([In] int ZeroBasedNameIndex, [In] int ParamCount, [In][Out][MarshalAs(UnmanagedType.Interface)] ref cUDFMethods UDF);
    }
}
