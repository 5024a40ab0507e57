// Stand-in for Florentis, the signature-pad SDK (COM) that the digital-signature screen drives: a device, not
// rebuilt. No pad is attached to this machine, so every capture answers DynCaptNoHardware101 and no signature is
// ever taken; the screen reports that and stores no signature. Only the types and members the screen names.
using System;

namespace Florentis
{
    public enum DynamicCaptureResult
    {
        DynCaptOK = 0,
        DynCaptCancel = 1,
        DynCaptError98 = 98,
        DynCaptNoHardware101 = 101
    }

    public enum TimeZone
    {
        TimeZoneLocal = 0
    }

    [Flags]
    public enum RBFlags
    {
        RenderOutputFilename = 1,
        RenderColor = 2,
        RenderBox = 4
    }

    /// <summary>A captured signature.</summary>
    public interface SigObj
    {
        string SigText { get; }
        object SigData { get; }
        DateTime get_When(TimeZone when);
        object RenderBitmap(string outputFile, int width, int height, string mimeType, float inkWidth, int inkColor, int backgroundColor, float paddingX, float paddingY, RBFlags flags);
    }

    /// <summary>The control that holds the signature of the last capture.</summary>
    public interface SigCtl
    {
        object Signature { get; }
    }

    public class SigCtlClass : SigCtl
    {
        /// <summary>Null: no capture has ever taken a signature.</summary>
        public object Signature
        {
            get { return null; }
        }
    }

    /// <summary>The capture dialog of the pad.</summary>
    public interface DynamicCapture
    {
        DynamicCaptureResult Capture(SigCtl sigCtl, string who, string why, string what, object key);
    }

    public class DynamicCaptureClass : DynamicCapture
    {
        /// <summary>There is no signature pad here: the capture ends at once with DynCaptNoHardware101.</summary>
        public DynamicCaptureResult Capture(SigCtl sigCtl, string who, string why, string what, object key)
        {
            return DynamicCaptureResult.DynCaptNoHardware101;
        }
    }
}
