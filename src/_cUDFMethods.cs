/*
 * Declares a COM dual interface through which a function handler reads its call arguments by
 * position and hands back one result. The Get methods return the argument at a given index in one
 * type each, and GetType reports its kind first. The SetResult methods each deliver a result of
 * one type, null, a copy of an argument, or an error text. As a ComImport interface its members
 * bind by vtable order and DispId, so none may be reordered, inserted or removed unless the
 * component changes the same way.
 */
namespace garviVel{
[System.Runtime.InteropServices.GuidAttribute("5DF2D950-F1E2-48A2-BDD5-BB7DD060A285")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.ComImport]
public interface _cUDFMethods
{
  /// <summary>
  /// Returns a FieldType, so a caller can check what kind of value an argument holds before
  /// choosing which Get method to call.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
    FieldType GetType([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

  [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
    int GetInt32([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

  /// <summary>
  /// The result is an object marshalled as a VARIANT, so the 64-bit integer arrives boxed and the
  /// caller must unbox or convert it.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
    [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
    object GetInt64([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

  [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
    double GetDouble([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

  [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
    System.Array GetBlob([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);
    
  [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
    string GetText([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

  /// <summary>
  /// Both this method and GetUTF8Bytes return plain 32-bit ints rather than a string. By their
  /// names, one is an address and the other a byte count, and the caller has to combine them itself
  /// because no managed string is built.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
    int GetTextUTF8Ptr([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

  [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
    int GetUTF8Bytes([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

  [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
    System.DateTime GetDateTime([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

  /// <summary>
  /// The error text goes in and out as a BSTR by reference, so the caller's variable may be changed
  /// by the callee.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
    void SetResultError([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ErrorString);

  /// <summary>
  /// Takes an argument index instead of a value, so the result is named by the position of one of
  /// the incoming arguments.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
    void SetResultToParam([System.Runtime.InteropServices.InAttribute()] int ParamIdxOneBased);

  [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
    void SetResultNull();

  [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
    void SetResultInt32([System.Runtime.InteropServices.InAttribute()] int Value);

  /// <summary>
  /// As with GetInt64, the 64-bit value travels inside a VARIANT by reference, so callers box it in
  /// an object variable before the call.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
    void SetResultInt64([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Value);

  [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
    void SetResultDouble([System.Runtime.InteropServices.InAttribute()] double Value);

  [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
    void SetResultText([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Value);

  /// <summary>
  /// The address and the length are passed as 32-bit ints. The memory at pUTF8 must stay valid and,
  /// if it is managed memory, pinned until the call returns.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
    void SetResultUTF8Ptr([System.Runtime.InteropServices.InAttribute()] int pUTF8, [System.Runtime.InteropServices.InAttribute()] int nBytes);

  /// <summary>
  /// The array is passed by reference with In and Out, so the callee can replace the caller's
  /// array.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
    void SetResultBlob([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref System.Array B);

  [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
    void SetResultBlobPtr([System.Runtime.InteropServices.InAttribute()] int pBlob, [System.Runtime.InteropServices.InAttribute()] int nBytes);
    
  /// <summary>
  /// The three date setters take the same DateTime, which interop passes as a COM DATE. Which parts
  /// of the value each one keeps is decided by the COM object.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
    void SetResultDate([System.Runtime.InteropServices.InAttribute()] System.DateTime D);

  [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
    void SetResultShortDate([System.Runtime.InteropServices.InAttribute()] System.DateTime D);

  [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
    void SetResultTime([System.Runtime.InteropServices.InAttribute()] System.DateTime D);
}
}
