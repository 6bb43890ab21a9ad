/*
 * Wraps a creatable COM object that compares two strings under given flags and a locale, and
 * builds locale identifiers from language and sort IDs. MakeLCID returns a plain int, so passing
 * its result to CompareString needs a cast to LCIDs.
 */
namespace garviVel {
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0A74CCF7-DBE8-4809-B880-8E8AA1E1A589")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class cStringCompareClass : _cStringCompare, cStringCompare {
        
        /// <summary>
        /// S1 and S2 are In/Out ref BSTRs, so literals cannot be passed directly. Omitted Flags and
        /// LCID become cmpStringSort and LOCALE_SYSTEM_DEFAULT. The int result comes back from the
        /// COM side unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        virtual public extern int CompareString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string S1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string S2, [System.Runtime.InteropServices.InAttribute()] CmpFlags Flags = CmpFlags.cmpStringSort, [System.Runtime.InteropServices.InAttribute()] LCIDs LCID = LCIDs.LOCALE_SYSTEM_DEFAULT);

        /// <summary>
        /// SortID becomes SORT_DEFAULT when omitted. The result is an int, not an LCIDs value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        virtual public extern int MakeLCID([System.Runtime.InteropServices.InAttribute()] LangIDs LangID, [System.Runtime.InteropServices.InAttribute()] SortIDs SortID = SortIDs.SORT_DEFAULT);
    }
}
