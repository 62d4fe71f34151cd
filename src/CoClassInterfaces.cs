/*
 * Declares the managed names through which the native event-configuration classes are created and
 * typed. Each interface here is a ComImport stub with no members of its own: it inherits the
 * members of the real interface, adds the event interface where the class raises events, and uses
 * CoClass to point new at the matching class. The six parser names share one GUID and differ only
 * in CoClass, so the name used decides which parser new builds, as the example's new
 * EvtCfgXmlParser() shows.
 */
using System.Runtime.InteropServices;

namespace TCEVENTCONFIGLib
{
    /// <summary>
    /// Coclass interfaces: each carries the IID of its class's default interface, and CoClass lets
    /// callers write new EvtConfiguration() to create EvtConfigurationClass through COM.
    /// </summary>
    [ComImport()]
    [Guid("307406AE-A44B-45E8-9122-AB2B15AB2215")]
    [CoClass(typeof(EvtConfigurationClass))]
    public interface EvtConfiguration : IEvtConfiguration, _IEvtCfgEvents_Event
    {
    }

    /// <summary>
    /// Sources come back from EnumSources and as the plain object argument of OnNewSource; the
    /// example casts them to this interface to call GetDefaultName.
    /// </summary>
    [ComImport()]
    [Guid("DDF77C61-9899-44E8-B10F-48F9C06272CD")]
    [CoClass(typeof(EvtCfgSourceClass))]
    public interface EvtCfgSource : IEvtCfgSource
    {
    }

    /// <summary>
    /// Only IEvtCfgEvent is inherited and no event interface is added, so an event object offers
    /// nothing to subscribe to through this name.
    /// </summary>
    [ComImport()]
    [Guid("26763093-D5EA-4563-B566-5470FB977E7C")]
    [CoClass(typeof(EvtCfgEventClass))]
    public interface EvtCfgEvent : IEvtCfgEvent
    {
    }

    [ComImport()]
    [Guid("A7FFD9B5-3E6C-4F18-9A5F-004639D4EB67")]
    [CoClass(typeof(EvtCfgDocLinkClass))]
    public interface EvtCfgDocLink : IEvtCfgDocLink
    {
    }

    [ComImport()]
    [Guid("A9FCFCFE-E5BC-4AFC-9167-BE324550FB84")]
    [CoClass(typeof(EvtCfgEnumSourcesClass))]
    public interface EvtCfgEnumSources : IEvtCfgEnumSources
    {
    }

    [ComImport()]
    [Guid("E2682388-6857-4547-B429-9A1ABC352E6E")]
    [CoClass(typeof(EvtCfgEnumEventsClass))]
    public interface EvtCfgEnumEvents : IEvtCfgEnumEvents
    {
    }

    [ComImport()]
    [Guid("7AE21D6D-3FD6-4E18-A64B-8DF3469D7B42")]
    [CoClass(typeof(EvtCfgEnumDocLinksClass))]
    public interface EvtCfgEnumDocLinks : IEvtCfgEnumDocLinks
    {
    }

    [ComImport()]
    [Guid("BBB4DB4A-925F-4042-92EA-53E5E83B670F")]
    [CoClass(typeof(EvtCfgEnumParserClass))]
    public interface EvtCfgEnumParser : IEvtCfgEnumParser
    {
    }

    /// <summary>
    /// This GUID is the same as on the five format names below, so casting a parser object to any
    /// of these six asks for the same native interface.
    /// </summary>
    [ComImport()]
    [Guid("21ED5A66-44CC-4EBC-B9C7-89AB1454CCA6")]
    [CoClass(typeof(EvtCfgParserClass))]
    public interface EvtCfgParser : IEvtCfgParser, _IEvtCfgParserEvents_Event
    {
    }

    /// <summary>
    /// CoClass is the only difference from EvtCfgParser: new here creates EvtCfgXmlParserClass,
    /// which the example opens, imports into an EvtConfiguration and closes in turn.
    /// </summary>
    [ComImport()]
    [Guid("21ED5A66-44CC-4EBC-B9C7-89AB1454CCA6")]
    [CoClass(typeof(EvtCfgXmlParserClass))]
    public interface EvtCfgXmlParser : IEvtCfgParser, _IEvtCfgParserEvents_Event
    {
    }

    [ComImport()]
    [Guid("21ED5A66-44CC-4EBC-B9C7-89AB1454CCA6")]
    [CoClass(typeof(EvtCfgTpsParserClass))]
    public interface EvtCfgTpsParser : IEvtCfgParser, _IEvtCfgParserEvents_Event
    {
    }

    [ComImport()]
    [Guid("21ED5A66-44CC-4EBC-B9C7-89AB1454CCA6")]
    [CoClass(typeof(EvtCfgTxtParserClass))]
    public interface EvtCfgTxtParser : IEvtCfgParser, _IEvtCfgParserEvents_Event
    {
    }

    [ComImport()]
    [Guid("21ED5A66-44CC-4EBC-B9C7-89AB1454CCA6")]
    [CoClass(typeof(EvtCfgXlsParserClass))]
    public interface EvtCfgXlsParser : IEvtCfgParser, _IEvtCfgParserEvents_Event
    {
    }

    [ComImport()]
    [Guid("21ED5A66-44CC-4EBC-B9C7-89AB1454CCA6")]
    [CoClass(typeof(EvtCfgEcpxParserClass))]
    public interface EvtCfgEcpxParser : IEvtCfgParser, _IEvtCfgParserEvents_Event
    {
    }

    [ComImport()]
    [Guid("C5384EE6-F793-4B67-BE6E-E9484842B407")]
    [CoClass(typeof(EvtCfgSampleClass))]
    public interface EvtCfgSample : IEvtCfgSample
    {
    }

    /// <summary>
    /// The editor class adds _IEvtEditorEvents_Event, the interface that declares SelChanged.
    /// </summary>
    [ComImport()]
    [Guid("E6F6F46E-74F9-4F1F-AB54-3530BFF79127")]
    [CoClass(typeof(EvtCfgEditorClass))]
    public interface EvtCfgEditor : IEvtCfgEditor, _IEvtEditorEvents_Event
    {
    }

    /// <summary>
    /// The format-specific interfaces that the parser classes list. Nothing calls a member of them
    /// and no caller tells their native IIDs, so the IIDs below are new ones of this library.
    /// </summary>
    [ComImport()]
    [Guid("3396D799-E77D-4441-AA0F-CF9C416C17B7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEvtCfgXmlParser
    {
    }

    /// <summary>
    /// IUnknown-based with no members, so a cast to it only checks that the object answers to this
    /// interface and leaves nothing to call.
    /// </summary>
    [ComImport()]
    [Guid("9A4547EC-3C03-4B1C-9734-628A9ED711D6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEvtCfgTpsParser
    {
    }

    [ComImport()]
    [Guid("452C2770-6CA0-4D77-9B23-013738A5D41D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEvtCfgTxtParser
    {
    }

    [ComImport()]
    [Guid("392B3ADC-F4D1-48A6-A4CF-B8BABDD4D2A4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEvtCfgXlsParser
    {
    }

    [ComImport()]
    [Guid("69030356-6FE9-4EC6-AE73-7F44955CFAC7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEvtCfgEcpxParser
    {
    }
}
