/*
 * Declares the COM dispatch interfaces of an ActiveX control so managed code can drive it
 * late-bound. _DVxCtrl carries the calls into the control, and _DVxCtrlEvents carries the
 * callbacks the control raises. Four delegates mirror those callbacks one for one. Every member is
 * reached through IDispatch by its DispId, so the numbers must agree with the control's own type
 * information, while the member names and their order do not matter. The MarshalAs attributes fix
 * how each argument crosses into native code, chiefly strings as BSTR or LPWStr and 64-bit
 * positions as U8.
 */
namespace SyleRo {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Dispatch interface for DVxCtrl 控件
    ///</summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("1A95F3F3-1E07-437A-BA7F-35B393D4FD19")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface _DVxCtrl {
        
        /// <summary>
        /// Connect takes one more integer, viewch, than ConnectDVR and ConnectToDVR, which
        /// otherwise share its four arguments; each of the three reports its outcome as a bool.
        /// </summary>
        [DispId(1)]
        bool Connect(
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string ServerIP, int ServerPort, 
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string Account, 
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string Password, int viewch);
        
        /// <summary>
        /// ConnectViaDDns returns void, so no result comes back from the call itself; the only
        /// declared feedback channel is the ConnectSuccess and ConnectFail callbacks of
        /// _DVxCtrlEvents.
        /// </summary>
        [DispId(2)]
        void ConnectViaDDns(
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string DDnsIP, int DDnsPort, 
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string DvrName, 
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string Password);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Disconnect();
        
        /// <summary>
        /// The key code is a 16-bit short, so it must fit in -32768 to 32767; SendKeyXCommand below
        /// widens it to a 32-bit int and adds an unsigned channel number.
        /// </summary>
        [DispId(4)]
        void SendKeyCommand([In()] short btKeyCode);
        
        [DispId(5)]
        void SendKeyXCommand([In(), MarshalAs(UnmanagedType.U4)] uint dwChnum, [In(), MarshalAs(UnmanagedType.I4)] int dwKeyCode);
        
        /// <summary>
        /// All five arguments are unsigned 32-bit, so a negative managed coordinate needs an
        /// explicit cast, and it then arrives as a large value (-1 becomes 4,294,967,295); the
        /// client width and height are sent alongside the mouse position on every call.
        /// </summary>
        [DispId(6)]
        void SendMouseCommand([In(), MarshalAs(UnmanagedType.U4)] uint dwKeyCode, [In(), MarshalAs(UnmanagedType.U4)] uint dwClientWidth, [In(), MarshalAs(UnmanagedType.U4)] uint dwClientHeight, [In(), MarshalAs(UnmanagedType.U4)] 
                        uint dwMouseX, [In(), MarshalAs(UnmanagedType.U4)] 
                        uint dwMouseY);
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.I4)]
        int ChangeMode(int Mode, int DecMode, int NumCh);
        
        [DispId(8)]
        void SendPBFCommand([In(), MarshalAs(UnmanagedType.U4)] uint dwFunction, [In(), MarshalAs(UnmanagedType.U4)] 
                        uint dwChnum, [In(), MarshalAs(UnmanagedType.U4)] uint dwPlayrat);
        
        [DispId(9)]
        int GetRecTimeRate();
        
        [DispId(10)]
        int GetCurrentRecTime();
        
        [DispId(11)]
        int GetTotalRecTime();
        
        /// <summary>
        /// Both arguments are unsigned here, while SendPlayRecTCommand2 takes the time as a signed
        /// int with no channel, so a time above 2,147,483,647 can only be sent through this member.
        /// </summary>
        [DispId(12)]
        void SendPlayRecTCommand([In(), MarshalAs(UnmanagedType.U4)] uint dwChnum, [In(), MarshalAs(UnmanagedType.U4)] 
                        uint dwPlayTime);
        
        [DispId(13)]
        bool ConnectDVR(
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string ServerIP, int ServerPort, 
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string Account, 
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string Password);
        
        [DispId(14)]
        void OnPauseView([In(), MarshalAs(UnmanagedType.I4)] int lPause, [In(), MarshalAs(UnmanagedType.I4)] int lChanum);
        
        [DispId(15)]
        void GetEventRecordCommand([In(), MarshalAs(UnmanagedType.U4)] uint dwSerialNum);
        
        [DispId(16)]
        bool GetDvrConnStatus();

        /// <summary>
        /// lpszFileName is marshalled as a null-terminated UTF-16 LPWStr rather than the BSTR used
        /// by most string arguments here; StartPVFBackup, StartPVFBackupPath and ExportToFile
        /// follow the same LPWStr form.
        /// </summary>
        [DispId(17)]
        int StillCapture(
                        [In(), MarshalAs(UnmanagedType.LPWStr)] 
                        string lpszFileName);
        
        /// <summary>
        /// The file name goes out as a BSTR, and the channel and bDisk values are plain I4
        /// integers, so any int reaches the control rather than only 0 and 1.
        /// </summary>
        [DispId(18)]
        int OpenPVFFile(
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string lpszFileName, [In(), MarshalAs(UnmanagedType.I4)] int dwCh, [In(), MarshalAs(UnmanagedType.I4)] 
                        int bDisk);
        
        [DispId(19)]
        int SendPVFFileCommand([In(), MarshalAs(UnmanagedType.I4)] int dwCmd, [In(), MarshalAs(UnmanagedType.I4)] int dwSpeed);
        
        /// <summary>
        /// Length comes back as an unsigned 64-bit U8, while GetPVFLengthB (DispId 57) returns a
        /// 32-bit int that tops out at 2,147,483,647. A length of 3,000,000,000 is therefore
        /// representable only through this member.
        /// </summary>
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.U8)]
        ulong GetPVFLength();
        
        /// <summary>
        /// The position goes out as a 64-bit U8, the type GetPVFPosition returns, so a position read
        /// there can be passed back without narrowing.
        /// </summary>
        [DispId(21)]
        int SeekPVF([In(), MarshalAs(UnmanagedType.U8)] ulong u64Pos);
        
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.U8)]
        ulong GetPVFPosition();
        
        [DispId(23)]
        void GetPlayRecbyTime([In(), MarshalAs(UnmanagedType.U4)] uint dwChnum, [In(), MarshalAs(UnmanagedType.U4)] uint dwPlayTime);
        
        [DispId(24)]
        bool ClearScreen();
        
        [DispId(25)]
        int PlayFileColse();
        
        [DispId(26)]
        int OpenSoundDevice();
        
        [DispId(27)]
        int GetChannelNumber();
        
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetSingleScreen([In(), MarshalAs(UnmanagedType.I4)] int nCh);
        
        [DispId(29)]
        int GetTimeOffSet();
        
        /// <summary>
        /// The mute flag is an I4, so whatever int the caller passes reaches the control unchanged;
        /// SetPassAudio, SetPassPVFAudio and SetPassDecord take their flags in the same way.
        /// </summary>
        [DispId(30)]
        void SetMute([In(), MarshalAs(UnmanagedType.I4)] int bMute);
        
        [DispId(31)]
        void SetVolume([In(), MarshalAs(UnmanagedType.I4)] int dwVolume);
        
        [DispId(32)]
        int GetVolume();
        
        [DispId(33)]
        uint SetSoundPause();
        
        [DispId(34)]
        uint SetSoundRestart();
        
        [DispId(35)]
        uint GetPassAudio();
        
        [DispId(36)]
        void SetPassAudio([In(), MarshalAs(UnmanagedType.I4)] int stat);
        
        [DispId(37)]
        uint GetPassPVFAudio();
        
        [DispId(38)]
        void SetPassPVFAudio([In(), MarshalAs(UnmanagedType.I4)] int stat);
        
        /// <summary>
        /// StartPVFBackup reports a bool while StartPVFBackupPath (DispId 41) returns an int for
        /// the same channel and audio arguments, so callers must check the two results differently.
        /// </summary>
        [DispId(39)]
        bool StartPVFBackup  ([In(), MarshalAs(UnmanagedType.I4)] int ch, [In(), MarshalAs(UnmanagedType.I4)] int audio, [In(), MarshalAs(UnmanagedType.LPWStr)] 
                        string strfile);
        
        [DispId(40)]
        bool StopPVFBackup([In(), MarshalAs(UnmanagedType.I4)] int ch);
        
        [DispId(41)]
        int StartPVFBackupPath(
                        [In(), MarshalAs(UnmanagedType.I4)] 
                        int ch, [In(), MarshalAs(UnmanagedType.I4)] 
                        int audio, 
                        [In(), MarshalAs(UnmanagedType.LPWStr)] 
                        string strPath);
        
        [DispId(42)]
        void SetAudioRecoedch([In(), MarshalAs(UnmanagedType.I4)] int ch);
        
        [DispId(43)]
        void SetPassDecord([In(), MarshalAs(UnmanagedType.I4)] int b);
        
        [DispId(44)]
        int SendPlayRecTCommand2([In(), MarshalAs(UnmanagedType.I4)] int dwPlayTime);
        
        [DispId(45)]
        void SetTOAVI();
        
        [DispId(46)]
        void SaviAvi(
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string strFilePath);
        
        [DispId(47)]
        void StopAvi();
        
        [DispId(48)]
        void SaveAvi([In(), MarshalAs(UnmanagedType.I4)] int lFlag);
        
        [DispId(49)]
        void StartCaptureAVI(
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string nComman);
        
        [DispId(50)]
        void StartCapture(
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string ServerIPaddress, [In(), MarshalAs(UnmanagedType.I4)] int ServerPort, 
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string Account, 
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string Password);
        
        [DispId(51)]
        void SetAviFilePath(
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string strFilePath);
        
        [DispId(52)]
        bool ConnectToDVR(
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string ServerIP, int ServerPort, 
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string Account, 
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string Password);
        
        [DispId(53)]
        bool StartToCaptureAVI(
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string nCommand);
        
        [DispId(54)]
        void SetFrameRate([In(), MarshalAs(UnmanagedType.I4)] int iFramerate);
        
        [DispId(55)]
        void updateFrameRate(
                        [In(), MarshalAs(UnmanagedType.BStr)] 
                        string filePath);
        
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetVideoFormat([In(), MarshalAs(UnmanagedType.I4)] int dwFormat);
        
        /// <summary>
        /// GetPVFLengthB and GetPVFPositionB return signed 32-bit counterparts of the U8 getters,
        /// so they are usable only while values stay at or below int.MaxValue.
        /// </summary>
        [DispId(57)]
        int GetPVFLengthB();
        
        [DispId(58)]
        int GetPVFPositionB();
        
        /// <summary>
        /// The BSTR result is converted by the interop marshaller into a managed string, which also
        /// frees the native BSTR.
        /// </summary>
        [DispId(59)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPVFFileName();
        
        /// <summary>
        /// Both bounds are 64-bit U8 like the values from GetPVFPosition, so a range read there can
        /// be passed back unchanged; bImed is an int flag, not a bool.
        /// </summary>
        [DispId(60)]
        int ExportToFile(
                        [In(), MarshalAs(UnmanagedType.U8)] 
                        ulong u64PosBegin, [In(), MarshalAs(UnmanagedType.U8)] 
                        ulong u64PosEnd, 
                        [In(), MarshalAs(UnmanagedType.LPWStr)] 
                        string lpszFilePath, [In(), MarshalAs(UnmanagedType.I4)] int bImed);
        
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.U8)]
        ulong GetViewFrameC();
        
        [DispId(62)]
        void ResetViewFrameC();
        
        [DispId(63)]
        int GetShowSpilt();
        
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ShowCaptureFileName();
        
        [DispId(65)]
        void SetDVRMode([In(), MarshalAs(UnmanagedType.I4)] int Mode);
        
        [DispId(66)]
        int GetDVRMode();
        
        [DispId(67)]
        void SetShowAudioPic([In(), MarshalAs(UnmanagedType.I4)] int show);
        
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX, the stock member that containers invoke
        /// to show a control's about dialog.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// This is the outgoing event interface, which has its own GUID distinct from _DVxCtrl. The
    /// control calls its members, so a managed sink receives them through IDispatch by the DispIds
    /// listed here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("8BE12A7F-3EDC-4A02-A397-29451EC5F7A8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DVxCtrlEvents {
        
        /// <summary>
        /// -608 is the standard stock dispatch ID for the Error event; the method takes no
        /// arguments, so no error detail travels with it.
        /// </summary>
        [DispId(-608)]
        void error();
        
        /// <summary>
        /// Like error, ConnectSuccess carries no arguments, so a handler learns only that the event
        /// fired.
        /// </summary>
        [DispId(-804)]
        void ConnectSuccess();
        
        [DispId(-805)]
        void ConnectFail();
        
        /// <summary>
        /// -605 is the standard stock MouseDown ID; Button and Shift arrive as 16-bit shorts, and
        /// the ComAliasName attributes keep x and y typed as stdole pixel coordinates in type
        /// information.
        /// </summary>
        [DispId(-605)]
        void MouseDown(
                [In()] short Button, 
                [In()] short Shift, 
                [In(), ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
                [In(), ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    }
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of exported COM type information; its
    /// parameterless signature matches error in _DVxCtrlEvents.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DVxCtrlEvents_errorEventHandler();
    
    /// <summary>
    /// Matches the parameterless ConnectSuccess callback, so a handler bound to it receives no
    /// data.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DVxCtrlEvents_ConnectSuccessEventHandler();
    
    /// <summary>
    /// Matches the parameterless ConnectFail callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DVxCtrlEvents_ConnectFailEventHandler();
    
    /// <summary>
    /// Copies the MouseDown parameter list and attributes exactly, so a handler receives the
    /// button, shift state and pixel coordinates without conversion.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DVxCtrlEvents_MouseDownEventHandler([In()] short Button, [In()] short Shift, [In(), ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In(), ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
