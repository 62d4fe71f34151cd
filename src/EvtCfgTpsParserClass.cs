/*
 * Runtime-callable wrapper for another creatable COM parser. It implements IEvtCfgParser and the
 * same _IEvtCfgParserEvents source interface as EvtCfgParserClass, so code written against either
 * interface can drive this parser unchanged. It also implements IEvtCfgTpsParser. Its extern
 * methods forward open, create, import, export, activate and close to the native object, and
 * EvtConfiguration arguments are passed as interface pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace TCEVENTCONFIGLib
{
#pragma warning disable 1591
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("27523CFB-35C0-4AE5-B0A4-5D48467C3971")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("TCEVENTCONFIGLib._IEvtCfgParserEvents\0\0")]
    public class EvtCfgTpsParserClass :
        EvtCfgTpsParser,
        IEvtCfgParser,
        _IEvtCfgParserEvents_Event,
        IEvtCfgTpsParser
    {
        /// <summary>
        /// These members carry no DispId. MethodImpl is written with its full namespace because
        /// this file does not import System.Runtime.CompilerServices.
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
        /// filename is converted to a BSTR before it is handed to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateConfiguration([In][MarshalAs(UnmanagedType.BStr)] string filename);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ActivateConfiguration();

        /// <summary>
        /// One native call returns all three counts through out parameters instead of requiring
        /// three separate requests.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfigSize(out int nSources, out int nEvents, out int nLinks);

        /// <summary>
        /// AsyncImport takes the same EvtConfiguration argument as Import, and AsyncExport the same
        /// as Export.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AsyncImport([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AsyncExport([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        /// <summary>
        /// The runtime supplies the add and remove accessors of these extern events. Subscribing a
        /// handler connects it through the _IEvtCfgParserEvents source interface named on the
        /// class, and removing the handler disconnects it.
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
