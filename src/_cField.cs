/*
 * Declares a dual COM interface whose Value property is the default member. DispId 0 is the
 * standard value id, so late-bound callers can read or write it without naming Value, and object
 * crosses as a VARIANT.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace garviVel
{
	[Guid("224D37FD-6B80-442D-917F-0621CB1DB559")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[DefaultMember("Value")]
	public interface _cField
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SpecialName]
		object get_Value();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[SpecialName]
		void set_Value([MarshalAs(UnmanagedType.Struct)][In][Out] ref object p0);
	}
}
