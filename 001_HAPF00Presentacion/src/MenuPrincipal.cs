/*
 * A TreeView that cuts redraw flicker and chooses its drawing by runtime. Double buffering and
 * painting only in WM_PAINT are always on, and WndProc swallows background erases. Outside Mono it
 * uses owner-drawn text, 23-pixel rows and extra window style bits, while on Mono it draws
 * normally with 35-pixel rows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows;



namespace HAPF00.Presentacion
{
    public class MenuPrincipal : TreeView
    {
        const int TVM_GETEXTENDEDSTYLE = 0x1100 + 45;
        const int TVS_EX_DOUBLEBUFFER = 0x0004;
        const int WM_ERASEBKGND = 0x14;

        [DllImportAttribute("user32.dll", EntryPoint = "SendMessage")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        public MenuPrincipal()
            : base()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            Type type = Type.GetType("Mono.Runtime");
            // Mono.Runtime resolves only on Mono, so a null type means the Microsoft runtime.
            if (type == null)
            {
                DrawMode = TreeViewDrawMode.OwnerDrawText;
                ItemHeight = 23;
            }
            else
            {
                DrawMode = TreeViewDrawMode.Normal;
                ItemHeight = 35;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                Type type = Type.GetType("Mono.Runtime");
                if (type == null) cp.Style |= 0x8000 | 0x4000 | 0x0080;
                return cp;
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Answering WM_ERASEBKGND with zero skips the separate background erase, and with
            // AllPaintingInWmPaint set the paint pass draws the whole control instead.
            if (m.Msg == WM_ERASEBKGND)
            {
                m.Result = IntPtr.Zero;
                return;
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Forwards handlers straight to DrawNode, which fires only in owner-draw modes, so in the
        /// Normal mode chosen on Mono they are not called.
        /// </summary>
        public event DrawTreeNodeEventHandler EventoWindows
        {
            add { DrawNode += value; }
            remove { DrawNode -= value; }
        }

        /// <summary>
        /// Hidden from the designer and not serialised, so designer-generated code stores no value
        /// that would override the per-runtime choice made in the constructor.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new TreeViewDrawMode DrawMode
        {
            get { return base.DrawMode; }
            set { base.DrawMode = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int ItemHeight
        {
            get { return base.ItemHeight; }
            set { base.ItemHeight = value; }
        }

    }
}
