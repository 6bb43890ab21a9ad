/*
 * Wraps a COM command object that holds an SQL text, takes typed values for its parameters by
 * index, executes, and maps between parameter names and positions. Constructing it with new
 * creates the COM object by the class Guid. Every member is extern with InternalCall, so the
 * runtime forwards each call to that object and no logic runs in managed code. Checks such as
 * index ranges are made by the component. A failing HRESULT from any member surfaces in managed
 * code as an exception rather than as a return value. The DispIds must match those the COM class
 * exposes, because late-bound callers dispatch by them.
 */
namespace garviVel{
[System.Runtime.InteropServices.Guid("FA1E015F-3766-458A-A7E5-72F0CE9EDE72")]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComImport]
public class cCommandClass : _cCommand,
  cCommand
{
  /// <summary>
  /// get_SQL and set_SQL carry SpecialName and share one DispId, which pairs them as the get and
  /// put accessors of a single COM property. The text crosses as a BSTR.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public extern virtual string get_SQL();
  
    /// <summary>
    /// The new text is passed by reference in and out, so the callee may write back into the
    /// caller's string variable.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public extern virtual void set_SQL([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
  
  /// <summary>
  /// Each Set method takes the parameter position first. The index is named one-based, so by that
  /// naming the first parameter is passed as 1, not 0.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetText([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string S);

  /// <summary>
  /// Instead of a string, this method and SetTextUTF8Ptr take an address and a length as 32-bit
  /// ints. The caller must keep that memory valid, and pinned if it is managed, until the call
  /// returns.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetTextPtr([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased, [System.Runtime.InteropServices.InAttribute()] int pS, [System.Runtime.InteropServices.InAttribute()] int LenB_S);

  [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetTextUTF8Ptr([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased, [System.Runtime.InteropServices.InAttribute()] int pU, [System.Runtime.InteropServices.InAttribute()] int UByteLen);
  
  /// <summary>
  /// The array is passed by reference with In and Out, so the callee can hand back a different
  /// array in B.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetBlob([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref System.Array B);
  
  /// <summary>
  /// Like the text pointer setters, this takes a raw address and a byte length. The bytes must stay
  /// in place for the duration of the call.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetBlobPtr([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased, [System.Runtime.InteropServices.InAttribute()] int pB, [System.Runtime.InteropServices.InAttribute()] int BByteLen);
  
  [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetInt32([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased, [System.Runtime.InteropServices.InAttribute()] int Int32);
  
  /// <summary>
  /// The 64-bit value travels inside a VARIANT, because object is marshalled as Struct. Callers
  /// therefore pass the number boxed in an object variable, by reference.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetInt64([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Int64);
  
  [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetDouble([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased, [System.Runtime.InteropServices.InAttribute()] double D);
  
  /// <summary>
  /// SetDate, SetShortDate and SetTime all take a DateTime, which interop passes as a COM DATE. How
  /// each stores the value is decided by the COM object.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetDate([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased, [System.Runtime.InteropServices.InAttribute()] System.DateTime D);
  
  [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetShortDate([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased, [System.Runtime.InteropServices.InAttribute()] System.DateTime D);
  
  [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetTime([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased, [System.Runtime.InteropServices.InAttribute()] System.DateTime D);
  
  [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetBoolean([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased, [System.Runtime.InteropServices.InAttribute()] bool B);
  
  /// <summary>
  /// Clears the value at one position, unlike SetAllParamsNull below, which takes no index.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetNull([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);
  
  /// <summary>
  /// Takes no index, so it acts on the command as a whole rather than on a single position.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetAllParamsNull();
  
  /// <summary>
  /// The bool result comes from the COM object. A false value is separate from errors, which arrive
  /// as exceptions.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Execute();

  /// <summary>
  /// This method and NameToIdx convert between a parameter's position and its name, with the index
  /// again named one-based.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual string IdxToName([System.Runtime.InteropServices.InAttribute()] int OneBasedIdx);
  
  /// <summary>
  /// The name is passed by reference as an in-and-out BSTR, so the callee may change the caller's
  /// variable.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int NameToIdx([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ParamName);
  
  /// <summary>
  /// Declared as a method rather than a property, so callers invoke it with parentheses to read the
  /// count.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int ParameterCount();
}
}
