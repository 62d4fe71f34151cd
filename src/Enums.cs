/*
 * Declares two enums for the event configuration type library: a set of negative error codes and a
 * run of element type values from TYPE_NULL to TYPE_URL.
 */
namespace TCEVENTCONFIGLib;

public enum __MIDL___MIDL_itf_TcEventConfig_0001_0069_0001
{
	ERROR_DUPLICATE = -1610612735,
	/// <summary>
	/// This member has no explicit value, so it is one more than the previous member:
	/// ERROR_RESOURCE_PATH is -1610612734, ERROR_DOM is -1610612733 and ERROR_OTHERID is
	/// -1610612732.
	/// </summary>
	ERROR_RESOURCE_PATH,
	ERROR_DOM,
	ERROR_OTHERID,
	/// <summary>
	/// This value is set explicitly, so it does not continue the sequence after ERROR_OTHERID.
	/// </summary>
	S_LASTELEMENT = -1073741824
}

public enum __MIDL___MIDL_itf_TcEventConfig_0000_0000_0001
{
	TYPE_NULL = 0,
	TYPE_SRC = 1,
	TYPE_SRCNAMETAG = 2,
	TYPE_SRCNAME = 3,
	TYPE_EVTTAG = 4,
	TYPE_EVT = 5,
	TYPE_EVTMSG = 6,
	TYPE_EVTMSGTAG = 7,
	TYPE_LNKTAG = 8,
	TYPE_LNK = 9,
	/// <summary>
	/// 0xA is 10, which completes an unbroken run from 0 to 10.
	/// </summary>
	TYPE_URL = 0xA
}
