using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ComEventSource;
using FenroNo;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// __CPoint's provider, used through its event interface, stands for all FenroNo providers:
    /// they share the code. No test removes the last handler, because that path hands the
    /// connection point to Marshal.ReleaseComObject, which needs a real COM object.
    /// </summary>
    public class FenroNoEventProviderTests
    {
        readonly ConnectionPointStandIn source = new ConnectionPointStandIn(typeof(__CPoint).GUID);
        readonly List<string> calls = new List<string>();
        readonly __CPoint_Event events;
        readonly __CPoint_ChangedEventHandler first, second;

        public FenroNoEventProviderTests()
        {
            events = new __CPoint_EventProvider(source);
            first = status => calls.Add("first " + status);
            second = status => calls.Add("second " + status);
        }

        void Raise(string status) => source.Raise<__CPoint>(sink => sink.Changed(status));

        [Fact]
        public void AddedHandlerReceivesTheEventRaisedThroughItsSink()
        {
            events.Changed += first;
            Raise("moved");
            // Asked holds each GUID the provider looked up, so exactly one lookup for __CPoint is
            // expected.
            Assert.Equal(new[] { typeof(__CPoint).GUID }, source.Asked);
            Assert.Single(source.Sinks);
            Assert.Equal(new[] { "first moved" }, calls);
        }

        [Fact]
        public void SameHandlerAddedTwiceRunsTwice()
        {
            events.Changed += first;
            // A duplicate add is not merged: it gets its own sink, so one raise runs the handler
            // twice.
            events.Changed += first;
            Raise("x");
            Assert.Equal(new[] { "first x", "first x" }, calls);
        }

        [Fact]
        public void RemovingOneOfTwoHandlersUnadvisesItsCookieOnly()
        {
            events.Changed += first;
            events.Changed += second;
            events.Changed -= first;
            Assert.Equal(new[] { 1 }, source.Unadvised);
            Raise("x");
            Assert.Equal(new[] { "second x" }, calls);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            // Removing before any add, and removing a handler that was never added, must both be
            // ignored without unadvising anything.
            events.Changed -= first;
            events.Changed += first;
            events.Changed -= second;
            Assert.Empty(source.Unadvised);
            Raise("x");
            Assert.Equal(new[] { "first x" }, calls);
        }

        [Fact]
        public void AddFailsAndRegistersNothingWhenTheContainerLacksTheConnectionPoint()
        {
            var other = new ConnectionPointStandIn(Guid.NewGuid());
            __CPoint_Event lacking = new __CPoint_EventProvider(other);
            // With no matching connection point the add throws COMException, leaves no sink
            // behind, and a later remove of the same handler finds nothing to unadvise.
            Assert.Throws<COMException>(() => lacking.Changed += first);
            Assert.Empty(other.Sinks);
            lacking.Changed -= first;
            Assert.Empty(other.Unadvised);
        }

        [Fact]
        public void SourceThatIsNoContainerFailsAtConstruction()
        {
            // The container check happens in the constructor, so a plain object fails at once
            // rather than at the first add.
            Assert.Throws<InvalidCastException>(() => new __CPoint_EventProvider(new object()));
        }
    }
}
