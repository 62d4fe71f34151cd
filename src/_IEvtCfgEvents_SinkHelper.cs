/*
 * Turns the native server's nine change notifications for sources, events and links (new, edit,
 * delete) into calls on managed delegates. Each instance holds one connection cookie and nine
 * delegate slots, any of which may be null.
 */
using System;
using System.Runtime.InteropServices;

namespace TCEVENTCONFIGLib
{
	/// <summary>
	/// One sink per subscribed handler: the server calls it through _IEvtCfgEvents, and each method
	/// passes the call on to its delegate when one is set.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class _IEvtCfgEvents_SinkHelper : _IEvtCfgEvents
	{
		/// <summary>
		/// The argument is typed object; the example casts it to EvtCfgSource before calling
		/// GetDefaultName.
		/// </summary>
		public void OnNewSource(object srcObj)
		{
			if (m_OnNewSourceDelegate != null)
			{
				m_OnNewSourceDelegate(srcObj);
			}
		}
		public void OnEditSource(object srcObj)
		{
			if (m_OnEditSourceDelegate != null)
			{
				m_OnEditSourceDelegate(srcObj);
			}
		}
		public void OnDeleteSource(object srcObj)
		{
			if (m_OnDeleteSourceDelegate != null)
			{
				m_OnDeleteSourceDelegate(srcObj);
			}
		}
		public void OnNewEvent(object evtObj)
		{
			if (m_OnNewEventDelegate != null)
			{
				m_OnNewEventDelegate(evtObj);
			}
		}
		public void OnEditEvent(object evtObj)
		{
			if (m_OnEditEventDelegate != null)
			{
				m_OnEditEventDelegate(evtObj);
			}
		}
		public void OnDeleteEvent(object evtObj)
		{
			if (m_OnDeleteEventDelegate != null)
			{
				m_OnDeleteEventDelegate(evtObj);
			}
		}
		/// <summary>
		/// A callback whose delegate field is null returns without doing anything, so a sink
		/// holding a handler for one event ignores the other eight.
		/// </summary>
		public void OnNewLink(object lnkObj)
		{
			if (m_OnNewLinkDelegate != null)
			{
				m_OnNewLinkDelegate(lnkObj);
			}
		}
		public void OnEditLink(object lnkObj)
		{
			if (m_OnEditLinkDelegate != null)
			{
				m_OnEditLinkDelegate(lnkObj);
			}
		}
		public void OnDeleteLink(object lnkObj)
		{
			if (m_OnDeleteLinkDelegate != null)
			{
				m_OnDeleteLinkDelegate(lnkObj);
			}
		}
		/// <summary>
		/// Holds the cookie of this sink's connection, which Unadvise needs to end it.
		/// </summary>
		public int m_dwCookie;
		public _IEvtCfgEvents_OnNewSourceEventHandler m_OnNewSourceDelegate;
		public _IEvtCfgEvents_OnEditSourceEventHandler m_OnEditSourceDelegate;
		public _IEvtCfgEvents_OnDeleteSourceEventHandler m_OnDeleteSourceDelegate;
		public _IEvtCfgEvents_OnNewEventEventHandler m_OnNewEventDelegate;
		public _IEvtCfgEvents_OnEditEventEventHandler m_OnEditEventDelegate;
		public _IEvtCfgEvents_OnDeleteEventEventHandler m_OnDeleteEventDelegate;
		public _IEvtCfgEvents_OnNewLinkEventHandler m_OnNewLinkDelegate;
		public _IEvtCfgEvents_OnEditLinkEventHandler m_OnEditLinkDelegate;
		public _IEvtCfgEvents_OnDeleteLinkEventHandler m_OnDeleteLinkDelegate;
	}
}
