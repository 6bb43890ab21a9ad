/*
 * Relays the recordset's notifications to .NET delegates through a COM connection point: field
 * changes, cursor moves, added and deleted rows, query completion and resets. The event provider
 * holds the object's IConnectionPointContainer and fetches the connection point on the first add
 * of any of the six events. Every add creates its own sink helper, advises it and stores it with
 * its cookie in one list shared by all six events. A helper forwards only the callback whose slot
 * its add method filled. Removing the last helper in that shared list, whichever event it served,
 * releases the connection point and clears the list.
 */
using System;
namespace garviVel
{
	/// <summary>
	/// The COM source calls this sink for all six notifications. Each instance fills a single
	/// delegate slot, so the other five methods return without doing anything.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class __cRecordset_SinkHelper : __cRecordset
	{
        public __cRecordset_FieldChangeEventHandler m_FieldChangeDelegate;
		
		/// <summary>
		/// Passes RowIdxZeroBased and ColIdxZeroBased on exactly as the source supplied them. No
		/// range check is made here.
		/// </summary>
		public void FieldChange(int RowIdxZeroBased, int ColIdxZeroBased)
		{
            if (m_FieldChangeDelegate != null)
                m_FieldChangeDelegate(RowIdxZeroBased, ColIdxZeroBased);
		}
		
        public __cRecordset_MoveEventHandler m_MoveDelegate;
		
		/// <summary>
		/// NewRowIdxZeroBased goes to the delegate unaltered. The helper adds no validation or
		/// meaning to the index.
		/// </summary>
		public void Move(int NewRowIdxZeroBased)
		{
            if (m_MoveDelegate != null)
                m_MoveDelegate(NewRowIdxZeroBased);
		}
		
        public __cRecordset_AddNewEventHandler m_AddNewDelegate;
		
		/// <summary>
		/// Runs the AddNew delegate with the source's row index, or does nothing if this helper was
		/// created for another event.
		/// </summary>
		public void AddNew(int NewRowIdxZeroBased)
		{
            if (m_AddNewDelegate != null)
                m_AddNewDelegate(NewRowIdxZeroBased);
		}
		
        public __cRecordset_DeleteEventHandler m_DeleteDelegate;
		
		/// <summary>
		/// Same pattern as AddNew: the index reaches the delegate only in helpers made by
		/// add_Delete.
		/// </summary>
		public void Delete(int NewRowIdxZeroBased)
		{
            if (m_DeleteDelegate != null)
                m_DeleteDelegate(NewRowIdxZeroBased);
		}
		
        public __cRecordset_QueryFinishedEventHandler m_QueryFinishedDelegate;
		
		/// <summary>
		/// Parameterless, like Reset. Both run their delegate only when it is present.
		/// </summary>
		public void QueryFinished()
		{
            if (m_QueryFinishedDelegate != null)
                m_QueryFinishedDelegate();
		}
		
        public __cRecordset_ResetEventHandler m_ResetDelegate;
		
		public void Reset()
		{
            if (m_ResetDelegate != null)
                m_ResetDelegate();
		}
		
		/// <summary>
		/// Per-helper Advise cookie. Two helpers for the same handler hold different cookies, so
		/// each remove call detaches just one of them.
		/// </summary>
		public int m_dwCookie;
		
        /// <summary>
        /// All six slots start null. A helper fires nothing until its add method assigns a slot,
        /// which happens after Advise returns.
        /// </summary>
        internal __cRecordset_SinkHelper()
		{
			this.m_dwCookie = 0;
            this.m_FieldChangeDelegate = null;
            this.m_MoveDelegate = null;
            this.m_AddNewDelegate = null;
            this.m_DeleteDelegate = null;
            this.m_QueryFinishedDelegate = null;
            this.m_ResetDelegate = null;
		}
	}
	
	/// <summary>
	/// One lock, one helper list and one connection point serve all six events, so adding or
	/// removing any handler waits for any other add or remove in progress.
	/// </summary>
	internal sealed class __cRecordset_EventProvider : __cRecordset_Event, IDisposable
	{
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for different events sit side by side here. That is why each remove method casts
        /// the entry and checks only its own slot.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Looks up the connection point for the recordset sink interface, then creates the shared
		/// list. A failing lookup throws before the list exists, and m_ConnectionPoint stays null.
		/// </summary>
		private void Init()
		{
            // The Guid(byte[]) constructor requires exactly 16 bytes.
            System.Guid IID_Sink = new System.Guid(new byte[] {0xb3, 0xdb, 0x77, 0x3a, 0x30, 0xd, 0xd7, 0x49, 0x81, 0xf7, 0xec, 0x5a, 0xb2, 0xd4, 0x61, 0x85});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_Sink, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Initializes lazily under the lock, then advises and stores a new helper. Adding the same
		/// handler a second time creates a second subscription.
		/// </summary>
		public void add_FieldChange(__cRecordset_FieldChangeEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cRecordset_SinkHelper eventSinkHelper = new __cRecordset_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the helper is neither stored nor given the delegate, and the
                // finally block still exits the monitor.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_FieldChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Scans in add order and detaches only the first match. A handler added twice needs two
		/// remove calls.
		/// </summary>
		public void remove_FieldChange(__cRecordset_FieldChangeEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read once. The loop breaks right after RemoveAt, so the index
                    // never runs past the shortened list.
                    int lCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < lCount; i++)
                    {
                        __cRecordset_SinkHelper eventSinkHelper = (__cRecordset_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegates compare by target and method list, so a delegate rebuilt from
                        // the same method and object also matches.
                        if ((eventSinkHelper.m_FieldChangeDelegate != null) && (eventSinkHelper.m_FieldChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: with one FieldChange helper and one Move helper, lCount is
                            // 2 and the point stays open. Removing the remaining helper later sees
                            // lCount 1 and releases it.
                            if (lCount <= 1)
                            {
                                // ReleaseComObject drops the runtime wrapper's reference. Clearing
                                // both fields afterwards makes the next add of any event call
                                // Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Same sequence as add_FieldChange, filling m_MoveDelegate instead.
		/// </summary>
		public void add_Move(__cRecordset_MoveEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cRecordset_SinkHelper eventSinkHelper = new __cRecordset_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_MoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Helpers serving other events are skipped, because their move slot is null.
		/// </summary>
		public void remove_Move(__cRecordset_MoveEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int lCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < lCount; i++)
                    {
                        __cRecordset_SinkHelper eventSinkHelper = (__cRecordset_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_MoveDelegate != null) && (eventSinkHelper.m_MoveDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (lCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Advises a new helper whose only filled slot is m_AddNewDelegate.
		/// </summary>
		public void add_AddNew(__cRecordset_AddNewEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cRecordset_SinkHelper eventSinkHelper = new __cRecordset_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_AddNewDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Removes the first helper whose AddNew slot equals the handler. It releases the point
		/// only if that helper was the last of all six kinds.
		/// </summary>
		public void remove_AddNew(__cRecordset_AddNewEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int lCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < lCount; i++)
                    {
                        __cRecordset_SinkHelper eventSinkHelper = (__cRecordset_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_AddNewDelegate != null) && (eventSinkHelper.m_AddNewDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (lCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Lazily runs Init, then advises and stores a helper carrying the delete handler.
		/// </summary>
		public void add_Delete(__cRecordset_DeleteEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cRecordset_SinkHelper eventSinkHelper = new __cRecordset_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_DeleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// A call when the list is null, after the last remove or before any add, exits without
		/// touching the connection point.
		/// </summary>
		public void remove_Delete(__cRecordset_DeleteEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int lCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < lCount; i++)
                    {
                        __cRecordset_SinkHelper eventSinkHelper = (__cRecordset_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_DeleteDelegate != null) && (eventSinkHelper.m_DeleteDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (lCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Advises a helper carrying the query-finished handler. Its cookie is stored before the
		/// helper joins the list.
		/// </summary>
		public void add_QueryFinished(__cRecordset_QueryFinishedEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cRecordset_SinkHelper eventSinkHelper = new __cRecordset_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_QueryFinishedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Matches on m_QueryFinishedDelegate only. The break stops after one removal, even if
		/// equal handlers remain.
		/// </summary>
		public void remove_QueryFinished(__cRecordset_QueryFinishedEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int lCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < lCount; i++)
                    {
                        __cRecordset_SinkHelper eventSinkHelper = (__cRecordset_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_QueryFinishedDelegate != null) && (eventSinkHelper.m_QueryFinishedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (lCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Last of the six add accessors. It advises a helper whose only filled slot is
		/// m_ResetDelegate.
		/// </summary>
		public void add_Reset(__cRecordset_ResetEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cRecordset_SinkHelper eventSinkHelper = new __cRecordset_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ResetDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Detaches one reset helper by its cookie. If it was the sole remaining helper of any
		/// kind, the connection point is released.
		/// </summary>
		public void remove_Reset(__cRecordset_ResetEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int lCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < lCount; i++)
                    {
                        __cRecordset_SinkHelper eventSinkHelper = (__cRecordset_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_ResetDelegate != null) && (eventSinkHelper.m_ResetDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (lCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Casts host at once, so a host lacking IConnectionPointContainer throws
		/// InvalidCastException here rather than on the first add.
		/// </summary>
		public __cRecordset_EventProvider(object host)
		{
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)host;
		}

        /// <summary>
        /// Unadvises every helper still advised and releases the connection point, as the last
        /// remove does.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__cRecordset_SinkHelper eventSinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            System.GC.SuppressFinalize(this);
        }

        event __cRecordset_FieldChangeEventHandler __cRecordset_Event.FieldChange
        {
            add { add_FieldChange(value); }
            remove { remove_FieldChange(value); }
        }

        event __cRecordset_MoveEventHandler __cRecordset_Event.Move
        {
            add { add_Move(value); }
            remove { remove_Move(value); }
        }

        event __cRecordset_AddNewEventHandler __cRecordset_Event.AddNew
        {
            add { add_AddNew(value); }
            remove { remove_AddNew(value); }
        }

        event __cRecordset_DeleteEventHandler __cRecordset_Event.Delete
        {
            add { add_Delete(value); }
            remove { remove_Delete(value); }
        }

        event __cRecordset_QueryFinishedEventHandler __cRecordset_Event.QueryFinished
        {
            add { add_QueryFinished(value); }
            remove { remove_QueryFinished(value); }
        }

        event __cRecordset_ResetEventHandler __cRecordset_Event.Reset
        {
            add { add_Reset(value); }
            remove { remove_Reset(value); }
        }
    }
}
