/*
 * Declares a hidden COM dual interface that exposes a single enumerator, so foreach can run over
 * the items of a COM collection object. Its Guid is the interface id used when the object is cast,
 * and it has to match the component's.
 */
namespace garviVel{
[System.Runtime.InteropServices.Guid("D2A44738-E9A0-4B00-8C95-02AB3901C37A")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.ComImport]
public interface _cTriggers : System.Collections.IEnumerable
{
  /// <summary>
  /// The member sits in the standard enumerator slot, DispId -4. The marshaler turns the COM
  /// IEnumVARIANT into an IEnumerator, and new replaces the IEnumerable declaration so the
  /// marshaling attributes are used.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(-4)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, " +
      "Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

}

}
