/*
 * Runtime-callable wrapper for a creatable COM coclass identified by the Guid. Constructing it
 * with new asks COM to create that object, and each extern method forwards to it, returning a
 * parser as a wrapped interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace TCEVENTCONFIGLib
{
#pragma warning disable 1591
    [ComImport()]
    [Guid("183AF4A0-1961-4ED7-BB42-0D0AAA547F89")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EvtCfgEnumParserClass : EvtCfgEnumParser, IEvtCfgEnumParser
    {
        /// <summary>
        /// No managed body exists; InternalCall lets the runtime route the call to the native
        /// object under dispatch id 1.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEvtCfgParser GetNext();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEvtCfgParser GetFirst();
    }
}
#pragma warning restore 1591
