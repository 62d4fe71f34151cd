/*
 * Lets managed code subscribe to a parser's load and save progress callbacks as ordinary .NET
 * events. The constructor keeps the parser's connection point container; the first add looks up
 * the connection point and creates the sink list, every add advises a fresh
 * _IEvtCfgParserEvents_SinkHelper holding one delegate and its cookie, and each remove unadvises
 * the first sink holding an equal delegate. When the last sink is removed, or on Dispose, the
 * connection point is released. Every one of these steps locks on the provider itself, so adds,
 * removes and teardown from different threads run one at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace TCEVENTCONFIGLib
{
	/// <summary>
	/// Relays _IEvtCfgParserEvents to managed delegates in the same way as _IEvtCfgEvents_EventProvider.
	/// </summary>
	internal sealed class _IEvtCfgParserEvents_EventProvider : _IEvtCfgParserEvents_Event, IDisposable
	{
		#region 'Constructor'

		/// <summary>
		/// The cast means an object that is not an IConnectionPointContainer fails here with
		/// InvalidCastException rather than at the first subscription; no COM call is made yet.
		/// </summary>
		public _IEvtCfgParserEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}
		#endregion
		#region 'Destructor'

		/// <summary>
		/// Unadvises every remaining sink and releases the connection point through Finalize, then
		/// calls SuppressFinalize on this object.
		/// </summary>
		public void  Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

#pragma warning disable 465
		/// <summary>
		/// Any exception from Unadvise or ReleaseComObject is caught and dropped, so teardown stops
		/// at the first failing sink but never throws to the caller; the lock is still released in
		/// finally.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null connection point means no subscription is active (none made yet, the last
				// one removed, or Init failed), so there is nothing to unadvise.
				if (m_ConnectionPoint != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgParserEvents_SinkHelper helper = (_IEvtCfgParserEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
#pragma warning restore 465
		#endregion
		#region '_IEvtCfgParserEvents_Event Implementation'

		// Event: SourceLoaded 
		public void add_SourceLoaded(_IEvtCfgParserEvents_SourceLoadedEventHandler handler)
		{
			// Subscribes one SourceLoaded handler: under the provider lock it makes sure the
			// connection point exists, advises a new sink and records it. Every call creates its
			// own sink, so adding the same delegate twice gives two connections and the handler
			// runs twice per callback.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point is looked up only when the first handler arrives, and again
				// after the last one was removed and the fields were cleared. If Init throws,
				// m_ConnectionPoint stays null and the next add tries again.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgParserEvents_SinkHelper helper = new _IEvtCfgParserEvents_SinkHelper();

				int cookie = 0;
				// Advise hands the sink to the server and returns the cookie; if it throws, the
				// sink is neither given a delegate nor added to the list.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// The delegate is set only after Advise, so a callback that arrives in between
				// finds a null field and is dropped by the sink.
				helper.m_SourceLoadedDelegate = handler;
				// The list keeps subscription order, and removal searches it from the front.
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes one SourceLoaded handler. With no list (never subscribed, or all removed)
		/// or no equal delegate, it does nothing. Delegate Equals compares target and method, so a
		/// separate lambda with the same body does not match one added earlier.
		/// </summary>
		public void remove_SourceLoaded(_IEvtCfgParserEvents_SourceLoadedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					// nCount is read before removal and the loop breaks right after the first
					// match, so RemoveAt never shifts an item under the loop. With two equal
					// handlers, the earlier-added one is removed first.
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgParserEvents_SinkHelper helper = (_IEvtCfgParserEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Sinks created for other events have a null SourceLoaded field and are
						// skipped by this test.
						if (helper.m_SourceLoadedDelegate != null && helper.m_SourceLoadedDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// The cookie stored at add time ends just this sink's connection.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							// nCount is the size before RemoveAt, so 1 means the list is now
							// empty. Example: one handler added then removed gives nCount 1, so
							// the connection point is released and both fields set to null; the
							// next add runs Init again.
							if (nCount == 1)	// only this guy around
							{
								// me last event sink: clean up.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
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
		// Event: SourceSaved 
		public void add_SourceSaved(_IEvtCfgParserEvents_SourceSavedEventHandler handler)
		{
			// Same steps as add_SourceLoaded, storing the handler in m_SourceSavedDelegate;
			// handlers for different events on one provider share the one connection point and the
			// one list.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgParserEvents_SinkHelper helper = new _IEvtCfgParserEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_SourceSavedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same search as remove_SourceLoaded on m_SourceSavedDelegate. Example: with one
		/// SourceSaved sink and one LoadStarted sink, removing the SourceSaved handler sees nCount
		/// 2, so the connection point stays for the LoadStarted handler.
		/// </summary>
		public void remove_SourceSaved(_IEvtCfgParserEvents_SourceSavedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgParserEvents_SinkHelper helper = (_IEvtCfgParserEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_SourceSavedDelegate != null && helper.m_SourceSavedDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (nCount == 1)	// only this guy around
							{
								// me last event sink: clean up.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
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
		// Event: EventLoaded 
		public void add_EventLoaded(_IEvtCfgParserEvents_EventLoadedEventHandler handler)
		{
			// Same pattern for EventLoaded: a fresh sink whose only set delegate field is
			// m_EventLoadedDelegate.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgParserEvents_SinkHelper helper = new _IEvtCfgParserEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_EventLoadedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removing a handler that was never added walks the whole list, finds no match and changes
		/// nothing.
		/// </summary>
		public void remove_EventLoaded(_IEvtCfgParserEvents_EventLoadedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgParserEvents_SinkHelper helper = (_IEvtCfgParserEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_EventLoadedDelegate != null && helper.m_EventLoadedDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (nCount == 1)	// only this guy around
							{
								// me last event sink: clean up.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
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
		// Event: EventSaved 
		public void add_EventSaved(_IEvtCfgParserEvents_EventSavedEventHandler handler)
		{
			// Init runs under the same lock, so two threads adding the first handlers at once do
			// not each look up a connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgParserEvents_SinkHelper helper = new _IEvtCfgParserEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_EventSavedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Only the list is tested for null before m_ConnectionPoint is used; the two fields are
		/// set and cleared together here and in Init.
		/// </summary>
		public void remove_EventSaved(_IEvtCfgParserEvents_EventSavedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgParserEvents_SinkHelper helper = (_IEvtCfgParserEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_EventSavedDelegate != null && helper.m_EventSavedDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (nCount == 1)	// only this guy around
							{
								// me last event sink: clean up.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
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
		// Event: LinkLoaded 
		public void add_LinkLoaded(_IEvtCfgParserEvents_LinkLoadedEventHandler handler)
		{
			// LinkLoaded handlers receive the int the server passes to the sink, unchanged.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgParserEvents_SinkHelper helper = new _IEvtCfgParserEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_LinkLoadedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_LinkLoaded(_IEvtCfgParserEvents_LinkLoadedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgParserEvents_SinkHelper helper = (_IEvtCfgParserEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_LinkLoadedDelegate != null && helper.m_LinkLoadedDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (nCount == 1)	// only this guy around
							{
								// me last event sink: clean up.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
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
		// Event: LinkSaved 
		public void add_LinkSaved(_IEvtCfgParserEvents_LinkSavedEventHandler handler)
		{
			// Each successful add adds one list entry, so the list holds one sink per subscription
			// not yet removed, across all ten events.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgParserEvents_SinkHelper helper = new _IEvtCfgParserEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_LinkSavedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_LinkSaved(_IEvtCfgParserEvents_LinkSavedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgParserEvents_SinkHelper helper = (_IEvtCfgParserEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_LinkSavedDelegate != null && helper.m_LinkSavedDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (nCount == 1)	// only this guy around
							{
								// me last event sink: clean up.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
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
		// Event: LoadStarted 
		public void add_LoadStarted(_IEvtCfgParserEvents_LoadStartedEventHandler handler)
		{
			// LoadStarted and SaveStarted handlers take no arguments; the sink calls them with
			// none.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgParserEvents_SinkHelper helper = new _IEvtCfgParserEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_LoadStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_LoadStarted(_IEvtCfgParserEvents_LoadStartedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgParserEvents_SinkHelper helper = (_IEvtCfgParserEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_LoadStartedDelegate != null && helper.m_LoadStartedDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (nCount == 1)	// only this guy around
							{
								// me last event sink: clean up.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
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
		// Event: SaveStarted 
		public void add_SaveStarted(_IEvtCfgParserEvents_SaveStartedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgParserEvents_SinkHelper helper = new _IEvtCfgParserEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_SaveStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_SaveStarted(_IEvtCfgParserEvents_SaveStartedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgParserEvents_SinkHelper helper = (_IEvtCfgParserEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_SaveStartedDelegate != null && helper.m_SaveStartedDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (nCount == 1)	// only this guy around
							{
								// me last event sink: clean up.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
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
		// Event: LoadComplete 
		public void add_LoadComplete(_IEvtCfgParserEvents_LoadCompleteEventHandler handler)
		{
			// LoadComplete handlers get the retVal integer the server reports, passed through
			// without checking.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgParserEvents_SinkHelper helper = new _IEvtCfgParserEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_LoadCompleteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_LoadComplete(_IEvtCfgParserEvents_LoadCompleteEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgParserEvents_SinkHelper helper = (_IEvtCfgParserEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_LoadCompleteDelegate != null && helper.m_LoadCompleteDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (nCount == 1)	// only this guy around
							{
								// me last event sink: clean up.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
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
		// Event: SaveComplete 
		public void add_SaveComplete(_IEvtCfgParserEvents_SaveCompleteEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgParserEvents_SinkHelper helper = new _IEvtCfgParserEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_SaveCompleteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_SaveComplete(_IEvtCfgParserEvents_SaveCompleteEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgParserEvents_SinkHelper helper = (_IEvtCfgParserEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_SaveCompleteDelegate != null && helper.m_SaveCompleteDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (nCount == 1)	// only this guy around
							{
								// me last event sink: clean up.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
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
		/// Explicit implementations: += and -= on a _IEvtCfgParserEvents_Event reference to this
		/// provider call the public add_ and remove_ methods above.
		/// </summary>
		event _IEvtCfgParserEvents_SourceLoadedEventHandler _IEvtCfgParserEvents_Event.SourceLoaded
		{
			add { add_SourceLoaded(value); }
			remove { remove_SourceLoaded(value); }
		}
		event _IEvtCfgParserEvents_SourceSavedEventHandler _IEvtCfgParserEvents_Event.SourceSaved
		{
			add { add_SourceSaved(value); }
			remove { remove_SourceSaved(value); }
		}
		event _IEvtCfgParserEvents_EventLoadedEventHandler _IEvtCfgParserEvents_Event.EventLoaded
		{
			add { add_EventLoaded(value); }
			remove { remove_EventLoaded(value); }
		}
		event _IEvtCfgParserEvents_EventSavedEventHandler _IEvtCfgParserEvents_Event.EventSaved
		{
			add { add_EventSaved(value); }
			remove { remove_EventSaved(value); }
		}
		event _IEvtCfgParserEvents_LinkLoadedEventHandler _IEvtCfgParserEvents_Event.LinkLoaded
		{
			add { add_LinkLoaded(value); }
			remove { remove_LinkLoaded(value); }
		}
		event _IEvtCfgParserEvents_LinkSavedEventHandler _IEvtCfgParserEvents_Event.LinkSaved
		{
			add { add_LinkSaved(value); }
			remove { remove_LinkSaved(value); }
		}
		event _IEvtCfgParserEvents_LoadStartedEventHandler _IEvtCfgParserEvents_Event.LoadStarted
		{
			add { add_LoadStarted(value); }
			remove { remove_LoadStarted(value); }
		}
		event _IEvtCfgParserEvents_SaveStartedEventHandler _IEvtCfgParserEvents_Event.SaveStarted
		{
			add { add_SaveStarted(value); }
			remove { remove_SaveStarted(value); }
		}
		event _IEvtCfgParserEvents_LoadCompleteEventHandler _IEvtCfgParserEvents_Event.LoadComplete
		{
			add { add_LoadComplete(value); }
			remove { remove_LoadComplete(value); }
		}
		event _IEvtCfgParserEvents_SaveCompleteEventHandler _IEvtCfgParserEvents_Event.SaveComplete
		{
			add { add_SaveComplete(value); }
			remove { remove_SaveComplete(value); }
		}
		#endregion
		#region 'Initialization'

		/// <summary>
		/// Asks the container for the connection point of the event interface whose IID the byte
		/// array holds, then creates an empty sink list. FindConnectionPoint throws if the
		/// container has no such point, and then neither field is set.
		/// </summary>
		private void  Init()
		{
			IConnectionPoint point = null;
			Guid eventGuid = new Guid(new byte[] {0x98,0x62,0x99,0xeb,0x5c,0x49,0x2d,0x43,0x8f,0xba,0x3d,0x91,0x9d,0x28,0x75,0xeb});
			m_ConnectionPointContainer.FindConnectionPoint(ref eventGuid, out point);
			m_ConnectionPoint = point;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion
		#region 'Data Members'

		/// <summary>
		/// Set once by the constructor and kept for later Init calls.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Null until the first add and again after the last remove; holds
		/// _IEvtCfgParserEvents_SinkHelper objects in subscription order.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Set and cleared together with the sink list; the add_ methods test it to decide whether
		/// Init must run.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		#endregion
	}
}
