/*
 * Tests that an AxIMMP4Control passes each method call, property access and native event through
 * to the attached IMMP4ControlStub. The constructor attaches a fresh stub to a fresh control for
 * every test, so each test's stub.Calls starts empty. Method tests compare the ordered list of
 * logged calls and the returned values. The property test uses reflection to pair each wrapper
 * property with the native property that has the same DispId. The event test raises events through
 * stub.Sink and checks what the handlers receive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxIMMP4ControlLib;
using IMMP4ControlLib;
using IMMP4ControlStubs;
using Xunit;

namespace AxIMMP4ControlLib.Tests;

/// <summary>
/// Each test uses an AxIMMP4Control as a program does, with the stand-in of the native control
/// attached, and checks what reached the stand-in and what came back.
/// </summary>
public class AxIMMP4ControlTests : IDisposable
{
    private readonly AxIMMP4Control ax = new AxIMMP4Control();
    /// <summary>
    /// Result is the 7 that the value-returning methods are expected to give back, unless a test
    /// expects the stub to echo earlier state.
    /// </summary>
    private readonly IMMP4ControlStub stub = new IMMP4ControlStub { Result = 7 };

    public AxIMMP4ControlTests()
    {
        // xUnit builds a new instance of this class for each test, so this attachment never
        // carries over from one test to the next.
        stub.Attach(ax);
    }

    public void Dispose()
    {
        // Runs after every test and releases the control that the test used.
        ax.Dispose();
    }

    [Fact]
    public void ShowAboutBoxReachesTheControlsAboutBox()
    {
        ax.ShowAboutBox();
        Assert.Equal(new[] { "AboutBox()" }, stub.Calls);
    }

    [Fact]
    public void MembersThrowBeforeTheNativeControlIsAttached()
    {
        // This control is never attached, so every member is expected to fail with
        // InvalidActiveXStateException.
        using var bare = new AxIMMP4Control();
        AssertInvalidState(() => bare.Play(), "Play", AxHost.ActiveXInvokeKind.MethodInvoke);
        // Assigning to the discard forces the getter to run without keeping its value.
        AssertInvalidState(() => _ = bare.Source, "Source", AxHost.ActiveXInvokeKind.PropertyGet);
        AssertInvalidState(() => bare.CtlWidth = 640, "CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
    }

    private static void AssertInvalidState(Action call, string name, AxHost.ActiveXInvokeKind kind)
    {
        // The thrown exception must carry the member name and the invoke kind. Its text is
        // compared with the text of a freshly built exception that has the same name and kind.
        var thrown = Assert.Throws<AxHost.InvalidActiveXStateException>(call);
        Assert.Equal(new AxHost.InvalidActiveXStateException(name, kind).ToString(), thrown.ToString());
    }

    [Fact]
    public void EachPropertyGetAndSetReachesTheNativeProperty()
    {
        // The map is keyed by DispId. ToDictionary throws if two native properties share an id.
        var native = typeof(_DIMMP4Control).GetProperties().ToDictionary(p => p.GetCustomAttribute<DispIdAttribute>().Value);
        var wrapped = typeof(AxIMMP4Control).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        // The count pins the wrapper at 29 declared public instance properties, so adding or
        // removing one fails here.
        Assert.Equal(29, wrapped.Length);
        foreach (var property in wrapped)
        {
            int dispId = property.GetCustomAttribute<DispIdAttribute>().Value;
            var target = native[dispId];
            // The set value and the got value differ by one, so they can never be equal. For
            // example, with DispId 4 an int property writes 8 and then reads back 9, and a bool
            // writes true and reads back false.
            object set = ValueFor(property.PropertyType, dispId * 2), got = ValueFor(property.PropertyType, dispId * 2 + 1);
            // The wrapper's setter must reach the native property, and the native value written
            // next must come back through the wrapper's getter.
            property.SetValue(ax, set);
            Assert.Equal(set, target.GetValue(stub));
            target.SetValue(stub, got);
            Assert.Equal(got, property.GetValue(ax));
        }
        // The last value left in each native property is the got value. Width ending at 5 and
        // Height ending at 7 match DispIds 2 and 3, since 2·2+1 is 5 and 3·2+1 is 7.
        Assert.Equal(5, stub.Width);
        Assert.Equal(7, stub.Height);
    }

    /// <summary>
    /// Builds a value of the property's type that is distinct for each n. A type not named here,
    /// such as int, receives n itself as a boxed int.
    /// </summary>
    private static object ValueFor(Type type, int n)
    {
        if (type == typeof(string)) return "value " + n;
        if (type == typeof(float)) return n + 0.5f;
        if (type == typeof(bool)) return n % 2 == 0;
        return n;
    }

    [Fact]
    public void LiveViewAndConnection()
    {
        Assert.Equal(7, ax.Play());
        // IsPlaying is a property read, so it does not show up in stub.Calls. Only method calls
        // are logged.
        Assert.Equal(1, ax.IsPlaying);
        ax.SetStopState(2);
        ax.SkipErrorStream(3);
        Assert.Equal(7, ax.CheckConnection("localhost", 554, 3000));
        ax.SetAccountsPassword("admin", "secret");
        ax.Stop();
        Assert.Equal(0, ax.IsPlaying);
        Assert.Equal(new[] { "Play()", "SetStopState(2)", "SkipErrorStream(3)", "CheckConnection(localhost,554,3000)", "SetAccountsPassword(admin,secret)", "Stop()" }, stub.Calls);
    }

    [Fact]
    public void DisplayAndOverlays()
    {
        ax.SetDisplayResolution(704, 576);
        ax.Invalidate(1);
        ax.ShowOcx(0);
        ax.MoveOcx(1, 2, 3, 4);
        ax.MoveRectFrontPlay(5, 6, 7, 8);
        Assert.Equal(7, ax.FullScreen(1));
        ax.RotateImage(2);
        ax.SetCutPixels(1, 2, 3, 4, 5, 6, 7, 8);
        ax.ShowOSD(1, 10, 20, 255, 12, "cam 1");
        ax.ShowTime(1, 65535);
        ax.Watermark(1, 8);
        Assert.Equal(new[] { "SetDisplayResolution(704,576)", "Invalidate(1)", "ShowOcx(0)", "MoveOcx(1,2,3,4)", "MoveRectFrontPlay(5,6,7,8)", "FullScreen(1)", "RotateImage(2)", "SetCutPixels(1,2,3,4,5,6,7,8)", "ShowOSD(1,10,20,255,12,cam 1)", "ShowTime(1,65535)", "Watermark(1,8)" }, stub.Calls);
    }

    [Fact]
    public void Recording()
    {
        Assert.Equal(7, ax.Record(1, "clip.mp4", 60));
        ax.StartOnlyRecord("only.mp4");
        ax.StopOnlyRecord();
        Assert.Equal(7, ax.GetRecTotalTime());
        Assert.Equal(7, ax.GetFileRecTime("clip.mp4"));
        ax.ToAVI("clip.mp4", "clip.avi");
        Assert.Equal(new[] { "Record(1,clip.mp4,60)", "StartOnlyRecord(only.mp4)", "StopOnlyRecord()", "GetRecTotalTime()", "GetFileRecTime(clip.mp4)", "ToAVI(clip.mp4,clip.avi)" }, stub.Calls);
    }

    [Fact]
    public void SnapshotsAndFrames()
    {
        Assert.Equal(7, ax.SnapShot(1, 2, 255, "shot.jpg"));
        ax.IFrame2Jpeg(3, "frame.jpg");
        Assert.Equal(7, ax.CatchFrame2YUV());
        Assert.Equal(new[] { "SnapShot(1,2,255,shot.jpg)", "IFrame2Jpeg(3,frame.jpg)", "CatchFrame2YUV()" }, stub.Calls);
    }

    [Fact]
    public void FilePlayback()
    {
        ax.FilePause();
        ax.FileContinue();
        ax.FileJump(120);
        // The expected 120 is the position passed to FileJump, not Result.
        Assert.Equal(120, ax.GetCurPlaybackTime());
        Assert.Equal(7, ax.FileForward(2));
        Assert.Equal(7, ax.FileRewind(4));
        Assert.Equal(new[] { "FilePause()", "FileContinue()", "FileJump(120)", "GetCurPlaybackTime()", "FileForward(2)", "FileRewind(4)" }, stub.Calls);
    }

    [Fact]
    public void AudioAndIntercom()
    {
        ax.SetAudio(1, 2);
        ax.SetAudioTransMode(3);
        // The return values of GetRecordVolume and SetRecordVolume are ignored. Only their logged
        // calls are checked.
        ax.GetRecordVolume();
        ax.SetRecordVolume();
        Assert.Equal(7, ax.StartInterPhone("localhost"));
        // IsInterPhoneRun is a method, so both of its calls are logged, and its expected value
        // follows the intercom's start and stop.
        Assert.Equal(1, ax.IsInterPhoneRun());
        Assert.Equal(7, ax.StopInterPhone());
        Assert.Equal(0, ax.IsInterPhoneRun());
        Assert.Equal(new[] { "SetAudio(1,2)", "SetAudioTransMode(3)", "GetRecordVolume()", "SetRecordVolume()", "StartInterPhone(localhost)", "IsInterPhoneRun()", "StopInterPhone()", "IsInterPhoneRun()" }, stub.Calls);
    }

    [Fact]
    public void MotionDetection()
    {
        ax.MotionDetection(1, 2, 3, 4);
        ax.SetMDRegionBegin(255);
        ax.SetEditMDRegionIndex(1);
        ax.RemoveMDRegion(2);
        ax.SetMDRegionEnd();
        ax.ShowMDRegion(1);
        Assert.Equal(new[] { "MotionDetection(1,2,3,4)", "SetMDRegionBegin(255)", "SetEditMDRegionIndex(1)", "RemoveMDRegion(2)", "SetMDRegionEnd()", "ShowMDRegion(1)" }, stub.Calls);
    }

    [Fact]
    public void AlarmEventChannel()
    {
        // StartEventChannel returns an unsigned value, so 7u is needed for Assert.Equal to match
        // the type.
        Assert.Equal(7u, ax.StartEventChannel());
        ax.SetMotionReply(3);
        // The reply code set just before is expected to come back unchanged.
        Assert.Equal(3u, ax.GetMotionReply());
        ax.SetGPIOReply(5);
        Assert.Equal(5u, ax.GetGPIOReply());
        ax.StopEventChannel();
        Assert.Equal(new[] { "StartEventChannel()", "SetMotionReply(3)", "GetMotionReply()", "SetGPIOReply(5)", "GetGPIOReply()", "StopEventChannel()" }, stub.Calls);
    }

    [Fact]
    public void Information()
    {
        ax.OcxVer = "2.1";
        ax.OcxLastWrite = "2026-12-01";
        ax.OcxFileName = "IMMP4Control.ocx";
        string ver = "", time = "", fileName = "";
        // The ref strings are expected to be filled from the three Ocx properties set above.
        Assert.Equal(7, ax.GetOcxInfo(ref ver, ref time, ref fileName));
        Assert.Equal(new[] { "2.1", "2026-12-01", "IMMP4Control.ocx" }, new[] { ver, time, fileName });
        ax.DoSayHello("operator");
        // The log shows the arguments as they were passed in, before GetOcxInfo filled them.
        Assert.Equal(new[] { "GetOcxInfo(,,)", "DoSayHello(operator)" }, stub.Calls);
    }

    [Fact]
    public void NativeEventsReachTheHandlersWithTheControlAsSender()
    {
        var seen = new List<string>();
        void FireAll()
        {
            stub.Sink.CreateFinish();
            stub.Sink.EmdMotion("motion 1");
            stub.Sink.EmdGpio("gpio 2");
            stub.Sink.LButtonDown(1, 2);
            stub.Sink.LButtonUp(3, 4);
            stub.Sink.LButtonDblClk(5, 6);
            stub.Sink.RButtonDown(7, 8);
            stub.Sink.RButtonUp(9, 10);
            stub.Sink.CanRewind();
        }
        void Seen(object sender, string what)
        {
            // The sender must be the wrapper control itself, not the native object that raised the
            // event.
            Assert.Same(ax, sender);
            seen.Add(what);
        }

        // This first round fires before any handler is attached. It must not throw, and because
        // seen lists each event once, it must also reach no handler.
        FireAll();
        ax.CreateFinish += (s, e) => Seen(s, "CreateFinish");
        ax.EmdMotion += (s, e) => Seen(s, "EmdMotion " + e.desc);
        ax.EmdGpio += (s, e) => Seen(s, "EmdGpio " + e.desc);
        ax.LButtonDown += (s, e) => Seen(s, $"LButtonDown {e.px},{e.py}");
        ax.LButtonUp += (s, e) => Seen(s, $"LButtonUp {e.px},{e.py}");
        ax.LButtonDblClk += (s, e) => Seen(s, $"LButtonDblClk {e.px},{e.py}");
        ax.RButtonDown += (s, e) => Seen(s, $"RButtonDown {e.px},{e.py}");
        ax.RButtonUp += (s, e) => Seen(s, $"RButtonUp {e.px},{e.py}");
        ax.CanRewind += (s, e) => Seen(s, "CanRewind");
        FireAll();
        // Each mouse event must deliver its px and py unchanged, and every event must arrive in
        // the order it was fired.
        Assert.Equal(new[] { "CreateFinish", "EmdMotion motion 1", "EmdGpio gpio 2", "LButtonDown 1,2", "LButtonUp 3,4", "LButtonDblClk 5,6", "RButtonDown 7,8", "RButtonUp 9,10", "CanRewind" }, seen);
    }
}
