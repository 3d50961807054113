/*
 * Exercises the AxVxCtrl wrapper without a live control. One test checks that a method call throws
 * while the wrapper is not yet attached. The other drives AxVxCtrlEventMulticaster directly and
 * checks that each call raises the matching .NET event, with the wrapper as sender and the
 * MouseDown arguments carried on the event object.
 */
namespace AxSyleRo.Tests {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Xunit;
    
    
    public class AxVxCtrlTests {
        
        [Fact]
        public void WrapperThrowsBeforeTheControlIsAttached() {
            // The wrapper is never added to a form or initialized, so it has no attached control
            // and Connect throws InvalidActiveXStateException.
            using (AxVxCtrl control = new AxVxCtrl()) {
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Connect("localhost", 9000, "admin", "pass", 0));
            }
        }
        
        [Fact]
        public void MulticasterRaisesTheControlsEvents() {
            using (AxVxCtrl control = new AxVxCtrl()) {
                List<string> raised = new List<string>();
                _DVxCtrlEvents_MouseDownEvent mouse = null;
                control.error += (sender, e) => { Assert.Same(control, sender); raised.Add("error"); };
                control.ConnectSuccess += (sender, e) => { Assert.Same(control, sender); raised.Add("ConnectSuccess"); };
                control.ConnectFail += (sender, e) => { Assert.Same(control, sender); raised.Add("ConnectFail"); };
                control.MouseDownEvent += (sender, e) => { Assert.Same(control, sender); mouse = e; };
                // The multicaster is given the wrapper, and each of its methods raises the
                // wrapper's event of that name.
                AxVxCtrlEventMulticaster multicaster = new AxVxCtrlEventMulticaster(control);
                
                multicaster.error();
                multicaster.ConnectSuccess();
                multicaster.ConnectFail();
                multicaster.MouseDown(2, 1, 640, 480);
                
                Assert.Equal(new string[] { "error", "ConnectSuccess", "ConnectFail" }, raised);
                // The expected values are boxed with the field types, because Assert.Equal on
                // object arrays treats (short)2 and int 2 as different; button and shift are
                // short, while x and y are int.
                Assert.Equal(new object[] { (short)2, (short)1, 640, 480 }, new object[] { mouse.button, mouse.shift, mouse.x, mouse.y });
            }
        }
    }
}
