/*
 * Declares a one-method dual COM interface whose ReScanSchemaInfo call is bound by its DispId and
 * carried out by the external object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace garviVel
{
	[Guid("88C4ADD1-3D5B-488C-8763-353AB363875A")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _cDataBase
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		void ReScanSchemaInfo();
	}
}
