/*
 * Declares the dual COM interface of a configuration that holds sources. Sources can be added,
 * fetched by id, removed, walked with GetFirstSource/GetNextSource or EnumSources, or looked up
 * with SearchId. Other members clear the configuration, report its size as three counts through
 * out parameters, copy it, link or unlink other configuration objects, and merge and activate. Two
 * members take raw IntPtr values, so the caller and the native side alone decide what those
 * pointers mean and how long they live.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TCEVENTCONFIGLib;

/// <summary>
/// FDual lets callers bind either through the vtable or through IDispatch with these DispIds, so
/// both the member order and the DispIds must match the type library.
/// </summary>
[ComImport]
[Guid("307406AE-A44B-45E8-9122-AB2B15AB2215")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IEvtConfiguration
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	void AddSource([In][MarshalAs(UnmanagedType.Interface)] EvtCfgSource pSource);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	EvtCfgSource GetSource([In] int nId);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	void RemoveSource([In] int nId);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	[return: MarshalAs(UnmanagedType.Interface)]
	EvtCfgSource GetFirstSource();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	[return: MarshalAs(UnmanagedType.Interface)]
	EvtCfgSource GetNextSource();

	/// <summary>
	/// The object argument is marshalled as an IDispatch pointer, so it must be a COM object or a
	/// COM-visible managed object. FRestricted keeps the member away from macro and scripting
	/// callers.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(7)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
	void FireOn(int Id, [MarshalAs(UnmanagedType.IDispatch)] object pDisp);

	/// <summary>
	/// Returns a bare IDispatch with no typed view, so callers must late-bind or cast it to a known
	/// interface.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(8)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	object EnumParsers();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(10)]
	void ClearConfig();

	/// <summary>
	/// All three counts come back through out parameters in a single call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(11)]
	void GetConfigSize(out int nSources, out int nEvents, out int nDocLinks);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(12)]
	[return: MarshalAs(UnmanagedType.Interface)]
	EvtConfiguration CopyTo();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(13)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
	void LockObj([In] int @lock = 1, [In] int wait = 1);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(15)]
	[return: MarshalAs(UnmanagedType.Interface)]
	EvtCfgSource SearchId(int Id);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(16)]
	[return: MarshalAs(UnmanagedType.Interface)]
	EvtCfgEnumSources EnumSources();

	/// <summary>
	/// The configuration argument is marshalled as a COM interface pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(17)]
	void LinkConfiguration([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pCfg);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(18)]
	void UnLinkConfiguration([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pCfg);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(20)]
	void MergeAndActivate();

	/// <summary>
	/// The IntPtr is passed to native code as a raw pointer with no marshalling. The caller must
	/// keep the memory it points to valid at least for the duration of the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(21)]
	void SetLinkedSourceIDs(IntPtr linkedSourceIDs);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(22)]
	void SetLinkedConfigurations(IntPtr linkedConfigurations);
}
