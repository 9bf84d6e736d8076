/*
 * Connects the outgoing events of a COM object to .NET delegates, one subscription at a time. Each
 * add_ method locks the instance and, on first use, calls Init to look up the event interface's
 * connection point on the container given to the constructor. It then creates a new sink helper,
 * advises it to get a cookie, and records the cookie, the handler and the helper in a list shared
 * by all events. Each remove_ method locks, finds the first helper holding an equal handler for
 * its event, drops it from the list and unadvises its cookie. When that helper was the only one
 * left, the connection point is released and both shared fields are nulled, so a later add starts
 * again with Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;



namespace SKYPEAPILib
{
	/// <summary>
	///   EventProvider for _IAccessEvents
	/// </summary>
	internal sealed partial class _IAccessEvents_EventProvider :
		_IAccessEvents_Event, IDisposable
	{
		/// <summary>
		/// Holds the object passed to the constructor, cast to the container interface. Only Init
		/// reads it, and Init can run more than once, because removing the last helper clears the
		/// connection point and the next add looks it up again.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per successful add call, across all event kinds. Two handlers on
		/// one event, or handlers on different events, each get their own entry and cookie. It is
		/// null before the first Init and again after the last helper is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// The cast runs here rather than at first subscription. An object that lacks the container
		/// interface throws InvalidCastException at construction. A null container passes the cast
		/// and only fails when the first add calls Init.
		/// </summary>
		public _IAccessEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Runs the release logic now. Finalize is a plain method here, not a finalizer, so the
			// garbage collector never runs it itself.
			this.Finalize();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Looks up the connection point and starts an empty helper list. Only the add methods call
		/// it, inside their lock, and only while m_ConnectionPoint is null.
		/// </summary>
		void Init()
		{
			UCOMIConnectionPoint oConnectionPoint = null;
			// FindConnectionPoint looks up the outgoing interface by its identifier.
			Guid g_IAccessEvents = typeof(_IAccessEvents).GUID;
			// If this lookup throws, the exception leaves the calling add method through its
			// finally block. The lock is released and m_ConnectionPoint is still null, so the next
			// add tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref(g_IAccessEvents), out(oConnectionPoint));
			m_ConnectionPoint = oConnectionPoint;
			// The list is created here together with the connection point, so the two stay in
			// step. Both are set by Init, and the remove methods clear both together when the last
			// helper goes.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// The live connection point for the event interface, or null when it has not been found
		/// yet or has been released. The add methods treat null as the signal to run Init.
		/// </summary>
		UCOMIConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Subscribes one BinaryTransferError handler. Adding the same handler twice advises two
		/// separate helpers with two cookies, and each remove call takes away only one of them.
		/// </summary>
		public void add_BinaryTransferError(_IAccessEvents_BinaryTransferErrorEventHandler handler)
		{
			// Locking on the instance serializes all adds and removes. Init, the Advise call and
			// the list update therefore happen as one step relative to other subscribers on this
			// provider.
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				// A new helper for each subscription, rather than one shared sink, lets each
				// handler be unadvised on its own through its own cookie.
				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				// Advise runs before the cookie and handler are stored. If it throws, the helper
				// never reaches the list, but a connection point that Init found just before stays
				// set.
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				// The cookie is kept on the helper because Unadvise in the matching remove method
				// needs this exact value to detach the sink.
				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_BinaryTransferErrorDelegate  = handler;
				// The list is the only record linking a handler to its cookie. A helper that was
				// not added here could not be found by any remove method.
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a BinaryTransferError handler. A handler that was never added, or a null
		/// handler, matches no helper, and the call changes nothing.
		/// </summary>
		public void remove_BinaryTransferError(_IAccessEvents_BinaryTransferErrorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				// The loop bound is the count from before removal. It stays in range only because
				// the loop breaks right after RemoveAt. A null list, before the first add or after
				// the last helper went, counts as empty.
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					// Helpers for other events leave this field unassigned, and the null check
					// skips them. Equals compares delegates by value, so a new delegate built from
					// the same method and target still matches. The first match in list order
					// wins.
					if (null != oSinkHelper.m_BinaryTransferErrorDelegate &&
						oSinkHelper.m_BinaryTransferErrorDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						// The stored cookie tells the connection point which of its sinks to
						// detach. Other helpers, including ones holding the same handler, stay
						// advised.
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						// nEventHelpersCount is the size before RemoveAt and counts helpers of
						// every event kind. With three helpers, the count is 3, the removal leaves
						// 2, and the connection point stays. With one helper, the count is 1, the
						// list is now empty, and the connection point is released.
						if (1 == nEventHelpersCount)
						{
							// Drops the runtime wrapper's reference to the COM connection point,
							// since no listed helper is advised on it any longer.
							Marshal.ReleaseComObject(m_ConnectionPoint);

							// Nulling both fields returns the provider to its starting state. The
							// next add of any event sees a null connection point and calls Init
							// for a fresh lookup and a new list.
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a BinaryTransferEnd handler with its own helper and cookie. The handler is
		/// stored only in that helper's BinaryTransferEnd field, which is the field
		/// remove_BinaryTransferEnd compares against.
		/// </summary>
		public void add_BinaryTransferEnd(_IAccessEvents_BinaryTransferEndEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// The first add of any event, or the first add after the last removal, finds a
				// null connection point here and runs Init. Later adds reuse the same connection
				// point.
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_BinaryTransferEndDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Searches the shared list, which also holds helpers for other events, for the first
		/// helper whose BinaryTransferEnd field equals the handler. It then detaches and forgets
		/// only that helper.
		/// </summary>
		public void remove_BinaryTransferEnd(_IAccessEvents_BinaryTransferEndEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_BinaryTransferEndDelegate &&
						oSinkHelper.m_BinaryTransferEndDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						// The count includes helpers of every event. A BinaryTransferEnd removal
						// therefore releases the connection point only when no subscriber of any
						// event is left.
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a BinaryTransferData handler. If Init or Advise throws, the new helper is not
		/// added to the list, and the finally block still releases the lock.
		/// </summary>
		public void add_BinaryTransferData(_IAccessEvents_BinaryTransferDataEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				// dwCookie starts at zero and is overwritten by Advise. It is stored on the helper
				// only after Advise returns without throwing.
				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_BinaryTransferDataDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes one BinaryTransferData handler. If the same handler was added twice, the
		/// earlier helper in the list is removed and the later one stays advised.
		/// </summary>
		public void remove_BinaryTransferData(_IAccessEvents_BinaryTransferDataEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// Example: a list holds a BinaryTransferData helper at index 0 and an Error helper
				// at index 1. Removing the BinaryTransferData handler reads count 2, matches at
				// index 0, removes that helper and breaks. The Error helper and the connection
				// point stay in place.
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_BinaryTransferDataDelegate &&
						oSinkHelper.m_BinaryTransferDataDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a BinaryTransferStart handler. Monitor.Exit in the finally block runs on
		/// every exit path, including exceptions from Init or Advise, so a failed add never leaves
		/// the instance locked.
		/// </summary>
		public void add_BinaryTransferStart(_IAccessEvents_BinaryTransferStartEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_BinaryTransferStartDelegate  = handler;
				// The list grows only in the add methods, after Advise has succeeded, so each
				// listed helper holds a cookie returned by Advise.
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a BinaryTransferStart handler. The loop stops after the first match, so at
		/// most one helper is detached per call.
		/// </summary>
		public void remove_BinaryTransferStart(_IAccessEvents_BinaryTransferStartEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_BinaryTransferStartDelegate &&
						oSinkHelper.m_BinaryTransferStartDelegate.Equals(handler))
					{
						// oSinkHelper still refers to the helper after RemoveAt, so its cookie can
						// be read for Unadvise on the next line.
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a ContactFocused handler with the same steps as the other add methods: lock,
		/// Init when no connection point exists, new helper, Advise, then record the cookie and
		/// handler and list the helper.
		/// </summary>
		public void add_ContactFocused(_IAccessEvents_ContactFocusedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_ContactFocusedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a ContactFocused handler. Called before any add, the loop never runs, the
		/// connection point is untouched, and the call does nothing.
		/// </summary>
		public void remove_ContactFocused(_IAccessEvents_ContactFocusedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_ContactFocusedDelegate &&
						oSinkHelper.m_ContactFocusedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						// Example: ContactFocused and Command helpers are listed, so the count is
						// 2. Removing the ContactFocused handler keeps the connection point.
						// Removing the Command handler next reads count 1 and releases it.
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an AppStreamClosed handler. A new helper is created even when the same
		/// handler is already subscribed, because nothing checks the list first.
		/// </summary>
		public void add_AppStreamClosed(_IAccessEvents_AppStreamClosedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_AppStreamClosedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes an AppStreamClosed handler by delegate equality. Unadvise uses the cookie
		/// stored on the matched helper, not anything derived from the handler.
		/// </summary>
		public void remove_AppStreamClosed(_IAccessEvents_AppStreamClosedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_AppStreamClosedDelegate &&
						oSinkHelper.m_AppStreamClosedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an AppDatagramReceived handler. Its helper joins the same list, and is
		/// advised on the same connection point, as the helpers of the other events.
		/// </summary>
		public void add_AppDatagramReceived(_IAccessEvents_AppDatagramReceivedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_AppDatagramReceivedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes an AppDatagramReceived handler. The lock is taken before the list is read,
		/// so a concurrent add or remove on this provider cannot shift the count or the indexes.
		/// </summary>
		public void remove_AppDatagramReceived(_IAccessEvents_AppDatagramReceivedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_AppDatagramReceivedDelegate &&
						oSinkHelper.m_AppDatagramReceivedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an AppDataReceived handler. The helper is advised before it is listed, so a
		/// remove can only ever find helpers that hold a cookie.
		/// </summary>
		public void add_AppDataReceived(_IAccessEvents_AppDataReceivedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_AppDataReceivedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes an AppDataReceived handler. RemoveAt uses the index where the match was
		/// found, which stays valid because only this thread touches the list inside the lock.
		/// </summary>
		public void remove_AppDataReceived(_IAccessEvents_AppDataReceivedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_AppDataReceivedDelegate &&
						oSinkHelper.m_AppDataReceivedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an AppStreamOpened handler, initialising the connection point first when no
		/// subscription exists.
		/// </summary>
		public void add_AppStreamOpened(_IAccessEvents_AppStreamOpenedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_AppStreamOpenedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes an AppStreamOpened handler. Helpers whose AppStreamOpened field is null,
		/// such as those for other events, are passed over.
		/// </summary>
		public void remove_AppStreamOpened(_IAccessEvents_AppStreamOpenedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_AppStreamOpenedDelegate &&
						oSinkHelper.m_AppStreamOpenedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an AppConnecting handler. Each call adds exactly one helper and one advised
		/// sink.
		/// </summary>
		public void add_AppConnecting(_IAccessEvents_AppConnectingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_AppConnectingDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes an AppConnecting handler. When it removes the only remaining helper, it
		/// also releases the connection point for all events.
		/// </summary>
		public void remove_AppConnecting(_IAccessEvents_AppConnectingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_AppConnectingDelegate &&
						oSinkHelper.m_AppConnectingDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an IncomingDTMF handler through a new helper and cookie.
		/// </summary>
		public void add_IncomingDTMF(_IAccessEvents_IncomingDTMFEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_IncomingDTMFDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes an IncomingDTMF handler. It matches by delegate equality and detaches only
		/// the first matching helper.
		/// </summary>
		public void remove_IncomingDTMF(_IAccessEvents_IncomingDTMFEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_IncomingDTMFDelegate &&
						oSinkHelper.m_IncomingDTMFDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a ChatMessageSent handler. The cookie and the handler are set on the helper
		/// before the helper enters the shared list.
		/// </summary>
		public void add_ChatMessageSent(_IAccessEvents_ChatMessageSentEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_ChatMessageSentDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a ChatMessageSent handler. A handler that has no listed helper leaves both
		/// the list and the connection point unchanged.
		/// </summary>
		public void remove_ChatMessageSent(_IAccessEvents_ChatMessageSentEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_ChatMessageSentDelegate &&
						oSinkHelper.m_ChatMessageSentDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a ChatMessageReceived handler in the same locked sequence as the other add
		/// methods.
		/// </summary>
		public void add_ChatMessageReceived(_IAccessEvents_ChatMessageReceivedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_ChatMessageReceivedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a ChatMessageReceived handler. The count check releases the connection
		/// point only if this helper was the last of any event.
		/// </summary>
		public void remove_ChatMessageReceived(_IAccessEvents_ChatMessageReceivedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_ChatMessageReceivedDelegate &&
						oSinkHelper.m_ChatMessageReceivedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an OnlineStatusChanged handler. After a full unsubscribe of everything, this
		/// call triggers a fresh Init.
		/// </summary>
		public void add_OnlineStatusChanged(_IAccessEvents_OnlineStatusChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_OnlineStatusChangedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes an OnlineStatusChanged handler. The list position, not the cookie, picks
		/// which helper is removed when duplicates exist.
		/// </summary>
		public void remove_OnlineStatusChanged(_IAccessEvents_OnlineStatusChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_OnlineStatusChangedDelegate &&
						oSinkHelper.m_OnlineStatusChangedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an Error handler with its own helper, so it can be removed without affecting
		/// other Error handlers.
		/// </summary>
		public void add_Error(_IAccessEvents_ErrorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_ErrorDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes an Error handler. Removing one of two equal Error handlers leaves the other
		/// advised and the count above zero.
		/// </summary>
		public void remove_Error(_IAccessEvents_ErrorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_ErrorDelegate &&
						oSinkHelper.m_ErrorDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an IMHistoryChanged handler, storing the handler only after Advise has
		/// returned a cookie.
		/// </summary>
		public void add_IMHistoryChanged(_IAccessEvents_IMHistoryChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_IMHistoryChangedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes an IMHistoryChanged handler by matching that helper field and unadvising
		/// the helper's cookie.
		/// </summary>
		public void remove_IMHistoryChanged(_IAccessEvents_IMHistoryChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_IMHistoryChangedDelegate &&
						oSinkHelper.m_IMHistoryChangedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a CallHistoryChanged handler. The lock keeps its Init check and list update
		/// consistent with concurrent removals.
		/// </summary>
		public void add_CallHistoryChanged(_IAccessEvents_CallHistoryChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_CallHistoryChangedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a CallHistoryChanged handler. A null list, before any add or after a full
		/// release, makes the loop run zero times.
		/// </summary>
		public void remove_CallHistoryChanged(_IAccessEvents_CallHistoryChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_CallHistoryChangedDelegate &&
						oSinkHelper.m_CallHistoryChangedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an APIStatusChanged handler through the same Init, Advise and record
		/// sequence.
		/// </summary>
		public void add_APIStatusChanged(_IAccessEvents_APIStatusChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_APIStatusChangedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes an APIStatusChanged handler and releases the connection point when the list
		/// held only this helper.
		/// </summary>
		public void remove_APIStatusChanged(_IAccessEvents_APIStatusChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_APIStatusChangedDelegate &&
						oSinkHelper.m_APIStatusChangedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a MessageSent handler with a new helper, cookie and list entry.
		/// </summary>
		public void add_MessageSent(_IAccessEvents_MessageSentEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_MessageSentDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a MessageSent handler. The search covers the whole list, since helpers for
		/// different events are interleaved in add order.
		/// </summary>
		public void remove_MessageSent(_IAccessEvents_MessageSentEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_MessageSentDelegate &&
						oSinkHelper.m_MessageSentDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a MessageReceived handler. The list keeps helpers in the order their add
		/// calls completed.
		/// </summary>
		public void add_MessageReceived(_IAccessEvents_MessageReceivedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_MessageReceivedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a MessageReceived handler, detaching the earliest matching helper in that
		/// order.
		/// </summary>
		public void remove_MessageReceived(_IAccessEvents_MessageReceivedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_MessageReceivedDelegate &&
						oSinkHelper.m_MessageReceivedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a ConnectionStatusChanged handler, running Init first if the connection point
		/// is null.
		/// </summary>
		public void add_ConnectionStatusChanged(_IAccessEvents_ConnectionStatusChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_ConnectionStatusChangedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a ConnectionStatusChanged handler. At most one helper is removed and one
		/// cookie unadvised per call.
		/// </summary>
		public void remove_ConnectionStatusChanged(_IAccessEvents_ConnectionStatusChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_ConnectionStatusChangedDelegate &&
						oSinkHelper.m_ConnectionStatusChangedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a MuteChanged handler through its own advised helper.
		/// </summary>
		public void add_MuteChanged(_IAccessEvents_MuteChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_MuteChangedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a MuteChanged handler. Helpers for other events stay listed and advised.
		/// </summary>
		public void remove_MuteChanged(_IAccessEvents_MuteChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_MuteChangedDelegate &&
						oSinkHelper.m_MuteChangedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a UserStatusChanged handler. Each subscription adds one entry to the helper
		/// count that removals compare against one.
		/// </summary>
		public void add_UserStatusChanged(_IAccessEvents_UserStatusChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_UserStatusChangedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a UserStatusChanged handler, releasing the connection point when this was
		/// the sole remaining helper.
		/// </summary>
		public void remove_UserStatusChanged(_IAccessEvents_UserStatusChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_UserStatusChangedDelegate &&
						oSinkHelper.m_UserStatusChangedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a Command handler with a new helper and its own cookie from Advise.
		/// </summary>
		public void add_Command(_IAccessEvents_CommandEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_CommandDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a Command handler. A handler that is not equal to any stored Command
		/// delegate causes no change.
		/// </summary>
		public void remove_Command(_IAccessEvents_CommandEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_CommandDelegate &&
						oSinkHelper.m_CommandDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a CallStatusChanged handler using the shared connection point, looked up by
		/// Init when needed.
		/// </summary>
		public void add_CallStatusChanged(_IAccessEvents_CallStatusChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_CallStatusChangedDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a CallStatusChanged handler by delegate equality against that helper field.
		/// </summary>
		public void remove_CallStatusChanged(_IAccessEvents_CallStatusChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_CallStatusChangedDelegate &&
						oSinkHelper.m_CallStatusChangedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a Result handler, the last event this provider exposes, in the same way as
		/// the others.
		/// </summary>
		public void add_Result(_IAccessEvents_ResultEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IAccessEvents_SinkHelper oSinkHelper = new _IAccessEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper, out(dwCookie));

				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_ResultDelegate  = handler;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a Result handler. Like the other remove methods, it clears both shared
		/// fields when the count before removal was one.
		/// </summary>
		public void remove_Result(_IAccessEvents_ResultEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int nEventHelpersCount = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int nIndex = 0; nIndex < nEventHelpersCount; ++nIndex)
				{
					_IAccessEvents_SinkHelper oSinkHelper = (_IAccessEvents_SinkHelper)m_aEventSinkHelpers[nIndex];

					if (null != oSinkHelper.m_ResultDelegate &&
						oSinkHelper.m_ResultDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						// Example: if the Result helper is the only entry, the count is 1. After
						// RemoveAt and Unadvise, the connection point is released and the next add
						// of any event runs Init.
						if (1 == nEventHelpersCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}

}
