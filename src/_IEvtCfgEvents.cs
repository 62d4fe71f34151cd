/*
 * Defines the outgoing notification interface of the event configuration and a .NET event wrapper
 * around it. The component calls the dispatch source interface when a source, event or link is
 * new, edited or deleted, and passes the affected object as IDispatch. Each delegate has the same
 * parameters as one of the source methods, and the _Event interface exposes those delegates as
 * .NET events. Its ComEventInterface attribute names a provider type that connects handlers to the
 * component when they are added.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TCEVENTCONFIGLib;

/// <summary>
/// ComVisible(false) keeps these delegates out of any exported type library; they exist only so
/// managed code can subscribe.
/// </summary>
[ComVisible(false)]
public delegate void _IEvtCfgEvents_OnDeleteEventEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object evtObj);

[ComVisible(false)]
public delegate void _IEvtCfgEvents_OnDeleteLinkEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object lnkObj);

[ComVisible(false)]
public delegate void _IEvtCfgEvents_OnDeleteSourceEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object srcObj);

[ComVisible(false)]
public delegate void _IEvtCfgEvents_OnEditEventEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object evtObj);

[ComVisible(false)]
public delegate void _IEvtCfgEvents_OnEditLinkEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object lnkObj);

[ComVisible(false)]
public delegate void _IEvtCfgEvents_OnEditSourceEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object srcObj);

[ComVisible(false)]
public delegate void _IEvtCfgEvents_OnNewEventEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object evtObj);

[ComVisible(false)]
public delegate void _IEvtCfgEvents_OnNewLinkEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object lnkObj);

[ComVisible(false)]
public delegate void _IEvtCfgEvents_OnNewSourceEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object srcObj);

/// <summary>
/// InterfaceIsIDispatch makes this a dispatch-only source interface, so the component calls it by DispId
/// alone and the member order here does not matter.
/// </summary>
[ComImport]
[Guid("DE996298-495C-432D-8FBA-3D919D2875DF")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _IEvtCfgEvents
{
	/// <summary>
	/// DispIds 1 to 9 come in groups of three (new, edit, delete) for sources, then events, then
	/// links. A sink is matched by these numbers, not by name.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	void OnNewSource([In][MarshalAs(UnmanagedType.IDispatch)] object srcObj);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	void OnEditSource([In][MarshalAs(UnmanagedType.IDispatch)] object srcObj);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	void OnDeleteSource([In][MarshalAs(UnmanagedType.IDispatch)] object srcObj);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	void OnNewEvent([In][MarshalAs(UnmanagedType.IDispatch)] object evtObj);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	void OnEditEvent([In][MarshalAs(UnmanagedType.IDispatch)] object evtObj);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(6)]
	void OnDeleteEvent([In][MarshalAs(UnmanagedType.IDispatch)] object evtObj);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(7)]
	void OnNewLink([In][MarshalAs(UnmanagedType.IDispatch)] object lnkObj);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(8)]
	void OnEditLink([In][MarshalAs(UnmanagedType.IDispatch)] object lnkObj);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(9)]
	void OnDeleteLink([In][MarshalAs(UnmanagedType.IDispatch)] object lnkObj);
}

/// <summary>
/// The runtime sends add and remove on these events to the named provider type, which implements
/// the subscription plumbing.
/// </summary>
[ComEventInterface(typeof(_IEvtCfgEvents), typeof(_IEvtCfgEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IEvtCfgEvents_Event
{
	/// <summary>
	/// These event names match the source interface method names one for one, nine in all.
	/// </summary>
	event _IEvtCfgEvents_OnNewSourceEventHandler OnNewSource;
	event _IEvtCfgEvents_OnEditSourceEventHandler OnEditSource;
	event _IEvtCfgEvents_OnDeleteSourceEventHandler OnDeleteSource;
	event _IEvtCfgEvents_OnNewEventEventHandler OnNewEvent;
	event _IEvtCfgEvents_OnEditEventEventHandler OnEditEvent;
	event _IEvtCfgEvents_OnDeleteEventEventHandler OnDeleteEvent;
	event _IEvtCfgEvents_OnNewLinkEventHandler OnNewLink;
	event _IEvtCfgEvents_OnEditLinkEventHandler OnEditLink;
	event _IEvtCfgEvents_OnDeleteLinkEventHandler OnDeleteLink;
}
