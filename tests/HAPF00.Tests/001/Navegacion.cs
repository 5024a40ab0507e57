using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HAPF00.Presentacion;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// What the user does in an open return, on top of the shared Programa: the tree menu, the family-data screen and
    /// the general summary's rows.
    /// </summary>
    internal static class Navegacion
    {
        private const BindingFlags Miembros = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>The main window's RESUMEN GENERAL button.</summary>
        public static void ResumenGeneral(this Programa pPrograma)
        {
            Programa.Pulsar(pPrograma.Marco.Controls.Find("btnResumenGeneral", true).Single());
            Application.DoEvents();
        }

        /// <summary>Archivo › Autoliquidación Renta › Nueva, then "Declaración SIN Datos Fiscales".</summary>
        public static void NuevaSinDatosFiscales(this Programa pPrograma)
        {
            pPrograma.Pulsar("mnuAARNueva");
            pPrograma.Pulsar("btnSinDatosFiscales");
        }

        /// <summary>On A1000, the declarant's (pIndex 0) or the spouse's (1) data, as the user types them.</summary>
        public static void EscribirPersona(this Programa pPrograma, int pIndex, string pNif, string pNombre, string pApellido1, string pApellido2, string pNacimiento, string pSexo)
        {
            string[] campos = { "txt0DNIIndex", pNif, "txt0NOMBREIndex", pNombre, "txt0APE1Index", pApellido1, "txt0APE2Index", pApellido2, "txt1FECNACIndex", pNacimiento, "cbo1SEXOIndex", pSexo };
            for (int i = 0; i < campos.Length; i += 2)
                if (!pPrograma.Escribir(campos[i] + pIndex, campos[i + 1]))
                    throw new InvalidOperationException(campos[i] + pIndex + ": " + Programa.Errores);
        }

        /// <summary>Clicks the node of the tree menu that opens the screen code pPantalla.</summary>
        public static void Nodo(this Programa pPrograma, short pPantalla)
        {
            TreeView arbol = Programa.Campo<TreeView>(pPrograma.Marco, "mnuAplicacion");
            TreeNode nodo = Nodos(arbol.Nodes).First(n => Convert.ToString(n.Tag) == pPantalla.ToString());
            typeof(TreeView).GetMethod("OnNodeMouseClick", Miembros).Invoke(arbol, new object[] { new TreeNodeMouseClickEventArgs(nodo, MouseButtons.Left, 1, nodo.Bounds.Right - 5, nodo.Bounds.Top + 2) });
            Application.DoEvents();
        }

        private static IEnumerable<TreeNode> Nodos(TreeNodeCollection pNodos)
        {
            foreach (TreeNode nodo in pNodos)
            {
                yield return nodo;
                foreach (TreeNode hijo in Nodos(nodo.Nodes))
                    yield return hijo;
            }
        }

        /// <summary>On the general summary, the button beside the declarant's amount of the row of pCampo.</summary>
        public static void FilaDelResumen(this Programa pPrograma, string pCampo)
        {
            DataGridView resumen = Programa.Campo<DataGridView>(pPrograma.Pantalla, "msg0Resumen");
            int fila = resumen.Rows.Cast<DataGridViewRow>().First(f => (string)f.Cells[1].Value == pCampo).Index;
            typeof(Hapfm1000ResumenGeneralNoWindows).GetMethod("Msg0ResumenContentClick", Miembros).Invoke(pPrograma.Pantalla, new object[] { resumen, new DataGridViewCellEventArgs(5, fila) });
            Application.DoEvents();
        }
    }
}
