/*
 * Declares a dual COM collection interface with AttachDataBase and DetachDataBase, which take the
 * same by-reference BSTR signatures as on the connection interface. It can be walked with foreach:
 * the hidden GetEnumerator uses DispId -4, the standard new-enum id, and a custom marshaler wraps
 * the returned COM IEnumVARIANT as a .NET IEnumerator.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace garviVel
{
	[Guid("C020A3A4-F186-4A31-A945-73CD9DE18161")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _cDataBases : IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		void AttachDataBase([MarshalAs(UnmanagedType.BStr)][In][Out] ref string FileName, [MarshalAs(UnmanagedType.BStr)][In][Out] ref string DataBaseName, [MarshalAs(UnmanagedType.BStr)][Optional][In][Out] ref string EncrKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		void DetachDataBase([MarshalAs(UnmanagedType.BStr)][In][Out] ref string DataBaseName);

		/// <summary>
		/// The new modifier hides IEnumerable.GetEnumerator, so the marshaled version is the one
		/// that foreach calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}
}
