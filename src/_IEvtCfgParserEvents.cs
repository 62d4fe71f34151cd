/*
 * Defines a dispatch notification interface with load and save callbacks, plus matching delegates
 * and a .NET event interface over it. The callbacks for sources, events and links carry one int
 * named nLeft. The start callbacks carry nothing, and the completion callbacks carry an int named
 * retVal. As with the configuration events, adding a handler to _IEvtCfgParserEvents_Event goes
 * through the provider type named in its ComEventInterface attribute.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TCEVENTCONFIGLib;

[ComVisible(false)]
public delegate void _IEvtCfgParserEvents_EventLoadedEventHandler([In] int nLeft);

[ComVisible(false)]
public delegate void _IEvtCfgParserEvents_EventSavedEventHandler([In] int nLeft);

[ComVisible(false)]
public delegate void _IEvtCfgParserEvents_LinkLoadedEventHandler([In] int nLeft);

[ComVisible(false)]
public delegate void _IEvtCfgParserEvents_LinkSavedEventHandler([In] int nLeft);

/// <summary>
/// retVal arrives as a plain int. Nothing here maps it to an error or an exception, so handlers
/// must interpret it themselves.
/// </summary>
[ComVisible(false)]
public delegate void _IEvtCfgParserEvents_LoadCompleteEventHandler([In] int retVal);

/// <summary>
/// The start delegates take no arguments, unlike every other delegate in this file.
/// </summary>
[ComVisible(false)]
public delegate void _IEvtCfgParserEvents_LoadStartedEventHandler();

[ComVisible(false)]
public delegate void _IEvtCfgParserEvents_SaveCompleteEventHandler([In] int retVal);

[ComVisible(false)]
public delegate void _IEvtCfgParserEvents_SaveStartedEventHandler();

[ComVisible(false)]
public delegate void _IEvtCfgParserEvents_SourceLoadedEventHandler([In] int nLeft);

[ComVisible(false)]
public delegate void _IEvtCfgParserEvents_SourceSavedEventHandler([In] int nLeft);

[ComImport]
[Guid("EB996298-495C-432D-8FBA-3D919D2875EB")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _IEvtCfgParserEvents
{
	/// <summary>
	/// InterfaceIsIDispatch means calls arrive by DispId through IDispatch::Invoke, so these
	/// numbers, not the member order, are what must match the type library.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	void SourceLoaded([In] int nLeft);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	void SourceSaved([In] int nLeft);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	void EventLoaded([In] int nLeft);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	void EventSaved([In] int nLeft);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	void LinkLoaded([In] int nLeft);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(6)]
	void LinkSaved([In] int nLeft);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(7)]
	void LoadStarted();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(8)]
	void SaveStarted();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(9)]
	void LoadComplete([In] int retVal);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(10)]
	void SaveComplete([In] int retVal);
}

/// <summary>
/// Binds the .NET events to the source interface through the named provider type, which implements
/// the add and remove accessors.
/// </summary>
[ComEventInterface(typeof(_IEvtCfgParserEvents), typeof(_IEvtCfgParserEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IEvtCfgParserEvents_Event
{
	event _IEvtCfgParserEvents_SourceLoadedEventHandler SourceLoaded;
	event _IEvtCfgParserEvents_SourceSavedEventHandler SourceSaved;
	event _IEvtCfgParserEvents_EventLoadedEventHandler EventLoaded;
	event _IEvtCfgParserEvents_EventSavedEventHandler EventSaved;
	event _IEvtCfgParserEvents_LinkLoadedEventHandler LinkLoaded;
	event _IEvtCfgParserEvents_LinkSavedEventHandler LinkSaved;
	event _IEvtCfgParserEvents_LoadStartedEventHandler LoadStarted;
	event _IEvtCfgParserEvents_SaveStartedEventHandler SaveStarted;
	event _IEvtCfgParserEvents_LoadCompleteEventHandler LoadComplete;
	event _IEvtCfgParserEvents_SaveCompleteEventHandler SaveComplete;
}
