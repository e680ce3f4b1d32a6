// The library's example: an AxIMMP4Control with the stand-in of the native control attached, as
// AxHost would attach the real one on Windows. Usage: Example.exe SOURCE
using System;
using AxIMMP4ControlLib;
using IMMP4ControlStubs;

internal static class Program
{
    /// <summary>
    /// AxHost throws ThreadStateException when it is created on a thread that is not a
    /// single-threaded apartment, so Main must be STA.
    /// </summary>
    [STAThread]
    private static void Main(string[] args)
    {
        using var camera = new AxIMMP4Control();
        var native = new IMMP4ControlStub();
        // Attach runs before any member is used, so every call that the wrapper forwards lands on
        // the stub.
        native.Attach(camera);
        camera.EmdMotion += (sender, e) => Console.WriteLine("EmdMotion: " + e.desc);

        camera.Source = args.Length > 0 ? args[0] : "rtsp://localhost/live";
        Console.WriteLine("Source: " + camera.Source);
        Console.WriteLine("Play: " + camera.Play() + ", IsPlaying: " + camera.IsPlaying);
        Console.WriteLine("Record: " + camera.Record(1, "clip.mp4", 60));
        Console.WriteLine("SnapShot: " + camera.SnapShot(1, 1, 0xFFFFFF, "shot.jpg"));
        camera.OcxVer = "1.0";
        camera.OcxLastWrite = "2026-12-15";
        camera.OcxFileName = "IMMP4Control.ocx";
        // A ref argument must be assigned before the call, and the stub replaces all three with
        // the values set just above.
        string ver = "", time = "", fileName = "";
        Console.WriteLine("GetOcxInfo: " + camera.GetOcxInfo(ref ver, ref time, ref fileName) + ", " + ver + ", " + time + ", " + fileName);
        // Raising the event through the sink runs the handler added earlier, which prints the
        // text.
        native.Sink.EmdMotion("motion in region 1");
        camera.Stop();
        Console.WriteLine("Stop, IsPlaying: " + camera.IsPlaying);
        Console.WriteLine("Calls: " + string.Join("; ", native.Calls));
    }
}
