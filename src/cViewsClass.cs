/*
 * Wraps a COM view collection for enumeration. The one extern GetEnumerator is forwarded by the
 * runtime, and the other members come through the implemented interfaces.
 */
namespace garviVel {
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F4733C47-3E7E-4555-A900-6FFDAE27864D")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class cViewsClass : _cViews, cViews, System.Collections.IEnumerable {
        
        /// <summary>
        /// The custom marshaler converts the enumerator returned under dispatch ID -4 into an
        /// IEnumerator, so foreach yields each view typed as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        virtual public extern System.Collections.IEnumerator GetEnumerator();
    }
}
