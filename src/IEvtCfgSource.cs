/*
 * Declares the COM interface for a source object that holds events. Events can be added, fetched
 * by int id or removed. They can be walked with the GetFirstEvent/GetNextEvent pair or with the
 * enumerator that EnumEvents returns. Names are walked the same way with GetFirstName/GetNextName,
 * which return an int and pass the name back through an out string. The First/Next methods take no
 * position argument, so any walk state they use is held by the object behind the interface and not
 * by the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TCEVENTCONFIGLib;

/// <summary>
/// FDual and FDispatchable mark this interface dual, so the DispId on each member must
/// match the type library; renumbering breaks late-bound callers.
/// </summary>
[ComImport]
[Guid("DDF77C61-9899-44E8-B10F-48F9C06272CD")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IEvtCfgSource
{
	/// <summary>
	/// InternalCall with no body means the runtime sends each call to the COM object through its
	/// interface. Every member declared in this file follows the same pattern.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	void AddEvent([In][MarshalAs(UnmanagedType.Interface)] EvtCfgEvent pEvent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	[return: MarshalAs(UnmanagedType.Interface)]
	EvtCfgEvent GetEvent([In] int nId);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	void RemoveEvent([In] int nId);

	/// <summary>
	/// Because the signature does not preserve the native HRESULT, a failing call surfaces as an
	/// exception. The int result is a separate retval value, and the BStr marshalling turns the
	/// returned BSTR into a managed string.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(6)]
	int GetFirstName([MarshalAs(UnmanagedType.BStr)] out string pName);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(7)]
	int GetNextName([MarshalAs(UnmanagedType.BStr)] out string pName);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(8)]
	[return: MarshalAs(UnmanagedType.Interface)]
	EvtCfgEvent GetFirstEvent();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(9)]
	[return: MarshalAs(UnmanagedType.Interface)]
	EvtCfgEvent GetNextEvent();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(10)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetDefaultName();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(11)]
	void RemoveName(int langId);

	/// <summary>
	/// FHidden only hides the member from type browsers; it can still be called. It returns an int
	/// rather than a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(13)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	int IsParentOnlyReference();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(15)]
	[return: MarshalAs(UnmanagedType.Interface)]
	EvtCfgSource CopyTo([In] int deep);

	/// <summary>
	/// The defaults of 1 are C# optional values compiled into the calling code, so a bare LockObj()
	/// passes lock=1 and wait=1.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(16)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
	void LockObj([In] int @lock = 1, [In] int wait = 1);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(19)]
	[return: MarshalAs(UnmanagedType.Interface)]
	EvtCfgEnumEvents EnumEvents();
}
