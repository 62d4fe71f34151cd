/*
 * Declares the managed side of a COM type library: two enums, one of result codes and one of
 * editor item kinds, and five creatable coclasses. The runtime supplies every method and event
 * body of these coclasses, so each call goes straight to the underlying COM object and no state is
 * kept in managed code. The two collection classes share one shape: Item, Add and Remove by index,
 * plus an enumerator that foreach can walk. The parser class takes a configuration name or an
 * EvtConfiguration object and raises load and save events through its source interface. The editor
 * class works on a selection described by an item, an EVTCFGEDITOR_ITEMTYPES value and a language
 * id.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;

namespace TCEVENTCONFIGLib
{
    public enum EVTCFG_ERRORS
    {
        /// <summary>
        /// Only this member has an explicit value, and the next three count up by one from it:
        /// ERROR_RESOURCE_PATH is ERROR_DUPLICATE + 1, ERROR_DOM is + 2 and ERROR_OTHERID is + 3.
        /// </summary>
        ERROR_DUPLICATE = -1610612735,
        ERROR_RESOURCE_PATH,
        ERROR_DOM,
        ERROR_OTHERID,
        /// <summary>
        /// Given its own value so it does not continue that run; shifting -1 left by 30 bits yields
        /// -1073741824.
        /// </summary>
        S_LASTELEMENT = -1<<30,
    }

    public enum EVTCFGEDITOR_ITEMTYPES
    {
        /// <summary>
        /// Implicit values run from 0 for TYPE_NULL up to 10 for TYPE_URL. TYPE_NULL is also the
        /// subItem that SelectItem receives when the caller omits that argument.
        /// </summary>
        TYPE_NULL,
        TYPE_SRC,
        TYPE_SRCNAMETAG,
        TYPE_SRCNAME,
        TYPE_EVTTAG,
        TYPE_EVT,
        TYPE_EVTMSG,
        TYPE_EVTMSGTAG,
        TYPE_LNKTAG,
        TYPE_LNK,
        TYPE_URL,
    }

    /// <summary>
    /// The runtime creates this class through COM and supplies every method body. FCanCreate
    /// marks the coclass as creatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("32C8413F-A19B-4770-B353-6A35D706DD6C")]
    [ComImport]
    public class EvtCfgDocLinkClass : IEvtCfgDocLink, EvtCfgDocLink
    {
        /// <summary>
        /// GetFirstLink and GetNextLink share one signature: an int result, plus a name that comes
        /// back through an out parameter and is marshaled from a BSTR into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern int GetFirstLink([MarshalAs(UnmanagedType.BStr), Out] out String pName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern int GetNextLink([MarshalAs(UnmanagedType.BStr), Out] out String pName);
        
        /// <summary>
        /// FHidden marks this member as hidden in the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(9)]
        public virtual extern int IsParentOnlyReference();
        
        /// <summary>
        /// langId is passed by value as a plain int, and the COM object decides what a given id
        /// removes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void RemoveLink([In] int langId);
        
        /// <summary>
        /// Takes no arguments, and the interface pointer it returns is wrapped as an EvtCfgDocLink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgDocLink CopyTo();
    }

    /// <summary>
    /// Item carries DispId 0, the default-member id, and DefaultMember("Item") matches it, so
    /// late-bound callers can index the collection directly.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8B3A03F6-553F-4714-8338-7AD082D7865C")]
    [ComImport, DefaultMember("Item")]
    public class EvtCfgEnumDocLinksClass : IEvtCfgEnumDocLinks, EvtCfgEnumDocLinks, IEnumerable
    {
        /// <summary>
        /// Index is forwarded as an int, and the COM object alone sets which values are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgDocLink Item([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] EvtCfgDocLink pNewVal);

        /// <summary>
        /// DispId -4 is the standard enumerator id, and FRestricted marks it restricted. The
        /// custom marshaler turns the library's IEnumVARIANT into an IEnumerator, which lets
        /// foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Remove works by index like Item, while Add takes the element itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Remove([In] int Index);
    }

    /// <summary>
    /// Has the same members and DispIds as EvtCfgEnumDocLinksClass, with EvtCfgEvent as the element
    /// type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A3C53981-3EB8-4F73-A21A-D075A67A9665")]
    [ComImport, DefaultMember("Item")]
    public class EvtCfgEnumEventsClass : IEvtCfgEnumEvents, EvtCfgEnumEvents, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgEvent Item([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] EvtCfgEvent pNewVal);
        
        /// <summary>
        /// Uses the same custom marshaler as the doc-link collection, turning the COM enumerator
        /// into an IEnumerator for foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Remove([In] int Index);
    }

    /// <summary>
    /// ComSourceInterfaces names _IEvtCfgParserEvents as the outgoing interface, and the runtime
    /// connects the extern events below to it. The doubled null ends the interface list.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("TCEVENTCONFIGLib._IEvtCfgParserEvents\0\0")]
    [Guid("C8D97BE4-EB0A-4415-A68E-5BB94E37FBB3"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class EvtCfgEcpxParserClass : IEvtCfgParser, EvtCfgEcpxParser, _IEvtCfgParserEvents_Event, IEvtCfgEcpxParser
    {
        /// <summary>
        /// Unlike the other classes, none of the parser members carries a DispId. OpenConfiguration
        /// and CreateConfiguration each take one string, marshaled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenConfiguration([In, MarshalAs(UnmanagedType.BStr)] String Name);

        /// <summary>
        /// Import and Export take an EvtConfiguration as an interface pointer, and AsyncImport and
        /// AsyncExport below take the same argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Import([In, MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseConfiguration();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateConfiguration([In, MarshalAs(UnmanagedType.BStr)] String filename);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ActivateConfiguration();

        /// <summary>
        /// Returns three separate counts through out parameters, so one call gives nSources,
        /// nEvents and nLinks together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetConfigSize(out int nSources, out int nEvents, out int nLinks);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AsyncImport([In, MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AsyncExport([In, MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        /// <summary>
        /// The runtime supplies the add and remove of each extern event and attaches the handler to
        /// the matching method of _IEvtCfgParserEvents. The ten events pair loaded and saved
        /// notices for sources, events and links with started and complete notices for load and
        /// save.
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

    /// <summary>
    /// Editor coclass; its one event, SelChanged, comes from _IEvtEditorEvents, the interface named
    /// in ComSourceInterfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1BF713B9-8D2D-4CDF-80FB-18ACBD163672"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("TCEVENTCONFIGLib._IEvtEditorEvents\0\0")]
    [ComImport]
    public class EvtCfgEditorClass : IEvtCfgEditor, EvtCfgEditor, _IEvtEditorEvents_Event
    {
        /// <summary>
        /// Takes no arguments and returns the editor's EvtConfiguration as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtConfiguration GetConfiguration();
        
        /// <summary>
        /// pItem is marshaled as IDispatch, so it must be a COM-visible object. subItem defaults to
        /// TYPE_NULL and langId to 0, so a caller may pass only the item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void SelectItem([In, MarshalAs(UnmanagedType.IDispatch)] object pItem, [In, ComAliasName("TCEVENTCONFIGLib.EVTCFGEDITOR_ITEMTYPES")] EVTCFGEDITOR_ITEMTYPES subItem = EVTCFGEDITOR_ITEMTYPES.TYPE_NULL, [In] int langId = 0);

        /// <summary>
        /// Returns through out parameters the same three values that SelectItem accepts, so a
        /// selection read here can be handed back to SelectItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void GetSelectedItem([MarshalAs(UnmanagedType.IDispatch)] out object ppItem, [ComAliasName("TCEVENTCONFIGLib.EVTCFGEDITOR_ITEMTYPES")] out EVTCFGEDITOR_ITEMTYPES subItem, out int langId);

        /// <summary>
        /// ExpandSelection, CollapseSelection, Copy and Paste take no arguments, so any input they
        /// use is state held inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void ExpandSelection();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void CollapseSelection();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void Copy();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void Paste();

        /// <summary>
        /// The runtime supplies this event's accessors and attaches handlers through
        /// _IEvtEditorEvents.
        /// </summary>
        public virtual extern event _IEvtEditorEvents_SelChangedEventHandler SelChanged;
    }
}
