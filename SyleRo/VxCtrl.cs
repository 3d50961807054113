namespace SyleRo {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The control's coclass interface: the dispatch methods of _DVxCtrl and the .NET events of
    /// _DVxCtrlEvents_Event under one type; CoClass makes new VxCtrl() create a VxCtrlClass.
    /// </summary>
    [ComImport()]
    [GuidAttribute("1A95F3F3-1E07-437A-BA7F-35B393D4FD19")]
    [CoClass(typeof(VxCtrlClass))]
    public interface VxCtrl : _DVxCtrl, _DVxCtrlEvents_Event {
    }
    
    /// <summary>
    /// .NET event interface for _DVxCtrlEvents; the runtime creates _DVxCtrlEvents_EventProvider
    /// over the control object when a handler is added to one of these events.
    /// </summary>
    [ComEventInterface(typeof(_DVxCtrlEvents), typeof(_DVxCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DVxCtrlEvents_Event {
        
        event _DVxCtrlEvents_errorEventHandler error;
        
        event _DVxCtrlEvents_MouseDownEventHandler MouseDown;
        
        event _DVxCtrlEvents_ConnectSuccessEventHandler ConnectSuccess;
        
        event _DVxCtrlEvents_ConnectFailEventHandler ConnectFail;
    }
}
