/*
 * Runtime-callable wrapper for a creatable COM parser that implements both IEvtCfgParser and
 * IEvtCfgTxtParser. It raises events through the same _IEvtCfgParserEvents source interface as the
 * other parser wrappers, so a caller typed to IEvtCfgParser can switch between them. Every method
 * is an extern call forwarded to the native object, and configurations travel as interface
 * pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace TCEVENTCONFIGLib
{
#pragma warning disable 1591
    [ComImport()]
    [Guid("9C6BD3F3-28E0-4BDB-8AD3-0606968595D6")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("TCEVENTCONFIGLib._IEvtCfgParserEvents\0\0")]
    public class EvtCfgTxtParserClass :
        EvtCfgTxtParser,
        IEvtCfgParser,
        _IEvtCfgParserEvents_Event,
        IEvtCfgTxtParser
    {
        /// <summary>
        /// There is no DispId on these members. The full MethodImpl namespace is spelled out
        /// because System.Runtime.CompilerServices is not imported here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenConfiguration([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// pConfig is passed as a COM interface pointer, so the argument must be an
        /// EvtConfiguration that COM can see.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Import([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Export([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseConfiguration();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateConfiguration([In][MarshalAs(UnmanagedType.BStr)] string filename);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ActivateConfiguration();

        /// <summary>
        /// The numbers of sources, events and links all come back together from a single call,
        /// through three out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfigSize(out int nSources, out int nEvents, out int nLinks);

        /// <summary>
        /// AsyncImport and AsyncExport take the same EvtConfiguration argument as Import and
        /// Export.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AsyncImport([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AsyncExport([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        /// <summary>
        /// The runtime provides the accessors of these extern events. Adding a handler connects it
        /// to the native object through the _IEvtCfgParserEvents source interface, and removing it
        /// disconnects it.
        /// </summary>
        public virtual extern event _IEvtCfgParserEvents_SourceLoadedEventHandler SourceLoaded;
        public virtual extern event _IEvtCfgParserEvents_SourceSavedEventHandler SourceSaved;
        public virtual extern event _IEvtCfgParserEvents_EventLoadedEventHandler EventLoaded;
        public virtual extern event _IEvtCfgParserEvents_EventSavedEventHandler EventSaved;
        public virtual extern event _IEvtCfgParserEvents_LinkLoadedEventHandler LinkLoaded;
        public virtual extern event _IEvtCfgParserEvents_LinkSavedEventHandler LinkSaved;
        public virtual extern event _IEvtCfgParserEvents_LoadStartedEventHandler LoadStarted;
        public virtual extern event _IEvtCfgParserEvents_SaveStartedEventHandler SaveStarted;
        public virtual extern event _IEvtCfgParserEvents_LoadCompleteEventHandler LoadComplete;
        public virtual extern event _IEvtCfgParserEvents_SaveCompleteEventHandler SaveComplete;
    }
}
#pragma warning restore 1591
