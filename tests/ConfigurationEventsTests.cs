/*
 * Checks the configuration-event relay against the connection-point stub. Join builds the event
 * provider over the stub, handlers are added and removed with += and -=, and Raise plays the
 * server calling every advised sink. The first test shows each of the nine events reaches only its
 * own handler, with the object the server passed. The second shows each subscription is its own
 * sink, that -= unadvises exactly one, and that Dispose unadvises the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TCEVENTCONFIGLib.Stubs;
using Xunit;
using static TCEVENTCONFIGLib.Tests.ComEventRuntime;

namespace TCEVENTCONFIGLib.Tests
{
    public class ConfigurationEventsTests
    {
        private readonly ConnectionPointContainerStub m_Server = new ConnectionPointContainerStub();

        [Fact]
        public void EachChangeReachesItsOwnHandlerWithTheObjectTheServerPassed()
        {
            _IEvtCfgEvents_Event configuration = Join<_IEvtCfgEvents_Event>(m_Server);
            var heard = new List<(string, object)>();
            configuration.OnNewSource += o => heard.Add(("OnNewSource", o));
            configuration.OnEditSource += o => heard.Add(("OnEditSource", o));
            configuration.OnDeleteSource += o => heard.Add(("OnDeleteSource", o));
            configuration.OnNewEvent += o => heard.Add(("OnNewEvent", o));
            configuration.OnEditEvent += o => heard.Add(("OnEditEvent", o));
            configuration.OnDeleteEvent += o => heard.Add(("OnDeleteEvent", o));
            configuration.OnNewLink += o => heard.Add(("OnNewLink", o));
            configuration.OnEditLink += o => heard.Add(("OnEditLink", o));
            configuration.OnDeleteLink += o => heard.Add(("OnDeleteLink", o));

            // All nine subscriptions must go through one connection point, keyed by the IID of the
            // event interface.
            var point = Assert.Single(m_Server.Points);
            Assert.Equal(typeof(_IEvtCfgEvents).GUID, point.Key);
            // Nine distinct objects, so a crossed argument or crossed event shows up, since plain
            // objects compare by reference.
            object[] sent = Enumerable.Range(0, 9).Select(_ => new object()).ToArray();
            // Every sink on the point gets each call, so heard holding exactly nine entries means
            // the sinks of the other eight events stay silent.
            Raise<_IEvtCfgEvents>(point.Value, s => s.OnNewSource(sent[0]));
            Raise<_IEvtCfgEvents>(point.Value, s => s.OnEditSource(sent[1]));
            Raise<_IEvtCfgEvents>(point.Value, s => s.OnDeleteSource(sent[2]));
            Raise<_IEvtCfgEvents>(point.Value, s => s.OnNewEvent(sent[3]));
            Raise<_IEvtCfgEvents>(point.Value, s => s.OnEditEvent(sent[4]));
            Raise<_IEvtCfgEvents>(point.Value, s => s.OnDeleteEvent(sent[5]));
            Raise<_IEvtCfgEvents>(point.Value, s => s.OnNewLink(sent[6]));
            Raise<_IEvtCfgEvents>(point.Value, s => s.OnEditLink(sent[7]));
            Raise<_IEvtCfgEvents>(point.Value, s => s.OnDeleteLink(sent[8]));

            Assert.Equal(new (string, object)[]
            {
                ("OnNewSource", sent[0]), ("OnEditSource", sent[1]), ("OnDeleteSource", sent[2]),
                ("OnNewEvent", sent[3]), ("OnEditEvent", sent[4]), ("OnDeleteEvent", sent[5]),
                ("OnNewLink", sent[6]), ("OnEditLink", sent[7]), ("OnDeleteLink", sent[8]),
            }, heard);
        }

        [Fact]
        public void EachSubscriptionIsASinkOfItsOwnThatRemovalAndDisposeUnadvise()
        {
            _IEvtCfgEvents_Event configuration = Join<_IEvtCfgEvents_Event>(m_Server);
            var heard = new List<string>();
            _IEvtCfgEvents_OnNewSourceEventHandler first = o => heard.Add("first");
            _IEvtCfgEvents_OnNewSourceEventHandler second = o => heard.Add("second");
            _IEvtCfgEvents_OnNewSourceEventHandler neverAdded = o => heard.Add("never added");
            _IEvtCfgEvents_OnEditSourceEventHandler edit = o => heard.Add("edit");
            // Clears heard, fires one OnNewSource and one OnEditSource, and sorts ordinally so the
            // check does not rest on the order the stub's dictionary yields its sinks.
            void RaiseBoth(ConnectionPointStub point)
            {
                heard.Clear();
                Raise<_IEvtCfgEvents>(point, s => s.OnNewSource(null));
                Raise<_IEvtCfgEvents>(point, s => s.OnEditSource(null));
                heard.Sort(StringComparer.Ordinal);
            }

            // Removing before any add must not even look up the point, or Points would hold one.
            configuration.OnNewSource -= first;
            Assert.Empty(m_Server.Points);

            configuration.OnNewSource += first;
            configuration.OnNewSource += second;
            // Adding first twice gives two sinks, not one shared sink; with edit that makes four
            // distinct sink objects on the single shared point.
            configuration.OnNewSource += first;
            configuration.OnEditSource += edit;
            ConnectionPointStub server = m_Server.Points.Values.Single();
            Assert.Equal(4, server.Sinks.Values.Distinct().Count());
            RaiseBoth(server);
            Assert.Equal(new[] { "edit", "first", "first", "second" }, heard);

            // A handler never added removes nothing, and one of the two first subscriptions goes,
            // leaving 3 sinks: edit, first, second.
            configuration.OnNewSource -= neverAdded;
            configuration.OnNewSource -= first;
            Assert.Equal(3, server.Sinks.Count);
            RaiseBoth(server);
            Assert.Equal(new[] { "edit", "first", "second" }, heard);

            configuration.OnNewSource -= first;
            configuration.OnNewSource -= second;
            RaiseBoth(server);
            Assert.Equal(new[] { "edit" }, heard);

            // second is advised again after the earlier removals, and Dispose must unadvise it
            // along with edit, leaving no sink.
            configuration.OnNewSource += second;
            ((IDisposable)configuration).Dispose();
            Assert.Empty(server.Sinks);
        }
    }
}
