/*
 * Wraps a single COM field object. Its Value property is declared as a get_Value/set_Value method
 * pair that moves the field's content as a VARIANT in both directions.
 */
namespace garviVel {
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7803619D-EDB8-4E1E-B8D6-A4DCC2C6C159")]
    [System.Reflection.DefaultMemberAttribute("Value")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class cFieldClass : _cField, cField {
        
        /// <summary>
        /// Dispatch ID 0 makes Value the COM default member, matching DefaultMember, so late-bound
        /// callers can read the field without naming Value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        virtual public extern object get_Value();

        /// <summary>
        /// Shares dispatch ID 0 with the getter to form one property. The new value goes by In/Out
        /// ref, so a variable is required.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        virtual public extern void set_Value([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p0);
    }
}
