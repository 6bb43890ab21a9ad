/*
 * Declares a .NET wrapper for a COM collection that attaches and detaches databases and can be
 * enumerated. Each member is extern with InternalCall, so the runtime forwards every call to the
 * COM object behind the instance and no managed body runs. Strings cross as BSTRs. Because of
 * ClassInterfaceType.None, no class interface is generated, so callers use the implemented
 * interfaces or this class's public members.
 */
namespace garviVel {
    
    
    /// <summary>
    /// The Guid here is the CLSID the runtime uses to create the COM object when this ComImport
    /// class is constructed with new.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E35C32C4-B643-478D-BAE4-C14CA289854E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class cDataBasesClass : _cDataBases, cDataBases, System.Collections.IEnumerable {
        
        /// <summary>
        /// FileName and DataBaseName are In/Out ref BSTRs, so C# callers must pass variables, and
        /// the COM side may write back into them. EncrKey is marked optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        virtual public extern void AttachDataBase([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DataBaseName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string EncrKey);

        /// <summary>
        /// Identifies the database only by its DataBaseName string, passed as an In/Out ref BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        virtual public extern void DetachDataBase([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DataBaseName);

        /// <summary>
        /// Dispatch ID -4 is the standard COM enumeration slot. The custom marshaler wraps the
        /// returned COM enumerator as an IEnumerator so foreach works over the collection, and
        /// FHidden keeps the member out of type-library browsers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        virtual public extern System.Collections.IEnumerator GetEnumerator();
    }
}
