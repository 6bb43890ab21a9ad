/*
 * Declares the recordset's main dual interface: moving and finding rows, editing, re-running the
 * query, and bulk export of rows and headers into Arrays. A recordset is obtained from
 * cConnection.OpenRecordset or OpenSchema, or filled through OpenRecordset here with a connection
 * passed in Cnn. The example pulls all rows at once with GetRowsWithHeaders. No member has a
 * managed body, and each call goes to the vtable slot implied by its position, so the declaration
 * order must match the native interface.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace garviVel
{
	/// <summary>
	/// DefaultMember together with DispId 0 makes Fields the default member for late-bound callers.
	/// C# does not turn a parameterless property into an indexer, so C# code writes rs.Fields
	/// explicitly.
	/// </summary>
	[Guid("E261CE7E-A109-470D-B711-84F449BF6F4E")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("Fields")]
	[ComImport]
	public interface _cRecordset
	{
		[DispId(0)]
		cFields Fields { [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// UniqueID64 crosses as a by-ref VARIANT. When the optional ReturnFracSeconds is left out,
		/// C# passes a temporary, and whatever the callee writes to it is discarded.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		DateTime UniqueID64ToVBDate([MarshalAs(UnmanagedType.Struct)][In][Out] ref object UniqueID64, [Optional][In][Out] ref double ReturnFracSeconds);

		/// <summary>
		/// Void, non-PreserveSig methods such as AddNew, Delete and UpdateBatch signal failure only
		/// by throwing a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809360)]
		void AddNew();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		void UpdateBatch();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809370)]
		void MoveFirst();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809371)]
		void MoveLast();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809372)]
		void MoveNext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809373)]
		void MovePrevious();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809374)]
		void SortRefresh();

		/// <summary>
		/// Criterion is a by-ref BSTR, and DistinctNullValues becomes true when left out. Each
		/// Find… method returns a bool rather than throwing when it reports its outcome.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809378)]
		bool FindFirst([MarshalAs(UnmanagedType.BStr)][In][Out] ref string Criterion, [In][Optional][DefaultParameterValue(true)] bool DistinctNullValues);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809379)]
		bool FindNext([MarshalAs(UnmanagedType.BStr)][In][Out] ref string Criterion, [In][Optional][DefaultParameterValue(true)] bool DistinctNullValues);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809380)]
		bool FindPrevious([MarshalAs(UnmanagedType.BStr)][In][Out] ref string Criterion, [In][Optional][DefaultParameterValue(true)] bool DistinctNullValues);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809381)]
		bool FindLast([MarshalAs(UnmanagedType.BStr)][In][Out] ref string Criterion, [In][Optional][DefaultParameterValue(true)] bool DistinctNullValues);

		/// <summary>
		/// Same get/put method pair as SQL on _cCommand: both share one DispId, and set_SQL takes
		/// the string by ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027076)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		string get_SQL();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027076)]
		[SpecialName]
		void set_SQL([MarshalAs(UnmanagedType.BStr)][In][Out] ref string p0);

		/// <summary>
		/// ValueMatrix is an indexed COM property addressed by zero-based row and column:
		/// get_ValueMatrix(1, 2) reads row 1, column 2. set_ValueMatrix takes the new value last,
		/// as a by-ref VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027075)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SpecialName]
		object get_ValueMatrix([In] int RowIdxZeroBased, [In] int ColIdxZeroBased);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027075)]
		[SpecialName]
		void set_ValueMatrix([In] int RowIdxZeroBased, [In] int ColIdxZeroBased, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object p2);

		/// <summary>
		/// ActiveConnection is a get/put pair over the cConnection interface; the setter takes it
		/// by ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027074)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		cConnection get_ActiveConnection();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027074)]
		[SpecialName]
		void set_ActiveConnection([MarshalAs(UnmanagedType.Interface)][In][Out] ref cConnection p0);

		/// <summary>
		/// Every parameter is optional. If left out, SQL is passed as null, Cnn as Type.Missing (a
		/// VARIANT marked as missing) and ReadOnly as false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809384)]
		void OpenRecordset([MarshalAs(UnmanagedType.BStr)][Optional][In][Out] ref string SQL, [MarshalAs(UnmanagedType.Struct)][Optional][In][Out] ref object Cnn, [In][Optional] bool ReadOnly);

		/// <summary>
		/// RowCount becomes -1 and StartIdxZeroBased 0 when left out. The Array comes back from a
		/// SAFEARRAY, so read its rank and bounds with Rank, GetLength or GetLowerBound rather than
		/// assuming them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809385)]
		Array GetRows([Optional][In][DefaultParameterValue(-1)] int RowCount, [Optional][In] int StartIdxZeroBased, [MarshalAs(UnmanagedType.BStr)][Optional][In][Out] ref string FieldListCommaSeparated, [Optional][In] bool TransPosed);

		/// <summary>
		/// Adds HeaderAtIdxMinus1 to GetRows' parameters. The example passes four arguments, so
		/// HeaderAtIdxMinus1 gets the bool default false, and allFields, which starts empty, goes
		/// in by ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809386)]
		Array GetRowsWithHeaders([Optional][In][DefaultParameterValue(-1)] int RowCount, [Optional][In] int StartIdxZeroBased, [MarshalAs(UnmanagedType.BStr)][Optional][In][Out] ref string FieldListCommaSeparated, [Optional][In] bool TransPosed, [Optional][In] bool HeaderAtIdxMinus1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809387)]
		void ReQuery();

		/// <summary>
		/// The enum crosses as its int value; the C# default ResetAll makes ResetChanges() pass 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809394)]
		void ResetChanges([In] ResetEnum WichChanges = ResetEnum.ResetAll);

		/// <summary>
		/// The result is an IDispatch returned as object, so its members are reached only through
		/// dynamic or by casting to an interface the object implements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809395)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object DataSource();

		/// <summary>
		/// Content is an Array-valued get/put pair sharing one DispId; set_Content takes the Array
		/// by ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027072)]
		[SpecialName]
		Array get_Content();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027072)]
		[SpecialName]
		void set_Content([In][Out] ref Array p0);
	}
}
