/*
 * Wraps a creatable COM object that works on an EvtCfgEvent passed as an interface pointer.
 * GetHtmlSampleCode returns HTML as a managed string converted from a BSTR, and ShowHtmlSample
 * hands the event to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace TCEVENTCONFIGLib
{
#pragma warning disable 1591
    [ComImport()]
    [Guid("1F0CDB63-4E8B-41FF-A94C-4811B00AE264")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EvtCfgSampleClass :
        EvtCfgSample,
        IEvtCfgSample
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHtmlSampleCode([In][MarshalAs(UnmanagedType.Interface)] EvtCfgEvent @event);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowHtmlSample([In][MarshalAs(UnmanagedType.Interface)] EvtCfgEvent @event);
    }
}
#pragma warning restore 1591
