// Stands in for the COM component on this machine (no COM here): the locale-aware string
// comparison that `new cStringCompare()` creates on Windows. Not part of the library; see README.md.
using System;
using System.Globalization;

namespace garviVel.Stubs
{
    public class StringCompare : cStringCompare
    {
        /// <summary>-1, 0 or 1 as the LCID's culture orders the strings under the flags.</summary>
        public int CompareString(ref string S1, ref string S2, CmpFlags Flags = CmpFlags.cmpStringSort, LCIDs LCID = LCIDs.LOCALE_SYSTEM_DEFAULT)
        {
            CultureInfo culture = LCID switch
            {
                LCIDs.LOCALE_SYSTEM_DEFAULT or LCIDs.LOCALE_USER_DEFAULT => CultureInfo.CurrentCulture,
                LCIDs.LOCALE_INVARIANT => CultureInfo.InvariantCulture,
                _ => CultureInfo.GetCultureInfo((int)LCID)
            };
            CompareOptions options = CompareOptions.None;
            if (Flags.HasFlag(CmpFlags.cmpIgnoreCase)) options |= CompareOptions.IgnoreCase;
            if (Flags.HasFlag(CmpFlags.cmpIgnoreNonSpace)) options |= CompareOptions.IgnoreNonSpace;
            if (Flags.HasFlag(CmpFlags.cmpIgnoreSymbols)) options |= CompareOptions.IgnoreSymbols;
            if (Flags.HasFlag(CmpFlags.cmpIgnoreKanaType)) options |= CompareOptions.IgnoreKanaType;
            if (Flags.HasFlag(CmpFlags.cmpIgnoreWidth)) options |= CompareOptions.IgnoreWidth;
            if (Flags.HasFlag(CmpFlags.cmpStringSort)) options |= CompareOptions.StringSort;
            if (Flags.HasFlag(CmpFlags.cmpOrdinal))
                options = options.HasFlag(CompareOptions.IgnoreCase) ? CompareOptions.OrdinalIgnoreCase : CompareOptions.Ordinal;
            return Math.Sign(culture.CompareInfo.Compare(S1, S2, options));
        }

        public int MakeLCID(LangIDs LangID, SortIDs SortID = SortIDs.SORT_DEFAULT) => (int)SortID << 16 | (int)LangID;
    }
}
