/*
 * Wraps a COM trigger collection so .NET code can walk it with foreach. The extern GetEnumerator
 * is forwarded by the runtime, and other members come through the implemented interfaces.
 */
namespace garviVel {
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("26D04CDD-E236-467F-9070-8BB164708632")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class cTriggersClass : _cTriggers, cTriggers, System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch ID -4 is the standard enumeration slot. The custom marshaler wraps the COM
        /// enumerator as an IEnumerator, and FHidden hides it from browsers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        virtual public extern System.Collections.IEnumerator GetEnumerator();
    }
}
