/*
 * Declares the COM contracts that accompany the recordset and connection interfaces. Two outgoing
 * dispinterfaces carry connection and recordset notifications, and managed event interfaces with
 * their delegates let C# code attach to those notifications with +=. Three enums are passed as
 * arguments, and _cColumns exposes a COM collection to foreach. The command interface binds
 * parameters and runs a prepared statement, and three callback interfaces cover scalar functions,
 * aggregates and collations. The dispinterfaces are called by DispId alone. The other interfaces
 * are dual, so calls bind to vtable slots in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace garviVel
{
	#region SQLiteHelper

	#region interface definitions garviVel
	/// <summary>
	/// Outgoing interface of the connection, named by ComSourceInterfaces on cConnectionClass.
	/// Because it is dispatch-only, only the DispIds and parameter lists matter, not the member
	/// order. Managed code does not call it directly; __cConnection_Event maps its members to C#
	/// events.
	/// </summary>
	[ComImport]
	[Guid("10E376CB-0984-4474-A068-37D026DCCC08")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __cConnection {
		/// <summary>
		/// PreserveSig stops the runtime from rewriting the signature around an HRESULT. With a
		/// void return and no arguments, the member has the same shape as
		/// __cConnection_CommitTransCompleteEventHandler.
		/// </summary>
		[PreserveSig]
		[DispId(1)]
		void CommitTransComplete();

		[PreserveSig]
		[DispId(2)]
		void RollbackTransComplete();
	}

	/// <summary>
	/// Define what the cRecordset calls as 'events'
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("3A77DBB3-0D30-49D7-81F7-EC5AB2D46185")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface __cRecordset {
		/// <summary>
		/// Each of the six members has the same parameter list as the __cRecordset_…EventHandler
		/// delegate of the same name, since __cRecordset_Event pairs them. For example, FieldChange
		/// passes a zero-based row and then a zero-based column.
		/// </summary>
		[PreserveSig]
		[DispId(1)]
		void FieldChange(int RowIdxZeroBased, int ColIdxZeroBased);

		[PreserveSig]
		[DispId(2)]
		void Move(int NewRowIdxZeroBased);

		[PreserveSig]
		[DispId(3)]
		void AddNew(int NewRowIdxZeroBased);

		[PreserveSig]
		[DispId(4)]
		void Delete(int NewRowIdxZeroBased);

		[PreserveSig]
		[DispId(5)]
		void QueryFinished();

		[PreserveSig]
		[DispId(6)]
		void Reset();
	}

	/// <summary>
	/// Standard COM Columns interface
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[Guid("77A9B752-8368-4973-B20B-8B8DDAA460C5")]
	public interface _cColumns : System.Collections.IEnumerable {
		/// <devdoc>
		/// Recreate the standard COM Collection _NewEnum method
		/// </devdoc>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}
	#endregion interface definitions
	#region enums
	/// <summary>
	/// Values are Windows locale identifiers: the low 10 bits hold the primary language and the
	/// bits above hold the sublanguage. ComVisible(true) with a fixed Guid lets the enum appear in
	/// exported COM type information.
	/// </summary>
	[ComVisible(true), Guid("F80277AB-8E36-45EC-A171-354679AF547B")]
	public enum LangIDs {
		Afrikaans_South_Africa = 1078,
		Albanian_Albania = 1052,
		Amharic_Ethiopia = 1118,
		Arabic_Saudi_Arabia = 1025,
		/// <summary>
		/// 5121 is 0x1401, and 0x1401 shifted right by 10 gives sublanguage 5. Its primary language
		/// 0x01 is the same as that of Arabic_Saudi_Arabia, 1025 (0x0401), whose sublanguage is 1.
		/// </summary>
		Arabic_Algeria = 5121,
		Arabic_Bahrain = 15361,
		Arabic_Egypt = 3073,
		Arabic_Iraq = 2049,
		Arabic_Jordan = 11265,
		Arabic_Kuwait = 13313,
		Arabic_Lebanon = 12289,
		Arabic_Libya = 4097,
		Arabic_Morocco = 6145,
		Arabic_Oman = 8193,
		Arabic_Qatar = 16385,
		Arabic_Syria = 10241,
		Arabic_Tunisia = 7169,
		Arabic_UAE = 14337,
		Arabic_Yemen = 9217,
		Armenian_Armenia = 1067,
		Assamese = 1101,
		Azeri_Cyrillic = 2092,
		Azeri_Latin = 1068,
		Basque = 1069,
		Belarusian = 1059,
		Bengali_India = 1093,
		Bengali_Bangladesh = 2117,
		Bosnian_Bosnia_Herzegovina = 5146,
		Bulgarian = 1026,
		Burmese = 1109,
		Catalan = 1027,
		Cherokee_United_States = 1116,
		Chinese_Peoples_Republic_of_China = 2052,
		Chinese_Singapore = 4100,
		Chinese_Taiwan = 1028,
		Chinese_Hong_Kong_SAR = 3076,
		Chinese_Macao_SAR = 5124,
		Croatian = 1050,
		Croatian_Bosnia_Herzegovina = 4122,
		Czech = 1029,
		Danish = 1030,
		Divehi = 1125,
		Dutch_Netherlands = 1043,
		Dutch_Belgium = 2067,
		Edo = 1126,
		/// <summary>
		/// 1033 is 0x0409 and English_United_Kingdom's 2057 is 0x0809. Both have primary language
		/// 0x09 and differ only in sublanguage, 1 versus 2.
		/// </summary>
		English_United_States = 1033,
		English_United_Kingdom = 2057,
		English_Australia = 3081,
		English_Belize = 10249,
		English_Canada = 4105,
		English_Caribbean = 9225,
		English_Hong_Kong_SAR = 15369,
		English_India = 16393,
		English_Indonesia = 14345,
		English_Ireland = 6153,
		English_Jamaica = 8201,
		English_Malaysia = 17417,
		English_New_Zealand = 5129,
		English_Philippines = 13321,
		English_Singapore = 18441,
		English_South_Africa = 7177,
		English_Trinidad = 11273,
		English_Zimbabwe = 12297,
		Estonian = 1061,
		Faroese = 1080,
		Farsi = 1065,
		Filipino = 1124,
		Finnish = 1035,
		French_France = 1036,
		French_Belgium = 2060,
		French_Cameroon = 11276,
		French_Canada = 3084,
		French_Democratic_Rep_of_Congo = 9228,
		French_Cote_d = 9229,
		French_Haiti = 15372,
		French_Luxembourg = 5132,
		French_Mali = 13324,
		French_Monaco = 6156,
		French_Morocco = 14348,
		French_North_Africa = 58380,
		French_Reunion = 8204,
		French_Senegal = 10252,
		French_Switzerland = 4108,
		French_West_Indies = 7180,
		Frisian_Netherlands = 1122,
		Fulfulde_Nigeria = 1127,
		FYRO_Macedonian = 1071,
		Gaelic_Ireland = 2108,
		Gaelic_Scotland = 1084,
		Galician = 1110,
		Georgian = 1079,
		German_Germany = 1031,
		German_Austria = 3079,
		German_Liechtenstein = 5127,
		German_Luxembourg = 4103,
		German_Switzerland = 2055,
		Greek = 1032,
		Guarani_Paraguay = 1140,
		Gujarati = 1095,
		Hausa_Nigeria = 1128,
		Hawaiian_United_States = 1141,
		Hebrew = 1037,
		Hindi = 1081,
		Hungarian = 1038,
		Ibibio_Nigeria = 1129,
		Icelandic = 1039,
		Igbo_Nigeria = 1136,
		Indonesian = 1057,
		Inuktitut = 1117,
		Italian_Italy = 1040,
		Italian_Switzerland = 2064,
		Japanese = 1041,
		Kannada = 1099,
		Kanuri_Nigeria = 1137,
		Kashmiri = 2144,
		Kashmiri_Arabic = 1120,
		Kazakh = 1087,
		Khmer = 1107,
		Konkani = 1111,
		Korean = 1042,
		Kyrgyz_Cyrillic = 1088,
		Lao = 1108,
		Latin = 1142,
		Latvian = 1062,
		Lithuanian = 1063,
		Malay_Malaysia = 1086,
		Malay_Brunei_Darussalam = 2110,
		Malayalam = 1100,
		Maltese = 1082,
		Manipuri = 1112,
		Maori_New_Zealand = 1153,
		Marathi = 1102,
		Mongolian_Cyrillic = 1104,
		Mongolian_Mongolian = 2128,
		Nepali = 1121,
		Nepali_India = 2145,
		Norwegian_Bokmål = 1044,
		Norwegian_Nynorsk = 2068,
		Oriya = 1096,
		Oromo = 1138,
		Papiamentu = 1145,
		Pashto = 1123,
		Polish = 1045,
		Portuguese_Brazil = 1046,
		Portuguese_Portugal = 2070,
		Punjabi = 1094,
		Punjabi_Pakistan = 2118,
		Quecha_Bolivia = 1131,
		Quecha_Ecuador = 2155,
		Quecha_Peru = 3179,
		Rhaeto_Romanic = 1047,
		Romanian = 1048,
		Romanian_Moldava = 2072,
		Russian = 1049,
		Russian_Moldava = 2073,
		Sami_Lappish = 1083,
		Sanskrit = 1103,
		Sepedi = 1132,
		Serbian_Cyrillic = 3098,
		Serbian_Latin = 2074,
		Sindhi_India = 1113,
		Sindhi_Pakistan = 2137,
		Sinhalese_Sri_Lanka = 1115,
		Slovak = 1051,
		Slovenian = 1060,
		Somali = 1143,
		Sorbian = 1070,
		/// <summary>
		/// The two Spanish sorts differ only in sublanguage: 3082 is 0x0C0A (sublanguage 3) and
		/// 1034 is 0x040A (sublanguage 1), both with primary language 0x0A.
		/// </summary>
		Spanish_Spain_Modern_Sort = 3082,
		Spanish_Spain_Traditional_Sort = 1034,
		Spanish_Argentina = 11274,
		Spanish_Bolivia = 16394,
		Spanish_Chile = 13322,
		Spanish_Colombia = 9226,
		Spanish_Costa_Rica = 5130,
		Spanish_Dominican_Republic = 7178,
		Spanish_Ecuador = 12298,
		Spanish_El_Salvador = 17418,
		Spanish_Guatemala = 4106,
		Spanish_Honduras = 18442,
		Spanish_Latin_America = 58378,
		Spanish_Mexico = 2058,
		Spanish_Nicaragua = 19466,
		Spanish_Panama = 6154,
		Spanish_Paraguay = 15370,
		Spanish_Peru = 10250,
		Spanish_Puerto_Rico = 20490,
		Spanish_United_States = 21514,
		Spanish_Uruguay = 14346,
		Spanish_Venezuela = 8202,
		Sutu = 1072,
		Swahili = 1089,
		Swedish = 1053,
		Swedish_Finland = 2077,
		Syriac = 1114,
		Tajik = 1064,
		Tamazight_Arabic = 1119,
		Tamazight_Latin = 2143,
		Tamil = 1097,
		Tatar = 1092,
		Telugu = 1098,
		Thai = 1054,
		Tibetan_Bhutan = 2129,
		Tibetan_Peoples_Republic_of_China = 1105,
		Tigrigna_Eritrea = 2163,
		Tigrigna_Ethiopia = 1139,
		Tsonga = 1073,
		Tswana = 1074,
		Turkish = 1055,
		Turkmen = 1090,
		Uighur_China = 1152,
		Ukrainian = 1058,
		Urdu = 1056,
		Urdu_India = 2080,
		Uzbek_Cyrillic = 2115,
		Uzbek_Latin = 1091,
		Venda = 1075,
		Vietnamese = 1066,
		Welsh = 1106,
		Xhosa = 1076,
		Yi = 1144,
		Yiddish = 1085,
		Yoruba = 1130,
		Zulu = 1077,
		HID_Human_Interface_Device = 1279
	}

	/// <summary>
	/// Passed to _cRecordset.ResetChanges as WichChanges. ResetAll (0) is also that parameter's
	/// default, so ResetChanges() with no argument passes 0.
	/// </summary>
	[ComVisible(true), Guid("F6925DC5-7163-4740-AE5B-928829EF6870")]
	public enum ResetEnum
	{
		ResetAll = 0,
		ResetDeletesOnly = 1,
		ResetInsertsOnly = 2,
		ResetUpdatesOnly = 3,
	}

	/// <summary>
	/// A sort identifier means something only together with a language: the single value 1 names
	/// the German phone-book order, the Georgian modern order, the Hungarian technical order and
	/// more. Because several names share one value, Enum.ToString or a debugger may show any of
	/// them, so 0 can print as SORT_DEFAULT or SORT_CHINESE_BIG5.
	/// </summary>
	[ComVisible(true), Guid("87290C3A-D1F1-44B2-89C4-61192175E8DB")]
	public enum SortIDs {
		SORT_DEFAULT = 0,
		SORT_GERMAN_PHONE_BOOK = 1,
		/// <summary>
		/// The aliases refer to SORT_DEFAULT instead of the literal 0, so a change to SORT_DEFAULT
		/// moves all of them together; entries written as a literal 1 do not follow.
		/// </summary>
		SORT_GEORGIAN_TRADITIONAL = SORT_DEFAULT,
		SORT_GEORGIAN_MODERN = 1,
		SORT_HUNGARIAN_DEFAULT = SORT_DEFAULT,
		SORT_HUNGARIAN_TECHNICAL = 1,
		SORT_JAPANESE_XJIS = SORT_DEFAULT,
		SORT_JAPANESE_UNICODE = 1,
		SORT_KOREAN_KSC = SORT_DEFAULT,
		SORT_KOREAN_UNICODE = 1,
		SORT_CHINESE_BIG5 = SORT_DEFAULT,
		SORT_CHINESE_PRCP = SORT_DEFAULT,
		SORT_CHINESE_UNICODE = 1,
		SORT_CHINESE_PRC = 2,
		SORT_CHINESE_BOPOMOFO = 3,
	}

	#endregion enums
	#endregion SQLiteHelper

	#region connections

	/// <summary>
	/// Delegate types for the two connection events. ComVisible(false) keeps them out of what is
	/// exported to COM, and their parameterless shape mirrors the __cConnection members.
	/// </summary>
	[ComVisible(false)]
	public delegate void __cConnection_CommitTransCompleteEventHandler();

	[ComVisible(false)]
	public delegate void __cConnection_RollbackTransCompleteEventHandler();

	/// <summary>
	/// ComEventInterface links this managed event interface to the __cConnection source interface
	/// and names __cConnection_EventProvider as the type through which add and remove reach the COM
	/// object. Because cConnection inherits this interface, `cn.CommitTransComplete += handler`
	/// compiles on a cConnection variable, as the example does.
	/// </summary>
	[ComVisible(false)]
	[ComEventInterface(typeof(__cConnection), typeof(__cConnection_EventProvider))]
	public interface __cConnection_Event {
		/// <summary>
		/// A handler attached after the commit it should observe is not called for that commit,
		/// which is why the example attaches before BeginTrans.
		/// </summary>
		event __cConnection_CommitTransCompleteEventHandler CommitTransComplete;
		event __cConnection_RollbackTransCompleteEventHandler RollbackTransComplete;
	}
	#endregion connection

	#region recordset interface

	/// <summary>
	/// Delegate types for the six recordset events. Like the connection delegates, they are not
	/// exported to COM, and their parameters repeat those of the matching __cRecordset member, for
	/// example the two ints of FieldChange.
	/// </summary>
	[ComVisible(false)]
	public delegate void __cRecordset_AddNewEventHandler(int NewRowIdxZeroBased);

	[ComVisible(false)]
	public delegate void __cRecordset_DeleteEventHandler(int NewRowIdxZeroBased);

	[ComVisible(false)]
	public delegate void __cRecordset_FieldChangeEventHandler(int RowIdxZeroBased, int ColIdxZeroBased);

	[ComVisible(false)]
	public delegate void __cRecordset_MoveEventHandler(int NewRowIdxZeroBased);

	[ComVisible(false)]
	public delegate void __cRecordset_QueryFinishedEventHandler();

	[ComVisible(false)]
	public delegate void __cRecordset_ResetEventHandler();

	/// <summary>
	/// Same pattern as __cConnection_Event, with __cRecordset as the source and
	/// __cRecordset_EventProvider as the provider. cRecordset inherits this interface, so these
	/// events are reached from a cRecordset variable.
	/// </summary>
	[ComVisible(false)]
	[ComEventInterface(typeof(__cRecordset), typeof(__cRecordset_EventProvider))]
	public interface __cRecordset_Event {
		event __cRecordset_FieldChangeEventHandler FieldChange;
		event __cRecordset_MoveEventHandler Move;
		event __cRecordset_AddNewEventHandler AddNew;
		event __cRecordset_DeleteEventHandler Delete;
		event __cRecordset_QueryFinishedEventHandler QueryFinished;
		event __cRecordset_ResetEventHandler Reset;
	}
	#endregion recordset inteface

	#region functions

	[ComImport()]
	[Guid("567CD3DA-1665-4BA0-8CF8-466B9EBBBB5E")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _cCommand {
		/// <summary>
		/// SQL is a get/put pair of methods sharing one DispId rather than a C# property, so
		/// callers write get_SQL() and set_SQL(text). The ref may be left out at the call site
		/// because this is a ComImport interface.
		/// </summary>
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_SQL();
		[DispId(1745027072)]
		void set_SQL([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

		/// <summary>
		/// S is a by-ref BSTR. The example passes a string without ref, which C# allows only for
		/// ComImport interfaces; the compiler then passes a temporary, so any change the callee
		/// makes to S is not seen.
		/// </summary>
		[DispId(1610809348)]
		void SetText(int ParamIdxOneBased, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string S);
		/// <summary>
		/// The Ptr variants take a raw address and a length as 32-bit ints instead of a managed
		/// string or array. The memory must therefore stay valid and unmoved at least for the call,
		/// and its address must fit in an int.
		/// </summary>
		[DispId(1610809349)]
		void SetTextPtr(int ParamIdxOneBased, int pS, int LenB_S);
		[DispId(1610809350)]
		void SetTextUTF8Ptr(int ParamIdxOneBased, int pU, int UByteLen);
		/// <summary>
		/// B crosses as a SAFEARRAY built from the Array's element type and rank.
		/// </summary>
		[DispId(1610809351)]
		void SetBlob(int ParamIdxOneBased, [In, Out] ref System.Array B);
		[DispId(1610809352)]
		void SetBlobPtr(int ParamIdxOneBased, int pB, int BByteLen);

		[DispId(1610809353)]
		void SetInt32(int ParamIdxOneBased, int Int32);
		/// <summary>
		/// Unlike SetInt32, SetInt64 takes an object marshaled as a VARIANT, so the VARIANT type
		/// follows the boxed value: a boxed long gives VT_I8 and a boxed int gives VT_I4.
		/// </summary>
		[DispId(1610809354)]
		void SetInt64(int ParamIdxOneBased, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Int64);
		[DispId(1610809355)]
		void SetDouble(int ParamIdxOneBased, double D);
		[DispId(1610809356)]
		void SetDate(int ParamIdxOneBased, DateTime D);
		[DispId(1610809357)]
		void SetShortDate(int ParamIdxOneBased, DateTime D);
		[DispId(1610809358)]
		void SetTime(int ParamIdxOneBased, DateTime D);
		[DispId(1610809359)]
		void SetBoolean(int ParamIdxOneBased, bool B);
		[DispId(1610809360)]
		void SetNull(int ParamIdxOneBased);
		[DispId(1610809361)]
		void SetAllParamsNull();

		/// <summary>
		/// Execute reports failure through its bool result, yet the method is not PreserveSig. A
		/// failing HRESULT from the native side would still surface as a COMException, so callers
		/// may need to handle both.
		/// </summary>
		[DispId(1610809362)]
		bool Execute();

		/// <summary>
		/// IdxToName takes a one-based index, matching the setters' ParamIdxOneBased, while
		/// NameToIdx takes the name by ref as a BSTR.
		/// </summary>
		[DispId(1610809363)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string IdxToName(int OneBasedIdx);
		[DispId(1610809364)]
		int NameToIdx([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ParamName);
		[DispId(1610809365)]
		int ParameterCount();
	}

	/// <summary>
	/// Aggregate callback interface handed to cConnection as an IAggregateFunction. Being dual, an
	/// implementing class must keep these members with the same DispIds and signatures.
	/// NamesCommaSeparated is get-only and returns all names as one string.
	/// </summary>
	[ComImport]
	[GuidAttribute("FBA7A99D-D084-4549-AFAF-C80392EFF8C6")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _IAggregateFunction {
		[DispId(1745027072)]
		string NamesCommaSeparated { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Both callbacks receive the cUDFMethods object by ref as an interface pointer; only
		/// CallbackStep also receives ParamCount.
		/// </summary>
		[DispId(1610809345)]
		void CallbackStep(int ZeroBasedNameIndex, int ParamCount, [In, Out, MarshalAs(UnmanagedType.Interface)] ref cUDFMethods UDF);

		[DispId(1610809346)]
		void CallbackFinal(int ZeroBasedNameIndex, [In, Out, MarshalAs(UnmanagedType.Interface)] ref cUDFMethods UDF);
	}

	[ComImport]
	[GuidAttribute("20E4FEAE-C415-477A-9B46-1AC323A1A3F0")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _ICollation
	{
		[DispId(1745027072)]
		string NamesCommaSeparated { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The int result is the method's own return value, not an HRESULT. Because the signature
		/// is not PreserveSig, an exception thrown by a managed implementation is turned into a
		/// failed HRESULT for the caller.
		/// </summary>
		[DispId(1610809345)]
		int CallbackCollate(int ZeroBasedNameIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string S1, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string S2);
	}

	/// <summary>
	/// Scalar-function callback. Its single Callback member takes the same ZeroBasedNameIndex,
	/// ParamCount and UDF arguments as CallbackStep.
	/// </summary>
	[ComImport]
	[GuidAttribute("7618F2DE-C805-40C2-9495-67B27D7DB172")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _IFunction
	{
		[DispId(1745027072)]
		string NamesCommaSeparated { [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610809345)]
		void Callback(int ZeroBasedNameIndex, int ParamCount, [In, Out, MarshalAs(UnmanagedType.Interface)] ref cUDFMethods UDF);
	}
	#endregion functions
}
