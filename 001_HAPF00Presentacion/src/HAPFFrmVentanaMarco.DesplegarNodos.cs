/*
 * Rebuilds the child entries of one navigation TreeNode on the frame form, choosing what to add
 * from a section index and a desplegarTodos flag. DesplegarNodos first empties the node and then
 * runs each index block that matches. Each block adds new TreeNodes whose Text and ToolTipText
 * come from Hapf00Puente.ObtenerLiteral by key and whose Tag holds a HAPFOpcionesMenu value as a
 * short, or a numeric string in three cases. In several sections the flag decides whether the
 * extra entries appear and which of two untagged DeepPink trailing nodes ends the list. Some
 * entries built for index 11 have their own blocks: the method also accepts their enum values,
 * cast to int, as an index and builds their child lists. Literal keys can change with the runtime,
 * through a "Mono" suffix, and some heights change with Hapf00Declaraciones.ESEuskera.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using HAPF00.Negocio;
using HAPF00.Logica;

namespace HAPF00.Presentacion
{
    public partial class HAPFFrmVentanaMarco : HAPF00.Presentacion.FormBase
    {
        #region Métodos privados

        /// <summary>Método privado que despliega los nodos y les añade el tag de identificación</summary>
        /// <param name="node">Nodo de la lista que se va a desplegar</param>
        /// <param name="indice">Índice que guardo con su tag correspondiente</param>
        private void DesplegarNodos(TreeNode node, int indice, bool desplegarTodos)
        {
            // Everything runs inside a try whose catch only rethrows. An exception from a literal
            // lookup, from SetHeight or from a null node reaches the caller unchanged. Nothing
            // already added is removed, so after a failure the node may keep the children added
            // before it.
            try
            {

                // NodoNuevo gets a new TreeNode before every entry below. Each entry is therefore
                // its own object, and only the variable is reused.
                TreeNode NodoNuevo = new TreeNode();
                // NodoComunicacion is used only in index 9. There it is reassigned for each entry
                // that carries one nested child.
                TreeNode NodoComunicacion = new TreeNode();

                // Clearing first makes each call a full rebuild. Calling the method again for the
                // same node, for example with the other desplegarTodos value, replaces the old
                // children instead of adding a second copy. A null node fails here, before
                // anything is built. An index that matches none of the blocks leaves the node with
                // no children.
                node.Nodes.Clear();

                // Each section is a separate if, not an else-if chain, so every block whose test
                // matches runs in turn. Entries appear under node in the order they are added.
                // Index 2 always adds exactly three entries and never reads desplegarTodos.
                if (indice == 2)
                {
                    NodoNuevo = new TreeNode();
                    // Tag receives the enum value boxed as a short. Code reading it back must
                    // unbox it as short, because a direct (int) cast of the object throws
                    // InvalidCastException. Text and ToolTipText come from the same looked-up
                    // literal, so the tooltip repeats the caption.
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCCNuevo;
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiA1000_t1");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    node.Nodes.Add(NodoNuevo);

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCCGestionCCasa;
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiA1000_t2");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    node.Nodes.Add(NodoNuevo);

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCCBajas;
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiA1000_t3");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    node.Nodes.Add(NodoNuevo);
                }

                // Index 4 adds a single entry and ignores desplegarTodos.
                if (indice == 4)
                {
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiC0000_t01");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCaMEConsultaDocIdent;
                    node.Nodes.Add(NodoNuevo);
                    // SetHeight is called only after the node has been added under node. Every
                    // SetHeight call in this method, with 2 or 3, follows the Add that attaches
                    // that node, either directly or through its parent.
                    NodoNuevo.SetHeight(2);
                }

                // Index 5 always adds two tagged entries and lets desplegarTodos decide the rest.
                // With false the node gets 3 children: the two entries plus the t00 trailer. With
                // true it gets 5: the two, the "502" and "503" entries, and the t01 trailer.
                if (indice == 5)
                {
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiD0000_t1");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msSMBuscarSolicitud;
                    node.Nodes.Add(NodoNuevo);

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiD0000_t2");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msSMSolicitudVP;
                    node.Nodes.Add(NodoNuevo);

                    // The flag selects both the extra entries and the trailing node. The two
                    // branches are exclusive, so exactly one DeepPink trailer closes the list.
                    if (desplegarTodos)
                    {
                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiD0000_t3");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        // This Tag is the string "502", not a boxed short like the enum-based
                        // tags. Code that inspects Tag must handle both types, since unboxing this
                        // one as short would throw. The same holds for "503" and "601".
                        NodoNuevo.Tag = "502";
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiD0000_t4");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = "503";
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t01");
                        // The trailing node gets no Tag and no ToolTipText, so its Tag stays null,
                        // unlike the option entries. ImageIndex 18 picks the image at that
                        // position in the TreeView's ImageList, if one is assigned.
                        NodoNuevo.ImageIndex = 18;
                        NodoNuevo.ForeColor = Color.DeepPink;
                        node.Nodes.Add(NodoNuevo);
                    }
                    else
                    {
                        NodoNuevo = new TreeNode();
                        // The collapsed branch differs from the expanded one only in this
                        // trailer's literal key, t00 instead of t01. Its colour and image are the
                        // same.
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t00");
                        NodoNuevo.ImageIndex = 18;
                        NodoNuevo.ForeColor = Color.DeepPink;
                        node.Nodes.Add(NodoNuevo);
                    }
                }

                // Index 6 always adds two tagged entries. With desplegarTodos false the node gets
                // 3 children (the two plus t00). With true it gets 11: the two, eight more entries
                // and the t01 trailer.
                if (indice == 6)
                {
                    // SetStyle acts on this form, not on the TreeView. It enables
                    // OptimizedDoubleBuffer every time index 6 is built, and nothing in this
                    // method turns it off again.
                    this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiE1000_t1");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCNBandejaEntrada;
                    node.Nodes.Add(NodoNuevo);

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiE1000_t2");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCNBanSalida;
                    node.Nodes.Add(NodoNuevo);

                    if (desplegarTodos)
                    {
                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiE1000_t3");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCNRedactarNotificacionG;
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiE1000_t4");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCNEliminarNotificacionG;
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiE1000_t5");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCNRedactarNotificacionA;
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiE1000_t6");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCNEliminarNotificacionA;
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiE1000_t7");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCNAtenderPeticionAclaracion;
                        node.Nodes.Add(NodoNuevo);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiE1000_t8");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCNConsultarEstado;
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        // Type.GetType("Mono.Runtime") returns non-null only when the code runs on
                        // the Mono runtime, and then "Mono" is appended to the key. On Mono the
                        // lookup uses "MdiE1000_t9Mono"; on other runtimes it uses "MdiE1000_t9".
                        // The Tag is the same either way.
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiE1000_t9" + (Type.GetType("Mono.Runtime") != null ? "Mono" : string.Empty));
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msCNEstadistica;
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(3);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiE1000_t10");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        // Like "502" and "503", this Tag is the string "601" rather than a boxed
                        // short.
                        NodoNuevo.Tag = "601";
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t01");
                        NodoNuevo.ImageIndex = 18;
                        NodoNuevo.ForeColor = Color.DeepPink;
                        node.Nodes.Add(NodoNuevo);
                    }
                    else
                    {
                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t00");
                        NodoNuevo.ImageIndex = 18;
                        NodoNuevo.ForeColor = Color.DeepPink;
                        node.Nodes.Add(NodoNuevo);
                    }
                }

                // Index 7 always adds eight entries. With desplegarTodos true it adds four more
                // and the t01 trailer, for 13 children. With false it adds only the t00 trailer,
                // for 9 children.
                if (indice == 7)
                {
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t1");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDRDemandasJudiciales;
                    node.Nodes.Add(NodoNuevo);

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t2");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDRExtraccionesDiligencias;
                    node.Nodes.Add(NodoNuevo);

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t3");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDRPensionAlimentos;
                    node.Nodes.Add(NodoNuevo);
                    NodoNuevo.SetHeight(2);

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t4");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDRFiscal;
                    node.Nodes.Add(NodoNuevo);

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t5");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDRAgenciaTributaria;
                    node.Nodes.Add(NodoNuevo);
                    
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t6");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDREmbargosVigentesCancela;
                    node.Nodes.Add(NodoNuevo);

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t12");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDREmbargosVigentesSeguros;
                    node.Nodes.Add(NodoNuevo);

                    // The msDREmbargosVigentesSeguros entry gets SetHeight(2) only when
                    // Hapf00Declaraciones.ESEuskera is true. Otherwise that entry gets no
                    // SetHeight call at all.
                    if (Hapf00Declaraciones.ESEuskera) NodoNuevo.SetHeight(2);

                    NodoNuevo = new TreeNode();
                    // The same runtime check picks "MdiF0000_t7Mono" on Mono and "MdiF0000_t7"
                    // elsewhere.
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t7" + (Type.GetType("Mono.Runtime") != null ? "Mono" : string.Empty));
					NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDREmbargosBajasRegularizacion;
                    node.Nodes.Add(NodoNuevo);
                    NodoNuevo.SetHeight(3);
					
                    if (desplegarTodos)
                    {
                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t8");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDRConsultasEnvio;
                        node.Nodes.Add(NodoNuevo);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t9");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDRDemandasEntrantes;
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(3);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t10" + (Type.GetType("Mono.Runtime") != null ? "Mono" : string.Empty));
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDRReenvioCanalizacion;
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(3);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t11" + (Type.GetType("Mono.Runtime") != null ? "Mono" : string.Empty));
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDRMonitorizacion;
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(3);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t01");
                        // Unlike the trailers of indices 5 and 6, this one sets no ImageIndex. It
                        // keeps TreeNode's default value, so it shows the TreeView's default
                        // image.
                        NodoNuevo.ForeColor = Color.DeepPink;
                        node.Nodes.Add(NodoNuevo);
                    }
                    else
                    {
                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t00");
                        NodoNuevo.ForeColor = Color.DeepPink;
                        node.Nodes.Add(NodoNuevo);
                    }
                }

                // Index 8 always adds three entries, adds no trailer node and never reads
                // desplegarTodos.
                if (indice == 8)
                {
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiG1000_t1");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDBNuevaOferta;
                    node.Nodes.Add(NodoNuevo);
                    NodoNuevo.SetHeight(2);

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiG1000_t2");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDBOfertaTerritorial;
                    node.Nodes.Add(NodoNuevo);

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiG1000_t3" + (Type.GetType("Mono.Runtime") != null ? "Mono" : string.Empty));
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msDBPerfilCliente;
                    node.Nodes.Add(NodoNuevo);
                    NodoNuevo.SetHeight(3);
                }

                // Index 9 mixes fixed and optional entries, and several of them carry one nested
                // child built in NodoComunicacion. All those nested children read the same key
                // "MdiH0000_t9" and differ only by Tag, so Tag is the only way to tell them apart.
                // With false, node gets 4 children: ProductosPotenciales, NuevoRechazado,
                // ControlRechazadosResto and t00. With true it gets 8.
                if (indice == 9)
                {
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t1");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msGBProductosPotenciales;
                    node.Nodes.Add(NodoNuevo);
                    NodoNuevo.SetHeight(2);

                    // When the flag is true, the msGBControlRechazados entry is inserted between
                    // the first entry and msGBNuevoRechazado. The position of every later entry
                    // therefore depends on the flag.
                    if (desplegarTodos)
                    {

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t2");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msGBControlRechazados;
                        NodoComunicacion = new TreeNode();
                        NodoComunicacion.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t9");
                        NodoComunicacion.ToolTipText = NodoComunicacion.Text;
                        NodoComunicacion.Tag = (short)HAPFOpcionesMenu.msGBDocComunicacion;
                        // The nested child goes under NodoNuevo before NodoNuevo is added to node,
                        // so the two-level subtree is attached in one step. SetHeight on the child
                        // runs only after that attach.
                        NodoNuevo.Nodes.Add(NodoComunicacion);
                        node.Nodes.Add(NodoNuevo);
                        NodoComunicacion.SetHeight(2);
                    }

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t3" + (Type.GetType("Mono.Runtime") != null ? "Mono" : string.Empty));
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msGBNuevoRechazado;
                    // Reassigning NodoComunicacion creates a new child. The previous one stays
                    // under its own parent entry.
                    NodoComunicacion = new TreeNode();
                    NodoComunicacion.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t9");
                    NodoComunicacion.ToolTipText = NodoComunicacion.Text;
                    NodoComunicacion.Tag = (short)HAPFOpcionesMenu.msGBDGComunicacion;
                    NodoNuevo.Nodes.Add(NodoComunicacion);
                    node.Nodes.Add(NodoNuevo);
                    NodoComunicacion.SetHeight(2);
                    NodoNuevo.SetHeight(2);

                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t4");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msGBControlRechazadosResto;
                    NodoComunicacion = new TreeNode();
                    NodoComunicacion.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t9");
                    NodoComunicacion.ToolTipText = NodoComunicacion.Text;
                    NodoComunicacion.Tag = (short)HAPFOpcionesMenu.msGBControlRechazadosRestoDoc;
                    NodoNuevo.Nodes.Add(NodoComunicacion);
                    node.Nodes.Add(NodoNuevo);
                    NodoComunicacion.SetHeight(2);
                    NodoNuevo.SetHeight(2);

                    // The second optional group adds three entries and the t01 trailer after the
                    // two fixed entries above. Two of these three entries carry their own nested
                    // child.
                    if (desplegarTodos)
                    {
                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t5" + (Type.GetType("Mono.Runtime") != null ? "Mono" : string.Empty));
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msGBInformeBanco;
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(3);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t6" + (Type.GetType("Mono.Runtime") != null ? "Mono" : string.Empty));
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msGBAceptarRechazarInfoBanco;
                        NodoComunicacion = new TreeNode();
                        NodoComunicacion.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t9");
                        NodoComunicacion.ToolTipText = NodoComunicacion.Text;
                        NodoComunicacion.Tag = (short)HAPFOpcionesMenu.msGBARIBinformeBanco;
                        NodoNuevo.Nodes.Add(NodoComunicacion);
                        node.Nodes.Add(NodoNuevo);
                        NodoComunicacion.SetHeight(2);
                        NodoNuevo.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t7" + (Type.GetType("Mono.Runtime") != null ? "Mono" : string.Empty));
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msGBResultadoAceptacionCepInformeBanco;
                        NodoComunicacion = new TreeNode();
                        NodoComunicacion.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t9");
                        NodoComunicacion.ToolTipText = NodoComunicacion.Text;
                        NodoComunicacion.Tag = (short)HAPFOpcionesMenu.msGBRACIBinformeBanco;
                        NodoNuevo.Nodes.Add(NodoComunicacion);
                        node.Nodes.Add(NodoNuevo);
                        NodoComunicacion.SetHeight(2);
                        NodoNuevo.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t01");
                        NodoNuevo.ForeColor = Color.DeepPink;
                        node.Nodes.Add(NodoNuevo);
                    }
                    else
                    {
                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t00");
                        NodoNuevo.ForeColor = Color.DeepPink;
                        node.Nodes.Add(NodoNuevo);
                    }
                }

                // Index 11 never reads desplegarTodos, so both flag values give the same six
                // top-level entries. They are the BuzonArchivos entry with five children,
                // CitacionPresenAccident, ExtraccionesSAR with two children, SeguimientoSAR with
                // nested levels, ProvInformacion, and MantenerTablasOnsetWeb.
                if (indice == 11)
                {
                    //Primero buzon de entrada
                    NodoNuevo = new TreeNode();
                    // The five NodoHijo children are attached to NodoNuevo one by one. NodoNuevo
                    // is attached to node only at the end, after all five.
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t1");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msOTEBuzonArchivos;
                    TreeNode NodoHijo1 = new TreeNode();
                    NodoHijo1.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t7");
                    NodoHijo1.ToolTipText = NodoHijo1.Text;
                    NodoHijo1.Tag = (short)HAPFOpcionesMenu.msOTEBACArchivos;
                    NodoNuevo.Nodes.Add(NodoHijo1);
                    TreeNode NodoHijo2 = new TreeNode();
                    NodoHijo2.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t8");
                    NodoHijo2.ToolTipText = NodoHijo2.Text;
                    NodoHijo2.Tag = (short)HAPFOpcionesMenu.msOTEBAAltaArchivos;
                    NodoNuevo.Nodes.Add(NodoHijo2);
                    TreeNode NodoHijo4 = new TreeNode();
                    NodoHijo4.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t9");
                    NodoHijo4.ToolTipText = NodoHijo4.Text;
                    NodoHijo4.Tag = (short)HAPFOpcionesMenu.msOTEMensajesAMI;
                    NodoNuevo.Nodes.Add(NodoHijo4);
                    TreeNode NodoHijo5 = new TreeNode();
                    NodoHijo5.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t10");
                    NodoHijo5.ToolTipText = NodoHijo5.Text;
                    NodoHijo5.Tag = (short)HAPFOpcionesMenu.msOTEEnviarMensajesAMI;
                    NodoNuevo.Nodes.Add(NodoHijo5);
                    TreeNode NodoHijo6 = new TreeNode();
                    NodoHijo6.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t11");
                    NodoHijo6.ToolTipText = NodoHijo6.Text;
                    NodoHijo6.Tag = (short)HAPFOpcionesMenu.msOTEMensajesNuevasOnsetWeb;
                    NodoNuevo.Nodes.Add(NodoHijo6);
                    node.Nodes.Add(NodoNuevo);
                    // Of this subtree, SetHeight(2) goes only to the parent, to NodoHijo2 and to
                    // NodoHijo5. All three calls come after node.Nodes.Add.
                    NodoNuevo.SetHeight(2);
                    NodoHijo2.SetHeight(2);
                    NodoHijo5.SetHeight(2);

                    //Resto de entradas de nivel 1
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t12");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msOTECitacionPresenAccident;
                    node.Nodes.Add(NodoNuevo);
                    NodoNuevo.SetHeight(2);
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t2");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msOTEExtraccionesSAR;
                    // Only the variable NodoHijo2 is reused here. The node it held before stays as
                    // a child of the BuzonArchivos entry.
                    NodoHijo2 = new TreeNode();
                    NodoHijo2.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t13");
                    NodoHijo2.ToolTipText = NodoHijo2.Text;
                    NodoHijo2.Tag = (short)HAPFOpcionesMenu.msOTEAltaExtraccionesSAR;
                    NodoNuevo.Nodes.Add(NodoHijo2);
                    TreeNode NodoNuevoAux;
                    short codigo = (short)HAPFOpcionesMenu.msOTEBajaManualModelos;
                    // This Add overload takes a key and a text, sets the new child's Name to the
                    // enum value's decimal string, and returns the created node. Unlike the other
                    // entries, this one can be found by key, for example with Nodes.Find or the
                    // string indexer. Tag is then set separately to the same enum value.
                    NodoNuevoAux = NodoNuevo.Nodes.Add(codigo.ToString(), Hapf00Puente.ObtenerLiteral("MdiJ1000_t14"));
                    NodoNuevoAux.ToolTipText = NodoNuevoAux.Text;
                    NodoNuevoAux.Tag = (short)HAPFOpcionesMenu.msOTEBajaManualModelos;
                    node.Nodes.Add(NodoNuevo);
                    NodoNuevo.SetHeight(2);
                    NodoNuevoAux.SetHeight(2);
					
					NodoNuevo = new TreeNode();
	                NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t3");
	                NodoNuevo.ToolTipText = NodoNuevo.Text;
	                NodoNuevo.Tag = (short)HAPFOpcionesMenu.msOTESeguimientoSAR;
					TreeNode NodoConsultaSAR = new TreeNode();
                    NodoConsultaSAR.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t15");
                    NodoConsultaSAR.ToolTipText = NodoConsultaSAR.Text;
                    NodoConsultaSAR.Tag = (short)HAPFOpcionesMenu.msOTEConsultaSeguimentoSAR;
					TreeNode NodoSolicitudBIC = new TreeNode();
                    NodoSolicitudBIC.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t31");
                    NodoSolicitudBIC.ToolTipText = NodoSolicitudBIC.Text;
                    NodoSolicitudBIC.Tag = (short)HAPFOpcionesMenu.msOTENuevaSolicitudBIC;
                    NodoNuevo.Nodes.Add(NodoConsultaSAR);
                    // NodoSolicitudBIC goes under NodoConsultaSAR, which goes under the
                    // SeguimientoSAR entry. That places the BIC entry three levels below node.
                    NodoConsultaSAR.Nodes.Add(NodoSolicitudBIC);
					NodoHijo1 = new TreeNode();
                    // On Mono the key becomes "MdiJ1000_t16Mono", and this entry later gets
                    // SetHeight(3) instead of 2.
                    NodoHijo1.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t16" + (Type.GetType("Mono.Runtime") != null ? "Mono" : string.Empty));
                    NodoHijo1.ToolTipText = NodoHijo1.Text;
                    NodoHijo1.Tag = (short)HAPFOpcionesMenu.msOTEExtraccionesSARMasivo;
                    NodoNuevo.Nodes.Add(NodoHijo1);
                    NodoHijo2 = new TreeNode();
                    NodoHijo2.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t19");
                    NodoHijo2.ToolTipText = NodoHijo2.Text;
                    NodoHijo2.Tag = (short)HAPFOpcionesMenu.msOTESeguimientoSARMasivo;
                    NodoNuevo.Nodes.Add(NodoHijo2);
                    node.Nodes.Add(NodoNuevo);
                    NodoNuevo.SetHeight(2);
                    NodoConsultaSAR.SetHeight(2);
                    NodoHijo1.SetHeight(3);
                    NodoHijo2.SetHeight(2);
					NodoSolicitudBIC.SetHeight(2);

                    // The ProvInformacion entry is built with the children t20 and a t00 trailer.
                    // That is exactly what the block for indice == (int)msOTEProvInformacion
                    // produces when desplegarTodos is false.
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t4");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msOTEProvInformacion;
                    NodoHijo2 = new TreeNode();
                    NodoHijo2.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t20");
                    NodoHijo2.ToolTipText = NodoHijo2.Text;
                    NodoHijo2.Tag = (short)HAPFOpcionesMenu.msOTESARProveedores;
                    NodoNuevo.Nodes.Add(NodoHijo2);
                    TreeNode NodoHijo3 = new TreeNode();
                    // This trailer sits one level deeper than the others, as a grandchild of node.
                    // It has no Tag, no tooltip and no image index.
                    NodoHijo3.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t00");
                    NodoHijo3.ForeColor = Color.DeepPink;
                    NodoNuevo.Nodes.Add(NodoHijo3);
                    node.Nodes.Add(NodoNuevo);
                    NodoNuevo.SetHeight(2);

                    // The MantenerTablasOnsetWeb entry gets t24, t25 and a t00 trailer. That
                    // matches the block for that enum value when desplegarTodos is false,
                    // including SetHeight(2) on the t25 child.
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t5");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msOTEMantenerTablasOnsetWeb;
                    NodoHijo2 = new TreeNode();
                    NodoHijo2.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t24");
                    NodoHijo2.ToolTipText = NodoHijo2.Text;
                    NodoHijo2.Tag = (short)HAPFOpcionesMenu.msOTEActualizarTablasOnsetWeb;
                    NodoNuevo.Nodes.Add(NodoHijo2);
                    NodoHijo3 = new TreeNode();
                    NodoHijo3.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t25");
                    NodoHijo3.ToolTipText = NodoHijo3.Text;
                    NodoHijo3.Tag = (short)HAPFOpcionesMenu.msOTEMantenimientoCentros;
                    NodoNuevo.Nodes.Add(NodoHijo3);
                    // NodoHijo2 is reused once more, this time for the untagged trailer. The t24
                    // child it held before stays attached.
                    NodoHijo2 = new TreeNode();
                    NodoHijo2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t00");
                    NodoHijo2.ForeColor = Color.DeepPink;
                    NodoNuevo.Nodes.Add(NodoHijo2);
                    node.Nodes.Add(NodoNuevo);
                    NodoHijo3.SetHeight(2);
                }

                // Index 12 adds a single entry and ignores desplegarTodos.
                if (indice == 12)
                {
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiK1000_t1");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msAACaducidad;
                    node.Nodes.Add(NodoNuevo);
                    NodoNuevo.SetHeight(2);
                }

                // Here the index is a HAPFOpcionesMenu value cast to int instead of a small
                // section number, and this block builds the children of the ProvInformacion entry.
                // With true the node gets 4 children: t20, Checklist, Contadores and t01. With
                // false it gets 2: t20 and t00.
                if (indice == (int)HAPFOpcionesMenu.msOTEProvInformacion)
                {
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t20");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msOTESARProveedores;
                    node.Nodes.Add(NodoNuevo);
                    if (desplegarTodos)
                    {
                        TreeNode NodoNuevoAux = new TreeNode();
                        NodoNuevoAux.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t21");
                        NodoNuevoAux.ToolTipText = NodoNuevoAux.Text;
                        NodoNuevoAux.Tag = (short)HAPFOpcionesMenu.msOTEOnsetWebChecklist;
                        node.Nodes.Add(NodoNuevoAux);
                        // The height depends on the language flag: 2 when ESEuskera is false and 3
                        // when it is true.
                        if (!Hapf00Declaraciones.ESEuskera) NodoNuevoAux.SetHeight(2);
                        else NodoNuevoAux.SetHeight(3);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t22");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msOTEOnsetWebContadores;
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t01");
                        NodoNuevo.ForeColor = Color.DeepPink;
                        node.Nodes.Add(NodoNuevo);
                    }
                    else
                    {
                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t00");
                        NodoNuevo.ForeColor = Color.DeepPink;
                        node.Nodes.Add(NodoNuevo);
                    }
                }
                // In this block the order of entries depends on the flag, not only their number.
                // False gives t24, t25, t00. True gives t23, t24, t25, t26, t27, t28, t29, t01, so
                // t23 comes before t24 only in the expanded list.
                if (indice == (int)HAPFOpcionesMenu.msOTEMantenerTablasOnsetWeb)
                {
                    if (desplegarTodos)
                    {
                        TreeNode NodoNuevoAux = new TreeNode();
                        NodoNuevoAux.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t23");
                        NodoNuevoAux.ToolTipText = NodoNuevoAux.Text;
                        NodoNuevoAux.Tag = (short)HAPFOpcionesMenu.msOTEActualizarOnsetWebTablas;
                        node.Nodes.Add(NodoNuevoAux);
                        NodoNuevoAux.SetHeight(2);
                    }
                    // The t24 entry gets no SetHeight call, while the t25 entry after it always
                    // gets 2, whatever the flag.
                    NodoNuevo = new TreeNode();
                    NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t24");
                    NodoNuevo.ToolTipText = NodoNuevo.Text;
                    NodoNuevo.Tag = (short)HAPFOpcionesMenu.msOTEActualizarTablasOnsetWeb;
                    node.Nodes.Add(NodoNuevo);
                    TreeNode NodoNuevoAux1 = new TreeNode();
                    NodoNuevoAux1.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t25");
                    NodoNuevoAux1.ToolTipText = NodoNuevoAux1.Text;
                    NodoNuevoAux1.Tag = (short)HAPFOpcionesMenu.msOTEMantenimientoCentros;
                    node.Nodes.Add(NodoNuevoAux1);
                    NodoNuevoAux1.SetHeight(2);
                    if (desplegarTodos)
                    {
                        TreeNode NodoNuevoAux2 = new TreeNode();
                        NodoNuevoAux2.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t26");
                        NodoNuevoAux2.ToolTipText = NodoNuevoAux2.Text;
                        NodoNuevoAux2.Tag = (short)HAPFOpcionesMenu.msOTEListadoTablasOnsetWeb;
                        node.Nodes.Add(NodoNuevoAux2);
                        NodoNuevoAux2.SetHeight(2);

                        TreeNode NodoNuevoAux3 = new TreeNode();
                        NodoNuevoAux3.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t27");
                        NodoNuevoAux3.ToolTipText = NodoNuevoAux3.Text;
                        NodoNuevoAux3.Tag = (short)HAPFOpcionesMenu.msOTEListadoCentrosOnset;
                        node.Nodes.Add(NodoNuevoAux3);
                        NodoNuevoAux3.SetHeight(2);

                        TreeNode NodoNuevoAux4 = new TreeNode();
                        NodoNuevoAux4.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t28");
                        NodoNuevoAux4.ToolTipText = NodoNuevoAux4.Text;
                        NodoNuevoAux4.Tag = (short)HAPFOpcionesMenu.msOTEListadosOnsetMR;
                        node.Nodes.Add(NodoNuevoAux4);
                        NodoNuevoAux4.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t29");
                        NodoNuevo.ToolTipText = NodoNuevo.Text;
                        NodoNuevo.Tag = (short)HAPFOpcionesMenu.msOTEListadoParametrosOlimpia;
                        node.Nodes.Add(NodoNuevo);
                        NodoNuevo.SetHeight(2);

                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t01");
                        NodoNuevo.ForeColor = Color.DeepPink;
                        node.Nodes.Add(NodoNuevo);
                    }
                    else
                    {
                        NodoNuevo = new TreeNode();
                        NodoNuevo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t00");
                        NodoNuevo.ForeColor = Color.DeepPink;
                        node.Nodes.Add(NodoNuevo);
                    }
                }
            }
            catch (Exception)
            {
                // throw; with no argument rethrows the caught exception with its original stack
                // trace. The caller sees exactly the failure raised inside the method.
                throw;
            }
        }
        #endregion
    }
}
