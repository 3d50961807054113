/*
 * Exposes a COM control to .NET as a class whose members have no managed bodies. Creating it
 * activates the control, each method call is forwarded by dispatch ID, and four events arrive from
 * the control's event source. The class holds no managed fields, so every getter, such as volume,
 * mode or file position, reads the value from the control on each call. The managed side checks no
 * call order and no argument ranges. Every result, whether a flag or a status code, is passed back
 * exactly as the control returns it, and callers interpret it themselves.
 */
namespace SyleRo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ComImport and Guid attributes bind this type to the registered control's class ID, so
    /// new VxCtrlClass() goes through COM activation, not a managed constructor. It fails at
    /// runtime if that control is not registered for the process bitness. ComSourceInterfaces wires
    /// the control's event source to _DVxCtrlEvents_Event, which lets callers attach .NET event
    /// handlers.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("EAF46F27-6268-4353-9C21-7074CDB54E77"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("SyleRo._DVxCtrlEvents\0\0")]
    public class VxCtrlClass : _DVxCtrl, VxCtrl, _DVxCtrlEvents_Event
    {
        /// <summary>
        /// Every member is an extern stub that the runtime routes to the control through its
        /// dispatch ID. The DispId values, not the method names or their order in this file, decide
        /// which control method runs. Changing one silently calls a different method.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Connect([MarshalAs(UnmanagedType.BStr)] string ServerIP, int ServerPort, [MarshalAs(UnmanagedType.BStr)] string Account, [MarshalAs(UnmanagedType.BStr)] string Password, int viewch);
        /// <summary>
        /// ConnectViaDDns returns void, unlike Connect and ConnectDVR, so this wrapper gives the
        /// caller no success flag for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void ConnectViaDDns([MarshalAs(UnmanagedType.BStr)] string DDnsIP, int DDnsPort, [MarshalAs(UnmanagedType.BStr)] string DvrName, [MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// PreserveSig means the int result is whatever the control itself returns. A failing
        /// HRESULT is not turned into an exception here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern int Disconnect();
        /// <summary>
        /// The key code is a 16-bit short, so an int value must be cast first. An unchecked cast
        /// keeps only the low 16 bits, so 0x10041 becomes 0x41.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void SendKeyCommand(short btKeyCode);
        /// <summary>
        /// Unlike SendKeyCommand, this takes the key code as a 32-bit int and adds an unsigned
        /// channel number as its first argument.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SendKeyXCommand(uint dwChnum, int dwKeyCode);
        /// <summary>
        /// All five arguments are uint, so a negative coordinate cannot be passed as is. An
        /// unchecked cast turns -1 into 4294967295 instead of raising an error.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SendMouseCommand(uint dwKeyCode, uint dwClientWidth, uint dwClientHeight, uint dwMouseX, uint dwMouseY);
        /// <summary>
        /// The int result comes straight from the control with no check here, so callers decide
        /// which values count as success.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ChangeMode(int Mode, int DecMode, int NumCh);
        /// <summary>
        /// The three uint arguments are forwarded in order, and none of them is validated on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void SendPBFCommand(uint dwFunction, uint dwChnum, uint dwPlayrat);
        /// <summary>
        /// This method and the next two getters return int values read from the control on every
        /// call. Nothing is cached here, so two successive calls may return different values.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetRecTimeRate();
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCurrentRecTime();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTotalRecTime();
        /// <summary>
        /// This takes a uint channel and a uint time. SendPlayRecTCommand2 further down is a
        /// separate dispatch member that takes only an int time and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void SendPlayRecTCommand(uint dwChnum, uint dwPlayTime);
        /// <summary>
        /// ConnectDVR takes Connect's arguments without the trailing int. ConnectToDVR further down
        /// has this same signature under a different ID, and each one reaches its own control
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern bool ConnectDVR([MarshalAs(UnmanagedType.BStr)] string ServerIP, int ServerPort, [MarshalAs(UnmanagedType.BStr)] string Account, [MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// Both arguments are int, and C# has no implicit conversion from bool to int. A caller
        /// holding a bool must convert it explicitly, for example with flag ? 1 : 0.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnPauseView(int lPause, int lChanum);
        /// <summary>
        /// The method returns nothing, so this call by itself gives the caller no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void GetEventRecordCommand(uint dwSerialNum);
        /// <summary>
        /// DispId(0x10) is 16, so the IDs run on without a gap from DispId(15). Hex and decimal
        /// forms are mixed throughout, which makes gaps hard to spot by eye. For example, 0x14 is
        /// written as 20 and 0x28 is written as 40.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetDvrConnStatus();
        /// <summary>
        /// StillCapture takes its file name as LPWStr, a plain null-terminated UTF-16 pointer,
        /// while most other string parameters here are BStr. The marshalling kind must match what
        /// the control expects for each parameter.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int StillCapture([MarshalAs(UnmanagedType.LPWStr)] string lpszFileName);
        /// <summary>
        /// The file name here is BStr, while StillCapture, StartPVFBackup, StartPVFBackupPath and
        /// ExportToFile take LPWStr. A BSTR carries a length prefix before its characters and an
        /// LPWStr does not, so the two kinds cannot be swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern int OpenPVFFile([MarshalAs(UnmanagedType.BStr)] string lpszFileName, int dwCh, int bDisk);
        /// <summary>
        /// Both the command and the speed are plain int, and the int result is returned unchecked.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendPVFFileCommand(int dwCmd, int dwSpeed);
        /// <summary>
        /// The length and position are 64-bit unsigned values, the same type SeekPVF below takes.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ulong GetPVFLength();
        /// <summary>
        /// SeekPVF takes the same ulong that GetPVFLength and GetPVFPosition return, so a position
        /// read back can be passed straight in.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SeekPVF(ulong u64Pos);
        /// <summary>
        /// The managed side keeps no copy of the position, so this call is how a caller reads it
        /// back after SeekPVF.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ulong GetPVFPosition();
        /// <summary>
        /// This takes the same uint channel and time as SendPlayRecTCommand, but it is a separate
        /// dispatch member with its own ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        public virtual extern void GetPlayRecbyTime(uint dwChnum, uint dwPlayTime);
        /// <summary>
        /// The control's bool result is returned directly, with no further check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern bool ClearScreen();
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PlayFileColse();
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OpenSoundDevice();
        /// <summary>
        /// This value is read from the control on each call. SetSingleScreen below does not check
        /// its argument against this count.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetChannelNumber();
        /// <summary>
        /// The channel index is passed through as is, and no range check happens on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        public virtual extern int SetSingleScreen(int nCh);
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTimeOffSet();
        /// <summary>
        /// This takes int rather than bool, so a C# bool must be converted explicitly before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public virtual extern void SetMute(int bMute);
        /// <summary>
        /// SetVolume and GetVolume both use int, so a value read from GetVolume can be passed back
        /// to SetVolume unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        public virtual extern void SetVolume(int dwVolume);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        public virtual extern int GetVolume();
        /// <summary>
        /// SetSoundPause and SetSoundRestart return uint, while most other status results here are
        /// int. Compare these results as unsigned values.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint SetSoundPause();
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint SetSoundRestart();
        /// <summary>
        /// GetPassAudio returns uint but SetPassAudio takes int, so passing a read value back needs
        /// a cast. An unchecked cast turns 4294967295 into -1.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetPassAudio();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern void SetPassAudio(int stat);
        /// <summary>
        /// This follows the same pattern as GetPassAudio and SetPassAudio: the getter returns uint
        /// and the setter takes int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        public virtual extern uint GetPassPVFAudio();
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPassPVFAudio(int stat);
        /// <summary>
        /// This returns the control's bool result, whereas StartPVFBackupPath returns int. Callers
        /// must test each one in its own way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        public virtual extern bool StartPVFBackup(int ch, int audio, [MarshalAs(UnmanagedType.LPWStr)] string strfile);
        /// <summary>
        /// This takes only the channel and returns bool, like StartPVFBackup.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StopPVFBackup(int ch);
        /// <summary>
        /// This takes a path where StartPVFBackup takes a file, and it returns int instead of bool.
        /// The two are distinct dispatch members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        public virtual extern int StartPVFBackupPath(int ch, int audio, [MarshalAs(UnmanagedType.LPWStr)] string strPath);
        /// <summary>
        /// This takes an int channel and returns nothing, so no result reaches the caller.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetAudioRecoedch(int ch);
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPassDecord(int b);
        /// <summary>
        /// This takes only an int time, not the uint channel and time of SendPlayRecTCommand, and
        /// it returns int. A uint time above 2147483647 has no equivalent int value.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendPlayRecTCommand2(int dwPlayTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        public virtual extern void SetTOAVI();
        /// <summary>
        /// SaviAvi and SaveAvi are separate dispatch members: SaviAvi takes a BStr path and SaveAvi
        /// takes an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        public virtual extern void SaviAvi([MarshalAs(UnmanagedType.BStr)] string strFilePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
        public virtual extern void StopAvi();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        public virtual extern void SaveAvi(int lFlag);
        /// <summary>
        /// This returns nothing, while StartToCaptureAVI further down takes the same BStr argument
        /// and returns bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)]
        public virtual extern void StartCaptureAVI([MarshalAs(UnmanagedType.BStr)] string nComman);
        /// <summary>
        /// StartCapture takes the same four connection arguments as ConnectDVR and ConnectToDVR but
        /// returns nothing, so it gives the caller no success flag.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartCapture([MarshalAs(UnmanagedType.BStr)] string ServerIPaddress, int ServerPort, [MarshalAs(UnmanagedType.BStr)] string Account, [MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        public virtual extern void SetAviFilePath([MarshalAs(UnmanagedType.BStr)] string strFilePath);
        /// <summary>
        /// This is the third member with these four arguments. Its bool result is returned
        /// directly.
        /// </summary>
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ConnectToDVR([MarshalAs(UnmanagedType.BStr)] string ServerIP, int ServerPort, [MarshalAs(UnmanagedType.BStr)] string Account, [MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)]
        public virtual extern bool StartToCaptureAVI([MarshalAs(UnmanagedType.BStr)] string nCommand);
        /// <summary>
        /// SetFrameRate takes an int, while updateFrameRate below takes a BStr file path. Each is
        /// its own dispatch member.
        /// </summary>
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFrameRate(int iFramerate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)]
        public virtual extern void updateFrameRate([MarshalAs(UnmanagedType.BStr)] string filePath);
        /// <summary>
        /// The format value goes in as int and the control's int result comes back unchecked.
        /// </summary>
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetVideoFormat(int dwFormat);
        /// <summary>
        /// GetPVFLengthB and GetPVFPositionB return int, not the ulong returned by GetPVFLength and
        /// GetPVFPosition. They are separate dispatch members, so the two forms are not
        /// interchangeable.
        /// </summary>
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPVFLengthB();
        /// <summary>
        /// Like GetPVFLengthB, this int form cannot hold a position above 2147483647. The ulong
        /// form can reach 18446744073709551615.
        /// </summary>
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPVFPositionB();
        /// <summary>
        /// The returned BSTR is marshalled into a new managed string, and a null BSTR comes back as
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPVFFileName();
        /// <summary>
        /// The begin and end positions are ulong, the same type as GetPVFLength and GetPVFPosition.
        /// Values read from those methods can therefore be passed here directly.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ExportToFile(ulong u64PosBegin, ulong u64PosEnd, [MarshalAs(UnmanagedType.LPWStr)] string lpszFilePath, int bImed);
        /// <summary>
        /// This returns a 64-bit unsigned value read from the control on each call. ResetViewFrameC
        /// below is a separate call with no managed link to it.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ulong GetViewFrameC();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        public virtual extern void ResetViewFrameC();
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetShowSpilt();
        /// <summary>
        /// The return uses the same BSTR-to-string marshalling as GetPVFFileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ShowCaptureFileName();
        /// <summary>
        /// SetDVRMode and GetDVRMode both use int, so a mode that has been read can be passed back
        /// unchanged.
        /// </summary>
        [DispId(0x41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDVRMode(int Mode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)]
        public virtual extern int GetDVRMode();
        /// <summary>
        /// Its ID of 0x43, which is 67, is the highest numbered one here. A new member needs an
        /// unused dispatch ID that the control itself defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x43)]
        public virtual extern void SetShowAudioPic(int show);
        /// <summary>
        /// DispId -552 is the standard OLE dispatch ID reserved for an AboutBox method. It is not
        /// part of the control's own numbered sequence.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Attaching a handler with += subscribes through the event source named in
        /// ComSourceInterfaces, and -= detaches it. The add and remove accessors are runtime stubs,
        /// so no managed field holds the handlers.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DVxCtrlEvents_errorEventHandler error;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DVxCtrlEvents_MouseDownEventHandler MouseDown;
        /// <summary>
        /// ConnectSuccess and ConnectFail are separate events, so a caller that needs both outcomes
        /// must subscribe to each one.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DVxCtrlEvents_ConnectSuccessEventHandler ConnectSuccess;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DVxCtrlEvents_ConnectFailEventHandler ConnectFail;
    }
}
