namespace HAPF00.Presentacion
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Altura de los nodos del menú lateral.
    /// </summary>
    public static class TreeNodeExtensiones
    {
        private const int TVM_SETITEMW = 0x1100 + 63;
        private const int TVIF_HANDLE = 0x0010;
        private const int TVIF_INTEGRAL = 0x0080;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct TVITEMEX
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            public IntPtr pszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
            public int iIntegral;
            public int uStateEx;
            public IntPtr hwnd;
            public int iExpandedImage;
            public int iReserved;
        }

        [DllImport("user32.dll", EntryPoint = "SendMessageW")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref TVITEMEX lParam);

        /// <summary>
        /// Da al nodo una altura de <paramref name="alto"/> filas del árbol. Bajo Mono el árbol tiene
        /// una sola altura de fila (MenuPrincipal ya la hace más alta) y el nodo queda como está.
        /// </summary>
        public static void SetHeight(this TreeNode nodo, int alto)
        {
            if (Type.GetType("Mono.Runtime") != null || nodo.TreeView == null || !nodo.TreeView.IsHandleCreated)
                return;
            TVITEMEX item = new TVITEMEX();
            item.mask = TVIF_HANDLE | TVIF_INTEGRAL;
            item.hItem = nodo.Handle;
            item.iIntegral = alto;
            SendMessage(nodo.TreeView.Handle, TVM_SETITEMW, IntPtr.Zero, ref item);
        }
    }
}
