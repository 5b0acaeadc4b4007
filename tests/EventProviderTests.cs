namespace DATAQSDKLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using DATAQSDKLib.Stubs;
    using Xunit;

    public class EventProviderTests
    {
        private readonly AcquisitionControlStandIn control = new AcquisitionControlStandIn();
        private readonly List<string> calls = new List<string>();

        // Creates the provider as the runtime does for += and -= on the control.
        private _DDataqSdkEvents_Event Events()
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DDataqSdkEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_DDataqSdkEvents_Event)Activator.CreateInstance(attribute.EventProvider, this.control);
        }

        [Fact]
        public void EachHandlerReceivesOnlyItsOwnEventWithTheValueSent()
        {
            _DDataqSdkEvents_Event events = this.Events();
            events.NewData += count => this.calls.Add("NewData " + count);
            events.OverRun += () => this.calls.Add("OverRun");
            events.ControlError += code => this.calls.Add("ControlError " + code);

            this.control.NewData(120);
            this.control.OverRun();
            this.control.ControlError(-3);

            // Each call shows up exactly once, with its count and code unchanged; a handler
            // reached by another event would add an extra entry.
            Assert.Equal(new[] { "NewData 120", "OverRun", "ControlError -3" }, this.calls);
        }

        [Fact]
        public void RemovingAHandlerUnadvisesItsOwnSinkOnly()
        {
            _DDataqSdkEvents_Event events = this.Events();
            _DDataqSdkEvents_NewDataEventHandler first = count => this.calls.Add("first " + count);
            events.NewData += first;
            // One handler means one advised sink, so Single returns its cookie and throws if none
            // or several were advised.
            int firstCookie = this.control.AdvisedCookies.Single();
            events.NewData += count => this.calls.Add("second " + count);
            events.ControlError += code => this.calls.Add("ControlError " + code);
            // The second NewData handler and the ControlError handler each advise a sink of their
            // own, which leaves two other cookies.
            int[] others = this.control.AdvisedCookies.Where(cookie => cookie != firstCookie).ToArray();

            events.NewData -= first;
            Assert.Equal(others, this.control.AdvisedCookies);
            // A new lambda equals no added delegate, so removing it unadvises nothing and does not
            // throw.
            events.NewData -= count => this.calls.Add("never added");
            Assert.Equal(others, this.control.AdvisedCookies);

            this.control.NewData(7);
            // Only the second handler reacts: the removed one no longer receives events, and the
            // ControlError sink ignores NewData.
            Assert.Equal(new[] { "second 7" }, this.calls);
        }

        [Fact]
        public void DisposingTheProviderUnadvisesEverySinkStillAdvised()
        {
            _DDataqSdkEvents_Event events = this.Events();
            events.NewData += count => this.calls.Add("NewData " + count);
            events.OverRun += () => this.calls.Add("OverRun");

            // The stand-in is no COM object, so ReleaseComObject refuses it once the sinks are unadvised.
            Assert.Throws<ArgumentException>(() => ((IDisposable)events).Dispose());
            // The sinks are unadvised before the release throws, so none are left even though
            // Dispose failed.
            Assert.Empty(this.control.AdvisedCookies);
        }
    }
}
