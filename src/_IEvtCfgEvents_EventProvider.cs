/*
 * Bridges a COM connection point to nine .NET events, OnNewSource through OnDeleteLink, each
 * reached through the explicit _IEvtCfgEvents_Event implementation and its add_ or remove_ method.
 * Adding a handler finds the connection point through Init when none is held yet, advises a new
 * _IEvtCfgEvents_SinkHelper that carries the delegate, and keeps that helper with its cookie in
 * m_aEventSinkHelpers. Removing a handler finds the first helper whose delegate for that event
 * equals it and unadvises it. If that was the last helper, it also releases the connection point
 * and drops the list, so a later add starts over with Init. The add_, remove_ and cleanup code all
 * lock the instance through Monitor.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace TCEVENTCONFIGLib
{
	internal sealed partial class _IEvtCfgEvents_EventProvider : _IEvtCfgEvents_Event, IDisposable
	{
		#region 'Constructor'

		/// <summary>
		/// The cast throws InvalidCastException if container does not implement
		/// IConnectionPointContainer. No connection point is looked up here; that waits for the
		/// first handler added.
		/// </summary>
		public _IEvtCfgEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}
		#endregion
		#region 'Destructor'

		/// <summary>
		/// Calls Finalize directly to unadvise the sinks and release the connection point, then
		/// asks the garbage collector not to finalize this object.
		/// </summary>
		public void  Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

#pragma warning disable 465
		/// <summary>
		/// Unadvises every sink still held and releases the connection point. Any failure is
		/// swallowed, so cleanup never throws.
		/// </summary>
		public void Finalize()
		{
			// Takes the same lock as the add_ and remove_ methods, so cleanup cannot interleave
			// with a subscription being advised or removed.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point is null before the first add and after the last remove, and
				// then there is nothing to unadvise. Whenever it is set, Init has also created
				// m_aEventSinkHelpers.
				if (m_ConnectionPoint != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgEvents_SinkHelper helper = (_IEvtCfgEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Each helper holds the cookie that its own Advise call returned, so the
						// remaining subscriptions are disconnected one by one.
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					// Drops this wrapper's reference to the connection point after its sinks are
					// unadvised.
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Sits in finally, so the lock is released even when Unadvise or the release
				// fails.
				System.Threading.Monitor.Exit(this);
			}
		}
#pragma warning restore 465
		#endregion
		#region '_IEvtCfgEvents_Event Implementation'

		// Event: OnNewSource 
		public void add_OnNewSource(_IEvtCfgEvents_OnNewSourceEventHandler handler)
		{
			// All nine add_ methods follow this pattern and differ only in which delegate field of
			// the helper they set.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null before the first subscription and again after the last one is removed. Init
				// then finds the connection point and starts a new, empty helper list.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Each call makes a new helper, even for a handler that is already added, so
				// adding the same handler twice creates two connections that need two removes.
				_IEvtCfgEvents_SinkHelper helper = new _IEvtCfgEvents_SinkHelper();

				int cookie = 0;
				// Advise registers the helper as a sink and returns the cookie that Unadvise needs
				// later. If Advise throws, the helper never reaches the list, and finally still
				// releases the lock.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Only this event's delegate field is set and the others stay null, which is what
				// lets each remove_ method match only the helpers its own add_ created.
				helper.m_OnNewSourceDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnNewSource(_IEvtCfgEvents_OnNewSourceEventHandler handler)
		{
			// All nine remove_ methods share this body apart from the delegate field they compare.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The list is null when nothing is subscribed, so a remove is then a no-op. A
				// handler that no helper holds is ignored in the same way.
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgEvents_SinkHelper helper = (_IEvtCfgEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate.Equals compares target and method, so a different delegate
						// instance for the same method still matches. Only the first match is
						// removed.
						if (helper.m_OnNewSourceDelegate != null && helper.m_OnNewSourceDelegate.Equals(handler) == true)
						{
							// The list shrinks here, but the break below ends the loop before the
							// shifted indices or the stale nCount are used again.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							// nCount was read before RemoveAt and counts the helpers of all nine
							// events together, so 1 means no subscription of any event remains.
							// With one OnNewSource and one OnEditLink handler, the first remove
							// sees nCount 2 and keeps the connection point; the second sees 1 and
							// releases it.
							if (nCount == 1)	// only this guy around
							{
								// me last event sink: clean up.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// Nulling both fields sends the next add_ call back through Init.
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
		// Event: OnEditSource 
		public void add_OnEditSource(_IEvtCfgEvents_OnEditSourceEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgEvents_SinkHelper helper = new _IEvtCfgEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Takes the same advise path as add_OnNewSource, but this helper carries only the
				// OnEditSource delegate.
				helper.m_OnEditSourceDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnEditSource(_IEvtCfgEvents_OnEditSourceEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgEvents_SinkHelper helper = (_IEvtCfgEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers made for other events have a null m_OnEditSourceDelegate and are
						// skipped by this check.
						if (helper.m_OnEditSourceDelegate != null && helper.m_OnEditSourceDelegate.Equals(handler) == true)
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
		// Event: OnDeleteSource 
		public void add_OnDeleteSource(_IEvtCfgEvents_OnDeleteSourceEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgEvents_SinkHelper helper = new _IEvtCfgEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// The handler goes into m_OnDeleteSourceDelegate, and the helper joins the list
				// shared with every other event.
				helper.m_OnDeleteSourceDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnDeleteSource(_IEvtCfgEvents_OnDeleteSourceEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgEvents_SinkHelper helper = (_IEvtCfgEvents_SinkHelper)m_aEventSinkHelpers[i];
						// One matching helper is removed per call, so a handler added twice needs
						// two calls.
						if (helper.m_OnDeleteSourceDelegate != null && helper.m_OnDeleteSourceDelegate.Equals(handler) == true)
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
		// Event: OnNewEvent 
		public void add_OnNewEvent(_IEvtCfgEvents_OnNewEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgEvents_SinkHelper helper = new _IEvtCfgEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Same advise path, storing the handler in m_OnNewEventDelegate.
				helper.m_OnNewEventDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnNewEvent(_IEvtCfgEvents_OnNewEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgEvents_SinkHelper helper = (_IEvtCfgEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Compares only m_OnNewEventDelegate; the last-helper cleanup below still
						// counts helpers of every event.
						if (helper.m_OnNewEventDelegate != null && helper.m_OnNewEventDelegate.Equals(handler) == true)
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
		// Event: OnEditEvent 
		public void add_OnEditEvent(_IEvtCfgEvents_OnEditEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgEvents_SinkHelper helper = new _IEvtCfgEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Same advise path, storing the handler in m_OnEditEventDelegate.
				helper.m_OnEditEventDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnEditEvent(_IEvtCfgEvents_OnEditEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgEvents_SinkHelper helper = (_IEvtCfgEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Compares only m_OnEditEventDelegate, so an equal delegate subscribed to
						// another event is left in place.
						if (helper.m_OnEditEventDelegate != null && helper.m_OnEditEventDelegate.Equals(handler) == true)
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
		// Event: OnDeleteEvent 
		public void add_OnDeleteEvent(_IEvtCfgEvents_OnDeleteEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgEvents_SinkHelper helper = new _IEvtCfgEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Same advise path, storing the handler in m_OnDeleteEventDelegate.
				helper.m_OnDeleteEventDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnDeleteEvent(_IEvtCfgEvents_OnDeleteEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgEvents_SinkHelper helper = (_IEvtCfgEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Compares only m_OnDeleteEventDelegate and stops at the first match.
						if (helper.m_OnDeleteEventDelegate != null && helper.m_OnDeleteEventDelegate.Equals(handler) == true)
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
		// Event: OnNewLink 
		public void add_OnNewLink(_IEvtCfgEvents_OnNewLinkEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgEvents_SinkHelper helper = new _IEvtCfgEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Same advise path, storing the handler in m_OnNewLinkDelegate.
				helper.m_OnNewLinkDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnNewLink(_IEvtCfgEvents_OnNewLinkEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgEvents_SinkHelper helper = (_IEvtCfgEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Compares only m_OnNewLinkDelegate; an unmatched handler leaves the list
						// and the connection point unchanged.
						if (helper.m_OnNewLinkDelegate != null && helper.m_OnNewLinkDelegate.Equals(handler) == true)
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
		// Event: OnEditLink 
		public void add_OnEditLink(_IEvtCfgEvents_OnEditLinkEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgEvents_SinkHelper helper = new _IEvtCfgEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Same advise path, storing the handler in m_OnEditLinkDelegate.
				helper.m_OnEditLinkDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnEditLink(_IEvtCfgEvents_OnEditLinkEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgEvents_SinkHelper helper = (_IEvtCfgEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Compares only m_OnEditLinkDelegate and stops at the first match.
						if (helper.m_OnEditLinkDelegate != null && helper.m_OnEditLinkDelegate.Equals(handler) == true)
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
		// Event: OnDeleteLink 
		public void add_OnDeleteLink(_IEvtCfgEvents_OnDeleteLinkEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtCfgEvents_SinkHelper helper = new _IEvtCfgEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Same advise path, storing the handler in m_OnDeleteLinkDelegate.
				helper.m_OnDeleteLinkDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnDeleteLink(_IEvtCfgEvents_OnDeleteLinkEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtCfgEvents_SinkHelper helper = (_IEvtCfgEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Compares only m_OnDeleteLinkDelegate. As in the other remove_ methods,
						// removing the last helper of any event releases the shared connection
						// point.
						if (helper.m_OnDeleteLinkDelegate != null && helper.m_OnDeleteLinkDelegate.Equals(handler) == true)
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
		/// These explicit interface events turn += and -= on _IEvtCfgEvents_Event into calls to the
		/// matching add_ and remove_ methods, which do the locking.
		/// </summary>
		event _IEvtCfgEvents_OnNewSourceEventHandler _IEvtCfgEvents_Event.OnNewSource
		{
			add { add_OnNewSource(value); }
			remove { remove_OnNewSource(value); }
		}
		event _IEvtCfgEvents_OnEditSourceEventHandler _IEvtCfgEvents_Event.OnEditSource
		{
			add { add_OnEditSource(value); }
			remove { remove_OnEditSource(value); }
		}
		event _IEvtCfgEvents_OnDeleteSourceEventHandler _IEvtCfgEvents_Event.OnDeleteSource
		{
			add { add_OnDeleteSource(value); }
			remove { remove_OnDeleteSource(value); }
		}
		event _IEvtCfgEvents_OnNewEventEventHandler _IEvtCfgEvents_Event.OnNewEvent
		{
			add { add_OnNewEvent(value); }
			remove { remove_OnNewEvent(value); }
		}
		event _IEvtCfgEvents_OnEditEventEventHandler _IEvtCfgEvents_Event.OnEditEvent
		{
			add { add_OnEditEvent(value); }
			remove { remove_OnEditEvent(value); }
		}
		event _IEvtCfgEvents_OnDeleteEventEventHandler _IEvtCfgEvents_Event.OnDeleteEvent
		{
			add { add_OnDeleteEvent(value); }
			remove { remove_OnDeleteEvent(value); }
		}
		event _IEvtCfgEvents_OnNewLinkEventHandler _IEvtCfgEvents_Event.OnNewLink
		{
			add { add_OnNewLink(value); }
			remove { remove_OnNewLink(value); }
		}
		event _IEvtCfgEvents_OnEditLinkEventHandler _IEvtCfgEvents_Event.OnEditLink
		{
			add { add_OnEditLink(value); }
			remove { remove_OnEditLink(value); }
		}
		event _IEvtCfgEvents_OnDeleteLinkEventHandler _IEvtCfgEvents_Event.OnDeleteLink
		{
			add { add_OnDeleteLink(value); }
			remove { remove_OnDeleteLink(value); }
		}
		#endregion
		#region 'Initialization'

		/// <summary>
		/// Called only from the add_ methods, while the lock is held and the connection point is
		/// null.
		/// </summary>
		private void  Init()
		{
			IConnectionPoint point = null;
			// The Guid(byte[]) constructor needs exactly 16 bytes, and the resulting id selects
			// the outgoing interface whose connection point the container returns.
			Guid eventGuid = new Guid(new byte[] {0x98,0x62,0x99,0xde,0x5c,0x49,0x2d,0x43,0x8f,0xba,0x3d,0x91,0x9d,0x28,0x75,0xdf});
			// A failed lookup surfaces as an exception, which leaves m_ConnectionPoint null and
			// aborts the add_ call that triggered it.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventGuid, out point);
			m_ConnectionPoint = point;
			// Starts a fresh, empty list to pair with the connection point just found.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion
		#region 'Data Members'

		/// <summary>
		/// Set once by the constructor and read only by Init to look the connection point up.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one _IEvtCfgEvents_SinkHelper per added handler across all nine events; it is null
		/// until the first add and again after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Shared by every subscription. Init sets it together with m_aEventSinkHelpers, and the
		/// last remove clears both.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		#endregion
	}
}
