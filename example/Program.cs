using System;
using TCEVENTCONFIGLib;

// Imports an XML event configuration and lists its sources and their events. Needs Windows with
// the native event-configuration server registered; elsewhere the first new ends in an exception.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: Example <configuration.xml>");
    return 1;
}

EvtConfiguration config = new EvtConfiguration();
config.OnNewSource += source => Console.WriteLine("new source: " + ((EvtCfgSource)source).GetDefaultName());

EvtCfgXmlParser parser = new EvtCfgXmlParser();
parser.OpenConfiguration(args[0]);
parser.Import(config);
parser.CloseConfiguration();

config.GetConfigSize(out int nSources, out int nEvents, out int nDocLinks);
Console.WriteLine($"{nSources} sources, {nEvents} events, {nDocLinks} document links");
foreach (EvtCfgSource source in config.EnumSources())
{
    Console.WriteLine(source.GetDefaultName());
    foreach (EvtCfgEvent evt in source.EnumEvents())
    {
        Console.WriteLine("  " + evt.GetDefaultMessage());
    }
}
return 0;
