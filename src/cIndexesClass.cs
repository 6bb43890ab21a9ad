/*
 * Wraps a COM index collection so .NET code can iterate it with foreach. The single extern
 * GetEnumerator is forwarded by the runtime, and other members come through the implemented
 * interfaces.
 */
namespace garviVel {
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("776DACEC-3FF4-45A1-8B41-780C235F831E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class cIndexesClass : _cIndexes, cIndexes, System.Collections.IEnumerable {
        
        /// <summary>
        /// The custom marshaler converts the enumerator returned under dispatch ID -4 into an
        /// IEnumerator. FHidden hides the member from type-library browsers without blocking calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        virtual public extern System.Collections.IEnumerator GetEnumerator();
    }
}
