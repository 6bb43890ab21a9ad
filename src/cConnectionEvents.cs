/*
 * Routes the connection object's commit-finished and rollback-finished notifications to .NET
 * delegates through the COM connection-point protocol. The event provider wraps the object's
 * IConnectionPointContainer and looks up the event connection point on the first add. Each added
 * handler gets its own sink helper, which is advised on that point and keeps the returned cookie.
 * The COM source calls every advised helper, and each helper runs only the delegate slot its add
 * method filled. Removing the last helper releases the connection point, so a later add starts
 * over.
 */
using System;
namespace garviVel
{
	/// <summary>
	/// Sink object the COM source calls back. There is one instance per added handler, and at most
	/// one of its delegate slots is non-null.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class __cConnection_SinkHelper : __cConnection
	{
        /// <summary>
        /// Only add_CommitTransComplete sets this. It stays null in helpers made for the rollback
        /// event, so CommitTransComplete does nothing on those.
        /// </summary>
        public __cConnection_CommitTransCompleteEventHandler m_CommitTransCompleteDelegate;
		
		/// <summary>
		/// The null check matters because every advised helper receives every callback of the
		/// interface, yet each one carries a single handler.
		/// </summary>
		public void CommitTransComplete()
		{
            if (m_CommitTransCompleteDelegate != null)
                m_CommitTransCompleteDelegate();
		}
		
        public __cConnection_RollbackTransCompleteEventHandler m_RollbackTransCompleteDelegate;
		
		public void RollbackTransComplete()
		{
            if (m_RollbackTransCompleteDelegate != null)
                m_RollbackTransCompleteDelegate();
		}
		
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise. The remove methods pass it to Unadvise to
		/// detach exactly this helper. It stays 0 until Advise succeeds.
		/// </summary>
		public int m_dwCookie;
		
        /// <summary>
        /// Internal, so helpers are created only inside this assembly, here by the provider's add
        /// methods right before Advise.
        /// </summary>
        internal __cConnection_SinkHelper()
		{
			this.m_dwCookie = 0;
            this.m_CommitTransCompleteDelegate = null;
            this.m_RollbackTransCompleteDelegate = null;
		}
	}
	
	/// <summary>
	/// Implements the add and remove accessors. All of them lock on this instance, so changes to
	/// the helper list and the connection point happen one at a time.
	/// </summary>
	internal sealed class __cConnection_EventProvider : __cConnection_Event, IDisposable
	{
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised helpers in add order. It is null before the first add and again after the last
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means either not yet looked up or released after the last remove or by Dispose. The
        /// add methods test it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
            System.Guid IID_Sink = new System.Guid(new byte[] {0xcb, 0x76, 0xe3, 0x10, 0x84, 0x9, 0x74, 0x44, 0xa0, 0x68, 0x37, 0xd0, 0x26, 0xdc, 0xcc, 0x8});
            // A failing HRESULT surfaces as an exception, which leaves m_ConnectionPoint null, so
            // the next add retries Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_Sink, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Every call advises a new helper. Adding the same delegate twice makes two subscriptions,
		/// and each commit invokes it twice.
		/// </summary>
		public void add_CommitTransComplete(__cConnection_CommitTransCompleteEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cConnection_SinkHelper eventSinkHelper = new __cConnection_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the helper is stored. If it throws, nothing enters the list,
                // and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_CommitTransCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Detaches only the first helper whose commit slot equals the handler. A handler never
		/// added, or a call before any add, changes nothing.
		/// </summary>
		public void remove_CommitTransComplete(__cConnection_CommitTransCompleteEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int lCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < lCount; i++)
                    {
                        __cConnection_SinkHelper eventSinkHelper = (__cConnection_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, so a new delegate built from
                        // the same method and object matches the stored one.
                        if ((eventSinkHelper.m_CommitTransCompleteDelegate != null) && (eventSinkHelper.m_CommitTransCompleteDelegate.Equals(handler)))
                        {
                            // lCount was read before this RemoveAt, so lCount <= 1 means the list
                            // has just become empty.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (lCount <= 1)
                            {
                                // With no sinks left, the connection point is released and both
                                // fields are cleared, so the next add runs Init again.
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
		
		public void add_RollbackTransComplete(__cConnection_RollbackTransCompleteEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cConnection_SinkHelper eventSinkHelper = new __cConnection_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_RollbackTransCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
		}
		
		/// <summary>
		/// Matches only helpers whose rollback slot is set. Passing a delegate that was added for
		/// commit does nothing here.
		/// </summary>
		public void remove_RollbackTransComplete(__cConnection_RollbackTransCompleteEventHandler handler)
		{
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int lCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < lCount; i++)
                    {
                        __cConnection_SinkHelper eventSinkHelper = (__cConnection_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_RollbackTransCompleteDelegate != null) && (eventSinkHelper.m_RollbackTransCompleteDelegate.Equals(handler)))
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
		/// Only stores the container. The connection point is not looked up until a handler is
		/// added.
		/// </summary>
		public __cConnection_EventProvider(object host)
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
                    foreach (__cConnection_SinkHelper eventSinkHelper in this.m_aEventSinkHelpers)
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

        event __cConnection_CommitTransCompleteEventHandler __cConnection_Event.CommitTransComplete
        {
            add { add_CommitTransComplete(value); }
            remove { remove_CommitTransComplete(value); }
        }

        event __cConnection_RollbackTransCompleteEventHandler __cConnection_Event.RollbackTransComplete
        {
            add { add_RollbackTransComplete(value); }
            remove { remove_RollbackTransComplete(value); }
        }
    }
}
