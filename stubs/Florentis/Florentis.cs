// Stand-in for Florentis, the signature-pad SDK (COM) that the digital-signature screen drives: a device, not
// rebuilt. The pad hands back at once a blank captured signature, so the program goes on: its text is what the capture
// was asked to sign (who, why, what), its data that text's bytes, its time the moment of the capture, and its picture
// (RenderBitmap) a blank image of the size and background asked, with its box if asked, as a PNG. Only the types and
// members the screen names.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;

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
        /// <summary>The signature of the last capture; null before any.</summary>
        public object Signature { get; internal set; }
    }

    /// <summary>A blank signature: no ink was laid on the pad.</summary>
    internal sealed class SigObjClass : SigObj
    {
        private readonly DateTime cuando = DateTime.Now;

        internal SigObjClass(string pTexto)
        {
            SigText = pTexto;
        }

        public string SigText { get; private set; }

        public object SigData
        {
            get { return Encoding.UTF8.GetBytes(SigText); }
        }

        public DateTime get_When(TimeZone when)
        {
            return cuando;
        }

        /// <summary>The blank picture (colours as 0xRRGGBB), written as a PNG to outputFile when the flags say so; the PNG's bytes otherwise.</summary>
        public object RenderBitmap(string outputFile, int width, int height, string mimeType, float inkWidth, int inkColor, int backgroundColor, float paddingX, float paddingY, RBFlags flags)
        {
            using (Bitmap imagen = new Bitmap(width, height))
            using (Graphics grafico = Graphics.FromImage(imagen))
            {
                grafico.Clear((flags & RBFlags.RenderColor) != 0 ? Color.FromArgb(255, Color.FromArgb(backgroundColor)) : Color.White);
                if ((flags & RBFlags.RenderBox) != 0)
                    using (Pen lapiz = new Pen(Color.Black))
                        grafico.DrawRectangle(lapiz, paddingX, paddingY, width - 2 * paddingX, height - 2 * paddingY);
                if ((flags & RBFlags.RenderOutputFilename) != 0)
                {
                    imagen.Save(outputFile, ImageFormat.Png);
                    return outputFile;
                }
                using (System.IO.MemoryStream flujo = new System.IO.MemoryStream())
                {
                    imagen.Save(flujo, ImageFormat.Png);
                    return flujo.ToArray();
                }
            }
        }
    }

    /// <summary>The capture dialog of the pad.</summary>
    public interface DynamicCapture
    {
        DynamicCaptureResult Capture(SigCtl sigCtl, string who, string why, string what, object key);
    }

    public class DynamicCaptureClass : DynamicCapture
    {
        /// <summary>The pad's capture: a blank signature of who, why and what, left in the control.</summary>
        public DynamicCaptureResult Capture(SigCtl sigCtl, string who, string why, string what, object key)
        {
            ((SigCtlClass)sigCtl).Signature = new SigObjClass(who + Environment.NewLine + why + what);
            return DynamicCaptureResult.DynCaptOK;
        }
    }
}
