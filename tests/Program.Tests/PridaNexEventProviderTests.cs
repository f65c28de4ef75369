using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ComEventSource;
using PridaNex;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The grid's four-event provider, used through __CD2Grid_Event. Its four events share one
    /// sink list and one connection point. As for FenroNo, no test removes the last handler.
    /// </summary>
    public class PridaNexEventProviderTests
    {
        /// <summary>
        /// Keyed to __CD2Grid's GUID so the provider finds its connection point.
        /// </summary>
        readonly ConnectionPointStandIn source = new ConnectionPointStandIn(typeof(__CD2Grid).GUID);
        readonly List<string> calls = new List<string>();
        readonly __CD2Grid_Event events;
        /// <summary>
        /// Both handlers are for GridSettingsCancel, which takes no arguments, so they record only
        /// their names.
        /// </summary>
        readonly __CD2Grid_GridSettingsCancelEventHandler first, second;

        public PridaNexEventProviderTests()
        {
            events = new __CD2Grid_EventProvider(source);
            first = () => calls.Add("first");
            second = () => calls.Add("second");
        }

        void RaiseCancel() => source.Raise<__CD2Grid>(sink => sink.GridSettingsCancel());

        [Fact]
        public void EachHandlerReceivesItsOwnEventWithItsRefArguments()
        {
            // The handler sets cancel; since it is passed by ref, the raiser's cancelled variable
            // becomes true, as checked below.
            events.GridDrawBegin += (ref int hDC, ref int index, ref bool cancel, ref bool printing) => { calls.Add("begin " + index); cancel = true; };
            events.GridDrawFinished += (ref int hDC, ref int index, ref bool cancel, ref bool printing) => calls.Add("finished " + index);
            // redraw is likewise set through ref and seen in redrawn after the raise.
            events.GridSettingsApply += (ref bool redraw) => { calls.Add("apply"); redraw = true; };
            events.GridSettingsCancel += first;
            // Four handlers on four events give four sinks, one for each handler, even though they
            // share one connection point.
            Assert.Equal(4, source.Sinks.Count);

            bool cancelled = false, redrawn = false;
            // Index 7 goes in by ref, and the handler records it as "begin 7".
            source.Raise<__CD2Grid>(sink => { int h = 0, i = 7; bool p = false; sink.GridDrawBegin(ref h, ref i, ref cancelled, ref p); });
            source.Raise<__CD2Grid>(sink => { int h = 0, i = 7; bool c = false, p = false; sink.GridDrawFinished(ref h, ref i, ref c, ref p); });
            source.Raise<__CD2Grid>(sink => sink.GridSettingsApply(ref redrawn));
            RaiseCancel();

            // Four adds still made only one lookup for __CD2Grid's connection point.
            Assert.Equal(new[] { typeof(__CD2Grid).GUID }, source.Asked);
            Assert.Equal(new[] { "begin 7", "finished 7", "apply", "first" }, calls);
            Assert.True(cancelled);
            Assert.True(redrawn);
        }

        [Fact]
        public void SameHandlerAddedTwiceRunsTwice()
        {
            // The second add of the same handler gets its own sink, so it runs twice.
            events.GridSettingsCancel += first;
            events.GridSettingsCancel += first;
            RaiseCancel();
            Assert.Equal(new[] { "first", "first" }, calls);
        }

        [Fact]
        public void RemovingOneOfTwoHandlersUnadvisesItsCookieOnly()
        {
            events.GridSettingsCancel += first;
            events.GridSettingsCancel += second;
            events.GridSettingsCancel -= first;
            // The first handler added got cookie 1, and only that cookie is unadvised.
            Assert.Equal(new[] { 1 }, source.Unadvised);
            RaiseCancel();
            Assert.Equal(new[] { "second" }, calls);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            // Removing before any add and removing a never-added handler both unadvise nothing.
            events.GridSettingsCancel -= first;
            events.GridSettingsCancel += first;
            events.GridSettingsCancel -= second;
            Assert.Empty(source.Unadvised);
            RaiseCancel();
            Assert.Equal(new[] { "first" }, calls);
        }

        [Fact]
        public void AddFailsAndRegistersNothingWhenTheContainerLacksTheConnectionPoint()
        {
            var other = new ConnectionPointStandIn(Guid.NewGuid());
            __CD2Grid_Event lacking = new __CD2Grid_EventProvider(other);
            // The add throws COMException, registers no sink, and the later remove finds nothing.
            Assert.Throws<COMException>(() => lacking.GridSettingsCancel += first);
            Assert.Empty(other.Sinks);
            lacking.GridSettingsCancel -= first;
            Assert.Empty(other.Unadvised);
        }

        [Fact]
        public void SourceThatIsNoContainerFailsAtConstruction()
        {
            // The container check is done in the constructor, so a plain object fails at once.
            Assert.Throws<InvalidCastException>(() => new __CD2Grid_EventProvider(new object()));
        }
    }
}
