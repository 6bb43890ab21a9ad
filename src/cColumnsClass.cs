/*
 * Declares a managed wrapper for a COM class, and new on it creates the COM object whose class id
 * is the Guid. The extern InternalCall members have no managed body; the runtime forwards them to
 * that object. ClassInterfaceType.None means COM clients see it only through the listed
 * interfaces.
 */
namespace garviVel{
[System.Runtime.InteropServices.Guid("E4139F89-0B72-498D-A4BB-5CB08E9B2EBD")]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComImport]
public class cColumnsClass : _cColumns,
  cColumns, System.Collections.IEnumerable
{
  /// <summary>
  /// The enumerator is fetched from the COM object through DispId -4 and adapted to IEnumerator by
  /// the marshaler, which is what makes foreach work on this class.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, " +
      "Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.Runtime.InteropServices.DispIdAttribute(-4)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
}
}
