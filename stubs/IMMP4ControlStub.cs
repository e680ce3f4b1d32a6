// A plain stand-in of the native IMMP4Control ActiveX control, a device and renderer that is not
// rebuilt here: it streams and renders nothing. Its properties keep the value last set, each method
// records its call in Calls, and its results come from its state or, where the real control reads
// them from video or the network, from Result. Attach does AxHost's part that Mono lacks.
using System.Collections.Generic;
using System.Reflection;
using AxIMMP4ControlLib;
using IMMP4ControlLib;

namespace IMMP4ControlStubs;

public class IMMP4ControlStub : _DIMMP4Control
{
    /// <summary>Each call, its name and its arguments in order, as in "SetAudio(1,2)".</summary>
    public readonly List<string> Calls = new List<string>();

    /// <summary>The result of each call whose real result comes from video or the network.</summary>
    public int Result;

    /// <summary>The event sink that the control's connection point holds.</summary>
    public _DIMMP4ControlEvents Sink;

    private int interPhoneRun;
    private int playbackTime;
    private uint motionReply;
    private uint gpioReply;

    /// <summary>
    /// Puts this stand-in where AttachInterfaces puts GetOcx()'s result, and keeps the event sink
    /// that CreateSink builds on the control and advises on the connection point.
    /// </summary>
    public void Attach(AxIMMP4Control control)
    {
        typeof(AxIMMP4Control).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, this);
        // A generated CreateSink advises the multicaster on the control's connection point through
        // AxHost.ConnectionPointCookie. This one is only built and advised nowhere, so handlers
        // run only when code calls Sink's methods directly.
        Sink = new AxIMMP4ControlEventMulticaster(control);
    }

    private void Log(string name, params object[] args) => Calls.Add(name + "(" + string.Join(",", args) + ")");

    public int Width { get; set; }
    public int Height { get; set; }
    public float DisplayRate { get; set; }
    public int AutoPlay { get; set; }
    public string Source { get; set; }
    public int BitRate { get; set; }
    public int AudioCodingRule { get; set; }
    public int AudioBitRule { get; set; }
    public int FrameRate { get; set; }
    public int MotionCount { get; set; }
    public int AudioVolume { get; set; }
    public int IsPlaying { get; set; }
    public int DisconnectionTimeOut { get; set; }
    public int ReconnectionDuration { get; set; }
    public int WidthBS { get; set; }
    public int HeightBS { get; set; }
    public bool UseRGB { get; set; }
    public string OcxVer { get; set; }
    public string OcxLastWrite { get; set; }
    public string OcxFileName { get; set; }
    public int EnableAudio { get; set; }
    public float PlayFrameRate { get; set; }
    public int ClientCode { get; set; }
    public int SaveAvi { get; set; }
    public int ExceptState { get; set; }
    public string UserAndPwd { get; set; }
    public int RecFileTimeExt { get; set; }
    public int PlaybackLoop { get; set; }
    public int ShowWatermark { get; set; }

    public void AboutBox() => Log("AboutBox");
    public void DoSayHello(string strName) => Log("DoSayHello", strName);
    public int Play() { Log("Play"); IsPlaying = 1; return Result; }
    public void Stop() { Log("Stop"); IsPlaying = 0; }
    public void Invalidate(int Erase) => Log("Invalidate", Erase);
    public void SetDisplayResolution(int Width, int Height) => Log("SetDisplayResolution", Width, Height);
    public void MotionDetection(uint ulEnable, uint ulSensitivity, uint ulErosion, uint ulDilation) => Log("MotionDetection", ulEnable, ulSensitivity, ulErosion, ulDilation);
    public void Watermark(uint ulEnable, uint ulBit) => Log("Watermark", ulEnable, ulBit);
    public void ShowOSD(int lEnable, int lX, int lY, uint ulColor, int nFontSize, string strData) => Log("ShowOSD", lEnable, lX, lY, ulColor, nFontSize, strData);
    public int SnapShot(int lFileType, int lAddTimeLabel, uint ulColor, string strPathname) { Log("SnapShot", lFileType, lAddTimeLabel, ulColor, strPathname); return Result; }
    public int Record(int lDoRecord, string strFilename, int lDurativeTime) { Log("Record", lDoRecord, strFilename, lDurativeTime); return Result; }
    public void SetAudio(int lCodingRule, int lBitRule) => Log("SetAudio", lCodingRule, lBitRule);
    public void SkipErrorStream(int lSkip) => Log("SkipErrorStream", lSkip);
    public void ToAVI(string InFilename, string OutFilename) => Log("ToAVI", InFilename, OutFilename);
    public void ShowTime(int lEnable, uint ulColor) => Log("ShowTime", lEnable, ulColor);
    public void SetCutPixels(ushort nD1Left, ushort nD1Right, ushort nCIFLeft, ushort nCIFRight, ushort nFIELDLeft, ushort nFIELDRight, ushort nQCIFLeft, ushort nQCIFRight) => Log("SetCutPixels", nD1Left, nD1Right, nCIFLeft, nCIFRight, nFIELDLeft, nFIELDRight, nQCIFLeft, nQCIFRight);
    public void ShowOcx(int lShow) => Log("ShowOcx", lShow);
    public void SetStopState(int lState) => Log("SetStopState", lState);
    public void FilePause() => Log("FilePause");
    public void FileContinue() => Log("FileContinue");
    public void MoveRectFrontPlay(int left, int top, int right, int bottom) => Log("MoveRectFrontPlay", left, top, right, bottom);
    public void StartOnlyRecord(string strFilename) => Log("StartOnlyRecord", strFilename);
    public void StopOnlyRecord() => Log("StopOnlyRecord");
    public int StartInterPhone(string peerip) { Log("StartInterPhone", peerip); interPhoneRun = 1; return Result; }
    public int StopInterPhone() { Log("StopInterPhone"); interPhoneRun = 0; return Result; }
    public int IsInterPhoneRun() { Log("IsInterPhoneRun"); return interPhoneRun; }

    public int GetOcxInfo(ref string ver, ref string time, ref string filename)
    {
        Log("GetOcxInfo", ver, time, filename);
        ver = OcxVer;
        time = OcxLastWrite;
        filename = OcxFileName;
        return Result;
    }

    public int GetRecTotalTime() { Log("GetRecTotalTime"); return Result; }
    public int GetCurPlaybackTime() { Log("GetCurPlaybackTime"); return playbackTime; }
    public int GetFileRecTime(string fname) { Log("GetFileRecTime", fname); return Result; }
    public void FileJump(int pos) { Log("FileJump", pos); playbackTime = pos; }
    public void IFrame2Jpeg(int flag, string sFileOrPath) => Log("IFrame2Jpeg", flag, sFileOrPath);
    public int FileForward(int speed) { Log("FileForward", speed); return Result; }
    public int FileRewind(int speed) { Log("FileRewind", speed); return Result; }
    public int FullScreen(int lFull) { Log("FullScreen", lFull); return Result; }
    public void SetAudioTransMode(int mode) => Log("SetAudioTransMode", mode);
    public void GetRecordVolume() => Log("GetRecordVolume");
    public void SetRecordVolume() => Log("SetRecordVolume");
    public int CheckConnection(string ipaddr, int port, int timeout) { Log("CheckConnection", ipaddr, port, timeout); return Result; }
    public void SetMDRegionBegin(uint col) => Log("SetMDRegionBegin", col);
    public void SetEditMDRegionIndex(int index) => Log("SetEditMDRegionIndex", index);
    public void RemoveMDRegion(int index) => Log("RemoveMDRegion", index);
    public void SetMDRegionEnd() => Log("SetMDRegionEnd");
    public void ShowMDRegion(uint show) => Log("ShowMDRegion", show);
    public void SetMotionReply(uint motion) { Log("SetMotionReply", motion); motionReply = motion; }
    public uint GetMotionReply() { Log("GetMotionReply"); return motionReply; }
    public void SetGPIOReply(uint gpio) { Log("SetGPIOReply", gpio); gpioReply = gpio; }
    public uint GetGPIOReply() { Log("GetGPIOReply"); return gpioReply; }
    public void SetAccountsPassword(string accounts, string password) => Log("SetAccountsPassword", accounts, password);
    public uint StartEventChannel() { Log("StartEventChannel"); return (uint)Result; }
    public void StopEventChannel() => Log("StopEventChannel");
    public void MoveOcx(int left, int top, int right, int bottom) => Log("MoveOcx", left, top, right, bottom);
    public int CatchFrame2YUV() { Log("CatchFrame2YUV"); return Result; }
    public void RotateImage(int rotateFlag) => Log("RotateImage", rotateFlag);
}
