/*
 * Wraps a COM object that gives typed access to the arguments of a user-defined function call and
 * collects its result. The Get* readers each take an index named as one-based, and GetType reports
 * that argument's FieldType. The SetResult* family sets the outcome as an error, null, a copy of
 * an argument, or a typed value. The runtime forwards every call to the COM object.
 */
namespace garviVel {
    
    
    /// <summary>
    /// Unlike the recordset and string-compare wrappers, this class carries no FCanCreate flag.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B7EC75A4-3146-49E1-AF92-372E5EAA3189")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class cUDFMethodsClass : _cUDFMethods, cUDFMethods {
        
        /// <summary>
        /// This GetType takes an int, so it overloads object.GetType() rather than replacing it.
        /// Calling GetType() with no argument still returns the .NET runtime type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        virtual public extern FieldType GetType([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

        /// <summary>
        /// Returns a 32-bit int directly, unlike GetInt64.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        virtual public extern int GetInt32([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

        /// <summary>
        /// The 64-bit value comes back boxed from a VARIANT as object. Convert it, for example with
        /// Convert.ToInt64, instead of assuming its boxed type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        virtual public extern object GetInt64([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        virtual public extern double GetDouble([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

        /// <summary>
        /// Blob data arrives as a SAFEARRAY surfaced as System.Array, whose element type and bounds
        /// the signature leaves open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        virtual public extern System.Array GetBlob([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

        /// <summary>
        /// Marshals the argument as a BSTR into a .NET string, whereas GetTextUTF8Ptr hands back
        /// only an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        virtual public extern string GetText([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

        /// <summary>
        /// Only an int crosses the boundary here; the marshaler copies no characters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        virtual public extern int GetTextUTF8Ptr([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        virtual public extern int GetUTF8Bytes([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

        /// <summary>
        /// The runtime converts the COM date into a DateTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        virtual public extern System.DateTime GetDateTime([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

        /// <summary>
        /// ErrorString is an In/Out ref BSTR, so pass a string variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        virtual public extern void SetResultError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ErrorString);

        /// <summary>
        /// Takes only an index, so the result is set from an argument without that value passing
        /// through .NET.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        virtual public extern void SetResultToParam([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

        /// <summary>
        /// Parameterless; nothing crosses the boundary but the call itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        virtual public extern void SetResultNull();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        virtual public extern void SetResultInt32([System.Runtime.InteropServices.InAttribute()] int Value);

        /// <summary>
        /// Mirrors GetInt64: the value goes in as a VARIANT by In/Out ref, so pass an object
        /// variable holding, for example, a boxed long.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        virtual public extern void SetResultInt64([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Value);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        virtual public extern void SetResultDouble([System.Runtime.InteropServices.InAttribute()] double Value);

        /// <summary>
        /// Value is an In/Out ref BSTR, so a literal cannot be passed directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        virtual public extern void SetResultText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Value);

        /// <summary>
        /// Pointer and byte count are plain 32-bit ints, and the marshaler copies nothing they
        /// refer to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        virtual public extern void SetResultUTF8Ptr([System.Runtime.InteropServices.InAttribute()] int pUTF8, [System.Runtime.InteropServices.InAttribute()] int nBytes);

        /// <summary>
        /// The blob goes in as a SAFEARRAY by In/Out ref, so the caller's Array variable may be
        /// replaced on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        virtual public extern void SetResultBlob([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array B);

        /// <summary>
        /// Takes the same int address and length pair as SetResultUTF8Ptr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        virtual public extern void SetResultBlobPtr([System.Runtime.InteropServices.InAttribute()] int pBlob, [System.Runtime.InteropServices.InAttribute()] int nBytes);

        /// <summary>
        /// SetResultDate, SetResultShortDate and SetResultTime each take a DateTime that the
        /// runtime converts to a COM date. Their signatures are identical, so how much of the value
        /// each keeps is decided on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        virtual public extern void SetResultDate([System.Runtime.InteropServices.InAttribute()] System.DateTime D);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        virtual public extern void SetResultShortDate([System.Runtime.InteropServices.InAttribute()] System.DateTime D);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        virtual public extern void SetResultTime([System.Runtime.InteropServices.InAttribute()] System.DateTime D);
    }
}
