/*
 * Runtime-callable wrapper for a creatable COM source object whose events are looked up and
 * removed by an integer id. Names and events are each read through a First/Next method pair, and
 * events can also be obtained as an EvtCfgEnumEvents through EnumEvents. Every member is an extern
 * call that the interop layer routes to the native object under the dispatch id shown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace TCEVENTCONFIGLib
{
#pragma warning disable 1591
    [ComImport()]
    [Guid("69EAD6DF-0556-4426-9E6B-A01B14B57618")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EvtCfgSourceClass :
        EvtCfgSource,
        IEvtCfgSource
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddEvent([In][MarshalAs(UnmanagedType.Interface)] EvtCfgEvent pEvent);

        /// <summary>
        /// nId is passed by value as a 32-bit int. The matching event comes back as an interface
        /// pointer wrapped for managed use.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgEvent GetEvent([In] int nId);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveEvent([In] int nId);

        /// <summary>
        /// The name text arrives through an out BSTR, which the marshaller converts to a managed
        /// string and frees. The int result is returned to the caller.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFirstName([MarshalAs(UnmanagedType.BStr)] out string pName);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNextName([MarshalAs(UnmanagedType.BStr)] out string pName);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgEvent GetFirstEvent();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgEvent GetNextEvent();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDefaultName();

        /// <summary>
        /// langId is passed by value as an int, and no result comes back.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveName(int langId);

        /// <summary>
        /// FHidden hides this member from object browsers, but it remains callable.
        /// </summary>
        [DispId(13)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsParentOnlyReference();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgSource CopyTo([In] int deep);

        /// <summary>
        /// Both parameters default to 1, so LockObj() with no arguments sends 1 for each. The
        /// restricted and hidden flags keep it away from scripting clients.
        /// </summary>
        [DispId(16)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LockObj([In] int @lock = 1, [In] int wait = 1);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgEnumEvents EnumEvents();
    }
}
#pragma warning restore 1591
