/*
 * Declares the dual COM interface that .NET code uses to drive an external connection object, so
 * no method here has a body. The runtime binds each method to a vtable slot in declaration order,
 * and late-bound callers reach it through its DispId, so reordering or renumbering members breaks
 * callers. Strings cross as BSTRs, and many of them are passed by reference, which lets the callee
 * write back into the caller's variable. Several calls return other interop types from this
 * namespace.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace garviVel
{
	/// <summary>
	/// The Guid must match the COM interface's IID. ComImport tells the runtime that the
	/// implementation is external, and the flags mark the interface dual, dispatchable,
	/// non-extensible and hidden from type browsers.
	/// </summary>
	[Guid("62CC6F7D-41F0-4FE2-8C93-6A2F636BEFC8")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _cConnection
	{
		/// <summary>
		/// get_FileName and set_FileName share one DispId, so late-bound callers see them as the
		/// get and put halves of a single FileName property; SpecialName marks both as accessors.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027078)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		string get_FileName();

		/// <summary>
		/// The new value goes by reference as a BSTR, so the callee may replace the caller's
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027078)]
		[SpecialName]
		void set_FileName([MarshalAs(UnmanagedType.BStr)][In][Out] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809353)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Version();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CheckIntegrity();

		/// <summary>
		/// A COM caller that omits FileName gets ":memory:", and one that omits EnableVBFunctions
		/// gets true. EncrKey has no declared default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		bool CreateNewDB([MarshalAs(UnmanagedType.BStr)][Optional][DefaultParameterValue(":memory:")][In][Out] ref string FileName, [MarshalAs(UnmanagedType.BStr)][Optional][In][Out] ref string EncrKey, [In][Optional][DefaultParameterValue(true)] bool EnableVBFunctions);

		/// <summary>
		/// Parameter order and the EnableVBFunctions default match CreateNewDB, but here FileName
		/// has no default value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		bool OpenDB([MarshalAs(UnmanagedType.BStr)][Optional][In][Out] ref string FileName, [MarshalAs(UnmanagedType.BStr)][Optional][In][Out] ref string EncrKey, [In][Optional][DefaultParameterValue(true)] bool EnableVBFunctions);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809357)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cRecordset OpenSchema();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		void ReKey([MarshalAs(UnmanagedType.BStr)][Optional][In][Out] ref string NewEncrKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809360)]
		void AttachDataBase([MarshalAs(UnmanagedType.BStr)][In][Out] ref string FileName, [MarshalAs(UnmanagedType.BStr)][In][Out] ref string DataBaseName, [MarshalAs(UnmanagedType.BStr)][Optional][In][Out] ref string EncrKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		void DetachDataBase([MarshalAs(UnmanagedType.BStr)][In][Out] ref string DataBaseName);

		/// <summary>
		/// ReadOnly is optional with no declared default, so a C# caller that omits it passes
		/// false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cRecordset OpenRecordset([MarshalAs(UnmanagedType.BStr)][In][Out] ref string SQL, [In][Optional] bool ReadOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809363)]
		void BeginTrans();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		void CommitTrans();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809365)]
		void RollbackTrans();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809366)]
		void CompactDataBase();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809367)]
		void Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cCommand CreateCommand([MarshalAs(UnmanagedType.BStr)][In][Out] ref string SQL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809369)]
		bool Execute([MarshalAs(UnmanagedType.BStr)][In][Out] ref string SQL);

		/// <summary>
		/// DateTime arguments marshal to the COM DATE type by default, and each of the
		/// string-formatting calls returns a BSTR produced by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809370)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDateString([In] DateTime D);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809371)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetShortDateString([In] DateTime D);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809372)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTimeString([In] DateTime D);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809373)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBooleanString([In] bool B);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809374)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string LastDBError();

		/// <summary>
		/// The callback travels by reference as an interface pointer, so the callee could leave a
		/// different object in the caller's variable. Each Add call has a matching Remove call that
		/// takes the same interface type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809375)]
		bool AddUserDefinedFunction([MarshalAs(UnmanagedType.Interface)][In][Out] ref IFunction New_ObjectIFunc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809376)]
		bool RemoveUserDefinedFunction([MarshalAs(UnmanagedType.Interface)][In][Out] ref IFunction New_ObjectIFunc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809377)]
		bool AddUserDefinedAggregateFunction([MarshalAs(UnmanagedType.Interface)][In][Out] ref IAggregateFunction New_ObjectIAggFunc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809378)]
		bool RemoveUserDefinedAggregateFunction([MarshalAs(UnmanagedType.Interface)][In][Out] ref IAggregateFunction New_ObjectIAggFunc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809379)]
		bool AddUserDefinedCollation([MarshalAs(UnmanagedType.Interface)][In][Out] ref ICollation New_ObjectIColl);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809380)]
		bool RemoveUserDefinedCollation([MarshalAs(UnmanagedType.Interface)][In][Out] ref ICollation New_ObjectIColl);
	}
}
