/*
 * Runtime-callable wrapper for a creatable COM configuration parser that also raises COM events.
 * Its extern methods send every configuration operation to the native object: open, create,
 * import, export, activate and close. Import and Export, and their Async variants, each take an
 * EvtConfiguration as an interface pointer. ComSourceInterfaces names _IEvtCfgParserEvents as the
 * outgoing interface, which lets the extern events at the end attach managed handlers to the
 * object's events.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace TCEVENTCONFIGLib
{
#pragma warning disable 1591
    [ComImport()]
    [Guid("27523CFB-35C0-4AE5-B0A4-5D48467C3975")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("TCEVENTCONFIGLib._IEvtCfgParserEvents\0\0")]
    public class EvtCfgParserClass :
        EvtCfgParser,
        IEvtCfgParser,
        _IEvtCfgParserEvents_Event
    {
        /// <summary>
        /// Unlike the other wrappers here, these methods carry no DispId. The attribute is written
        /// with its full namespace because System.Runtime.CompilerServices is not imported in this
        /// file.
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
        /// filename is marshalled as a BSTR. Any failure reported by the native object comes back
        /// through COM interop rather than from managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateConfiguration([In][MarshalAs(UnmanagedType.BStr)] string filename);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ActivateConfiguration();

        /// <summary>
        /// A single native call fills all three counts through out parameters, so callers get
        /// sources, events and links together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfigSize(out int nSources, out int nEvents, out int nLinks);

        /// <summary>
        /// AsyncImport has the same signature as Import, and AsyncExport the same as Export; each
        /// passes the configuration as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AsyncImport([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AsyncExport([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        /// <summary>
        /// The runtime supplies the add and remove accessors of each extern event. Subscribing
        /// connects a managed handler through the _IEvtCfgParserEvents source interface, and
        /// unsubscribing disconnects it.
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
