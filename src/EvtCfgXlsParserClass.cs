/*
 * Runtime-callable wrapper for a creatable COM parser that implements IEvtCfgParser alongside
 * IEvtCfgXlsParser. It shares the _IEvtCfgParserEvents source interface with the other parser
 * wrappers, so the same handlers and calling code work with it. Its extern methods send
 * configuration work to the native object, and EvtConfiguration arguments are passed as interface
 * pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace TCEVENTCONFIGLib
{
#pragma warning disable 1591
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("TCEVENTCONFIGLib._IEvtCfgParserEvents\0\0")]
    [Guid("FAFE0523-D2EF-468E-86C8-BCDD1FDEED8C")]
    public class EvtCfgXlsParserClass :
        EvtCfgXlsParser,
        IEvtCfgParser,
        _IEvtCfgParserEvents_Event,
        IEvtCfgXlsParser
    {
        /// <summary>
        /// These methods have no DispId. MethodImpl is written with its full namespace because this
        /// file imports only System, InteropServices and Permissions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenConfiguration([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Import([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Export([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseConfiguration();

        /// <summary>
        /// filename is marshalled as a BSTR before the call is made.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateConfiguration([In][MarshalAs(UnmanagedType.BStr)] string filename);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ActivateConfiguration();

        /// <summary>
        /// A single native call fills the three out parameters, so all the counts come back
        /// together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfigSize(out int nSources, out int nEvents, out int nLinks);

        /// <summary>
        /// AsyncImport mirrors Import, and AsyncExport mirrors Export: each takes the configuration
        /// as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AsyncImport([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AsyncExport([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        /// <summary>
        /// Each extern event gets runtime-supplied add and remove accessors. A handler added here
        /// is connected through the _IEvtCfgParserEvents source interface named in
        /// ComSourceInterfaces, and removing it disconnects it.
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
