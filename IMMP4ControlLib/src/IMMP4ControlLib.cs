/*
 * Declares a managed view of an ActiveX control's dispatch interface and its event source, so .NET
 * code can call the control late-bound by DispId. Each method call or property access on
 * _DIMMP4Control becomes an IDispatch call carrying the DispId on that member, and strings cross
 * as BSTRs. IMMP4Control joins that interface with the .NET events of _DIMMP4ControlEvents_Event.
 * Adding a handler reaches _DIMMP4ControlEvents_EventProvider, which hooks the delegate to the
 * control's connection point under the event's DispId. The provider's numbers must match the
 * DispIds in _DIMMP4ControlEvents, and each delegate's parameters must match its event's
 * arguments, or handlers get the wrong calls or cannot be invoked.
 */
namespace IMMP4ControlLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// _DIMMP4Control Interface
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [System.Runtime.InteropServices.Guid("C37894E8-D097-4679-8C07-D68673339C1B")]
    public interface _DIMMP4Control {
        
        /// <summary>
        /// -552 is the standard OLE DispId for an about box, unlike the positive numbers that
        /// identify the control's own members.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// On an IDispatch-only interface, member order and gaps between DispIds do not matter,
        /// because each call is looked up by the number in its DispId attribute. Changing a number
        /// sends the call to a different member of the control.
        /// </summary>
        [DispId(1)]
        void DoSayHello([MarshalAs(UnmanagedType.BStr)] string strName);
        
        [DispId(6)]
        int Play();
        
        [DispId(7)]
        void Stop();

        [DispId(8)]
        void Invalidate(int Erase);

        [DispId(9)]
        void SetDisplayResolution(int Width, int Height);

        /// <summary>
        /// uint parameters are passed as unsigned 32-bit values, so a C# value such as 0x80000000
        /// reaches the control as a large positive number rather than a negative one.
        /// </summary>
        [DispId(11)]
        void MotionDetection(uint ulEnable, uint ulSensitivity, uint ulErosion, uint ulDilation);

        [DispId(12)]
        void Watermark(uint ulEnable, uint ulBit);

        /// <summary>
        /// strData is passed by value as a BSTR; a null C# string is passed as a null BSTR rather
        /// than as an empty one.
        /// </summary>
        [DispId(13)]
        void ShowOSD(int lEnable, int lX, int lY, uint ulColor, int nFontSize, [MarshalAs(UnmanagedType.BStr)] string strData);

        /// <summary>
        /// All arguments here are passed by value, so nothing the control does to its copies comes
        /// back to the caller; compare GetOcxInfo, whose strings are passed by reference.
        /// </summary>
        [DispId(14)]
        int SnapShot(int lFileType, int lAddTimeLabel, uint ulColor, [MarshalAs(UnmanagedType.BStr)] string strPathname);

        [DispId(15)]
        int Record(int lDoRecord, [MarshalAs(UnmanagedType.BStr)] string strFilename, int lDurativeTime);

        [DispId(17)]
        void SetAudio(int lCodingRule, int lBitRule);

        [DispId(24)]
        void SkipErrorStream(int lSkip);

        [DispId(29)]
        void ToAVI([MarshalAs(UnmanagedType.BStr)] string InFilename, [MarshalAs(UnmanagedType.BStr)] string OutFilename);

        [DispId(30)]
        void ShowTime(int lEnable, uint ulColor);

        /// <summary>
        /// ushort parameters travel as unsigned 16-bit values, so each pixel count must lie between
        /// 0 and 65535 to fit this signature.
        /// </summary>
        [DispId(32)]
        void SetCutPixels(ushort nD1Left, ushort nD1Right, ushort nCIFLeft, ushort nCIFRight, ushort nFIELDLeft, ushort nFIELDRight, ushort nQCIFLeft, ushort nQCIFRight);

        [DispId(35)]
        void ShowOcx(int lShow);

        [DispId(36)]
        void SetStopState(int lState);

        [DispId(37)]
        void FilePause();

        [DispId(38)]
        void FileContinue();

        [DispId(39)]
        void MoveRectFrontPlay(int left, int top, int right, int bottom);

        [DispId(41)]
        void StartOnlyRecord([MarshalAs(UnmanagedType.BStr)] string strFilename);

        [DispId(42)]
        void StopOnlyRecord();

        [DispId(43)]
        int StartInterPhone([MarshalAs(UnmanagedType.BStr)] string peerip);

        [DispId(44)]
        int StopInterPhone();

        [DispId(45)]
        int IsInterPhoneRun();

        /// <summary>
        /// Each ref string is marshaled both ways as a BSTR. The caller's current value is sent in,
        /// and whatever string the control leaves in that slot is copied back into the caller's
        /// variable after the call.
        /// </summary>
        [DispId(46)]
        int GetOcxInfo([MarshalAs(UnmanagedType.BStr)]ref string ver, [MarshalAs(UnmanagedType.BStr)]ref string time, [MarshalAs(UnmanagedType.BStr)]ref string filename);

        [DispId(50)]
        int GetRecTotalTime();

        [DispId(51)]
        int GetCurPlaybackTime();

        [DispId(52)]
        int GetFileRecTime([MarshalAs(UnmanagedType.BStr)] string fname);

        [DispId(54)]
        void FileJump(int pos);

        [DispId(56)]
        void IFrame2Jpeg(int flag, [MarshalAs(UnmanagedType.BStr)] string sFileOrPath);

        [DispId(59)]
        int FileForward(int speed);

        [DispId(60)]
        int FileRewind(int speed);

        [DispId(61)]
        int FullScreen(int lFull);

        [DispId(62)]
        void SetAudioTransMode(int mode);

        [DispId(63)]
        void GetRecordVolume();

        [DispId(64)]
        void SetRecordVolume();

        [DispId(66)]
        int CheckConnection([MarshalAs(UnmanagedType.BStr)] string ipaddr, int port, int timeout);

        [DispId(68)]
        void SetMDRegionBegin(uint col);

        [DispId(69)]
        void SetEditMDRegionIndex(int index);

        [DispId(70)]
        void RemoveMDRegion(int index);

        [DispId(71)]
        void SetMDRegionEnd();

        [DispId(72)]
        void ShowMDRegion(uint show);

        [DispId(73)]
        void SetMotionReply(uint motion);

        [DispId(74)]
        uint GetMotionReply();

        [DispId(75)]
        void SetGPIOReply(uint gpio);

        [DispId(76)]
        uint GetGPIOReply();

        [DispId(77)]
        void SetAccountsPassword([MarshalAs(UnmanagedType.BStr)] string accounts, [MarshalAs(UnmanagedType.BStr)] string password);

        [DispId(78)]
        uint StartEventChannel();

        [DispId(79)]
        void StopEventChannel();

        [DispId(81)]
        void MoveOcx(int left, int top, int right, int bottom);

        [DispId(82)]
        int CatchFrame2YUV();

        [DispId(84)]
        void RotateImage(int rotateFlag);

        /// <summary>
        /// Each property is read and written through its DispId, as a property get or put on the
        /// dispatch interface.
        /// </summary>
        [DispId(2)]
        int Width { get; set; }

        /// <summary>
        /// Like Width, Height reads with a property get and assigns with a property put, both under
        /// DispId 3.
        /// </summary>
        [DispId(3)]
        int Height { get; set; }

        /// <summary>
        /// float maps to a 4-byte real, so a double value must be narrowed before it is assigned.
        /// </summary>
        [DispId(4)]
        float DisplayRate { get; set; }

        [DispId(5)]
        int AutoPlay { get; set; }

        /// <summary>
        /// The two MarshalAs attributes apply BSTR marshaling separately to the value the getter
        /// returns and the value the setter receives.
        /// </summary>
        [DispId(10)]
        string Source { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(16)]
        int BitRate { get; set; }

        [DispId(18)]
        int AudioCodingRule { get; set; }

        [DispId(19)]
        int AudioBitRule { get; set; }

        [DispId(20)]
        int FrameRate { get; set; }

        [DispId(21)]
        int MotionCount { get; set; }

        [DispId(22)]
        int AudioVolume { get; set; }

        [DispId(23)]
        int IsPlaying { get; set; }

        [DispId(25)]
        int DisconnectionTimeOut { get; set; }

        [DispId(26)]
        int ReconnectionDuration { get; set; }

        [DispId(27)]
        int WidthBS { get; set; }

        [DispId(28)]
        int HeightBS { get; set; }

        /// <summary>
        /// The only bool member. On a dispatch interface it is marshaled as a VARIANT_BOOL, where
        /// true is -1, while the int flags elsewhere take plain numbers.
        /// </summary>
        [DispId(31)]
        bool UseRGB { get; set; }

        [DispId(47)]
        string OcxVer { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(48)]
        string OcxLastWrite { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(49)]
        string OcxFileName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(55)]
        int EnableAudio { get; set; }

        [DispId(57)]
        float PlayFrameRate { get; set; }

        [DispId(58)]
        int ClientCode { get; set; }

        [DispId(65)]
        int SaveAvi { get; set; }

        [DispId(80)]
        int ExceptState { get; set; }

        [DispId(83)]
        string UserAndPwd { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(85)]
        int RecFileTimeExt { get; set; }

        [DispId(86)]
        int PlaybackLoop { get; set; }

        [DispId(87)]
        int ShowWatermark { get; set; }
    }
    
    /// <summary>
    /// _DIMMP4Control Events
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [System.Runtime.InteropServices.Guid("A31ACFE5-3C6E-4063-8961-FD44C438F6FA")]
    public interface _DIMMP4ControlEvents {
        /// <summary>
        /// The DispIds 1 to 9 here are the numbers under which the control raises its events. The
        /// provider below passes the same numbers to ComEventsHelper.
        /// </summary>
        [DispId(1)]
        void CreateFinish();

        /// <summary>
        /// The description arrives as a BSTR and reaches a .NET handler as a managed string.
        /// </summary>
        [DispId(2)]
        void EmdMotion([MarshalAs(UnmanagedType.BStr)] string desc);
        
        [DispId(3)]
        void EmdGpio([MarshalAs(UnmanagedType.BStr)] string desc);
        
        [DispId(4)]
        void LButtonDown(int px, int py);

        [DispId(5)]
        void LButtonUp(int px, int py);

        [DispId(6)]
        void LButtonDblClk(int px, int py);

        [DispId(7)]
        void RButtonDown(int px, int py);

        [DispId(8)]
        void RButtonUp(int px, int py);

        [DispId(9)]
        void CanRewind();
    }

    /// <summary>
    /// IMMP4Control Interface: the coclass interface, so that new IMMP4Control() creates an
    /// IMMP4ControlClass.
    /// </summary>
    [ComImport()]
    [System.Runtime.InteropServices.Guid("C37894E8-D097-4679-8C07-D68673339C1B")]
    [CoClass(typeof(IMMP4ControlClass))]
    public interface IMMP4Control : _DIMMP4Control, _DIMMP4ControlEvents_Event {
    }

    /// <summary>
    /// The .NET events of _DIMMP4ControlEvents. A handler added on the coclass goes to the event
    /// provider, which the runtime builds with the control object.
    /// </summary>
    [ComEventInterface(typeof(_DIMMP4ControlEvents), typeof(_DIMMP4ControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _DIMMP4ControlEvents_Event {
        /// <summary>
        /// Each event shares its name with a _DIMMP4ControlEvents method. On the coclass, add and
        /// remove are routed to the provider's accessors for the event of the same name.
        /// </summary>
        event _DIMMP4ControlEvents_CreateFinishEventHandler CreateFinish;

        event _DIMMP4ControlEvents_EmdMotionEventHandler EmdMotion;

        event _DIMMP4ControlEvents_EmdGpioEventHandler EmdGpio;

        event _DIMMP4ControlEvents_LButtonDownEventHandler LButtonDown;

        event _DIMMP4ControlEvents_LButtonUpEventHandler LButtonUp;

        event _DIMMP4ControlEvents_LButtonDblClkEventHandler LButtonDblClk;

        event _DIMMP4ControlEvents_RButtonDownEventHandler RButtonDown;

        event _DIMMP4ControlEvents_RButtonUpEventHandler RButtonUp;

        event _DIMMP4ControlEvents_CanRewindEventHandler CanRewind;
    }

    /// <summary>
    /// Connects each handler to the control's connection point for _DIMMP4ControlEvents, under
    /// the DispId of its event, and disconnects it again.
    /// </summary>
    internal sealed class _DIMMP4ControlEvents_EventProvider : _DIMMP4ControlEvents_Event {
        /// <summary>
        /// Read once from the Guid attribute on _DIMMP4ControlEvents, so every accessor asks for
        /// the connection point of the event interface and not that of _DIMMP4Control.
        /// </summary>
        private static readonly Guid iid = typeof(_DIMMP4ControlEvents).GUID;

        /// <summary>
        /// The control object on which every subscription is made; the provider keeps no delegate
        /// list of its own.
        /// </summary>
        private readonly object ocx;

        /// <summary>
        /// Receives the control object, which every add and remove accessor below then uses.
        /// </summary>
        public _DIMMP4ControlEvents_EventProvider(object ocx) {
            this.ocx = ocx;
        }

        public event _DIMMP4ControlEvents_CreateFinishEventHandler CreateFinish {
            // Combine adds value to the control's sink for this interface under DispId 1. When the
            // control fires DispId 1, the sink invokes the delegate with the event's arguments.
            add { ComEventsHelper.Combine(ocx, iid, 1, value); }
            // Remove takes value off DispId 1; it must use the same number as add, or the handler
            // stays attached.
            remove { ComEventsHelper.Remove(ocx, iid, 1, value); }
        }

        public event _DIMMP4ControlEvents_EmdMotionEventHandler EmdMotion {
            // DispId 2 carries one BSTR argument, which the handler receives as desc.
            add { ComEventsHelper.Combine(ocx, iid, 2, value); }
            remove { ComEventsHelper.Remove(ocx, iid, 2, value); }
        }

        public event _DIMMP4ControlEvents_EmdGpioEventHandler EmdGpio {
            add { ComEventsHelper.Combine(ocx, iid, 3, value); }
            remove { ComEventsHelper.Remove(ocx, iid, 3, value); }
        }

        public event _DIMMP4ControlEvents_LButtonDownEventHandler LButtonDown {
            // DispIds 4 to 8 each carry two ints, which the handler receives as px and py in that
            // order.
            add { ComEventsHelper.Combine(ocx, iid, 4, value); }
            remove { ComEventsHelper.Remove(ocx, iid, 4, value); }
        }

        public event _DIMMP4ControlEvents_LButtonUpEventHandler LButtonUp {
            add { ComEventsHelper.Combine(ocx, iid, 5, value); }
            remove { ComEventsHelper.Remove(ocx, iid, 5, value); }
        }

        public event _DIMMP4ControlEvents_LButtonDblClkEventHandler LButtonDblClk {
            add { ComEventsHelper.Combine(ocx, iid, 6, value); }
            remove { ComEventsHelper.Remove(ocx, iid, 6, value); }
        }

        public event _DIMMP4ControlEvents_RButtonDownEventHandler RButtonDown {
            add { ComEventsHelper.Combine(ocx, iid, 7, value); }
            remove { ComEventsHelper.Remove(ocx, iid, 7, value); }
        }

        public event _DIMMP4ControlEvents_RButtonUpEventHandler RButtonUp {
            add { ComEventsHelper.Combine(ocx, iid, 8, value); }
            remove { ComEventsHelper.Remove(ocx, iid, 8, value); }
        }

        public event _DIMMP4ControlEvents_CanRewindEventHandler CanRewind {
            // DispId 9, like DispId 1, carries no arguments, so its delegate takes none.
            add { ComEventsHelper.Combine(ocx, iid, 9, value); }
            remove { ComEventsHelper.Remove(ocx, iid, 9, value); }
        }
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate types out of COM, so they serve only as .NET handler
    /// types. The sink can invoke one only if its parameter list matches the event's dispatch
    /// arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DIMMP4ControlEvents_CreateFinishEventHandler();

    /// <summary>
    /// desc is marked as a BSTR, matching the argument of the EmdMotion event in the event
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DIMMP4ControlEvents_EmdMotionEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string desc);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DIMMP4ControlEvents_EmdGpioEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string desc);

    /// <summary>
    /// All five mouse handlers share the shape (int px, int py). Changing one here also requires
    /// the matching change in _DIMMP4ControlEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DIMMP4ControlEvents_LButtonDownEventHandler(int px, int py);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DIMMP4ControlEvents_LButtonUpEventHandler(int px, int py);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DIMMP4ControlEvents_LButtonDblClkEventHandler(int px, int py);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DIMMP4ControlEvents_RButtonDownEventHandler(int px, int py);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DIMMP4ControlEvents_RButtonUpEventHandler(int px, int py);

    /// <summary>
    /// Takes no parameters, matching CanRewind in the event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DIMMP4ControlEvents_CanRewindEventHandler();
}
