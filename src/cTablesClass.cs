/*
 * Wraps a COM table collection for enumeration. The runtime forwards the one extern member to the
 * COM object, and the remaining members come through the implemented interfaces.
 */
namespace garviVel {
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E85D3D3E-505E-45BC-9C50-DCEF0ED60DAE")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class cTablesClass : _cTables, cTables, System.Collections.IEnumerable {
        
        /// <summary>
        /// Under dispatch ID -4, the custom marshaler turns the COM enumerator into an IEnumerator
        /// so foreach yields each table as an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        virtual public extern System.Collections.IEnumerator GetEnumerator();
    }
}
