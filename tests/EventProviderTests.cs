namespace SyleRo.Tests {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using Xunit;
    
    
    /// <summary>
    /// Stands in for the control's connection points: records the IID asked for, the sinks
    /// advised and the cookies unadvised.
    /// </summary>
    public class FakeConnectionPoints : IConnectionPointContainer, IConnectionPoint {
        
        /// <summary>
        /// Overwritten on each FindConnectionPoint call, so it holds the IID of the latest lookup.
        /// </summary>
        public Guid RequestedIID;
        
        public Dictionary<int, object> Sinks = new Dictionary<int, object>();
        
        public List<int> Advised = new List<int>();
        
        public List<int> Unadvised = new List<int>();
        
        /// <summary>
        /// Cookies start at 100 and only increase, so the first sink advised gets 100 and the
        /// second 101.
        /// </summary>
        private int nextCookie = 100;
        
        /// <summary>
        /// Hands back this same object as the connection point whatever IID is asked for.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            RequestedIID = riid;
            ppCP = this;
        }
        
        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = nextCookie++;
            Advised.Add(pdwCookie);
            // Dictionary.Add would throw on a repeated cookie, which the incrementing counter
            // rules out.
            Sinks.Add(pdwCookie, pUnkSink);
        }
        
        public void Unadvise(int dwCookie) {
            Unadvised.Add(dwCookie);
            // Remove does nothing for a cookie that is not present.
            Sinks.Remove(dwCookie);
        }
        
        /// <summary>
        /// These members throw, so a test fails if the provider calls any of them.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        
        /// <summary>Fires an event on every advised sink, as the control does.</summary>
        public void Fire(Action<_DVxCtrlEvents> raise) {
            // Iterates over a copy so that a sink unadvised by a handler during firing does not
            // break the enumeration.
            foreach (object sink in new List<object>(Sinks.Values)) {
                // The cast throws unless the provider advised an object implementing
                // _DVxCtrlEvents.
                raise((_DVxCtrlEvents)sink);
            }
        }
    }
    
    public class EventProviderTests {
        
        /// <summary>
        /// Creates the provider as the runtime does, from the ComEventInterface attribute. The
        /// runtime keeps it on the control; a test that fires keeps it alive, or its finalizer unadvises.
        /// </summary>
        private static _DVxCtrlEvents_Event CreateProvider(FakeConnectionPoints control) {
            ComEventInterfaceAttribute attribute = typeof(_DVxCtrlEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            Assert.Equal(typeof(_DVxCtrlEvents), attribute.SourceInterface);
            // Passes the fake as the provider's constructor argument, as if it were the control
            // object.
            return (_DVxCtrlEvents_Event)Activator.CreateInstance(attribute.EventProvider, control);
        }
        
        [Fact]
        public void AdvisedSinkRunsOnlyTheHandlerOfItsEvent() {
            FakeConnectionPoints control = new FakeConnectionPoints();
            _DVxCtrlEvents_Event events = CreateProvider(control);
            int errors = 0;
            short[] mouse = null;
            int[] position = null;
            events.error += () => errors++;
            events.MouseDown += (button, shift, x, y) => { mouse = new short[] { button, shift }; position = new int[] { x, y }; };
            
            Assert.Equal(new Guid("8BE12A7F-3EDC-4A02-A397-29451EC5F7A8"), control.RequestedIID);
            // Each added handler gets its own sink and cookie, so two handlers give two sinks.
            Assert.Equal(2, control.Sinks.Count);
            control.Fire(sink => sink.MouseDown(1, 4, 320, 240));
            // Both sinks receive MouseDown, but only the MouseDown sink runs its handler, so the
            // error count stays 0.
            Assert.Equal(0, errors);
            Assert.Equal(new short[] { 1, 4 }, mouse);
            Assert.Equal(new int[] { 320, 240 }, position);
            control.Fire(sink => { sink.ConnectSuccess(); sink.ConnectFail(); sink.error(); });
            // Each of the two sinks gets all three calls, yet only the error sink runs a handler,
            // so errors is 1, not 2.
            Assert.Equal(1, errors);
            // Keeps the provider alive until after firing, so a finalizer cannot unadvise the
            // sinks first.
            GC.KeepAlive(events);
        }
        
        [Fact]
        public void RemoveUnadvisesOnlyTheCookieOfThatHandler() {
            FakeConnectionPoints control = new FakeConnectionPoints();
            _DVxCtrlEvents_Event events = CreateProvider(control);
            int fails = 0;
            _DVxCtrlEvents_ConnectFailEventHandler first = () => fails += 1;
            _DVxCtrlEvents_ConnectFailEventHandler second = () => fails += 10;
            events.ConnectFail += first;
            events.ConnectFail += second;
            
            // A new lambda is a different delegate from any added one, and ConnectSuccess has no
            // handlers, so neither removal unadvises anything.
            events.ConnectFail -= () => fails += 100;
            events.ConnectSuccess -= () => { };
            Assert.Empty(control.Unadvised);
            
            events.ConnectFail -= first;
            // Removing first unadvises only its cookie, the first one advised (100).
            Assert.Equal(new int[] { control.Advised[0] }, control.Unadvised);
            control.Fire(sink => sink.ConnectFail());
            // Only second still runs, so fails goes from 0 to 10; first would have added 1.
            Assert.Equal(10, fails);
            GC.KeepAlive(events);
        }
        
        [Fact]
        public void DisposeUnadvisesEveryHandler() {
            FakeConnectionPoints control = new FakeConnectionPoints();
            _DVxCtrlEvents_Event events = CreateProvider(control);
            events.error += () => { };
            events.ConnectSuccess += () => { };
            
            ((IDisposable)events).Dispose();
            // Both cookies, 100 then 101, are unadvised in the order they were advised, because
            // Assert.Equal compares the lists in order.
            Assert.Equal(control.Advised, control.Unadvised);
        }
    }
}
