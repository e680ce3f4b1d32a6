/*
 * Hosts a registered ActiveX video control in Windows Forms through AxHost, exposing its
 * properties and methods as .NET members and its outgoing calls as .NET events. Calls go one way:
 * each property accessor and method checks the ocx field and, when it is set, forwards its
 * arguments unchanged to the native _DIMMP4Control interface and returns that interface's result
 * as is. Events go the other way. CreateSink advises an AxIMMP4ControlEventMulticaster on the
 * control's connection point, and the native control then calls the multicaster. The multicaster
 * builds an argument object and calls the matching internal RaiseOn method, which fires the public
 * event. The ocx field, set by AttachInterfaces, is the state both paths depend on, and the cookie
 * field ties CreateSink to DetachSink.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxIMMP4ControlLib;

/// <summary>
/// The class ID must stay identical to the string passed to the base constructor. AxHost uses it to
/// create the underlying ActiveX control.
/// </summary>
[AxHost.ClsidAttribute("{e62d1a95-8299-4b94-85d0-731dc125a60d}")]
[DefaultEvent("CreateFinish")]
[DesignTimeVisible(true)]
public class AxIMMP4Control : AxHost
{
    /// <summary>
    /// This stays null until AttachInterfaces succeeds, which AxHost does only once the native
    /// control exists. Every member below checks it first and throws InvalidActiveXStateException
    /// rather than touching a missing control. Call members only after the host control has been
    /// created, for example after the form has loaded.
    /// </summary>
    private IMMP4ControlLib._DIMMP4Control ocx;
    /// <summary>
    /// The multicaster receives this instance so it can forward native events through the internal
    /// RaiseOn methods below.
    /// </summary>
    private AxIMMP4ControlEventMulticaster eventMulticaster;
    /// <summary>
    /// This is kept so DetachSink can disconnect the same connection point that CreateSink opened.
    /// </summary>
    private ConnectionPointCookie cookie;

    /// <summary>
    /// The GUID here must match the ClsidAttribute above. A mismatch would make AxHost create a
    /// different control from the one the attribute declares.
    /// </summary>
    public AxIMMP4Control() : base("e62d1a95-8299-4b94-85d0-731dc125a60d")
    {
        // This lets the designer's "About" verb call AboutBox. AboutBox itself throws if the
        // control has not been created yet.
        SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
    }

    /// <summary>
    /// All properties are hidden from designer serialization, so InitializeComponent never writes
    /// them. Any value set in the designer is not persisted and must be assigned in code at
    /// runtime. The same applies to every property below.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(2)]
    public virtual int CtlWidth
    {
        // Reads the native control's own Width through ocx, not the host's Control.Width. Naming
        // the wrapper CtlWidth keeps it from hiding the Width that AxHost inherits from Control,
        // so the two are separate properties that can be read or set independently.
        get
        {
            // Every accessor and method in the class repeats this guard. A null ocx means the
            // native interface was never obtained, so the call fails with
            // InvalidActiveXStateException, which names the member and the kind of access (here a
            // property read), instead of a NullReferenceException deeper down.
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("CtlWidth", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Width;
        }
        set
        {
            if (ocx == null)
            {
                // The setter reports PropertySet rather than PropertyGet, so the exception tells
                // the caller whether a read or a write was attempted before the control existed.
                throw new InvalidActiveXStateException("CtlWidth", ActiveXInvokeKind.PropertySet);
            }
            // The value is written straight through with no range check. For example, a negative
            // width reaches the native control as given, and whatever happens next is decided
            // there.
            ocx.Width = value;
        }
    }

    /// <summary>
    /// CtlHeight mirrors CtlWidth. It maps to the native Height and leaves the host's inherited
    /// Control.Height untouched, so setting one does not set the other through this wrapper.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(3)]
    public virtual int CtlHeight
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("CtlHeight", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Height;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("CtlHeight", ActiveXInvokeKind.PropertySet);
            }
            ocx.Height = value;
        }
    }

    /// <summary>
    /// DisplayRate keeps the native float type. No rounding or clamping happens in the wrapper, so
    /// a value such as 12.5 reaches the control exactly as assigned.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(4)]
    public virtual float DisplayRate
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("DisplayRate", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.DisplayRate;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("DisplayRate", ActiveXInvokeKind.PropertySet);
            }
            ocx.DisplayRate = value;
        }
    }

    /// <summary>
    /// AutoPlay is typed int, not bool, so any integer can be assigned. Which values the control
    /// accepts is decided by the native control, not checked here.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(5)]
    public virtual int AutoPlay
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("AutoPlay", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.AutoPlay;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("AutoPlay", ActiveXInvokeKind.PropertySet);
            }
            ocx.AutoPlay = value;
        }
    }

    /// <summary>
    /// Source is forwarded as one string. A null value is not intercepted by the wrapper and
    /// reaches the native control as given.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(10)]
    public virtual string Source
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("Source", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Source;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("Source", ActiveXInvokeKind.PropertySet);
            }
            ocx.Source = value;
        }
    }

    /// <summary>
    /// BitRate, like the other int properties below, is a plain passthrough. The getter returns
    /// whatever the native control reports, and the setter sends the caller's value without
    /// validation.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(16)]
    public virtual int BitRate
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("BitRate", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.BitRate;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("BitRate", ActiveXInvokeKind.PropertySet);
            }
            ocx.BitRate = value;
        }
    }

    /// <summary>
    /// The wrapper caches nothing, so every read makes a fresh call through ocx. SetAudio takes
    /// arguments with matching names, and the wrapper does not copy values between that method and
    /// these properties.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(18)]
    public virtual int AudioCodingRule
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("AudioCodingRule", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.AudioCodingRule;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("AudioCodingRule", ActiveXInvokeKind.PropertySet);
            }
            ocx.AudioCodingRule = value;
        }
    }

    /// <summary>
    /// AudioBitRule follows the same passthrough rule as AudioCodingRule. A value written here is
    /// not read back from any wrapper field, only from the native control.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(19)]
    public virtual int AudioBitRule
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("AudioBitRule", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.AudioBitRule;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("AudioBitRule", ActiveXInvokeKind.PropertySet);
            }
            ocx.AudioBitRule = value;
        }
    }

    /// <summary>
    /// FrameRate is an int while PlayFrameRate and DisplayRate are floats. Assigning a fractional
    /// value here needs an explicit cast in C#, which truncates toward zero: (int)12.9f becomes 12
    /// before it is forwarded.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(20)]
    public virtual int FrameRate
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("FrameRate", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.FrameRate;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("FrameRate", ActiveXInvokeKind.PropertySet);
            }
            ocx.FrameRate = value;
        }
    }

    /// <summary>
    /// MotionCount can be both read and written. The wrapper does not update it when EmdMotion
    /// fires or when the motion-detection methods are called; any link between them lives in the
    /// native control.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(21)]
    public virtual int MotionCount
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("MotionCount", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.MotionCount;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("MotionCount", ActiveXInvokeKind.PropertySet);
            }
            ocx.MotionCount = value;
        }
    }

    /// <summary>
    /// AudioVolume forwards any int with no clamping in the wrapper. For example, assigning 1000
    /// sends 1000 to the native control.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(22)]
    public virtual int AudioVolume
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("AudioVolume", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.AudioVolume;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("AudioVolume", ActiveXInvokeKind.PropertySet);
            }
            ocx.AudioVolume = value;
        }
    }

    /// <summary>
    /// IsPlaying is settable as well as readable, and it is an int rather than a bool. C# has no
    /// implicit int-to-bool conversion, so callers must compare the value explicitly.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(23)]
    public virtual int IsPlaying
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("IsPlaying", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.IsPlaying;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("IsPlaying", ActiveXInvokeKind.PropertySet);
            }
            ocx.IsPlaying = value;
        }
    }

    /// <summary>
    /// DisconnectionTimeOut and ReconnectionDuration are passed through as bare ints. The wrapper
    /// attaches no unit to them, so the unit is whatever the native control uses.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(25)]
    public virtual int DisconnectionTimeOut
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("DisconnectionTimeOut", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.DisconnectionTimeOut;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("DisconnectionTimeOut", ActiveXInvokeKind.PropertySet);
            }
            ocx.DisconnectionTimeOut = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(26)]
    public virtual int ReconnectionDuration
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("ReconnectionDuration", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.ReconnectionDuration;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("ReconnectionDuration", ActiveXInvokeKind.PropertySet);
            }
            ocx.ReconnectionDuration = value;
        }
    }

    /// <summary>
    /// WidthBS and HeightBS are separate native properties from CtlWidth, CtlHeight and the host's
    /// Width and Height. The wrapper synchronizes none of them.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(27)]
    public virtual int WidthBS
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("WidthBS", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.WidthBS;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("WidthBS", ActiveXInvokeKind.PropertySet);
            }
            ocx.WidthBS = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(28)]
    public virtual int HeightBS
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("HeightBS", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.HeightBS;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("HeightBS", ActiveXInvokeKind.PropertySet);
            }
            ocx.HeightBS = value;
        }
    }

    /// <summary>
    /// UseRGB is the only bool property in the class. COM interop marshals it to the native type,
    /// so no conversion code appears here.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(31)]
    public virtual bool UseRGB
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("UseRGB", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.UseRGB;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("UseRGB", ActiveXInvokeKind.PropertySet);
            }
            ocx.UseRGB = value;
        }
    }

    /// <summary>
    /// OcxVer, OcxLastWrite and OcxFileName each have a setter. GetOcxInfo also returns three
    /// strings through ref parameters, and the wrapper forwards both routes independently without
    /// relating them.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(47)]
    public virtual string OcxVer
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OcxVer", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.OcxVer;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OcxVer", ActiveXInvokeKind.PropertySet);
            }
            ocx.OcxVer = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(48)]
    public virtual string OcxLastWrite
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OcxLastWrite", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.OcxLastWrite;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OcxLastWrite", ActiveXInvokeKind.PropertySet);
            }
            ocx.OcxLastWrite = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(49)]
    public virtual string OcxFileName
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OcxFileName", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.OcxFileName;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OcxFileName", ActiveXInvokeKind.PropertySet);
            }
            ocx.OcxFileName = value;
        }
    }

    /// <summary>
    /// EnableAudio is forwarded as an int. SetAudioTransMode and SetAudio are separate native
    /// calls, and the wrapper does not coordinate any of them with this property.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(55)]
    public virtual int EnableAudio
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("EnableAudio", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.EnableAudio;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("EnableAudio", ActiveXInvokeKind.PropertySet);
            }
            ocx.EnableAudio = value;
        }
    }

    /// <summary>
    /// Because PlayFrameRate keeps the float type, a value such as 12.5 reaches the control without
    /// the truncation that casting to the int FrameRate would cause.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(57)]
    public virtual float PlayFrameRate
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("PlayFrameRate", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.PlayFrameRate;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("PlayFrameRate", ActiveXInvokeKind.PropertySet);
            }
            ocx.PlayFrameRate = value;
        }
    }

    /// <summary>
    /// ClientCode supplies no default in the wrapper. Before the native control is attached, both
    /// the getter and the setter throw, so it cannot be preset at construction time.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(58)]
    public virtual int ClientCode
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("ClientCode", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.ClientCode;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("ClientCode", ActiveXInvokeKind.PropertySet);
            }
            ocx.ClientCode = value;
        }
    }

    /// <summary>
    /// SaveAvi is an int property distinct from the ToAVI method, which takes input and output file
    /// names. The wrapper keeps no link between the two.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(65)]
    public virtual int SaveAvi
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SaveAvi", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.SaveAvi;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SaveAvi", ActiveXInvokeKind.PropertySet);
            }
            ocx.SaveAvi = value;
        }
    }

    /// <summary>
    /// ExceptState is writable as well as readable. The wrapper neither resets it nor raises an
    /// event when it changes, so callers must poll it.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(80)]
    public virtual int ExceptState
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("ExceptState", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.ExceptState;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("ExceptState", ActiveXInvokeKind.PropertySet);
            }
            ocx.ExceptState = value;
        }
    }

    /// <summary>
    /// The value is passed to the native control as one string. Its format is whatever the native
    /// control expects, because nothing here splits or checks it.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(83)]
    public virtual string UserAndPwd
    {
        // SetAccountsPassword takes comparable data as two separate strings. The wrapper neither
        // combines those into this property nor splits this property into them.
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("UserAndPwd", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.UserAndPwd;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("UserAndPwd", ActiveXInvokeKind.PropertySet);
            }
            ocx.UserAndPwd = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(85)]
    public virtual int RecFileTimeExt
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("RecFileTimeExt", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.RecFileTimeExt;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("RecFileTimeExt", ActiveXInvokeKind.PropertySet);
            }
            ocx.RecFileTimeExt = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(86)]
    public virtual int PlaybackLoop
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("PlaybackLoop", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.PlaybackLoop;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("PlaybackLoop", ActiveXInvokeKind.PropertySet);
            }
            ocx.PlaybackLoop = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(87)]
    public virtual int ShowWatermark
    {
        get
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("ShowWatermark", ActiveXInvokeKind.PropertyGet);
            }
            return ocx.ShowWatermark;
        }
        set
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("ShowWatermark", ActiveXInvokeKind.PropertySet);
            }
            ocx.ShowWatermark = value;
        }
    }

    /// <summary>
    /// This is the default event, per DefaultEvent, so double-clicking the control in the designer
    /// creates a handler for it.
    /// </summary>
    public event EventHandler CreateFinish;

    /// <summary>
    /// The multicaster wraps the native description string in a new
    /// _DIMMP4ControlEvents_EmdMotionEvent for each call. Handlers read it from e.desc.
    /// </summary>
    public event _DIMMP4ControlEvents_EmdMotionEventHandler EmdMotion;

    /// <summary>
    /// EmdGpio has the same shape as EmdMotion: one desc string per event, in its own argument
    /// type.
    /// </summary>
    public event _DIMMP4ControlEvents_EmdGpioEventHandler EmdGpio;

    /// <summary>
    /// The five button events share one shape. The multicaster copies the two native coordinates
    /// into px and py of a new argument object, and every subscriber of that event receives that
    /// same object.
    /// </summary>
    public event _DIMMP4ControlEvents_LButtonDownEventHandler LButtonDown;

    public event _DIMMP4ControlEvents_LButtonUpEventHandler LButtonUp;

    public event _DIMMP4ControlEvents_LButtonDblClkEventHandler LButtonDblClk;

    public event _DIMMP4ControlEvents_RButtonDownEventHandler RButtonDown;

    public event _DIMMP4ControlEvents_RButtonUpEventHandler RButtonUp;

    /// <summary>
    /// CanRewind, like CreateFinish, carries no data. Each raise creates a new EventArgs rather
    /// than passing EventArgs.Empty.
    /// </summary>
    public event EventHandler CanRewind;

    /// <summary>
    /// The three ref strings are filled in by the native call. The int return value is passed back
    /// unchanged.
    /// </summary>
    public virtual int GetOcxInfo(ref string ver, ref string time, ref string filename)
    {
        // The check comes before the native call, so when it throws, the ref arguments are left
        // exactly as the caller passed them.
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("GetOcxInfo", ActiveXInvokeKind.MethodInvoke);
        }
        // ref lets the native call overwrite all three variables in the caller's scope. For
        // example, variables initialized to null come back holding whatever strings the control
        // writes into them.
        return ocx.GetOcxInfo(ref ver, ref time, ref filename);
    }

    /// <summary>
    /// GetRecTotalTime and GetCurPlaybackTime return ints whose unit the wrapper does not define.
    /// Combining them, for a progress display for example, is left to the caller.
    /// </summary>
    public virtual int GetRecTotalTime()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("GetRecTotalTime", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetRecTotalTime();
    }

    public virtual int GetCurPlaybackTime()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("GetCurPlaybackTime", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetCurPlaybackTime();
    }

    /// <summary>
    /// The file name goes to the native control unchecked. A null or missing file is handled, or
    /// not, by the control.
    /// </summary>
    public virtual int GetFileRecTime(string fname)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("GetFileRecTime", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetFileRecTime(fname);
    }

    /// <summary>
    /// FileJump is void, so this wrapper cannot report whether the native control accepted the
    /// position.
    /// </summary>
    public virtual void FileJump(int pos)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("FileJump", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.FileJump(pos);
    }

    /// <summary>
    /// The flag and path go straight through. The wrapper neither builds nor checks the path, so
    /// resolving a relative path is left to the native control.
    /// </summary>
    public virtual void IFrame2Jpeg(int flag, string sFileOrPath)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("IFrame2Jpeg", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.IFrame2Jpeg(flag, sFileOrPath);
    }

    /// <summary>
    /// FileForward and FileRewind both return the native int status. Neither checks the sign or
    /// size of speed before forwarding it.
    /// </summary>
    public virtual int FileForward(int speed)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("FileForward", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.FileForward(speed);
    }

    public virtual int FileRewind(int speed)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("FileRewind", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.FileRewind(speed);
    }

    public virtual int FullScreen(int lFull)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("FullScreen", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.FullScreen(lFull);
    }

    public virtual void SetAudioTransMode(int mode)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SetAudioTransMode", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetAudioTransMode(mode);
    }

    /// <summary>
    /// Despite its name, GetRecordVolume returns void, so no volume value comes back through this
    /// wrapper. It only triggers the native call.
    /// </summary>
    public virtual void GetRecordVolume()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("GetRecordVolume", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.GetRecordVolume();
    }

    /// <summary>
    /// SetRecordVolume takes no argument, so the caller passes no level through this wrapper.
    /// </summary>
    public virtual void SetRecordVolume()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SetRecordVolume", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetRecordVolume();
    }

    /// <summary>
    /// The host, port and timeout are passed through as given. The int result is the native
    /// control's own status.
    /// </summary>
    public virtual int CheckConnection(string ipaddr, int port, int timeout)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("CheckConnection", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.CheckConnection(ipaddr, port, timeout);
    }

    /// <summary>
    /// SetMDRegionBegin and SetMDRegionEnd bracket the definition of a motion-detection region. The
    /// index used by SetEditMDRegionIndex and RemoveMDRegion is passed through without a range
    /// check.
    /// </summary>
    public virtual void SetMDRegionBegin(uint col)
    {
        // col is a uint. Casting an int variable that holds -1 to uint gives 4294967295 in C#'s
        // default unchecked context, and that value is forwarded unchanged.
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SetMDRegionBegin", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetMDRegionBegin(col);
    }

    public virtual void SetEditMDRegionIndex(int index)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SetEditMDRegionIndex", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetEditMDRegionIndex(index);
    }

    public virtual void RemoveMDRegion(int index)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("RemoveMDRegion", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.RemoveMDRegion(index);
    }

    /// <summary>
    /// SetMDRegionEnd takes no arguments. The wrapper does not track whether SetMDRegionBegin was
    /// called first, so an out-of-order call is passed to the native control as is.
    /// </summary>
    public virtual void SetMDRegionEnd()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SetMDRegionEnd", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetMDRegionEnd();
    }

    public virtual void ShowMDRegion(uint show)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("ShowMDRegion", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.ShowMDRegion(show);
    }

    /// <summary>
    /// SetMotionReply and GetMotionReply are two separate native calls. The wrapper stores nothing,
    /// so GetMotionReply reports the control's current value rather than a cached copy of the last
    /// one set.
    /// </summary>
    public virtual void SetMotionReply(uint motion)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SetMotionReply", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetMotionReply(motion);
    }

    public virtual uint GetMotionReply()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("GetMotionReply", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetMotionReply();
    }

    /// <summary>
    /// SetGPIOReply and GetGPIOReply follow the same uncached set and get pattern as the
    /// motion-reply pair.
    /// </summary>
    public virtual void SetGPIOReply(uint gpio)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SetGPIOReply", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetGPIOReply(gpio);
    }

    public virtual uint GetGPIOReply()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("GetGPIOReply", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetGPIOReply();
    }

    /// <summary>
    /// Both strings are forwarded in one call in this order. Swapping the arguments would send the
    /// account string in the password position.
    /// </summary>
    public virtual void SetAccountsPassword(string accounts, string password)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SetAccountsPassword", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetAccountsPassword(accounts, password);
    }

    /// <summary>
    /// The uint result is the native control's return value, unchanged. StopEventChannel is its
    /// counterpart.
    /// </summary>
    public virtual uint StartEventChannel()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("StartEventChannel", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.StartEventChannel();
    }

    /// <summary>
    /// StopEventChannel returns nothing, so unlike StartEventChannel it gives no status. A stop
    /// without a prior start is forwarded unchanged.
    /// </summary>
    public virtual void StopEventChannel()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("StopEventChannel", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.StopEventChannel();
    }

    /// <summary>
    /// The four ints are forwarded in left, top, right, bottom order. The wrapper does not check
    /// that right exceeds left or that bottom exceeds top.
    /// </summary>
    public virtual void MoveOcx(int left, int top, int right, int bottom)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("MoveOcx", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.MoveOcx(left, top, right, bottom);
    }

    /// <summary>
    /// CatchFrame2YUV returns only an int. No frame data comes back through this wrapper.
    /// </summary>
    public virtual int CatchFrame2YUV()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("CatchFrame2YUV", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.CatchFrame2YUV();
    }

    /// <summary>
    /// The flag is passed through unchanged. No values are validated here.
    /// </summary>
    public virtual void RotateImage(int rotateFlag)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("RotateImage", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.RotateImage(rotateFlag);
    }

    /// <summary>
    /// The constructor registers AboutBox as the designer's About delegate, so at design time the
    /// About verb goes through this same null guard.
    /// </summary>
    public virtual void AboutBox()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.AboutBox();
    }

    public virtual void DoSayHello(string strName)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("DoSayHello", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.DoSayHello(strName);
    }

    /// <summary>
    /// Play returns the native int, but Stop is void, so only starting playback reports a result
    /// through this wrapper.
    /// </summary>
    public virtual int Play()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("Play", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.Play();
    }

    public virtual void Stop()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("Stop", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.Stop();
    }

    /// <summary>
    /// This overload takes an int, so it does not replace Control.Invalidate(). Calling
    /// Invalidate() with no arguments still repaints the host, not the native control.
    /// </summary>
    public virtual void Invalidate(int erase)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("Invalidate", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.Invalidate(erase);
    }

    /// <summary>
    /// SetDisplayResolution is a separate native call. The wrapper does not update CtlWidth,
    /// CtlHeight or the host's size when it is called.
    /// </summary>
    public virtual void SetDisplayResolution(int width, int height)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SetDisplayResolution", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetDisplayResolution(width, height);
    }

    /// <summary>
    /// All four arguments are unsigned and are forwarded as given. A negative value converted into
    /// them wraps to a large number.
    /// </summary>
    public virtual void MotionDetection(uint ulEnable, uint ulSensitivity, uint ulErosion, uint ulDilation)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("MotionDetection", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.MotionDetection(ulEnable, ulSensitivity, ulErosion, ulDilation);
    }

    /// <summary>
    /// Watermark and the ShowWatermark property are separate native members. The wrapper keeps no
    /// state linking them.
    /// </summary>
    public virtual void Watermark(uint ulEnable, uint ulBit)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("Watermark", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.Watermark(ulEnable, ulBit);
    }

    /// <summary>
    /// The colour is a uint handed straight to the native control. Its byte layout is defined by
    /// that control, not here.
    /// </summary>
    public virtual void ShowOSD(int lEnable, int lX, int lY, uint ulColor, int nFontSize, string strData)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("ShowOSD", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.ShowOSD(lEnable, lX, lY, ulColor, nFontSize, strData);
    }

    /// <summary>
    /// ulColor is the same uint colour type as in ShowOSD and ShowTime. The int result is the
    /// native status, returned unchanged.
    /// </summary>
    public virtual int SnapShot(int lFileType, int lAddTimeLabel, uint ulColor, string strPathname)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SnapShot", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.SnapShot(lFileType, lAddTimeLabel, ulColor, strPathname);
    }

    /// <summary>
    /// The int result is the native control's status. Arguments are not validated before the call.
    /// </summary>
    public virtual int Record(int lDoRecord, string strFilename, int lDurativeTime)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("Record", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.Record(lDoRecord, strFilename, lDurativeTime);
    }

    public virtual void SetAudio(int lCodingRule, int lBitRule)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SetAudio", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetAudio(lCodingRule, lBitRule);
    }

    public virtual void SkipErrorStream(int lSkip)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SkipErrorStream", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SkipErrorStream(lSkip);
    }

    /// <summary>
    /// The input name comes first and the output name second. Swapping them would pass the intended
    /// output file as the input.
    /// </summary>
    public virtual void ToAVI(string inFilename, string outFilename)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("ToAVI", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.ToAVI(inFilename, outFilename);
    }

    /// <summary>
    /// lEnable is an int and ulColor a uint, matching the colour parameter of ShowOSD and SnapShot.
    /// </summary>
    public virtual void ShowTime(int lEnable, uint ulColor)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("ShowTime", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.ShowTime(lEnable, ulColor);
    }

    /// <summary>
    /// Eight ushort values, a left and right value for each of four resolutions, are forwarded in
    /// this exact order. Swapping two arguments would silently apply them to the wrong resolution.
    /// </summary>
    public virtual void SetCutPixels(ushort nD1Left, ushort nD1Right, ushort nCIFLeft, ushort nCIFRight, ushort nFIELDLeft, ushort nFIELDRight, ushort nQCIFLeft, ushort nQCIFRight)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SetCutPixels", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetCutPixels(nD1Left, nD1Right, nCIFLeft, nCIFRight, nFIELDLeft, nFIELDRight, nQCIFLeft, nQCIFRight);
    }

    /// <summary>
    /// ShowOcx takes an int and calls only the native control. It does not change the host's
    /// Control.Visible, so the two can disagree.
    /// </summary>
    public virtual void ShowOcx(int lShow)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("ShowOcx", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.ShowOcx(lShow);
    }

    public virtual void SetStopState(int lState)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("SetStopState", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetStopState(lState);
    }

    /// <summary>
    /// FilePause and FileContinue are a void pair. The wrapper tracks no paused state, so
    /// FileContinue without a prior pause is forwarded as is.
    /// </summary>
    public virtual void FilePause()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("FilePause", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.FilePause();
    }

    public virtual void FileContinue()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("FileContinue", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.FileContinue();
    }

    /// <summary>
    /// MoveRectFrontPlay uses the same left, top, right, bottom order as MoveOcx, with no ordering
    /// check.
    /// </summary>
    public virtual void MoveRectFrontPlay(int left, int top, int right, int bottom)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("MoveRectFrontPlay", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.MoveRectFrontPlay(left, top, right, bottom);
    }

    /// <summary>
    /// StartOnlyRecord and StopOnlyRecord are a pair separate from Record.
    /// </summary>
    public virtual void StartOnlyRecord(string strFilename)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("StartOnlyRecord", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.StartOnlyRecord(strFilename);
    }

    /// <summary>
    /// StopOnlyRecord takes no file name. It applies to whatever recording the native control holds
    /// from StartOnlyRecord.
    /// </summary>
    public virtual void StopOnlyRecord()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("StopOnlyRecord", ActiveXInvokeKind.MethodInvoke);
        }
        ocx.StopOnlyRecord();
    }

    /// <summary>
    /// The peer address string is forwarded unchecked. StopInterPhone and IsInterPhoneRun report
    /// the native result as an int.
    /// </summary>
    public virtual int StartInterPhone(string peerip)
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("StartInterPhone", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.StartInterPhone(peerip);
    }

    public virtual int StopInterPhone()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("StopInterPhone", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.StopInterPhone();
    }

    /// <summary>
    /// The result is an int rather than a bool, so callers must compare it explicitly.
    /// </summary>
    public virtual int IsInterPhoneRun()
    {
        if (ocx == null)
        {
            throw new InvalidActiveXStateException("IsInterPhoneRun", ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.IsInterPhoneRun();
    }

    /// <summary>
    /// AxHost calls this to subscribe to the control's event interface. Any exception is swallowed,
    /// so if the connection fails, the control still works but none of the events below are ever
    /// raised.
    /// </summary>
    protected override void CreateSink()
    {
        try
        {
            // The multicaster is built first because the cookie constructor needs it to advise. If
            // that constructor throws, eventMulticaster stays assigned but is never connected.
            eventMulticaster = new AxIMMP4ControlEventMulticaster(this);
            // The connection point is tied to ocx. If AttachInterfaces failed and ocx is null, the
            // exception is swallowed here and the cookie stays unset.
            cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(IMMP4ControlLib._DIMMP4ControlEvents));
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// AxHost calls this when tearing the control down. If CreateSink never set the cookie,
    /// Disconnect fails and the exception is swallowed, so teardown continues either way.
    /// </summary>
    protected override void DetachSink()
    {
        try
        {
            cookie.Disconnect();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Any exception from GetOcx is swallowed and ocx stays null. Every wrapper member then throws
    /// InvalidActiveXStateException instead of failing at this point.
    /// </summary>
    protected override void AttachInterfaces()
    {
        try
        {
            // This cast fails if the created object does not implement _DIMMP4Control, which can
            // happen when the registered control differs from this interop library.
            ocx = (IMMP4ControlLib._DIMMP4Control)GetOcx();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// These RaiseOn methods are internal entry points for forwarding native events to subscribers.
    /// Each one does nothing when there are no handlers, so events with no subscribers are simply
    /// dropped.
    /// </summary>
    internal void RaiseOnCreateFinish(object sender, EventArgs e)
    {
        // Handlers run one after another on the thread that made the native call. An exception
        // from a handler propagates out through the multicaster, which does not catch it.
        if (CreateFinish != null)
        {
            CreateFinish(sender, e);
        }
    }

    /// <summary>
    /// Handlers receive the sender and event object exactly as the caller supplies them. No copying
    /// or translation happens here.
    /// </summary>
    internal void RaiseOnEmdMotion(object sender, _DIMMP4ControlEvents_EmdMotionEvent e)
    {
        if (EmdMotion != null)
        {
            EmdMotion(sender, e);
        }
    }

    /// <summary>
    /// EmdGpio is raised like EmdMotion: same null check, same sender and argument object passed to
    /// every handler.
    /// </summary>
    internal void RaiseOnEmdGpio(object sender, _DIMMP4ControlEvents_EmdGpioEvent e)
    {
        if (EmdGpio != null)
        {
            EmdGpio(sender, e);
        }
    }

    /// <summary>
    /// The button RaiseOn methods below follow one pattern and differ only in the event field and
    /// argument type.
    /// </summary>
    internal void RaiseOnLButtonDown(object sender, _DIMMP4ControlEvents_LButtonDownEvent e)
    {
        if (LButtonDown != null)
        {
            LButtonDown(sender, e);
        }
    }

    internal void RaiseOnLButtonUp(object sender, _DIMMP4ControlEvents_LButtonUpEvent e)
    {
        if (LButtonUp != null)
        {
            LButtonUp(sender, e);
        }
    }

    internal void RaiseOnLButtonDblClk(object sender, _DIMMP4ControlEvents_LButtonDblClkEvent e)
    {
        if (LButtonDblClk != null)
        {
            LButtonDblClk(sender, e);
        }
    }

    internal void RaiseOnRButtonDown(object sender, _DIMMP4ControlEvents_RButtonDownEvent e)
    {
        if (RButtonDown != null)
        {
            RButtonDown(sender, e);
        }
    }

    internal void RaiseOnRButtonUp(object sender, _DIMMP4ControlEvents_RButtonUpEvent e)
    {
        if (RButtonUp != null)
        {
            RButtonUp(sender, e);
        }
    }

    /// <summary>
    /// CanRewind is raised with the EventArgs instance the multicaster created for this call.
    /// </summary>
    internal void RaiseOnCanRewind(object sender, EventArgs e)
    {
        if (CanRewind != null)
        {
            CanRewind(sender, e);
        }
    }
}

/// <summary>
/// Handlers receive the control as sender and the native description string in e.desc.
/// </summary>
public delegate void _DIMMP4ControlEvents_EmdMotionEventHandler(object sender, _DIMMP4ControlEvents_EmdMotionEvent e);

/// <summary>
/// desc is a public, mutable field. Because a multicast event passes the same instance to every
/// handler, a change to desc by one handler is seen by the handlers after it.
/// </summary>
public class _DIMMP4ControlEvents_EmdMotionEvent
{
    public string desc;

    public _DIMMP4ControlEvents_EmdMotionEvent(string desc)
    {
        this.desc = desc;
    }
}

/// <summary>
/// EmdGpio handlers use the same sender and desc shape as EmdMotion, through a separate delegate
/// type.
/// </summary>
public delegate void _DIMMP4ControlEvents_EmdGpioEventHandler(object sender, _DIMMP4ControlEvents_EmdGpioEvent e);

public class _DIMMP4ControlEvents_EmdGpioEvent
{
    public string desc;

    public _DIMMP4ControlEvents_EmdGpioEvent(string desc)
    {
        this.desc = desc;
    }
}

public delegate void _DIMMP4ControlEvents_LButtonDownEventHandler(object sender, _DIMMP4ControlEvents_LButtonDownEvent e);

/// <summary>
/// px and py are public fields, set once by the constructor from the native coordinates. Any
/// handler can still reassign them, and later handlers will see the change.
/// </summary>
public class _DIMMP4ControlEvents_LButtonDownEvent
{
    public int px;

    public int py;

    public _DIMMP4ControlEvents_LButtonDownEvent(int px, int py)
    {
        this.px = px;
        this.py = py;
    }
}

public delegate void _DIMMP4ControlEvents_LButtonUpEventHandler(object sender, _DIMMP4ControlEvents_LButtonUpEvent e);

/// <summary>
/// This has the same shape as the left-button-down arguments. A separate type per event keeps each
/// delegate bound to exactly one event.
/// </summary>
public class _DIMMP4ControlEvents_LButtonUpEvent
{
    public int px;

    public int py;

    public _DIMMP4ControlEvents_LButtonUpEvent(int px, int py)
    {
        this.px = px;
        this.py = py;
    }
}

public delegate void _DIMMP4ControlEvents_LButtonDblClkEventHandler(object sender, _DIMMP4ControlEvents_LButtonDblClkEvent e);

/// <summary>
/// The double-click arguments carry the same two coordinates, copied unchanged from the native
/// event.
/// </summary>
public class _DIMMP4ControlEvents_LButtonDblClkEvent
{
    public int px;

    public int py;

    public _DIMMP4ControlEvents_LButtonDblClkEvent(int px, int py)
    {
        this.px = px;
        this.py = py;
    }
}

public delegate void _DIMMP4ControlEvents_RButtonDownEventHandler(object sender, _DIMMP4ControlEvents_RButtonDownEvent e);

/// <summary>
/// The right-button-down arguments mirror the left-button ones: two public ints, assigned only in
/// the constructor.
/// </summary>
public class _DIMMP4ControlEvents_RButtonDownEvent
{
    public int px;

    public int py;

    public _DIMMP4ControlEvents_RButtonDownEvent(int px, int py)
    {
        this.px = px;
        this.py = py;
    }
}

public delegate void _DIMMP4ControlEvents_RButtonUpEventHandler(object sender, _DIMMP4ControlEvents_RButtonUpEvent e);

/// <summary>
/// The right-button-up arguments complete the set of five coordinate-carrying argument types.
/// </summary>
public class _DIMMP4ControlEvents_RButtonUpEvent
{
    public int px;

    public int py;

    public _DIMMP4ControlEvents_RButtonUpEvent(int px, int py)
    {
        this.px = px;
        this.py = py;
    }
}

/// <summary>
/// CreateSink advises this sink on the control's connection point for _DIMMP4ControlEvents. Each
/// native event goes to the matching RaiseOn method of the control, with the control as sender.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public class AxIMMP4ControlEventMulticaster : IMMP4ControlLib._DIMMP4ControlEvents
{
    /// <summary>
    /// parent is set once in the constructor and is used both as the dispatch target and as the
    /// sender of every forwarded event. Handlers therefore see the AxIMMP4Control, never the native
    /// source object.
    /// </summary>
    private AxIMMP4Control parent;

    public AxIMMP4ControlEventMulticaster(AxIMMP4Control parent)
    {
        this.parent = parent;
    }

    /// <summary>
    /// Each native CreateFinish call creates a fresh EventArgs, which goes to the control's default
    /// event.
    /// </summary>
    public virtual void CreateFinish()
    {
        parent.RaiseOnCreateFinish(parent, new EventArgs());
    }

    /// <summary>
    /// desc is passed through as given, including null. It is wrapped in a new argument object for
    /// this call only.
    /// </summary>
    public virtual void EmdMotion(string desc)
    {
        parent.RaiseOnEmdMotion(parent, new _DIMMP4ControlEvents_EmdMotionEvent(desc));
    }

    public virtual void EmdGpio(string desc)
    {
        parent.RaiseOnEmdGpio(parent, new _DIMMP4ControlEvents_EmdGpioEvent(desc));
    }

    /// <summary>
    /// The two native coordinates are copied into a new argument object. The wrapper applies no
    /// scaling or offset.
    /// </summary>
    public virtual void LButtonDown(int px, int py)
    {
        parent.RaiseOnLButtonDown(parent, new _DIMMP4ControlEvents_LButtonDownEvent(px, py));
    }

    public virtual void LButtonUp(int px, int py)
    {
        parent.RaiseOnLButtonUp(parent, new _DIMMP4ControlEvents_LButtonUpEvent(px, py));
    }

    public virtual void LButtonDblClk(int px, int py)
    {
        parent.RaiseOnLButtonDblClk(parent, new _DIMMP4ControlEvents_LButtonDblClkEvent(px, py));
    }

    public virtual void RButtonDown(int px, int py)
    {
        parent.RaiseOnRButtonDown(parent, new _DIMMP4ControlEvents_RButtonDownEvent(px, py));
    }

    public virtual void RButtonUp(int px, int py)
    {
        parent.RaiseOnRButtonUp(parent, new _DIMMP4ControlEvents_RButtonUpEvent(px, py));
    }

    /// <summary>
    /// CanRewind carries no native data, so only a new EventArgs is forwarded.
    /// </summary>
    public virtual void CanRewind()
    {
        parent.RaiseOnCanRewind(parent, new EventArgs());
    }
}
