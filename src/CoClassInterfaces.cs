/*
 * Gives each main library type the name that C# code uses in variable types, in `new` and in
 * cConnection's AddUserDefined calls. Every interface here is empty and inherits the interface
 * that carries its members, so calls on such a variable bind to the inherited members. For
 * cRecordset they also bind to the events of __cRecordset_Event. Where the inherited interface is
 * declared, its Guid is the same, for example cColumns and _cColumns. If the Guid or the CoClass
 * target stops matching the registered COM class, creation or casting fails at run time.
 */
using System.Runtime.InteropServices;

namespace garviVel
{
	// The coclass interfaces: each carries the Guid of its default interface and names the class
	// that `new` creates for it.
	[ComImport, Guid("E261CE7E-A109-470D-B711-84F449BF6F4E"), CoClass(typeof(cRecordsetClass))]
	public interface cRecordset : _cRecordset, __cRecordset_Event { }

	/// <summary>
	/// The example never builds a cCommand with new; it gets one from cConnection.CreateCommand
	/// with the SQL text already given.
	/// </summary>
	[ComImport, Guid("567CD3DA-1665-4BA0-8CF8-466B9EBBBB5E"), CoClass(typeof(cCommandClass))]
	public interface cCommand : _cCommand { }

	/// <summary>
	/// Objects of this type reach user code only as the by-ref UDF argument of Callback,
	/// CallbackStep and CallbackFinal.
	/// </summary>
	[ComImport, Guid("5DF2D950-F1E2-48A2-BDD5-BB7DD060A285"), CoClass(typeof(cUDFMethodsClass))]
	public interface cUDFMethods : _cUDFMethods { }

	[ComImport, Guid("88C4ADD1-3D5B-488C-8763-353AB363875A"), CoClass(typeof(cDataBaseClass))]
	public interface cDataBase : _cDataBase { }

	[ComImport, Guid("C020A3A4-F186-4A31-A945-73CD9DE18161"), CoClass(typeof(cDataBasesClass))]
	public interface cDataBases : _cDataBases { }

	[ComImport, Guid("224D37FD-6B80-442D-917F-0621CB1DB559"), CoClass(typeof(cFieldClass))]
	public interface cField : _cField { }

	[ComImport, Guid("0125370E-A651-4474-A458-79F7EC8083F1"), CoClass(typeof(cFieldsClass))]
	public interface cFields : _cFields { }

	[ComImport, Guid("5B46288B-51EE-4559-8D1B-8100C83759ED"), CoClass(typeof(cIndexesClass))]
	public interface cIndexes : _cIndexes { }

	[ComImport, Guid("77A9B752-8368-4973-B20B-8B8DDAA460C5"), CoClass(typeof(cColumnsClass))]
	public interface cColumns : _cColumns { }

	[ComImport, Guid("CCB10015-8A2E-4FDE-843C-89CEBEEC2100"), CoClass(typeof(cTablesClass))]
	public interface cTables : _cTables { }

	[ComImport, Guid("D2A44738-E9A0-4B00-8C95-02AB3901C37A"), CoClass(typeof(cTriggersClass))]
	public interface cTriggers : _cTriggers { }

	[ComImport, Guid("7D2650E6-1B9F-4C40-939C-62666B1A97A1"), CoClass(typeof(cViewsClass))]
	public interface cViews : _cViews { }

	[ComImport, Guid("F0B47661-0BE1-4D40-B71A-132936C0688F"), CoClass(typeof(cStringCompareClass))]
	public interface cStringCompare : _cStringCompare { }

	/// <summary>
	/// IFunction, IAggregateFunction and ICollation are the parameter types of cConnection's
	/// AddUserDefined and RemoveUserDefined methods, which is how objects implementing them are
	/// handed to a connection.
	/// </summary>
	[ComImport, Guid("7618F2DE-C805-40C2-9495-67B27D7DB172"), CoClass(typeof(IFunctionClass))]
	public interface IFunction : _IFunction { }

	[ComImport, Guid("FBA7A99D-D084-4549-AFAF-C80392EFF8C6"), CoClass(typeof(IAggregateFunctionClass))]
	public interface IAggregateFunction : _IAggregateFunction { }

	[ComImport, Guid("20E4FEAE-C415-477A-9B46-1AC323A1A3F0"), CoClass(typeof(ICollationClass))]
	public interface ICollation : _ICollation { }
}
