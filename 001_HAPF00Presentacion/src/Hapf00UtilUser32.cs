/*
 * Win32 imports and message constants: sending WM_NCLBUTTONDOWN with HT_CAPTION after
 * ReleaseCapture makes Windows treat the click as a press on a window's title bar.
 */
using System;
using System.Runtime.InteropServices;

namespace HAPF00.Presentacion
{
    public class HAPF00UtilUser32
    {
        public const int WM_NCLBUTTONDOWN = 0xA1; //161
        public const int HT_CAPTION = 0x2;//2

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.DLL")]
        public static extern long SendMessage(IntPtr hWnd, int wMsg, int wParam, string lParam);
    }
}
