/*
 * Checks that SelChanged from the server reaches a handler added through the editor relay with all
 * four arguments unchanged.
 */
using TCEVENTCONFIGLib.Stubs;
using Xunit;
using static TCEVENTCONFIGLib.Tests.ComEventRuntime;

namespace TCEVENTCONFIGLib.Tests
{
    public class EditorEventsTests
    {
        [Fact]
        public void SelChangedHandsOnWhatTheServerPassed()
        {
            var server = new ConnectionPointContainerStub();
            _IEvtEditorEvents_Event editor = Join<_IEvtEditorEvents_Event>(server);
            (object, object, EVTCFGEDITOR_ITEMTYPES, int) heard = default;
            // The handler keeps only the last call it gets; one raise means one call.
            editor.SelChanged += (oldItem, newItem, newType, langId) => heard = (oldItem, newItem, newType, langId);

            var point = Assert.Single(server.Points);
            Assert.Equal(typeof(_IEvtEditorEvents).GUID, point.Key);
            object oldSelection = new object(), newSelection = new object();
            // Distinct objects and a nonzero int make a swapped, dropped or defaulted argument
            // fail the tuple comparison at the end.
            Raise<_IEvtEditorEvents>(point.Value, s => s.SelChanged(oldSelection, newSelection, EVTCFGEDITOR_ITEMTYPES.TYPE_EVTMSG, 1031));

            Assert.Equal((oldSelection, newSelection, EVTCFGEDITOR_ITEMTYPES.TYPE_EVTMSG, 1031), heard);
        }
    }
}
