using System;
using System.Runtime.InteropServices;

namespace TCEVENTCONFIGLib
{
	/// <summary>
	/// One sink per subscribed handler: the server calls it through _IEvtEditorEvents, and each
	/// method passes the call and its arguments on to its delegate when one is set.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class _IEvtEditorEvents_SinkHelper : _IEvtEditorEvents
	{
		public void SelChanged(object oldItem, object newItem, EVTCFGEDITOR_ITEMTYPES newType, int langId)
		{
			if (m_SelChangedDelegate != null)
			{
				m_SelChangedDelegate(oldItem, newItem, newType, langId);
			}
		}
		public int m_dwCookie;
		public _IEvtEditorEvents_SelChangedEventHandler m_SelChangedDelegate;
	}
}
