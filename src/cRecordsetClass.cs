/*
 * Declares the creatable COM recordset wrapper, and the runtime forwards each extern member to the
 * underlying COM object. By name, its members group into navigation (Move*, Find*), editing
 * (AddNew, Delete, UpdateBatch, ResetChanges), querying (SQL, ActiveConnection, OpenRecordset,
 * ReQuery) and bulk access (Fields, ValueMatrix, GetRows, Content). It also raises the six events
 * declared at the end. Property accessors appear as get_/set_ pairs that share one dispatch ID.
 * AddNew and Delete are reachable only through _cRecordset, because events with those names take
 * the names on the class.
 */
namespace garviVel {
    
    
    /// <summary>
    /// FCanCreate marks the class as creatable in its type library. ComSourceInterfaces gives a
    /// null-delimited list naming the event source interface that the declared events come from.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0603D1C2-F3AC-4FC0-AF53-DE223ECF04D4")]
    [System.Reflection.DefaultMemberAttribute("Fields")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("garviVel.__cRecordset\0\0")]
    public class cRecordsetClass : _cRecordset, cRecordset, __cRecordset_Event {
        
        /// <summary>
        /// Fields is the COM default member (dispatch ID 0 plus DefaultMember), so late-bound code
        /// that reads the recordset without a member name gets the fields collection. It is
        /// get-only here and comes back as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        virtual public extern cFields Fields { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// UniqueID64 is passed as a VARIANT rather than a typed integer. The optional
        /// ReturnFracSeconds is an In/Out ref double that the callee may fill alongside the
        /// DateTime result, which the runtime converts from a COM date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        virtual public extern System.DateTime UniqueID64ToVBDate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object UniqueID64, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref double ReturnFracSeconds);

        /// <summary>
        /// Implemented explicitly because the class also declares an event named AddNew, and C#
        /// cannot give a method and an event the same name in one class. Callers must cast to
        /// _cRecordset to invoke it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        extern void _cRecordset.AddNew();

        /// <summary>
        /// Explicit for the same reason as AddNew: the Delete event holds the name on the class, so
        /// this method is reached only through _cRecordset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        extern void _cRecordset.Delete();

        /// <summary>
        /// Takes no arguments, so whatever it acts on lives inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        virtual public extern void UpdateBatch();

        /// <summary>
        /// The four Move* methods take no arguments and return nothing. A failure comes back as a
        /// COM error HRESULT, which the runtime raises as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        virtual public extern void MoveFirst();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        virtual public extern void MoveLast();

        /// <summary>
        /// Like the other Move* methods, it reports trouble only through an exception, never
        /// through a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        virtual public extern void MoveNext();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        virtual public extern void MovePrevious();

        /// <summary>
        /// Its signature carries no sort specification, so any ordering input must already be held
        /// by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        virtual public extern void SortRefresh();

        /// <summary>
        /// Criterion is an In/Out ref BSTR, so pass a string variable. DistinctNullValues becomes
        /// true when omitted. The four Find* methods share this signature and differ only in name
        /// and dispatch ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        virtual public extern bool FindFirst([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Criterion, [System.Runtime.InteropServices.InAttribute()] bool DistinctNullValues = true);

        /// <summary>
        /// Same parameters and bool result as FindFirst.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        virtual public extern bool FindNext([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Criterion, [System.Runtime.InteropServices.InAttribute()] bool DistinctNullValues = true);

        /// <summary>
        /// Same parameters and bool result as FindFirst.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        virtual public extern bool FindPrevious([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Criterion, [System.Runtime.InteropServices.InAttribute()] bool DistinctNullValues = true);

        /// <summary>
        /// Same parameters and bool result as FindFirst.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        virtual public extern bool FindLast([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Criterion, [System.Runtime.InteropServices.InAttribute()] bool DistinctNullValues = true);

        /// <summary>
        /// get_SQL and set_SQL share one dispatch ID and together form a single COM property, read
        /// and written as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        virtual public extern string get_SQL();

        /// <summary>
        /// The setter takes the new text by In/Out ref, so a C# caller must pass a variable rather
        /// than a literal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        virtual public extern void set_SQL([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// ValueMatrix is an indexed property taking a row index and then a column index, both
        /// named as zero-based. The cell value travels as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        virtual public extern object get_ValueMatrix([System.Runtime.InteropServices.InAttribute()] int RowIdxZeroBased, [System.Runtime.InteropServices.InAttribute()] int ColIdxZeroBased);

        /// <summary>
        /// The setter takes both indexes before the new value, which is an In/Out ref VARIANT.
        /// Getter and setter share one dispatch ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        virtual public extern void set_ValueMatrix([System.Runtime.InteropServices.InAttribute()] int RowIdxZeroBased, [System.Runtime.InteropServices.InAttribute()] int ColIdxZeroBased, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p2);

        /// <summary>
        /// Returns the connection as a cConnection interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        virtual public extern cConnection get_ActiveConnection();

        /// <summary>
        /// Assigned through an In/Out ref, so the caller's cConnection variable may be changed on
        /// return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        virtual public extern void set_ActiveConnection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref cConnection p0);

        /// <summary>
        /// SQL and Cnn are optional In/Out refs. ReadOnly has no default value of its own, so a C#
        /// caller that omits it passes false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        virtual public extern void OpenRecordset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SQL, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Cnn, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool ReadOnly);

        /// <summary>
        /// RowCount defaults to -1 through DefaultParameterValue. StartIdxZeroBased and TransPosed
        /// have no explicit default, so a C# caller that omits them passes 0 and false. The
        /// signature fixes neither rank nor bounds of the returned System.Array, so read it with
        /// GetValue and GetLowerBound rather than assuming a zero-based array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        virtual public extern System.Array GetRows([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int RowCount, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int StartIdxZeroBased, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FieldListCommaSeparated, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool TransPosed);

        /// <summary>
        /// Takes GetRows's parameters in the same order, plus a trailing HeaderAtIdxMinus1 flag
        /// that becomes false when omitted from C#.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809386)]
        virtual public extern System.Array GetRowsWithHeaders([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int RowCount, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int StartIdxZeroBased, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FieldListCommaSeparated, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool TransPosed, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool HeaderAtIdxMinus1);

        /// <summary>
        /// Parameterless. Failures surface as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809387)]
        virtual public extern void ReQuery();

        /// <summary>
        /// WichChanges becomes ResetEnum.ResetAll when omitted. This method is separate from the
        /// Reset event declared below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809394)]
        virtual public extern void ResetChanges([System.Runtime.InteropServices.InAttribute()] ResetEnum WichChanges = ResetEnum.ResetAll);

        /// <summary>
        /// Returns an IDispatch pointer as a plain object, so its members are reached late-bound,
        /// for example through dynamic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809395)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        virtual public extern object DataSource();

        /// <summary>
        /// Content is a SAFEARRAY property surfaced as System.Array. Getter and setter share one
        /// dispatch ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        virtual public extern System.Array get_Content();

        /// <summary>
        /// The array is passed by In/Out ref, so the marshaler copies it out to a SAFEARRAY and
        /// back, and the caller's variable may refer to a different array afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        virtual public extern void set_Content([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array p0);

        /// <summary>
        /// These extern events are raised by the COM object through the __cRecordset source
        /// interface. Adding a handler makes the runtime connect a sink to that source, and the
        /// handler runs when the COM side fires the event.
        /// </summary>
        virtual public extern event __cRecordset_FieldChangeEventHandler FieldChange;

        virtual public extern event __cRecordset_MoveEventHandler Move;

        /// <summary>
        /// This event is why the AddNew method above is an explicit _cRecordset implementation.
        /// </summary>
        virtual public extern event __cRecordset_AddNewEventHandler AddNew;

        /// <summary>
        /// This event is why the Delete method above is an explicit _cRecordset implementation.
        /// </summary>
        virtual public extern event __cRecordset_DeleteEventHandler Delete;

        virtual public extern event __cRecordset_QueryFinishedEventHandler QueryFinished;

        virtual public extern event __cRecordset_ResetEventHandler Reset;
    }
}
