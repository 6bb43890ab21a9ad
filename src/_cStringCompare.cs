/*
 * Declares a COM dual interface through which managed code asks a COM object to compare two
 * strings and to combine a language id and a sort id into one locale value. Calls bind either by
 * vtable slot in declaration order or by DispId through IDispatch, so the member order and the
 * DispIds must stay as they are.
 */
namespace garviVel{
[System.Runtime.InteropServices.Guid("F0B47661-0BE1-4D40-B71A-132936C0688F")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.ComImport]
public interface _cStringCompare
{
  /// <summary>
  /// S1 and S2 go in and out as BSTRs by reference, so the callee may overwrite the caller's
  /// variables. Flags and LCID may be omitted, and then take the defaults shown.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
  int CompareString(
    [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string S1, 
    [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string S2, 
    [System.Runtime.InteropServices.InAttribute()] CmpFlags Flags = CmpFlags.cmpStringSort,
    [System.Runtime.InteropServices.InAttribute()] LCIDs LCID = LCIDs.LOCALE_SYSTEM_DEFAULT);
    
  [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
    int MakeLCID(
      [System.Runtime.InteropServices.InAttribute()] LangIDs LangID, 
      [System.Runtime.InteropServices.InAttribute()] SortIDs SortID = SortIDs.SORT_DEFAULT);

}
}
