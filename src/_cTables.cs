/*
 * Declares a hidden COM dual interface whose one member lets managed code walk a COM collection
 * with foreach. A cast to it performs QueryInterface with this Guid, so the value must match the
 * component's interface id or the cast fails.
 */
namespace garviVel{
[System.Runtime.InteropServices.Guid("CCB10015-8A2E-4FDE-843C-89CEBEEC2100")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.ComImport]
public interface _cTables : System.Collections.IEnumerable
{
  /// <summary>
  /// DispId -4 is the standard COM enumerator slot. The custom marshaler wraps the returned
  /// IEnumVARIANT as an IEnumerator, and new hides the inherited declaration so these attributes
  /// take effect.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, " +
      "Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.Runtime.InteropServices.DispIdAttribute(-4)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new System.Collections.IEnumerator GetEnumerator();

}
}
