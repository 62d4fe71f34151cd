/*
 * Receives a parser's load and save progress callbacks from the native server and forwards them to
 * managed delegates. _IEvtCfgParserEvents_EventProvider creates one per add_ call, stores the
 * connection cookie in m_dwCookie and fills exactly one delegate field, so in each instance nine
 * of the ten fields stay null.
 */
using System;
using System.Runtime.InteropServices;

namespace TCEVENTCONFIGLib
{
	/// <summary>
	/// One sink per subscribed handler: the server calls it through _IEvtCfgParserEvents, and each
	/// method passes the call and its arguments on to its delegate when one is set.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class _IEvtCfgParserEvents_SinkHelper : _IEvtCfgParserEvents
	{
		/// <summary>
		/// The int the server passes is handed on unchanged; nothing here interprets it.
		/// </summary>
		public void SourceLoaded(int nLeft)
		{
			if (m_SourceLoadedDelegate != null)
			{
				m_SourceLoadedDelegate(nLeft);
			}
		}
		public void SourceSaved(int nLeft)
		{
			if (m_SourceSavedDelegate != null)
			{
				m_SourceSavedDelegate(nLeft);
			}
		}
		public void EventLoaded(int nLeft)
		{
			if (m_EventLoadedDelegate != null)
			{
				m_EventLoadedDelegate(nLeft);
			}
		}
		public void EventSaved(int nLeft)
		{
			if (m_EventSavedDelegate != null)
			{
				m_EventSavedDelegate(nLeft);
			}
		}
		public void LinkLoaded(int nLeft)
		{
			if (m_LinkLoadedDelegate != null)
			{
				m_LinkLoadedDelegate(nLeft);
			}
		}
		public void LinkSaved(int nLeft)
		{
			if (m_LinkSavedDelegate != null)
			{
				m_LinkSavedDelegate(nLeft);
			}
		}
		public void LoadStarted()
		{
			if (m_LoadStartedDelegate != null)
			{
				m_LoadStartedDelegate();
			}
		}
		public void SaveStarted()
		{
			if (m_SaveStartedDelegate != null)
			{
				m_SaveStartedDelegate();
			}
		}
		/// <summary>
		/// retVal goes to the handler as received; nothing here checks it or turns it into an
		/// exception.
		/// </summary>
		public void LoadComplete(int retVal)
		{
			if (m_LoadCompleteDelegate != null)
			{
				m_LoadCompleteDelegate(retVal);
			}
		}
		public void SaveComplete(int retVal)
		{
			if (m_SaveCompleteDelegate != null)
			{
				m_SaveCompleteDelegate(retVal);
			}
		}
		/// <summary>
		/// Read by the provider's remove_ methods and Finalize to unadvise this sink.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Compared with Equals by the matching remove_ method to find which sink to unadvise.
		/// </summary>
		public _IEvtCfgParserEvents_SourceLoadedEventHandler m_SourceLoadedDelegate;
		public _IEvtCfgParserEvents_SourceSavedEventHandler m_SourceSavedDelegate;
		public _IEvtCfgParserEvents_EventLoadedEventHandler m_EventLoadedDelegate;
		public _IEvtCfgParserEvents_EventSavedEventHandler m_EventSavedDelegate;
		public _IEvtCfgParserEvents_LinkLoadedEventHandler m_LinkLoadedDelegate;
		public _IEvtCfgParserEvents_LinkSavedEventHandler m_LinkSavedDelegate;
		public _IEvtCfgParserEvents_LoadStartedEventHandler m_LoadStartedDelegate;
		public _IEvtCfgParserEvents_SaveStartedEventHandler m_SaveStartedDelegate;
		public _IEvtCfgParserEvents_LoadCompleteEventHandler m_LoadCompleteDelegate;
		public _IEvtCfgParserEvents_SaveCompleteEventHandler m_SaveCompleteDelegate;
	}
}
