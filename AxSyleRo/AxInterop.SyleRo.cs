#pragma warning disable 1591

namespace AxSyleRo {
    
    
    /// <summary>
    /// The class id tells AxHost which registered COM class to create, so the control can only be
    /// instantiated on a machine where that class is registered. DesignTimeVisible(true) lets the
    /// designer show the wrapper as a visual component.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{eaf46f27-6268-4353-9c21-7074cdb54e77}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxVxCtrl : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Holds the live COM interface; stays null until AttachInterfaces succeeds, and every
        /// wrapper method throws InvalidActiveXStateException while it is null instead of calling
        /// through.
        /// </summary>
        private SyleRo._DVxCtrl ocx;
        
        /// <summary>
        /// Receives the COM event callbacks and forwards them to this control's .NET events;
        /// created in CreateSink and kept here so the sink object outlives the connection.
        /// </summary>
        private AxVxCtrlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// The advise cookie from CreateSink; DetachSink uses it to disconnect the event sink, so
        /// it must be the same object that was created there.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The GUID passed to the base constructor must match the ClsidAttribute above, since
        /// AxHost uses it to create the ActiveX instance.
        /// </summary>
        public AxVxCtrl() : 
                base("eaf46f27-6268-4353-9c21-7074cdb54e77") {
            // Routes the designer's About box to AboutBox, which needs the control created; before
            // that, AboutBox throws.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Raised when the control fires its error callback; it carries no details, only the fact
        /// that an error occurred.
        /// </summary>
        public event System.EventHandler error;
        
        /// <summary>
        /// Raised from the control's MouseDown callback, passing button, shift state and
        /// coordinates as given by the control.
        /// </summary>
        public event _DVxCtrlEvents_MouseDownEventHandler MouseDownEvent;
        
        /// <summary>
        /// Connection results arrive through ConnectSuccess and ConnectFail callbacks, separate
        /// from any return value of the connect methods.
        /// </summary>
        public event System.EventHandler ConnectSuccess;
        
        /// <summary>
        /// Raised from the sink's ConnectFail callback with an empty EventArgs, so a handler learns
        /// that a connect failed but not why; the sender is this control.
        /// </summary>
        public event System.EventHandler ConnectFail;
        
        /// <summary>
        /// Every wrapper below follows the same rule: it throws InvalidActiveXStateException if the
        /// underlying control is not yet attached, and otherwise passes its arguments straight
        /// through with no checks.
        /// </summary>
        public virtual void SetDVRMode(int mode) {
            // ocx is assigned only in AttachInterfaces, so this check fails both before the
            // control has been created and after a failed interface cast.
            if ((ocx == null)) {
                // The member name and the MethodInvoke kind go into the exception, so a caller can
                // tell which wrapper was called too early; each method below passes its own name
                // the same way.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDVRMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // There is no try/catch around the call, so any exception raised by the COM method
            // reaches the caller unchanged.
            ocx.SetDVRMode(mode);
        }
        
        /// <summary>
        /// The int comes straight from the control, and SetDVRMode writes it; this wrapper keeps no
        /// copy of the mode, so every read asks the control again.
        /// </summary>
        public virtual int GetDVRMode() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDVRMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDVRMode();
        }
        
        /// <summary>
        /// The flag is an int rather than a bool, and the wrapper does not limit it; which values
        /// have an effect is decided inside the control.
        /// </summary>
        public virtual void SetShowAudioPic(int show) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowAudioPic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetShowAudioPic(show);
        }
        
        /// <summary>
        /// The constructor builds its About box delegate from this virtual method on this instance,
        /// so an override in a subclass is what the designer ends up calling.
        /// </summary>
        public virtual void AboutBox() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        /// The uint status is returned exactly as the control gives it; nothing here turns a
        /// failure code into an exception.
        /// </summary>
        public virtual uint SetSoundPause() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSoundPause", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetSoundPause();
        }
        
        /// <summary>
        /// Returns the control's uint status unchanged, the same way SetSoundPause does; the
        /// wrapper holds no pause state of its own to check against.
        /// </summary>
        public virtual uint SetSoundRestart() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSoundRestart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetSoundRestart();
        }
        
        /// <summary>
        /// The getter returns uint but SetPassAudio takes int, so writing a value read here back
        /// needs a cast, and in an unchecked context values above int.MaxValue wrap to negatives.
        /// </summary>
        public virtual uint GetPassAudio() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPassAudio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPassAudio();
        }
        
        /// <summary>
        /// The int goes to the control unchanged; nothing is stored here, so GetPassAudio is the
        /// only way to read the setting back.
        /// </summary>
        public virtual void SetPassAudio(int stat) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPassAudio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPassAudio(stat);
        }
        
        /// <summary>
        /// Same uint-out, int-in pairing as GetPassAudio and SetPassAudio, with the same cast
        /// needed to write a value back.
        /// </summary>
        public virtual uint GetPassPVFAudio() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPassPVFAudio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPassPVFAudio();
        }
        
        /// <summary>
        /// The int is forwarded unchanged; no range check is made on this side.
        /// </summary>
        public virtual void SetPassPVFAudio(int stat) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPassPVFAudio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPassPVFAudio(stat);
        }
        
        /// <summary>
        /// Returns the control's own success flag; a false return does not throw.
        /// </summary>
        public virtual bool StartPVFBackup(int ch, int audio, string strfile) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartPVFBackup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StartPVFBackup(ch, audio, strfile);
        }
        
        /// <summary>
        /// Only the channel is passed, and the wrapper keeps no record of which backups were
        /// started, so the caller must track the channel numbers it used with StartPVFBackup or
        /// StartPVFBackupPath.
        /// </summary>
        public virtual bool StopPVFBackup(int ch) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopPVFBackup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StopPVFBackup(ch);
        }
        
        /// <summary>
        /// Unlike StartPVFBackup, this takes a path rather than a file name and returns an int
        /// status instead of a bool.
        /// </summary>
        public virtual int StartPVFBackupPath(int ch, int audio, string strPath) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartPVFBackupPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StartPVFBackupPath(ch, audio, strPath);
        }
        
        /// <summary>
        /// The channel number is forwarded as an int with no range check; the member name is kept
        /// exactly as the COM interface declares it.
        /// </summary>
        public virtual void SetAudioRecoedch(int ch) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAudioRecoedch", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAudioRecoedch(ch);
        }
        
        /// <summary>
        /// Forwards an int flag; the wrapper stores nothing, so the current setting cannot be read
        /// back through this class.
        /// </summary>
        public virtual void SetPassDecord(int b) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPassDecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPassDecord(b);
        }
        
        /// <summary>
        /// Unlike SendPlayRecTCommand, this takes one signed int time, no channel, and returns the
        /// control's int result.
        /// </summary>
        public virtual int SendPlayRecTCommand2(int dwPlayTime) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendPlayRecTCommand2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SendPlayRecTCommand2(dwPlayTime);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the caller gets no direct result; a failure
        /// can only show up as a COM exception or in later calls.
        /// </summary>
        public virtual void SetTOAVI() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTOAVI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetTOAVI();
        }
        
        /// <summary>
        /// SaviAvi takes a file path string and SaveAvi takes an int flag; they are separate COM
        /// methods, and neither calls the other here.
        /// </summary>
        public virtual void SaviAvi(string strFilePath) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaviAvi", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaviAvi(strFilePath);
        }
        
        /// <summary>
        /// Returns nothing; the wrapper keeps no recording state, so calling this when nothing is
        /// recording is passed to the control like any other call.
        /// </summary>
        public virtual void StopAvi() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopAvi", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StopAvi();
        }
        
        /// <summary>
        /// The int flag is forwarded unchanged; the values it may take are set by the control.
        /// </summary>
        public virtual void SaveAvi(int lFlag) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAvi", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveAvi(lFlag);
        }
        
        /// <summary>
        /// Returns void, while StartToCaptureAVI takes the same kind of string and returns a bool,
        /// so only the latter gives the caller a direct result.
        /// </summary>
        public virtual void StartCaptureAVI(string nComman) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartCaptureAVI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StartCaptureAVI(nComman);
        }
        
        /// <summary>
        /// The account and password go to the control as plain strings; this wrapper does nothing
        /// else with them.
        /// </summary>
        public virtual void StartCapture(string serverIPaddress, int serverPort, string account, string password) {
            // All four values are forwarded in the order given; the wrapper does not parse or
            // check the address or port.
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartCapture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StartCapture(serverIPaddress, serverPort, account, password);
        }
        
        /// <summary>
        /// The path is handed to the control and not kept here, and this class has no getter for
        /// it, so the caller must remember it if it is needed later.
        /// </summary>
        public virtual void SetAviFilePath(string strFilePath) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAviFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAviFilePath(strFilePath);
        }
        
        /// <summary>
        /// The bool result comes straight from the control; the outcome may also be reported
        /// through the ConnectSuccess or ConnectFail events.
        /// </summary>
        public virtual bool ConnectToDVR(string serverIP, int serverPort, string account, string password) {
            // The port is an int with no range check here; a value outside the TCP port range is
            // still passed to the control.
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConnectToDVR", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ConnectToDVR(serverIP, serverPort, account, password);
        }
        
        /// <summary>
        /// Returns the control's bool unchanged; a false return does not throw.
        /// </summary>
        public virtual bool StartToCaptureAVI(string nCommand) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartToCaptureAVI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StartToCaptureAVI(nCommand);
        }
        
        /// <summary>
        /// The rate is forwarded as an int without validation, so zero or negative values reach the
        /// control as they are.
        /// </summary>
        public virtual void SetFrameRate(int iFramerate) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetFrameRate(iFramerate);
        }
        
        /// <summary>
        /// The lower-case name is kept exactly as the COM interface declares it; the file path is
        /// passed through unchanged.
        /// </summary>
        public virtual void updateFrameRate(string filePath) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("updateFrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.updateFrameRate(filePath);
        }
        
        /// <summary>
        /// Returns the control's int result for the requested format; the format value itself is
        /// not checked here.
        /// </summary>
        public virtual int SetVideoFormat(int dwFormat) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVideoFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetVideoFormat(dwFormat);
        }
        
        /// <summary>
        /// Returns int, while GetPVFLength returns UInt64; an int result cannot represent values
        /// above int.MaxValue, so the two getters are not interchangeable for large values.
        /// </summary>
        public virtual int GetPVFLengthB() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPVFLengthB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPVFLengthB();
        }
        
        /// <summary>
        /// Int counterpart of GetPVFPosition; to feed this value to SeekPVF or ExportToFile it must
        /// be converted to UInt64, and a negative int would become a very large unsigned value
        /// under an unchecked conversion.
        /// </summary>
        public virtual int GetPVFPositionB() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPVFPositionB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPVFPositionB();
        }
        
        /// <summary>
        /// The string is returned as the control gives it; no null or empty check is made here.
        /// </summary>
        public virtual string GetPVFFileName() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPVFFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPVFFileName();
        }
        
        /// <summary>
        /// Begin and end positions are 64-bit unsigned values, the same type returned by
        /// GetPVFLength and GetPVFPosition, so positions read from those methods can be passed here
        /// unchanged.
        /// </summary>
        public virtual int ExportToFile(System.UInt64 u64PosBegin, System.UInt64 u64PosEnd, string lpszFilePath, int bImed) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ExportToFile(u64PosBegin, u64PosEnd, lpszFilePath, bImed);
        }
        
        /// <summary>
        /// Returns a UInt64 from the control; ResetViewFrameC returns nothing, so the only way to
        /// see the effect of a reset is to call this again.
        /// </summary>
        public virtual System.UInt64 GetViewFrameC() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetViewFrameC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetViewFrameC();
        }
        
        public virtual void ResetViewFrameC() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetViewFrameC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ResetViewFrameC();
        }
        
        /// <summary>
        /// The member name is kept exactly as the COM interface declares it; the int result is
        /// returned unchanged.
        /// </summary>
        public virtual int GetShowSpilt() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShowSpilt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetShowSpilt();
        }
        
        /// <summary>
        /// Despite the Show prefix, this returns a string from the control and does nothing visible
        /// on the .NET side.
        /// </summary>
        public virtual string ShowCaptureFileName() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCaptureFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowCaptureFileName();
        }
        
        /// <summary>
        /// viewch picks the channel to view on connect; its valid range is set by the control, not
        /// checked here.
        /// </summary>
        public virtual bool Connect(string serverIP, int serverPort, string account, string password, int viewch) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Connect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Connect(serverIP, serverPort, account, password, viewch);
        }
        
        /// <summary>
        /// Returns void, unlike Connect, ConnectDVR and ConnectToDVR, which return bool, so this
        /// call gives the caller no direct result.
        /// </summary>
        public virtual void ConnectViaDDns(string dDnsIP, int dDnsPort, string dvrName, string password) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConnectViaDDns", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ConnectViaDDns(dDnsIP, dDnsPort, dvrName, password);
        }
        
        /// <summary>
        /// Returns the control's int result; the wrapper does not reset any local state, since it
        /// keeps no connection state of its own.
        /// </summary>
        public virtual int Disconnect() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Disconnect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Disconnect();
        }
        
        /// <summary>
        /// Takes a short key code and no channel; SendKeyXCommand takes a uint channel and an int
        /// key code instead.
        /// </summary>
        public virtual void SendKeyCommand(short btKeyCode) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendKeyCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SendKeyCommand(btKeyCode);
        }
        
        /// <summary>
        /// The channel is a uint and the key code an int; both are forwarded as given, with no
        /// check against GetChannelNumber.
        /// </summary>
        public virtual void SendKeyXCommand(uint dwChnum, int dwKeyCode) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendKeyXCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SendKeyXCommand(dwChnum, dwKeyCode);
        }
        
        /// <summary>
        /// Client width and height go along with the mouse coordinates, so the control can scale
        /// the point against the current view size.
        /// </summary>
        public virtual void SendMouseCommand(uint dwKeyCode, uint dwClientWidth, uint dwClientHeight, uint dwMouseX, uint dwMouseY) {
            // All five values are unsigned, so a caller holding signed mouse coordinates must
            // convert them first, and a negative coordinate becomes a large value under an
            // unchecked conversion.
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendMouseCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SendMouseCommand(dwKeyCode, dwClientWidth, dwClientHeight, dwMouseX, dwMouseY);
        }
        
        /// <summary>
        /// Three ints are forwarded in order and the control's int result is returned; nothing here
        /// checks that numCh matches GetChannelNumber.
        /// </summary>
        public virtual int ChangeMode(int mode, int decMode, int numCh) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangeMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ChangeMode(mode, decMode, numCh);
        }
        
        /// <summary>
        /// All three arguments are uint and go to the control unchanged; the call returns nothing.
        /// </summary>
        public virtual void SendPBFCommand(uint dwFunction, uint dwChnum, uint dwPlayrat) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendPBFCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SendPBFCommand(dwFunction, dwChnum, dwPlayrat);
        }
        
        /// <summary>
        /// Returns the control's int unchanged, the same way as GetCurrentRecTime and
        /// GetTotalRecTime below; the wrapper does no unit conversion.
        /// </summary>
        public virtual int GetRecTimeRate() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRecTimeRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetRecTimeRate();
        }
        
        public virtual int GetCurrentRecTime() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentRecTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetCurrentRecTime();
        }
        
        public virtual int GetTotalRecTime() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTotalRecTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTotalRecTime();
        }
        
        /// <summary>
        /// Takes a uint channel and a uint time and returns nothing; SendPlayRecTCommand2 is the
        /// variant that returns an int.
        /// </summary>
        public virtual void SendPlayRecTCommand(uint dwChnum, uint dwPlayTime) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendPlayRecTCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SendPlayRecTCommand(dwChnum, dwPlayTime);
        }
        
        /// <summary>
        /// One of several connect methods with the same four leading parameters; each goes to a
        /// different COM method, and none of them calls another here.
        /// </summary>
        public virtual bool ConnectDVR(string serverIP, int serverPort, string account, string password) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConnectDVR", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ConnectDVR(serverIP, serverPort, account, password);
        }
        
        /// <summary>
        /// Both values are ints passed unchanged; the pause flag is not converted to a bool.
        /// </summary>
        public virtual void OnPauseView(int lPause, int lChanum) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OnPauseView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnPauseView(lPause, lChanum);
        }
        
        /// <summary>
        /// Despite the Get prefix this returns void, so anything the control produces for this
        /// command does not come back through this call.
        /// </summary>
        public virtual void GetEventRecordCommand(uint dwSerialNum) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEventRecordCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GetEventRecordCommand(dwSerialNum);
        }
        
        /// <summary>
        /// Asks the control every time; the wrapper does not track the ConnectSuccess or
        /// ConnectFail events to answer on its own.
        /// </summary>
        public virtual bool GetDvrConnStatus() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDvrConnStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDvrConnStatus();
        }
        
        /// <summary>
        /// The file name goes to the control unchanged and its int result is returned; the wrapper
        /// does not check the path.
        /// </summary>
        public virtual int StillCapture(string lpszFileName) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StillCapture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StillCapture(lpszFileName);
        }
        
        /// <summary>
        /// bDisk is an int flag forwarded as given; the int result is returned unchanged.
        /// </summary>
        public virtual int OpenPVFFile(string lpszFileName, int dwCh, int bDisk) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenPVFFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OpenPVFFile(lpszFileName, dwCh, bDisk);
        }
        
        /// <summary>
        /// Command and speed are both ints forwarded unchanged; the valid values are defined by the
        /// control.
        /// </summary>
        public virtual int SendPVFFileCommand(int dwCmd, int dwSpeed) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendPVFFileCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SendPVFFileCommand(dwCmd, dwSpeed);
        }
        
        public virtual System.UInt64 GetPVFLength() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPVFLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPVFLength();
        }
        
        /// <summary>
        /// Takes a 64-bit unsigned position, the type GetPVFLength and GetPVFPosition return.
        /// </summary>
        public virtual int SeekPVF(System.UInt64 u64Pos) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeekPVF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SeekPVF(u64Pos);
        }
        
        /// <summary>
        /// Returns UInt64, the type that SeekPVF and ExportToFile take, so a position read here can
        /// be passed to them directly.
        /// </summary>
        public virtual System.UInt64 GetPVFPosition() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPVFPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPVFPosition();
        }
        
        /// <summary>
        /// Despite the Get prefix this returns void; channel and time are uint values forwarded as
        /// given.
        /// </summary>
        public virtual void GetPlayRecbyTime(uint dwChnum, uint dwPlayTime) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPlayRecbyTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GetPlayRecbyTime(dwChnum, dwPlayTime);
        }
        
        /// <summary>
        /// Returns the control's bool; a false result does not throw.
        /// </summary>
        public virtual bool ClearScreen() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ClearScreen();
        }
        
        /// <summary>
        /// The member name is kept exactly as the COM interface declares it; the int result is
        /// returned unchanged.
        /// </summary>
        public virtual int PlayFileColse() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayFileColse", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PlayFileColse();
        }
        
        public virtual int OpenSoundDevice() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenSoundDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OpenSoundDevice();
        }
        
        /// <summary>
        /// Returns the count the control reports; no channel argument anywhere in this class is
        /// checked against it.
        /// </summary>
        public virtual int GetChannelNumber() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChannelNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetChannelNumber();
        }
        
        public virtual int SetSingleScreen(int nCh) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSingleScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetSingleScreen(nCh);
        }
        
        public virtual int GetTimeOffSet() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTimeOffSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTimeOffSet();
        }
        
        /// <summary>
        /// Mute is an int flag rather than a bool and is passed through unchanged.
        /// </summary>
        public virtual void SetMute(int bMute) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMute", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMute(bMute);
        }
        
        /// <summary>
        /// The volume is not clamped here; any int, including a negative one, reaches the control.
        /// </summary>
        public virtual void SetVolume(int dwVolume) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetVolume(dwVolume);
        }
        
        public virtual int GetVolume() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetVolume();
        }
        
        /// <summary>
        /// Called by AxHost after the control is created. A failure while connecting the event sink
        /// is swallowed, so the control still loads but none of the events below will ever fire.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The multicaster is created before the cookie, so if the connection step throws,
                // eventMulticaster is still set but cookie is not assigned by this call.
                eventMulticaster = new AxVxCtrlEventMulticaster(this);
                // Advises the control's _DVxCtrlEvents connection point with the multicaster;
                // needs ocx to be set already, which AttachInterfaces does.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SyleRo._DVxCtrlEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Any exception is swallowed, including the case where cookie is null because CreateSink
        /// failed.
        /// </summary>
        protected override void DetachSink() {
            try {
                // cookie is not cleared after Disconnect, so a later DetachSink calls Disconnect
                // on the same object again, and any resulting exception is swallowed below.
                cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// If the cast to _DVxCtrl fails, the exception is swallowed and ocx stays null, so every
        /// later method call throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the underlying COM object, and the cast asks it for the _DVxCtrl
                // interface; if that fails, the catch below leaves ocx unset.
                ocx = ((SyleRo._DVxCtrl)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Copies the delegate into a local before the null check, so a handler removed on another
        /// thread between the check and the call cannot cause a null dereference.
        /// </summary>
        internal void RaiseOnerror(object sender, System.EventArgs e) {
            System.EventHandler handler;
            handler = this.error;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        /// <summary>
        /// Same copy-then-check pattern as RaiseOnerror; the event object built by the sink is
        /// passed to every subscribed handler.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DVxCtrlEvents_MouseDownEvent e) {
            _DVxCtrlEvents_MouseDownEventHandler handler;
            handler = this.MouseDownEvent;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        /// <summary>
        /// Invoked only from the sink's ConnectSuccess callback, with this control as sender.
        /// </summary>
        internal void RaiseOnConnectSuccess(object sender, System.EventArgs e) {
            System.EventHandler handler;
            handler = this.ConnectSuccess;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        /// <summary>
        /// Invoked only from the sink's ConnectFail callback; with no subscriber, the callback is
        /// dropped.
        /// </summary>
        internal void RaiseOnConnectFail(object sender, System.EventArgs e) {
            System.EventHandler handler;
            handler = this.ConnectFail;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Event data for MouseDownEvent; the fields are public and set once from the control's
    /// callback values.
    /// </summary>
    public class _DVxCtrlEvents_MouseDownEvent {
        
        /// <summary>
        /// The fields are public and writable, and one instance is shared by every handler in a
        /// single raise, so a handler that changes them changes what later handlers see.
        /// </summary>
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// Stores the four callback values exactly as received, with no conversion of coordinates
        /// or button codes.
        /// </summary>
        public _DVxCtrlEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented _DVxCtrlEvents interface to COM, which
    /// is what the connection point expects.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxVxCtrlEventMulticaster : SyleRo._DVxCtrlEvents {
        
        /// <summary>
        /// Every callback is forwarded to this control, which is passed as sender so handlers see
        /// the control rather than the sink.
        /// </summary>
        private AxVxCtrl parent;
        
        /// <summary>
        /// Holds a strong reference to the control for as long as the control's event source keeps
        /// this sink connected.
        /// </summary>
        public AxVxCtrlEventMulticaster(AxVxCtrl parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// The lower-case name matches the COM event interface member; renaming it would stop it
        /// from implementing _DVxCtrlEvents.
        /// </summary>
        public virtual void error() {
            this.parent.RaiseOnerror(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Wraps the raw callback arguments in an event object before raising, so handlers get one
        /// parameter instead of four.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y) {
            // A new event object is built for each callback, so values never carry over from one
            // mouse press to the next.
            this.parent.RaiseOnMouseDownEvent(this.parent, new _DVxCtrlEvents_MouseDownEvent(button, shift, x, y));
        }
        
        /// <summary>
        /// Forwards with a new empty EventArgs and the control as sender, matching the other
        /// parameterless callbacks.
        /// </summary>
        public virtual void ConnectSuccess() {
            this.parent.RaiseOnConnectSuccess(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Same forwarding as ConnectSuccess; whether any handler runs depends only on subscribers
        /// to the control's ConnectFail event.
        /// </summary>
        public virtual void ConnectFail() {
            this.parent.RaiseOnConnectFail(this.parent, new System.EventArgs());
        }
    }
    
    /// <summary>
    /// The signature matches RaiseOnMouseDownEvent, so the sender is the control and e is the
    /// shared event object built in MouseDown.
    /// </summary>
    public delegate void _DVxCtrlEvents_MouseDownEventHandler(object sender, _DVxCtrlEvents_MouseDownEvent e);
}
