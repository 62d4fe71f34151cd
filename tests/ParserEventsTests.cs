/*
 * Checks the parser progress relay the same way as the other event tests: Join builds the provider
 * over a connection-point stub, Raise fires every advised sink, and handlers record what reaches
 * them. One test runs a whole load-then-save sequence through all ten events. The other shows -=
 * unadvises only the removed LoadComplete subscription.
 */
using System.Collections.Generic;
using System.Linq;
using TCEVENTCONFIGLib.Stubs;
using Xunit;
using static TCEVENTCONFIGLib.Tests.ComEventRuntime;

namespace TCEVENTCONFIGLib.Tests
{
    public class ParserEventsTests
    {
        private readonly ConnectionPointContainerStub m_Server = new ConnectionPointContainerStub();

        [Fact]
        public void EachProgressEventReachesItsOwnHandlerWithTheValueTheServerPassed()
        {
            _IEvtCfgParserEvents_Event parser = Join<_IEvtCfgParserEvents_Event>(m_Server);
            // int? lets the two events without an argument, LoadStarted and SaveStarted, record
            // null beside the counts.
            var heard = new List<(string, int?)>();
            parser.SourceLoaded += n => heard.Add(("SourceLoaded", n));
            parser.SourceSaved += n => heard.Add(("SourceSaved", n));
            parser.EventLoaded += n => heard.Add(("EventLoaded", n));
            parser.EventSaved += n => heard.Add(("EventSaved", n));
            parser.LinkLoaded += n => heard.Add(("LinkLoaded", n));
            parser.LinkSaved += n => heard.Add(("LinkSaved", n));
            parser.LoadStarted += () => heard.Add(("LoadStarted", null));
            parser.SaveStarted += () => heard.Add(("SaveStarted", null));
            parser.LoadComplete += r => heard.Add(("LoadComplete", r));
            parser.SaveComplete += r => heard.Add(("SaveComplete", r));

            var point = Assert.Single(m_Server.Points);
            Assert.Equal(typeof(_IEvtCfgParserEvents).GUID, point.Key);
            // Raised in load-then-save order with a different number per call, so the final list
            // checks both routing and the value each handler got.
            Raise<_IEvtCfgParserEvents>(point.Value, s => s.LoadStarted());
            Raise<_IEvtCfgParserEvents>(point.Value, s => s.SourceLoaded(11));
            Raise<_IEvtCfgParserEvents>(point.Value, s => s.EventLoaded(12));
            Raise<_IEvtCfgParserEvents>(point.Value, s => s.LinkLoaded(13));
            // A negative value checks that the sign passes through unchanged.
            Raise<_IEvtCfgParserEvents>(point.Value, s => s.LoadComplete(-14));
            Raise<_IEvtCfgParserEvents>(point.Value, s => s.SaveStarted());
            Raise<_IEvtCfgParserEvents>(point.Value, s => s.SourceSaved(21));
            Raise<_IEvtCfgParserEvents>(point.Value, s => s.EventSaved(22));
            Raise<_IEvtCfgParserEvents>(point.Value, s => s.LinkSaved(23));
            Raise<_IEvtCfgParserEvents>(point.Value, s => s.SaveComplete(24));

            Assert.Equal(new (string, int?)[]
            {
                ("LoadStarted", null), ("SourceLoaded", 11), ("EventLoaded", 12), ("LinkLoaded", 13), ("LoadComplete", -14),
                ("SaveStarted", null), ("SourceSaved", 21), ("EventSaved", 22), ("LinkSaved", 23), ("SaveComplete", 24),
            }, heard);
        }

        [Fact]
        public void ARemovedHandlerHearsNothingMoreWhileAnotherStillDoes()
        {
            _IEvtCfgParserEvents_Event parser = Join<_IEvtCfgParserEvents_Event>(m_Server);
            var heard = new List<string>();
            _IEvtCfgParserEvents_LoadCompleteEventHandler removed = r => heard.Add("removed");
            parser.LoadComplete += removed;
            // kept is a lambda that is never removed, so it has its own sink on the same point.
            parser.LoadComplete += r => heard.Add("kept");

            // Removed after both adds, so this must unadvise the removed handler's own sink and
            // leave the other.
            parser.LoadComplete -= removed;
            ConnectionPointStub server = m_Server.Points.Values.Single();
            Raise<_IEvtCfgParserEvents>(server, s => s.LoadComplete(0));

            // One sink is left on the point, and only kept heard the call.
            Assert.Single(server.Sinks);
            Assert.Equal(new[] { "kept" }, heard);
        }
    }
}
