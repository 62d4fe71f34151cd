/*
 * Wraps a creatable COM event-configuration object. Each extern method carries a dispatch id, and
 * that id must match the type library for late-bound calls to reach the right member. Doc links
 * can be read through the GetFirstDocLink and GetNextDocLink pair, or as a whole through
 * EnumDocLinks. Messages and format strings come back as BSTR out parameters, which are converted
 * to managed strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace TCEVENTCONFIGLib
{
#pragma warning disable 1591
    [ComImport()]
    [Guid("43F08177-BA0C-4694-9040-A6A871F2E421")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EvtCfgEventClass : EvtCfgEvent, IEvtCfgEvent
    {
        /// <summary>
        /// The link is passed as a COM interface pointer rather than as a managed object, so the
        /// argument has to be a COM-visible EvtCfgDocLink.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDocLink([In][MarshalAs(UnmanagedType.Interface)] EvtCfgDocLink pLink);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDocLink([In][MarshalAs(UnmanagedType.Interface)] EvtCfgDocLink pLink);

        /// <summary>
        /// Name is sent as a BSTR. The doc link returned for it arrives as an interface pointer
        /// that the marshaller wraps for managed use.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgDocLink GetDocLink([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The marshaller copies the native BSTR behind pMessage into a managed string and frees
        /// the native one. The int result is handed back to the caller.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFirstMessage([MarshalAs(UnmanagedType.BStr)] out string pMessage);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNextMessage([MarshalAs(UnmanagedType.BStr)] out string pMessage);

        /// <summary>
        /// Works the same way as GetFirstMessage: the format text comes back through an out BSTR,
        /// and an int is returned.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFirstFormatString([MarshalAs(UnmanagedType.BStr)] out string pFormat);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNextFormatString([MarshalAs(UnmanagedType.BStr)] out string pFormat);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgDocLink GetFirstDocLink();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgDocLink GetNextDocLink();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveMessage(int lcid);

        /// <summary>
        /// FHidden keeps this member out of object browsers and completion lists, but managed code
        /// can still call it directly.
        /// </summary>
        [DispId(17)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsParentOnlyReference();

        /// <summary>
        /// deep crosses the COM boundary as a plain 32-bit int. The result is returned as an
        /// EvtCfgEvent interface reference.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgEvent CopyTo([In] int deep);

        [DispId(20)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LockObj([In] int @lock = 1, [In] int wait = 1);

        /// <summary>
        /// The native BSTR result is converted to a managed string before it is returned.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDefaultMessage();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgEnumDocLinks EnumDocLinks();

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Issue();
    }
}
#pragma warning restore 1591
