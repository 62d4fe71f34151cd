/*
 * Declares .NET bindings for a COM event-configuration library: two creatable classes and a set of
 * interfaces whose members have no bodies, so the runtime forwards every call to the native COM
 * object. Callers create EvtConfigurationClass or EvtCfgXmlParserClass with new, call members
 * through the declared interfaces, and get notifications by subscribing to the classes' events,
 * which the runtime attaches to COM connection points. The collection interfaces expose Item, Add,
 * Remove and a COM enumerator, so they can be indexed and used in foreach. GUIDs, DispIds, member
 * order and marshaling attributes must match the type library, because they decide how each call
 * reaches native code.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TCEVENTCONFIGLib
{
    /// <summary>
    /// FCanCreate lets C# code instantiate this with new, which creates the COM object by its GUID.
    /// ClassInterfaceType.None means callers reach it only through the interfaces it implements.
    /// The string in ComSourceInterfaces names the event source interface and ends with the double
    /// null that attribute expects.
    /// </summary>
    [ComImport()]
    [Guid("A833C92F-C4C4-421C-BF3D-BC9AF73CDAC5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("TCEVENTCONFIGLib._IEvtCfgEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EvtConfigurationClass : IEvtConfiguration, EvtConfiguration, _IEvtCfgEvents_Event
    {
        /// <summary>
        /// Each extern member implements the matching interface member, and the runtime routes the
        /// call to the COM object. DispIds are what late-bound callers use and must match the
        /// object's published ids; gaps in the numbering are allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public extern virtual void AddSource([In][MarshalAs(UnmanagedType.Interface)] EvtCfgSource pSource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual EvtCfgSource GetSource([In] int nId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public extern virtual void RemoveSource([In] int nId);

        /// <summary>
        /// This class has no fields, so any position used by GetFirstSource and GetNextSource is
        /// held inside the COM object, not in this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual EvtCfgSource GetFirstSource();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual EvtCfgSource GetNextSource();

        /// <summary>
        /// Restricted and hidden, so browsers and scripting clients do not list it. The object
        /// passed is marshaled as an IDispatch pointer, so it must be exposable through IDispatch.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public extern virtual void FireOn(int Id, [MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object EnumParsers();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public extern virtual void ClearConfig();

        /// <summary>
        /// The three counts come back as out parameters, not as a return value. As with the other
        /// members here, a failing HRESULT is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public extern virtual void GetConfigSize(out int nSources, out int nEvents, out int nDocLinks);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual EvtConfiguration CopyTo();

        /// <summary>
        /// The @ prefix is needed because lock is a C# keyword. Callers that omit the arguments
        /// pass 1 for both.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public extern virtual void LockObj([In] int @lock = 1, [In] int wait = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual EvtCfgSource SearchId(int Id);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual EvtCfgEnumSources EnumSources();

        /// <summary>
        /// Link and UnLink take the same interface type, so the same object reference can be passed
        /// to each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public extern virtual void LinkConfiguration([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pCfg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public extern virtual void UnLinkConfiguration([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pCfg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public extern virtual void MergeAndActivate();

        /// <summary>
        /// IntPtr is passed through unchanged, so the caller must provide memory in the layout the
        /// COM object expects and keep it valid for the whole call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public extern virtual void SetLinkedSourceIDs(IntPtr linkedSourceIDs);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public extern virtual void SetLinkedConfigurations(IntPtr linkedConfigurations);

        /// <summary>
        /// Adding a handler with += makes the runtime subscribe through the connection point for
        /// the source interface named on the class. Callbacks arrive on whatever thread the COM
        /// object raises them.
        /// </summary>
        public virtual extern event _IEvtCfgEvents_OnNewSourceEventHandler OnNewSource;
        public virtual extern event _IEvtCfgEvents_OnEditSourceEventHandler OnEditSource;
        public virtual extern event _IEvtCfgEvents_OnDeleteSourceEventHandler OnDeleteSource;
        public virtual extern event _IEvtCfgEvents_OnNewEventEventHandler OnNewEvent;
        public virtual extern event _IEvtCfgEvents_OnEditEventEventHandler OnEditEvent;
        public virtual extern event _IEvtCfgEvents_OnDeleteEventEventHandler OnDeleteEvent;
        public virtual extern event _IEvtCfgEvents_OnNewLinkEventHandler OnNewLink;
        public virtual extern event _IEvtCfgEvents_OnEditLinkEventHandler OnEditLink;
        public virtual extern event _IEvtCfgEvents_OnDeleteLinkEventHandler OnDeleteLink;
    }

    /// <summary>
    /// Apart from its own event set, this class exposes the same members as IEvtCfgParser,
    /// forwarded to the native parser.
    /// </summary>
    [ComImport()]
    [Guid("8D6BD3F3-28E0-4BDB-8AD3-0606968595D6")]
    [ComSourceInterfaces("TCEVENTCONFIGLib._IEvtCfgParserEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EvtCfgXmlParserClass : IEvtCfgParser, EvtCfgXmlParser, _IEvtCfgParserEvents_Event, IEvtCfgXmlParser
    {
        /// <summary>
        /// Strings are marshaled as BSTRs, so the runtime allocates a copy for the call and frees
        /// it when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OpenConfiguration([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Import([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Export([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CloseConfiguration();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CreateConfiguration([In][MarshalAs(UnmanagedType.BStr)] string filename);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ActivateConfiguration();

        /// <summary>
        /// The out names match EvtConfigurationClass.GetConfigSize except that the third count is
        /// called nLinks here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetConfigSize(out int nSources, out int nEvents, out int nLinks);

        /// <summary>
        /// AsyncImport and AsyncExport take the same argument as Import and Export. Nothing in this
        /// wrapper waits for them, so progress and completion can only be seen through the events
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AsyncImport([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AsyncExport([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        /// <summary>
        /// These handlers are attached in the same way as the configuration class events, but
        /// through the parser's own source interface.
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
    /// FDual plus FDispatchable makes this interface callable both through the vtable and
    /// late-bound through IDispatch, so both member order and DispIds must stay as declared.
    /// </summary>
    [Guid("A7FFD9B5-3E6C-4F18-9A5F-004639D4EB67")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IEvtCfgDocLink
    {
        /// <summary>
        /// PreserveSig is off by default, so the int is the method's retval rather than its
        /// HRESULT, and a failed HRESULT throws a COMException. The name arrives as a BSTR that the
        /// marshaler converts to a string and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        int GetFirstLink([MarshalAs(UnmanagedType.BStr)] out string pName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int GetNextLink([MarshalAs(UnmanagedType.BStr)] out string pName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void RemoveLink([In] int langId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int IsParentOnlyReference();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EvtCfgDocLink CopyTo();
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("E6F6F46E-74F9-4F1F-AB54-3530BFF79127")]
    [ComImport()]
    public interface IEvtCfgEditor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EvtConfiguration GetConfiguration();

        /// <summary>
        /// Callers that give only pItem pass TYPE_NULL and a langId of 0. ComAliasName records the
        /// enum's type-library alias for tools; the value is marshaled as an ordinary enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SelectItem(
            [In][MarshalAs(UnmanagedType.IDispatch)] object pItem,
            [In][ComAliasName("TCEVENTCONFIGLib.EVTCFGEDITOR_ITEMTYPES")] EVTCFGEDITOR_ITEMTYPES subItem = EVTCFGEDITOR_ITEMTYPES.TYPE_NULL,
            [In] int langId = 0);

        /// <summary>
        /// All three results come back as out parameters. ppItem is marshaled as IDispatch, so
        /// callers have to cast it to a concrete interface themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GetSelectedItem(
            [MarshalAs(UnmanagedType.IDispatch)] out object ppItem,
            [ComAliasName("TCEVENTCONFIGLib.EVTCFGEDITOR_ITEMTYPES")] out EVTCFGEDITOR_ITEMTYPES subItem,
            out int langId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void ExpandSelection();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void CollapseSelection();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Copy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Paste();
    }

    /// <summary>
    /// DefaultMember("Item") with DispId 0 on Item makes Item the default value member, so
    /// late-bound callers can index the collection directly.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    [Guid("7AE21D6D-3FD6-4E18-A64B-8DF3469D7B42")]
    [ComImport()]
    public interface IEvtCfgEnumDocLinks : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EvtCfgDocLink Item([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] EvtCfgDocLink pNewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Remove([In] int Index);

        /// <summary>
        /// DispId -4 is the standard id for a new enumerator. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, and new hides IEnumerable.GetEnumerator so this
        /// declaration and its marshaling are used in foreach.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The interface has no enumerator member, so callers walk the parsers by calling GetFirst and
    /// then GetNext.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("BBB4DB4A-925F-4042-92EA-53E5E83B670F")]
    [ComImport()]
    public interface IEvtCfgEnumParser
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEvtCfgParser GetNext();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEvtCfgParser GetFirst();
    }

    /// <summary>
    /// Indexing, Add, Remove and foreach work exactly as on IEvtCfgEnumDocLinks, but the items are
    /// sources.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    [Guid("A9FCFCFE-E5BC-4AFC-9167-BE324550FB84")]
    [ComImport()]
    public interface IEvtCfgEnumSources : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EvtCfgSource Item([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] EvtCfgSource pNewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Remove([In] int Index);

        /// <summary>
        /// The enumerator is marshaled as on the doc-link collection, and attribute order on a
        /// member has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [Guid("26763093-D5EA-4563-B566-5470FB977E7C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IEvtCfgEvent
    {
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddDocLink([In][MarshalAs(UnmanagedType.Interface)] EvtCfgDocLink pLink);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void RemoveDocLink([In][MarshalAs(UnmanagedType.Interface)] EvtCfgDocLink pLink);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EvtCfgDocLink GetDocLink([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Like GetFirstLink, the int is the retval and the text is returned through the out BSTR;
        /// the two calls are meant to be used as a first/next pair, with any position held by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        int GetFirstMessage([MarshalAs(UnmanagedType.BStr)] out string pMessage);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextMessage([MarshalAs(UnmanagedType.BStr)] out string pMessage);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        int GetFirstFormatString([MarshalAs(UnmanagedType.BStr)] out string pFormat);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextFormatString([MarshalAs(UnmanagedType.BStr)] out string pFormat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EvtCfgDocLink GetFirstDocLink();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EvtCfgDocLink GetNextDocLink();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void RemoveMessage(int lcid);

        /// <summary>
        /// Hidden only, not restricted, so scripting clients can still call it by DispId.
        /// </summary>
        [DispId(17)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsParentOnlyReference();

        /// <summary>
        /// deep is passed as a plain int, not a bool, so any nonzero value reaches the COM object
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EvtCfgEvent CopyTo([In] int deep);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void LockObj([In] int @lock = 1, [In] int wait = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDefaultMessage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EvtCfgEnumDocLinks EnumDocLinks();

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Issue();
    }

    /// <summary>
    /// Events in a collection use the same Item, Add, Remove and enumerator pattern and the same
    /// DispIds as the source and doc-link collections.
    /// </summary>
    [Guid("E2682388-6857-4547-B429-9A1ABC352E6E")]
    [ComImport()]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEvtCfgEnumEvents : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this the default member used by late-bound indexing, as DefaultMember
        /// states.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EvtCfgEvent Item([In] int Index);

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] EvtCfgEvent pNewVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [Guid("C5384EE6-F793-4B67-BE6E-E9484842B407")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IEvtCfgSample
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHtmlSampleCode([In][MarshalAs(UnmanagedType.Interface)] EvtCfgEvent @event);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowHtmlSample([In][MarshalAs(UnmanagedType.Interface)] EvtCfgEvent @event);
    }

    /// <summary>
    /// InterfaceIsIUnknown makes this vtable-only, with no IDispatch, so members carry no DispIds
    /// and are reached only by slot position. Reordering or inserting members shifts every later
    /// slot and calls the wrong native function.
    /// </summary>
    [Guid("21ED5A66-44CC-4EBC-B9C7-89AB1454CCA6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IEvtCfgParser
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenConfiguration([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Import([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Export([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseConfiguration();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateConfiguration([In][MarshalAs(UnmanagedType.BStr)] string filename);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateConfiguration();

        /// <summary>
        /// The counts are returned through three out ints; a failure in the native call throws
        /// instead of leaving them unset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfigSize(out int nSources, out int nEvents, out int nLinks);

        /// <summary>
        /// Declared in the same vtable order as the parser class methods, after the synchronous
        /// members, and that order must match the native interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AsyncImport([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AsyncExport([In][MarshalAs(UnmanagedType.Interface)] EvtConfiguration pConfig);
    }
}
