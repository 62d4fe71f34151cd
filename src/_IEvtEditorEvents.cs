/*
 * Declares a one-method dispatch notification interface that reports a selection change, together
 * with its delegate and .NET event wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TCEVENTCONFIGLib;

/// <summary>
/// ComAliasName only records the type library name of the enum; the value crosses as the enum's
/// underlying integer. The old and new items arrive as IDispatch, along with an int langId.
/// </summary>
[ComVisible(false)]
public delegate void _IEvtEditorEvents_SelChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object oldItem, [MarshalAs(UnmanagedType.IDispatch)] object newItem, [ComAliasName("TCEVENTCONFIGLib.EVTCFGEDITOR_ITEMTYPES")] EVTCFGEDITOR_ITEMTYPES newType, int langId);

[ComImport]
[Guid("DE996298-495C-432D-8FBA-3D919D2875E0")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _IEvtEditorEvents
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	void SelChanged([MarshalAs(UnmanagedType.IDispatch)] object oldItem, [MarshalAs(UnmanagedType.IDispatch)] object newItem, [ComAliasName("TCEVENTCONFIGLib.EVTCFGEDITOR_ITEMTYPES")] EVTCFGEDITOR_ITEMTYPES newType, int langId);
}

/// <summary>
/// This follows the same ComEventInterface pattern as the other event interfaces: subscribing to
/// SelChanged goes through the named provider type.
/// </summary>
[ComEventInterface(typeof(_IEvtEditorEvents), typeof(_IEvtEditorEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IEvtEditorEvents_Event
{
	event _IEvtEditorEvents_SelChangedEventHandler SelChanged;
}
