/*
 * Declares the runtime wrapper class for a native COM control, identified by the GUID below. Every
 * method, property accessor and event accessor is extern, so the runtime turns each managed call
 * into a call on the native object, and no managed body runs. Creating the class with new makes
 * the runtime create the registered native object. Callers then use its members directly or
 * through its three interfaces. The class holds no fields, so every value, such as what IsPlaying
 * or Source report, lives in the native object and is fetched again on each access. Events flow
 * the other way, from the native control through the connection point that ComSourceInterfaces
 * names, to the handlers added on the events at the end.
 */
namespace IMMP4ControlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated and callers reach members
    /// only through the interfaces listed below. FControl and FCanCreate mark this as a creatable
    /// control. The GUID must match the registered coclass, or instantiation fails. The
    /// ComSourceInterfaces string is a null-separated list ended by a double null, so any added
    /// event interface goes before the trailing "\0\0".
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate), Guid("E62D1A95-8299-4b94-85D0-731DC125A60D"), ComSourceInterfaces("IMMP4ControlLib._DIMMP4ControlEvents\0\0")]
    public class IMMP4ControlClass : _DIMMP4Control, IMMP4Control, _DIMMP4ControlEvents_Event
    {
        /// <summary>
        /// Every member is extern with no body because the runtime supplies a COM call stub, which
        /// is what InternalCall with MethodCodeType.Runtime requests. PreserveSig keeps each native
        /// signature unchanged, so integer results come back as plain return values to be checked
        /// by the caller. -552 is the standard DISPID_ABOUTBOX, which containers invoke by that
        /// fixed ID rather than by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Dispatch IDs must match the control's type library exactly. Renaming a method here is
        /// harmless, but changing an ID silently calls a different native method or fails.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoSayHello([MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// The native int comes back unchanged. Play, Stop and the IsPlaying property are separate
        /// native calls, and this class caches nothing, so code that needs the playing state after
        /// Play reads IsPlaying again.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Play();
        /// <summary>
        /// Stop returns nothing, so unlike Play it gives the caller no value to inspect.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Stop();
        /// <summary>
        /// Erase is a 32-bit int, not a bool, so the caller passes a number and any value crosses
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void Invalidate(int Erase);
        /// <summary>
        /// These Width and Height are call arguments only. They are separate from the Width and
        /// Height properties, which have their own DispIds 2 and 3, so this call does not go
        /// through those property setters on the managed side.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDisplayResolution(int Width, int Height);
        /// <summary>
        /// The IDs are not in file order. 81 comes well after its neighbours, so check the numeric
        /// value before adding or reordering entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(81)]
        public virtual extern void MoveOcx(int left, int top, int right, int bottom);
        /// <summary>
        /// The string is marshalled as a BSTR. The color is passed through as an unsigned 32-bit
        /// value, unchanged.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowOSD(int lEnable, int lX, int lY, uint ulColor, int nFontSize, [MarshalAs(UnmanagedType.BStr)] string strData);
        /// <summary>
        /// The int result is returned as-is because of PreserveSig, and no exception is thrown on a
        /// native failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern int SnapShot(int lFileType, int lAddTimeLabel, uint ulColor, [MarshalAs(UnmanagedType.BStr)] string strPathname);
        /// <summary>
        /// The arguments go in the order lDoRecord, strFilename, lDurativeTime. Both ints have the
        /// same type, so swapping them at a call site still compiles and sends the wrong values
        /// without any error.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern int Record(int lDoRecord, [MarshalAs(UnmanagedType.BStr)] string strFilename, int lDurativeTime);
        /// <summary>
        /// All four values are unsigned 32-bit, so an int variable needs an explicit cast. In an
        /// unchecked context a negative int wraps, so for example -1 arrives as 4294967295.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void MotionDetection(uint ulEnable, uint ulSensitivity, uint ulErosion, uint ulDilation);
        /// <summary>
        /// Both arguments are uint. The ShowWatermark property (DispId 87) is a separate int
        /// member, and nothing on the managed side links the two.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Watermark(uint ulEnable, uint ulBit);
        /// <summary>
        /// GetRecTotalTime (50), GetCurPlaybackTime (51) and GetFileRecTime (52) sit on adjacent
        /// IDs. Each returns a plain 32-bit int whose unit is not stated anywhere in this
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        public virtual extern int GetRecTotalTime();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
        public virtual extern void SetAudio(int lCodingRule, int lBitRule);
        /// <summary>
        /// speed is a signed int, and no range is checked on the managed side, so a negative or
        /// very large value reaches the native control as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(59)]
        public virtual extern int FileForward(int speed);
        /// <summary>
        /// Same shape as FileForward, one DispId higher. The two differ only by ID, so copying one
        /// declaration to make the other needs the ID changed as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)]
        public virtual extern int FileRewind(int speed);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(24)]
        public virtual extern void SkipErrorStream(int lSkip);
        [DispId(51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCurPlaybackTime();
        /// <summary>
        /// Both file names cross as separate BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(29)]
        public virtual extern void ToAVI([MarshalAs(UnmanagedType.BStr)] string InFilename, [MarshalAs(UnmanagedType.BStr)] string OutFilename);
        /// <summary>
        /// flag comes first, then the string. The string is sent exactly as given, and nothing here
        /// builds, checks or normalises a path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(56)]
        public virtual extern void IFrame2Jpeg(int flag, [MarshalAs(UnmanagedType.BStr)] string sFileOrPath);
        /// <summary>
        /// ulColor is unsigned like the colors of ShowOSD and SnapShot, so one uint value can be
        /// passed to all three without conversion. For example, 0xFFFFFF arrives as 16777215.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public virtual extern void ShowTime(int lEnable, uint ulColor);
        /// <summary>
        /// fname crosses as a BSTR, and the result is the native int, returned directly.
        /// </summary>
        [DispId(52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetFileRecTime([MarshalAs(UnmanagedType.BStr)] string fname);
        /// <summary>
        /// The eight values go in pairs of left and right, with each parameter marshalled as an
        /// unsigned 16-bit value, so each must fit in 0 to 65535.
        /// </summary>
        [DispId(32), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCutPixels(ushort nD1Left, ushort nD1Right, ushort nCIFLeft, ushort nCIFRight, ushort nFIELDLeft, ushort nFIELDRight, ushort nQCIFLeft, ushort nQCIFRight);
        /// <summary>
        /// pos is a signed 32-bit int, so positions above 2147483647 cannot be expressed through
        /// this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(54)]
        public virtual extern void FileJump(int pos);
        /// <summary>
        /// Unlike ShowOcx, which returns nothing, FullScreen hands back the native int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(61)]
        public virtual extern int FullScreen(int lFull);
        /// <summary>
        /// lShow is an int rather than a bool, so any numeric value is passed through unchanged.
        /// </summary>
        [DispId(35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowOcx(int lShow);
        [DispId(36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetStopState(int lState);
        /// <summary>
        /// FilePause and FileContinue take no arguments and return nothing, so the caller gets no
        /// result from either call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(37)]
        public virtual extern void FilePause();
        [DispId(38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FileContinue();
        [DispId(62), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetAudioTransMode(int mode);
        /// <summary>
        /// This call has the same four int parameters, in the same order, as MoveOcx, but under
        /// DispId 39 instead of 81. Matching signatures do not make the two interchangeable,
        /// because the ID chooses the native method.
        /// </summary>
        [DispId(39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveRectFrontPlay(int left, int top, int right, int bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(63)]
        public virtual extern void GetRecordVolume();
        /// <summary>
        /// StartOnlyRecord and StopOnlyRecord are members separate from Record (DispId 15), and
        /// nothing in this class links their calls.
        /// </summary>
        [DispId(41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartOnlyRecord([MarshalAs(UnmanagedType.BStr)] string strFilename);
        [DispId(42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopOnlyRecord();
        [DispId(64), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetRecordVolume();
        /// <summary>
        /// The peer address crosses as a BSTR.
        /// </summary>
        [DispId(43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int StartInterPhone([MarshalAs(UnmanagedType.BStr)] string peerip);
        /// <summary>
        /// StartInterPhone, StopInterPhone and IsInterPhoneRun all return int. Whether the feature
        /// runs is held by the native object and read with IsInterPhoneRun, not tracked here.
        /// </summary>
        [DispId(44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int StopInterPhone();
        /// <summary>
        /// The three arguments go in order: address, port, then timeout.
        /// </summary>
        [DispId(66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CheckConnection([MarshalAs(UnmanagedType.BStr)] string ipaddr, int port, int timeout);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(45)]
        public virtual extern int IsInterPhoneRun();
        /// <summary>
        /// col is unsigned, while the index taken by SetEditMDRegionIndex and RemoveMDRegion is
        /// signed. A negative index therefore compiles and crosses as a negative number, where a
        /// negative col would need a cast.
        /// </summary>
        [DispId(68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMDRegionBegin(uint col);
        [DispId(69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetEditMDRegionIndex(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)]
        public virtual extern void RemoveMDRegion(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(71)]
        public virtual extern void SetMDRegionEnd();
        /// <summary>
        /// show is unsigned like col, so int variables need a cast here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(72)]
        public virtual extern void ShowMDRegion(uint show);
        /// <summary>
        /// The getter and setter pairs for the motion and GPIO replies use uint on both sides. A
        /// value read back can be set again without a cast, even above 2147483647.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(73)]
        public virtual extern void SetMotionReply(uint motion);
        [DispId(74), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetMotionReply();
        [DispId(75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGPIOReply(uint gpio);
        [DispId(76), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetGPIOReply();
        /// <summary>
        /// Both strings cross as BSTRs.
        /// </summary>
        [DispId(77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetAccountsPassword([MarshalAs(UnmanagedType.BStr)] string accounts, [MarshalAs(UnmanagedType.BStr)] string password);
        /// <summary>
        /// StartEventChannel returns uint, unlike the int results of StartInterPhone and the other
        /// calls here, so its result should be compared with unsigned values.
        /// </summary>
        [DispId(78), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint StartEventChannel();
        [DispId(79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopEventChannel();
        /// <summary>
        /// All three parameters are BSTRs passed by ref, so the control can replace them and the
        /// caller receives new strings in those variables after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(46)]
        public virtual extern int GetOcxInfo([MarshalAs(UnmanagedType.BStr)] ref string ver, [MarshalAs(UnmanagedType.BStr)] ref string time, [MarshalAs(UnmanagedType.BStr)] ref string filename);
        /// <summary>
        /// Takes no arguments. The int result is the only thing this managed call returns.
        /// </summary>
        [DispId(82), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CatchFrame2YUV();
        /// <summary>
        /// rotateFlag is sent as a plain signed int, with no range check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(84)]
        public virtual extern void RotateImage(int rotateFlag);
        /// <summary>
        /// The properties follow, each with the DispId of its get and put on _DIMMP4Control.
        /// </summary>
        [DispId(2)]
        public virtual extern int Width { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The get and the put share this one DispId. Reading the property and assigning it are two
        /// separate native calls, and no value is cached between them.
        /// </summary>
        [DispId(3)]
        public virtual extern int Height { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// float crosses as a 4-byte single. Assigning a double needs a cast and can lose
        /// precision; for example, 29.97 is stored as about 29.9699993.
        /// </summary>
        [DispId(4)]
        public virtual extern float DisplayRate { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(5)]
        public virtual extern int AutoPlay { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The string crosses as a BSTR in both directions. Each get builds a new managed string
        /// from the native value, so two reads should be compared with string equality, not by
        /// reference.
        /// </summary>
        [DispId(10)]
        public virtual extern string Source { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(16)]
        public virtual extern int BitRate { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(18)]
        public virtual extern int AudioCodingRule { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(19)]
        public virtual extern int AudioBitRule { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(20)]
        public virtual extern int FrameRate { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(21)]
        public virtual extern int MotionCount { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(22)]
        public virtual extern int AudioVolume { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// IsPlaying is an int, not a bool, and has a setter like the other properties. Both
        /// directions are plain native calls, and the managed side applies no restriction.
        /// </summary>
        [DispId(23)]
        public virtual extern int IsPlaying { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(25)]
        public virtual extern int DisconnectionTimeOut { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(26)]
        public virtual extern int ReconnectionDuration { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(27)]
        public virtual extern int WidthBS { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(28)]
        public virtual extern int HeightBS { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// A bool in a COM signature is marshalled by default as VARIANT_BOOL, so true crosses as
        /// -1 and false as 0 in a 2-byte value.
        /// </summary>
        [DispId(31)]
        public virtual extern bool UseRGB { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// OcxVer, OcxLastWrite and OcxFileName are writable strings, each with its own DispId.
        /// They are distinct from the three ref strings that GetOcxInfo fills, and this class does
        /// nothing to connect them.
        /// </summary>
        [DispId(47)]
        public virtual extern string OcxVer { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(48)]
        public virtual extern string OcxLastWrite { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(49)]
        public virtual extern string OcxFileName { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(55)]
        public virtual extern int EnableAudio { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// PlayFrameRate is a float like DisplayRate, with the same 4-byte precision. It is not the
        /// same member as the int FrameRate property on DispId 20.
        /// </summary>
        [DispId(57)]
        public virtual extern float PlayFrameRate { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(58)]
        public virtual extern int ClientCode { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// SaveAvi is an int property separate from the ToAVI method (DispId 29). Setting one does
        /// not call the other on the managed side.
        /// </summary>
        [DispId(65)]
        public virtual extern int SaveAvi { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(80)]
        public virtual extern int ExceptState { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// This is one BSTR, unlike SetAccountsPassword, which sends two separate strings. This
        /// class does no joining or splitting between the two forms.
        /// </summary>
        [DispId(83)]
        public virtual extern string UserAndPwd { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(85)]
        public virtual extern int RecFileTimeExt { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(86)]
        public virtual extern int PlaybackLoop { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(87)]
        public virtual extern int ShowWatermark { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The events of _DIMMP4ControlEvents_Event. The runtime hands each handler to the event
        /// provider that the interface names.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DIMMP4ControlEvents_CreateFinishEventHandler CreateFinish;
        /// <summary>
        /// Only handlers added on the managed side receive the native event. When none is added,
        /// nothing in managed code runs for it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DIMMP4ControlEvents_EmdMotionEventHandler EmdMotion;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DIMMP4ControlEvents_EmdGpioEventHandler EmdGpio;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DIMMP4ControlEvents_LButtonDownEventHandler LButtonDown;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DIMMP4ControlEvents_LButtonUpEventHandler LButtonUp;
        /// <summary>
        /// LButtonDown, LButtonUp and LButtonDblClk are three independent events, and each needs
        /// its own handler.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DIMMP4ControlEvents_LButtonDblClkEventHandler LButtonDblClk;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DIMMP4ControlEvents_RButtonDownEventHandler RButtonDown;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DIMMP4ControlEvents_RButtonUpEventHandler RButtonUp;
        /// <summary>
        /// A handler is removed only by passing the same delegate instance that was added. A lambda
        /// must be kept in a variable if it is to be removed later.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DIMMP4ControlEvents_CanRewindEventHandler CanRewind;
    }
}
