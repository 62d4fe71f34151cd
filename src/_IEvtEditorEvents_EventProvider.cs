/*
 * Exposes the editor's SelChanged callback as a .NET event, with the same lazy connection set-up,
 * one sink per handler, lock on the provider and release of the connection point when the last
 * handler goes as _IEvtCfgParserEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace TCEVENTCONFIGLib
{
	/// <summary>
	/// Relays _IEvtEditorEvents to managed delegates in the same way as _IEvtCfgEvents_EventProvider.
	/// </summary>
	internal sealed class _IEvtEditorEvents_EventProvider : _IEvtEditorEvents_Event, IDisposable
	{
		#region 'Constructor'

		public _IEvtEditorEvents_EventProvider(Object container)
		{
			// Fails with InvalidCastException at construction if the object is not a connection
			// point container.
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}
		#endregion
		#region 'Destructor'

		public void  Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

#pragma warning disable 465
		/// <summary>
		/// Ends every remaining SelChanged connection, then releases the connection point;
		/// exceptions are swallowed so Dispose does not throw.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtEditorEvents_SinkHelper helper = (_IEvtEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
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
		#region '_IEvtEditorEvents_Event Implementation'

		// Event: SelChanged 
		public void add_SelChanged(_IEvtEditorEvents_SelChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IEvtEditorEvents_SinkHelper helper = new _IEvtEditorEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_SelChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Every sink here holds a SelChanged delegate, so the list count is the number of
		/// handlers. With two equal handlers added, each call removes one, and only the second call
		/// releases the connection point.
		/// </summary>
		public void remove_SelChanged(_IEvtEditorEvents_SelChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int  nCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						_IEvtEditorEvents_SinkHelper helper = (_IEvtEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_SelChangedDelegate != null && helper.m_SelChangedDelegate.Equals(handler) == true)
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
		/// Routes += and -= on an _IEvtEditorEvents_Event reference to this provider into
		/// add_SelChanged and remove_SelChanged.
		/// </summary>
		event _IEvtEditorEvents_SelChangedEventHandler _IEvtEditorEvents_Event.SelChanged
		{
			add { add_SelChanged(value); }
			remove { remove_SelChanged(value); }
		}
		#endregion
		#region 'Initialization'

		/// <summary>
		/// Looks up the connection point for the editor event interface given by the byte-array
		/// IID; a failure throws before either field is set.
		/// </summary>
		private void  Init()
		{
			IConnectionPoint point = null;
			Guid eventGuid = new Guid(new byte[] {0x98,0x62,0x99,0xde,0x5c,0x49,0x2d,0x43,0x8f,0xba,0x3d,0x91,0x9d,0x28,0x75,0xe0});
			m_ConnectionPointContainer.FindConnectionPoint(ref eventGuid, out point);
			m_ConnectionPoint = point;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion
		#region 'Data Members'

		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Null when no handler is subscribed; each entry is an _IEvtEditorEvents_SinkHelper.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		#endregion
	}
}
