/*
 * Builds a screen that shows each contributor's fiscal antecedent records, read from the Thapf0AA
 * and Thapf0DA tables, as one panel per antecedent with a grid and optional total labels, plus a
 * three-level tree that chooses which panels are shown. Load hides the layout and starts
 * backgroundWorker1. Its DoWork fills Thapf0AA from downloaded archives, from host calls, or, for
 * PT, from the Xhfpt005 call. RunWorkerCompleted then runs InicializarValores, CrearAntecedentes,
 * Botones, PintarArbol and SeleccionarTitular in that order and stops at the first false. Panels,
 * grids, total labels and leaf nodes share one key: the antecedent's position in
 * listaAntecedentes.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using CanalClienteGenerico;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using HAPF00.Presentacion.Autoliquidacion;
using HAPF00.Utilidades.WHAPF005;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using IBM.Data.DB2;
using HAPFDeclaraciones = FensaFen.Negocio.HAPFDeclaraciones;
using HAPFParametros = FensaFen.Negocio.HAPFParametros;
using HAPFUtilFunciones = FensaFen.Utilidades.HAPFUtilFunciones;

#endregion

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Screen control derived from PantallaMarco. It creates its antecedent panels and total labels
    /// at run time and keeps them in two dictionaries so that Dispose can release them along with
    /// the designer controls.
    /// </summary>
    public class HapfFrm41Antecedentes : PantallaMarco
    {
        #region Constantes

        /// <summary>
        /// Prefixes of TreeNode.Name by tree level: A- for a contributor root, B- for a group and
        /// C- for an antecedent leaf. After the prefix, level 1 holds @-separated identity fields
        /// and levels 2 and 3 hold dash-separated codes. VisualizarAntecedentes, SeleccionarTitular
        /// and ImgImprimirClick parse these names back.
        /// </summary>
        private const string mNivel1 = "A-";
        private const string mNivel2 = "B-";
        private const string mNivel3 = "C-";

        /// <summary>
        /// Height in pixels of one grid row. Grid and panel heights are whole multiples of it plus
        /// a fixed remainder, and a panel with no total row loses exactly one of these.
        /// </summary>
        private const int altoFila = 22;
        /// <summary>
        /// Added after the rows are counted, as in (NumLineas + 1) * 22 + 2 for the grid height.
        /// </summary>
        private const int restoAltoGrid = 2;
        /// <summary>
        /// Added to the summed column width, so a sum of 315 pixels gives a 319-pixel grid.
        /// </summary>
        private const int restoAnchoGrid = 4;
        /// <summary>
        /// Pixels per Anchoayp unit for grid columns. A column with Anchoayp 12 is 84 pixels wide,
        /// and the width query passes this value as its ANCHO parameter.
        /// </summary>
        private const int multiploAnchoCol = 7;
        /// <summary>
        /// Fixed remainder added to the inner panel height in CrearFrame.
        /// </summary>
        private const int restoAltoPanel = 20;
        /// <summary>
        /// Vertical gap between stacked panels. CrearFrame also uses it as the multiplier for the
        /// inner panel width, and HayQueCrearTotales and CargarDatosTotales use it to build the
        /// total label names.
        /// </summary>
        private const int espacioInterFrames = 10;
        /// <summary>
        /// Left position of every antecedent panel inside pnlDentro.
        /// </summary>
        private const int frameLeft = 20;
        /// <summary>
        /// Top of the first panel. topGrid is reset to this value before panels are created or
        /// restacked, and BarrasdeScroll compares the container height against it.
        /// </summary>
        private const int alturaFrameInicial = 3;

        #endregion

        #region Propiedades

        /// <summary>
        ///     Flag que indica si se ha producido un error al cargar
        /// </summary>
        private bool errorAlCargar;

        /// <summary>
        ///     Nodo seleccionado en el arbol
        /// </summary>
        private TreeNode mNodoSeleccionado;

        /// <summary>
        ///     Flag que indica que hay al menos una precreacion
        /// </summary>
        private bool precreacion;

        /// <summary>
        ///     Flag que indica que hay presente al menos una rentaFacil
        /// </summary>
        private bool rentafacil;

        #endregion

        #region "Variables privadas"

        #region Declaraciones "Variables privadas"

        /// <summary>
        /// Twelve picture boxes holding the grey print and exit images. InitializeComponent creates
        /// each of them with Visible false and adds them directly to this control, outside panel1.
        /// </summary>
        private PictureBox ImgImprimirEOver;
        private PictureBox ImgImprimirEOn;
        private PictureBox ImgImprimirEOff;
        private PictureBox ImgImprimirCOver;
        private PictureBox ImgImprimirCOn;
        private PictureBox ImgSalirEOver;
        private PictureBox ImgSalirEOn;
        private PictureBox ImgSalirEOff;
        private PictureBox ImgSalirCOver;
        private PictureBox ImgSalirCOn;
        private PictureBox ImgImprimirCOff;
        private PictureBox ImgSalirCOff;
        /// <summary>
        /// Loading message. Load shows it, and RunWorkerCompleted hides it only when every build
        /// step succeeds.
        /// </summary>
        private LabelConFormato lblContruyendo;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel pnlCabecera;
        private TableLayoutPanel tableLayoutPanel2;
        private PictureBox pictureBox5;
        private LabelConFormato lblTitular;
        private PictureBox picExp;
        private LabelConFormato lblDni;
        private LabelConFormato lblExpFechaDatos;
        private LabelConFormato lblDatoExpFechaDatos;
        private LabelConFormato lblNombre;
        private PictureBox ImgArbol;
        private Panel pnlBotones;
        private TableLayoutPanel tlpRenta;
        private BotonConFormato btnSalir;
        private BotonConFormato btnImprimir;
        private BotonConFormato btnRentafacil;
        private BotonConFormato btnPrecreacion;
        private BotonConFormato btnAlta;
        private BotonConFormato btnSiguiente;
        private BotonConFormato btnAnterior;
        private TableLayoutPanel tlpPatrimonio;
        private PictureBox ImgImprimir;
        private PictureBox ImgSalir;
        /// <summary>
        /// The tree's selection decides which panels VisualizarAntecedentes shows.
        /// ImgArbolDesplegar opens and closes it by resizing or rebuilding the layout columns.
        /// </summary>
        private TreeView treeArbol;
        /// <summary>
        /// Scrolling container that receives every PanelAntecedentes created by CrearFrame. Its
        /// scroll positions are saved and restored through valorVerticalScroll and
        /// valorHorizontalScroll.
        /// </summary>
        private Panel pnlDentro;
        /// <summary>
        /// Runs BackgroundWorker1DoWork off the UI thread. Controls are only built in
        /// BackgroundWorker1RunWorkerCompleted, after the work ends.
        /// </summary>
        private BackgroundWorker backgroundWorker1;

        #endregion

        /// <summary>
        /// Running top position for the next panel. CrearFrame advances it by the inner panel
        /// height plus 10, and VisualizarAntecedentes recomputes it from 3 counting only the
        /// visible panels.
        /// </summary>
        private int topGrid = 3;

        /// <summary>
        /// Parameterless construction only builds the designer controls. IntervaloRefrescoForzado
        /// is not declared in this class, and this screen sets it to 5000.
        /// </summary>
        public HapfFrm41Antecedentes()
        {
            try
            {
                InitializeComponent();
                IntervaloRefrescoForzado = 5000;
            }
            catch (Exception ex)
            {
                // Construction errors are handed to TratamientoError and are not rethrown, so the
                // object is still returned to the caller.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Constructor que recibe como parámetro el formulario llamador
        /// </summary>
        /// <param name="pFormLlamante">Formulario llamador</param>
        public HapfFrm41Antecedentes(HAPFFrmVentanaMarco pFormLlamante)
            : this()
        {
            try
            {
                // Load, DescargarLanzarA1000, BtnSalirClick and the Alta flow all use
                // FormLlamante. This constructor is therefore the one that leaves the screen able
                // to load and to hand control back.
                FormLlamante = pFormLlamante;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// User key for every Thapf0AA query and for the host copy. DoWork sets it to WWWW for the
        /// user, bank and gestoria origins and to the Windows user name otherwise, before any query
        /// runs.
        /// </summary>
        private string usuarioRed = "";

        /// <summary>
        ///     Colección de antecedentes
        /// </summary>
        private Collection<HAPF00Antecedente> listaAntecedentes = new Collection<HAPF00Antecedente>();

        #endregion

        #region "Variables privadas"

        #region Declaraciones "Variables privadas"

        /// <summary>
        /// Copy of Hapf00Declaraciones.SubPantalla taken in Load. Values 1 and 2 decide which
        /// buttons InicializarValores and Botones show and where the exit and back actions lead.
        /// Any other value leaves those choices unchanged.
        /// </summary>
        private short SubPantallaInicial = 0;

        #endregion

        /// <summary>
        ///     Panel asocidados a cada uno de los antecedentes
        /// </summary>
        private Dictionary<string, PanelAntecedentes> panelesAntecedentes = new Dictionary<string, PanelAntecedentes>();

        /// <summary>
        ///     Etiquetas con los valores de los totales
        /// </summary>
        private Dictionary<string, LabelConFormato> etiquetasValor = new Dictionary<string, LabelConFormato>();

        private IContainer components = null;

        #endregion

        #region Eventos

        #region Pantalla

        /// <summary>
        ///     Procedimientos que se ejecutan al cargar la pantalla
        /// </summary>
        private void HapfFrm41AntecedentesLoad(object sender, EventArgs e)
        {
            // Runs on the UI thread. It records the sub-screen, hides everything except the
            // loading label, turns on the wait cursor, sets the title for PF and starts the
            // worker. The rest of the screen is built in BackgroundWorker1RunWorkerCompleted.
            try
            {
                SubPantallaInicial = Hapf00Declaraciones.SubPantalla;

                lblContruyendo.Visible = true;
                treeArbol.Visible = false;
                ImgArbol.Visible = false;
                pnlCabecera.Visible = false;
                pnlBotones.Visible = false;
                pnlDentro.Visible = false;

                // RunWorkerCompleted switches this wait cursor off first, whatever the outcome of
                // the load.
                FormLlamante.UseWaitCursor = true;
                Hapf00UtilFunciones.CursorEspera();

                // For PF, web origins (user, bank, gestoria) get the HAPFFRM41_t2 title. Other
                // origins get HAPFFRM41_t0 on sub-screen 1 and HAPFFRM41 otherwise. For PT the
                // title is set later by CargarPantalla, which DoWork invokes on the UI thread.
                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    //Creamos el menú del actionpane
                    Hapf00UtilFunciones.Inicializar(this);

                    if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                    {
                        Text = Hapf00Puente.ObtenerLiteral("HAPFFRM41_t2");
                    }
                    else
                    {
                        if (SubPantallaInicial == 1)
                        {
                            Text = Hapf00Puente.ObtenerLiteral("HAPFFRM41_t0");
                        }
                        else
                        {
                            Text = Hapf00Puente.ObtenerLiteral("HAPFFRM41");
                        }
                    }
                }

                // RunWorkerAsync throws InvalidOperationException when the worker is already busy.
                backgroundWorker1.RunWorkerAsync();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///     Descargar los elementos creados, debido a que la página se reformula muchas veces.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Besides the designer components, this disposes the panels and total labels created
            // at run time. They are disposed only when disposing is true, before the base class
            // releases its own controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                foreach (PanelAntecedentes panel in panelesAntecedentes.Values)
                {
                    panel.Dispose();
                }

                foreach (LabelConFormato etiqueta in etiquetasValor.Values)
                {
                    etiqueta.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     Función que elimina los objetos de un dataset
        /// </summary>
        /// <param name="dataSet">Objeto a elimina</param>
        private void RemoveDataSet(DataSet dataSet)
        {
            // Disposal that tolerates null, used in finally blocks whose data sets may never have
            // been assigned. Each table is disposed first, then the set.
            if (dataSet != null)
            {
                foreach (DataTable dataTable in dataSet.Tables)
                {
                    dataTable.Dispose();
                }

                dataSet.Dispose();
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        ///     Función que indica si lanzar 1000
        /// </summary>
        private void DescargarLanzarA1000()
        {

            // Leaves the screen. On sub-screen 1 it shows the income menu, makes the first Entrada
            // contributor the active person and loads frame 2 into FormLlamante. On any other
            // sub-screen it closes the hosting form. It is reached after load errors, after a
            // failed Botones and at the end of the Alta and Rentafacil flows.
            if (SubPantallaInicial == 1)
            {
                FormLlamante.MostrarMenuRenta(true);

                // Requires at least one contributor in Entrada.Contribuyentes.
                Hapf00Declaraciones.NumPerActivo = Hapf00Declaraciones.Entrada.Contribuyentes[0].NumPer;

                Hapf00UtilFunciones.CargarMarco(FormLlamante, 2);
            }
            else
            {
                // The cast uses as, so Close is reached only when this control sits directly on a
                // Form.
                var frmContenedor = Parent as Form;
                frmContenedor.Close();
            }
        }

        /// <summary>
        ///     Ocultamos las columnas sin datos
        /// </summary>
        private bool OcultarColumnasGrid(int pintIndex)
        {
            // Only codes 009 and 010 are trimmed. Each column whose cells are all blank after Trim
            // is hidden, its header cleared and its width taken off the grid, and the panel is
            // then resized. Example: a 700-pixel grid with one empty 70-pixel column becomes 630,
            // the panel 670 and the inner panel 650.
            try
            {
                if (listaAntecedentes[pintIndex].CodImp == "009" || listaAntecedentes[pintIndex].CodImp == "010")
                {
                    bool mostrarColumna;
                    // Panels are keyed by the antecedent's list position, so index 4 finds
                    // pnlAntecedentes4.
                    PanelAntecedentes panel = panelesAntecedentes["pnlAntecedentes" + pintIndex.ToString(CultureInfo.CurrentCulture)];
                    SortedDataGridView grid = panel.grdAntecedentes;

                    for (int indColumnas = 0; indColumnas <= grid.Columns.Count - 1; indColumnas++)
                    {
                        mostrarColumna = false;

                        for (int indFilas = 0; indFilas <= grid.Rows.Count - 1; indFilas++)
                        {
                            if (Convert.ToString(grid.Rows[indFilas].Cells[indColumnas].Value).Trim() != "")
                            {
                                mostrarColumna = true;
                                break;
                            }
                        }

                        if (!mostrarColumna)
                        {
                            // The Visible check keeps a column already hidden by CrearGrid from
                            // being subtracted from the width a second time.
                            if (grid.Columns[indColumnas].Visible)
                            {
                                grid.Width = grid.Width - grid.Columns[indColumnas].Width;
                                grid.Columns[indColumnas].HeaderText = "";
                                grid.Columns[indColumnas].Visible = false;
                            }
                        }
                    }

                    // These +40 and +20 margins are the same ones CrearGrid applies after building
                    // the columns.
                    panel.Width = grid.Width + 40;
                    panel.pnlAntecedentes.Width = grid.Width + 20;
                }

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }


        /// <summary>
        ///     Función que devuelve el nodo raíz
        /// </summary>
        /// <param name="nodoHijo">Nodo</param>
        private TreeNode NodoRoot(TreeNode nodoHijo)
        {
            try
            {
                // Follows Parent links recursively up to the node with no parent, the level-1
                // contributor node. It returns null only after an error.
                if (nodoHijo.Parent == null)
                {
                    return nodoHijo;
                }

                return NodoRoot(nodoHijo.Parent);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return null;
            }
        }

        /// <summary>
        ///     Función para visualizar los datos del contribuyente seleccionado
        /// </summary>
        private bool VisualizarAntecedentes()
        {
            try
            {
                // Restacks the panels for the selected node. Every panel is hidden, the header
                // labels are filled from the root node's name, and the panel of each leaf under
                // the selection is shown at topGrid. topGrid starts at 3 and grows by each shown
                // panel's height plus 10.
                topGrid = alturaFrameInicial;

                // Panel keys run from 0 upward without gaps because CrearAntecedentes creates them
                // in list order and stops at the first failure.
                for (int cnt = 0; cnt <= panelesAntecedentes.Count - 1; cnt++)
                {
                    panelesAntecedentes["pnlAntecedentes" + cnt.ToString(CultureInfo.CurrentCulture)].Visible = false;
                }

                if (treeArbol.Nodes.Count > 0 && treeArbol.SelectedNode != null)
                {
                    TreeNode treenode = NodoRoot(treeArbol.SelectedNode);

                    lblTitular.Text = treenode.Text;
                    // After the two-character prefix, the root name is
                    // letter@dni@control@name@value. Fields 0 to 2 give the formatted DNI, field 3
                    // the name, and field 4 the value shown beside the date caption.
                    string[] posDni = treenode.Name.Substring(mNivel1.Length).Split('@');

                    lblDni.Text = HAPFUtilFunciones.FormatearDniPantalla(posDni[0], posDni[1], posDni[2]);
                    lblNombre.Text = posDni[3];
                    lblDatoExpFechaDatos.Text = posDni[4].ToString();

                    TreeNode node = treeArbol.SelectedNode;
                    Collection<TreeNode> treeNodeVisualizados = new Collection<TreeNode>();

                    // Selecting a root collects every leaf of that contributor, selecting a group
                    // collects that group's leaves, and selecting a leaf collects only that leaf.
                    VisualizarHijosNodo(node, ref treeNodeVisualizados);

                    for (int indAntecedentes = 0; indAntecedentes <= listaAntecedentes.Count - 1; indAntecedentes++)
                    {
                        for (int cntColl = 0; cntColl <= treeNodeVisualizados.Count - 1; cntColl++)
                        {
                            // A leaf name C-NNN-TTT-III-code splits on dashes into C, NNN, TTT,
                            // III and the code, so nodo[3] is the zero-padded list index written
                            // by PintarArbolContribuyente.
                            string[] nodo = treeNodeVisualizados[cntColl].Name.Split('-');
                           
                            // Example: antecedent 7 pads to 007 and matches the leaf
                            // C-001-002-007-010. The break after the first match keeps each panel
                            // from being stacked twice.
                            if (indAntecedentes.ToString().PadLeft(3,'0') == nodo[3])
                            {
                                PanelAntecedentes panel = panelesAntecedentes["pnlAntecedentes" + indAntecedentes.ToString(CultureInfo.CurrentCulture)];
                                // Panels are placed in list order, not tree order. With heights
                                // 150 and 200 the tops are 3 and 163, and topGrid ends at 373.
                                panel.Top = topGrid;
                                panel.Visible = true;
                                topGrid = topGrid + panel.Height + espacioInterFrames;
                                break;
                            }
                        }
                    }
                }

                BarrasdeScroll();

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        ///     'Funcion que controla la barra de scroll cuando hay varios frames
        /// </summary>
        private void BarrasdeScroll()
        {
            // The vertical bar is shown whenever pnlDentro is taller than 3 pixels and the
            // horizontal bar when it is wider than 550. Maximum is set to the container's own
            // height or width.
            if (pnlDentro.Height > alturaFrameInicial)
            {
                pnlDentro.VerticalScroll.Visible = true;
                pnlDentro.VerticalScroll.Maximum = pnlDentro.Height;
            }
            else
            {
                pnlDentro.VerticalScroll.Visible = false;
            }

            if (pnlDentro.Width > 550)
            {
                pnlDentro.HorizontalScroll.Visible = true;
                pnlDentro.HorizontalScroll.Maximum = pnlDentro.Width;
            }
            else
            {
                pnlDentro.HorizontalScroll.Visible = false;
            }
        }

        /// <summary>
        ///     Recoge los nodos hoja que cuelgan del nodo indicado
        /// </summary>
        private void VisualizarHijosNodo(TreeNode nodo, ref Collection<TreeNode> nodosVisualizados)
        {
            // Depth-first collection of leaves in tree order, where a node with no children counts
            // as a leaf. The collection is passed by ref and is only appended to.
            if (nodo.Nodes.Count == 0)
            {
                nodosVisualizados.Add(nodo);
            }
            else
            {
                for (int cntNodos = 0; cntNodos <= nodo.Nodes.Count - 1; cntNodos++)
                {
                    VisualizarHijosNodo(nodo.Nodes[cntNodos], ref nodosVisualizados);
                }
            }
        }

        /// <summary>
        ///     Función para configurar la pantalla indicando los botones que se visualizan:
        /// </summary>
        private bool Botones()
        {
            // Adjusts the button row after the antecedents exist, because it reads the precreacion
            // and rentafacil flags that CargarDatosGrid sets. PF uses tlpRenta. Every other tax
            // uses tlpPatrimonio with its image buttons and hides all the text buttons.
            bool flag = false;

            try
            {
                //Opción de Renta
                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    // Anterior and Siguiente start hidden here and are shown again only for the
                    // web origins below.
                    tlpRenta.Visible = true;
                    tlpPatrimonio.Visible = false;
                    ImgImprimir.Visible = false;
                    ImgSalir.Visible = false;
                    btnAnterior.Visible = false;
                    btnSiguiente.Visible = false;

                    // InicializarValores made Precreacion and Rentafacil visible. Here they stay
                    // visible when CargarDatosGrid found a row of that type, and are hidden for
                    // OrigenValvator when it did not.
                    if (SubPantallaInicial == 1)
                    {
                        if (precreacion)
                        {
                            btnPrecreacion.Visible = true;
                        }
                        else
                        {
                            if (Hapf00Declaraciones.OrigenValvator)
                            {
                               btnPrecreacion.Visible = false; 
                            }
                            
                        }
                        if (rentafacil)
                        {
                            btnRentafacil.Visible = true;
                        }
                        else
                        {
                            if (Hapf00Declaraciones.OrigenValvator)
                            {
                                btnRentafacil.Visible = false;
                            }
                        }
                    }

                    //Botones visibles
                    if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                    {
                        // Web origins never get Alta, Precreacion or Rentafacil, whatever was
                        // decided above. On sub-screen 2 they get Salir; otherwise they get
                        // Anterior and Siguiente, and Siguiente is wired to BtnPrecreacionClick.
                        btnAlta.Visible = false;
                        btnPrecreacion.Visible = false;
                        btnRentafacil.Visible = false;
                        btnAnterior.Visible = true;

                        if (SubPantallaInicial == 2)
                        {
                            btnSalir.Visible = true;
                            btnAnterior.Visible = false;
                            btnSiguiente.Visible = false;
                            btnImprimir.Left = 7900;
                        }
                        else
                        {
                            btnSalir.Visible = false;
                            btnAnterior.Visible = true;
                            btnAnterior.Left = 7905;
                            btnSiguiente.Visible = true;
                            btnImprimir.Left = 6120;
                        }
                    }
                    else
                    {
                        // For non-web origins the date caption is relabelled, and the value beside
                        // it comes from the number that PintarArbolContribuyente read after the @
                        // in the code 001 line.
                        lblExpFechaDatos.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM41_t1");
                    }

                    flag = true;
                }
                else
                {
                    tlpRenta.Visible = false;
                    tlpPatrimonio.Visible = true;
                    ImgImprimir.Visible = true;
                    ImgSalir.Visible = true;

                    //Botones ocultos
                    btnAlta.Visible = false;
                    btnPrecreacion.Visible = false;
                    btnRentafacil.Visible = false;
                    btnImprimir.Visible = false;
                    btnAnterior.Visible = false;
                    btnSiguiente.Visible = false;
                    btnSalir.Visible = false;

                    flag = true;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // PresentacionException is rethrown unchanged. Any other error is logged, shows
                // message 271 and leaves the screen through DescargarLanzarA1000, and the false
                // return stops RunWorkerCompleted.
                HAPF00UtilErrores.TratamientoError(ex.Message, false, true);
                Hapf00UtilFunciones.MsgError(271);
                DescargarLanzarA1000();
                flag = false;
            }

            return flag;
        }

        /// <summary>
        ///     Selecciona en el árbol el titular activo
        /// </summary>
        private bool SeleccionarTitular()
        {
            try
            {
                // For PF with an active person, this finds that person in ListaContribuyentes and
                // selects the root node whose name rebuilds the same DNI. Otherwise the selection
                // left by PintarArbolContribuyente, the first root, stays. Either way the panels
                // are then restacked and the tree expanded.
                if (Hapf00Declaraciones.ImpuestoActual == "PF" &&
                    Hapf00Declaraciones.NumPerActivo != 0)
                {
                    Contribuyente contribActivo = null;
                    foreach (Contribuyente item in Hapf00Declaraciones.ListaContribuyentes)
                    {
                        if (item.NumPer == Hapf00Declaraciones.NumPerActivo)
                        {
                            contribActivo = item;
                            break;
                        }
                    }

                    foreach (TreeNode node in treeArbol.Nodes)
                    {
                        // Same name parsing as VisualizarAntecedentes. ComponerDni joins letter,
                        // number and control code so the result can be compared with
                        // Contribuyente.Dni.
                        string[] posDni = node.Name.Substring(mNivel1.Length).Split('@');
                        string dni = HAPFUtilFunciones.ComponerDni(posDni[0], posDni[1], posDni[2]);

                        if (contribActivo.Dni == dni)
                        {
                            treeArbol.SelectedNode = node;
                            break;
                        }
                    }
                }

                VisualizarAntecedentes();
                treeArbol.ExpandAll();

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        ///     Función que rellena el árbol con los antecedentes presentes para el contribuyente seleccionado:
        /// </summary>
        private bool PintarArbol()
        {
            try
            {
                // listaAntecedentes is ordered by Codtipm and Numsecu, so one contributor's
                // antecedents are adjacent, and a root is drawn whenever NumSecu changes. Example:
                // NumSecu values 1, 1, 1, 2, 2 draw two contributors. A contributor that fails to
                // draw stops the whole tree with false.
                int indiceAnterior = -1;

                for (int cnt = 0; cnt <= listaAntecedentes.Count - 1; cnt++)
                {
                    if (listaAntecedentes[cnt].NumSecu != indiceAnterior)
                    {
                        //Pintar contribuyente
                        if (!PintarArbolContribuyente(listaAntecedentes[cnt].LetNif, listaAntecedentes[cnt].CodDni,
                            listaAntecedentes[cnt].Relaci, listaAntecedentes[cnt].NumSecu, listaAntecedentes[cnt].CodTipM))
                        {
                            return false;
                        }

                        indiceAnterior = listaAntecedentes[cnt].NumSecu;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }


        /// <summary>
        ///     Pinta en el árbol los nodos de un contribuyente
        /// </summary>
        private bool PintarArbolContribuyente(string pstrLetNif, string pstrCodDNI, string pstrRELACI, int pintNUMSECU,
            int pintCODTIPM)
        {
            // Draws one contributor: a red root, grey group nodes and light grey leaves, one leaf
            // per title row in Thapf0DA for the codes this contributor has. It needs
            // listaAntecedentes to be filled and puts each antecedent's list index into its leaf
            // name through ObtenerIndexFrame.
            Dictionary<string, string> tags = new Dictionary<string, string>();
            DataSet dataSet1 = null;
            string impuestos = "";
            int posComa;

            string linea1 = "";
            TreeNode node1;
            TreeNode node2 = new TreeNode();
            TreeNode node3 = new TreeNode();
            DataSet dataSet2 = null;

            int cont;
            int codGrupoAnt;
            string nuevoNodo2;
            string nuevoNodo3;
            string nombreA;
            int indice = 0;
            string fechaYhora = string.Empty;
           
            try
            {
                #region Creacion del filtro todos los impuestos de cada fila de los antecedentes

                // Builds a quoted, comma-separated list of this contributor's codes, such as
                // '001','009','010', matching on DNI and letter.
                for (int cnt = 0; cnt <= listaAntecedentes.Count - 1; cnt++)
                {
                    if (listaAntecedentes[cnt].CodDni == pstrCodDNI && listaAntecedentes[cnt].LetNif == pstrLetNif)
                    {
                        impuestos += "'" + listaAntecedentes[cnt].CodImp + "',";
                    }
                }

                // A contributor without antecedents gets no node and returns false, which ends
                // PintarArbol.
                if (impuestos == "")
                {
                    return false;
                }

                // Drops the trailing comma.
                impuestos = impuestos.Substring(0, impuestos.Length - 1);
                #endregion

                #region Recuperar titulos del grupo (TipoFila = "D")

                string kSelect;
                string lSelect;
                string mSelect;

                kSelect = "select ga.Codgru, ga.Numsec, ga.Codimp,";

                // Idioma C and E each read their own description and header columns.
                // OrigenValvator reads the Cabayp headers and other origins the Cabwe headers. Any
                // other language leaves the select without description columns.
                switch (Hapf00Declaraciones.Entrada.Idioma)
                {
                    case "C":
                        if (Hapf00Declaraciones.OrigenValvator)
                        {
                            kSelect += " ga.Descc, da.Cabaypc";
                        }
                        else
                        {
                            kSelect += " ga.Descc, da.Cabwec";
                        }
                        break;
                    case "E":
                        if (Hapf00Declaraciones.OrigenValvator)
                        {
                            kSelect += " ga.Desce, da.Cabaype";
                        }
                        else
                        {
                            kSelect += " ga.Desce, da.Cabwee";
                        }
                        break;
                    default:
                        //no tiene que ocurrir.
                        break;
                }

                lSelect =  " from Thapf0GA ga, Thapf0DA da  ";
                mSelect = " where  ga.Codimp = da.Codimp and ga.Ejerano = da.Ejerano and  da.Numsec=1 and da.Ejerano = :EJERANO order by ga.Codgru, da.Orden";


                kSelect = kSelect + lSelect + mSelect;

                tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());
                string campos;
                campos = "Codgru,Numsec,Codimp,Desc,Cabayp";

                // Returns the title row (Numsec 1) of every code for the year, ordered by group
                // and display order. campos names the five columns Codgru, Numsec, Codimp, Desc
                // and Cabayp for the rest of the method.
                dataSet1 = HAPFopLocator.GetInstance().DatosDAO.Consultar(kSelect, campos, tags, "A", "BdDatosRentaPatri");
                // Eliminamos las filas cuyo impuesto no pertenece a los antecedentes.
                for (int ind = dataSet1.Tables[0].Rows.Count - 1; ind >= 0; ind--)
                {
                    if (!impuestos.Contains(dataSet1.Tables[0].Rows[ind]["Codimp"].ToString()))
                    {
                        dataSet1.Tables[0].Rows[ind].Delete();
                    }
                }

                #endregion

                // When no title row is left nothing is drawn, but the method still returns true.
                if (dataSet1 != null && dataSet1.Tables.Count > 0 && dataSet1.Tables[0].Rows.Count > 0)
                {
                    #region Pintar nodo con contribuyente

                    // The code 001 row supplies the line from which the name and the trailing
                    // number are taken.
                    kSelect = "select aa.Letnifa, aa.Coddnia, aa.Codctra, aa.Linea";

                    lSelect = " from Thapf0AA aa";
                    mSelect =
                        " where aa.Letnifa= :LETNIF and aa.Coddnia= :CODDNI and aa.Codimp='001' and aa.Ejerano= :EJERANO";

                    tags = new Dictionary<string, string>();
                    tags.Add("LETNIF", pstrLetNif);
                    tags.Add("CODDNI", pstrCodDNI);
                    tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());

                    dataSet2 = HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0AA", lSelect, kSelect, mSelect, tags, null, "A",
                        "BdDatosRentaPatri");

                    // Web origins show the download date stored in Thapf0AV instead of that
                    // number. It is formatted yyyy-MM-dd when ESEuskera is set and dd-MM-yyyy
                    // otherwise.
                    if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                    {
                        kSelect = "select av.Fecha";
                        lSelect = " from Thapf0AV av";
                        mSelect = " where av.Letnif =:LETNIF and av.Coddni = :CODDNI";

                        tags = new Dictionary<string, string>();
                        tags.Add("LETNIF", pstrLetNif);
                        tags.Add("CODDNI", pstrCodDNI);

                        DataSet dataSetInternet;
                        dataSetInternet = HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0AV", lSelect, kSelect, mSelect, tags, null, "A", "BdDatosRentaPatri");
                        if (dataSetInternet != null && dataSetInternet.Tables.Count > 0 && dataSetInternet.Tables[0].Rows.Count > 0)
                        {
                            DataTable tabla1 = dataSetInternet.Tables[0];
                            if (Hapf00Declaraciones.ESEuskera)
                            {
                                fechaYhora = Convert.ToDateTime(tabla1.Rows[0]["FECHA"].ToString(), CultureInfo.CurrentCulture).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.GetCultureInfo("es-ES"));
                            }
                            else
                            {
                                fechaYhora = Convert.ToDateTime(tabla1.Rows[0]["FECHA"].ToString(), CultureInfo.CurrentCulture).ToString("dd-MM-yyyy", System.Globalization.CultureInfo.GetCultureInfo("es-ES"));
                            }
                        }
                        RemoveDataSet(dataSetInternet);
                    }

                    if (dataSet2 != null && dataSet2.Tables.Count > 0 && dataSet2.Tables[0].Rows.Count > 0)
                    {
                        DataTable tabla = dataSet2.Tables[0];
                        // The name runs up to the first @ minus one character. An @ at position 0
                        // gives a negative length, Substring throws, and the handler returns
                        // false.
                        posComa = tabla.Rows[0]["LINEA"].ToString().IndexOf('@');
                        nombreA = tabla.Rows[0]["LINEA"].ToString().Substring(0, posComa - 1); //Eliminar el número secuencial 
                        // OrdenarNombreContribuyente rewrites the comma-separated name in place,
                        // and a false result stops the drawing.
                        if (!OrdenarNombreContribuyente(ref nombreA))
                            return false;
                        if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                        {
                            linea1 = tabla.Rows[0]["LETNIFA"] + "@" + tabla.Rows[0]["CODDNIA"] + "@" +
                                     tabla.Rows[0]["CODCTRA"] + "@" + nombreA + "@" + fechaYhora;
                        }
                        else
                        {
                            // Val reads the text after the @ as a number, and its string form
                            // becomes the fifth field of the node name.
                            linea1 = tabla.Rows[0]["LETNIFA"] + "@" + tabla.Rows[0]["CODDNIA"] + "@" +
                                     tabla.Rows[0]["CODCTRA"] + "@" + nombreA + "@" + HAPFUtilFunciones.Val(tabla.Rows[0]["LINEA"].ToString().Substring(posComa + 1)).ToString();
                        }
                    }

                    // The root key is A- followed by the five @ fields, and the root text is the
                    // relation literal returned by Relaci.
                    linea1 = mNivel1 + linea1;
                    node1 = treeArbol.Nodes.Add(linea1, Relaci(pstrRELACI));
                    node1.ForeColor = Color.Red;

                    #endregion

                    #region Pintar nodos con títulos

                    // Starting codGrupoAnt at -1 forces a group node for the first row. After that
                    // a new group starts whenever Codgru changes, which relies on the order by
                    // Codgru.
                    codGrupoAnt = -1;
                    DataTable tableDatos = dataSet1.Tables[0];

                    for (cont = 0; cont <= tableDatos.Rows.Count - 1; cont++)
                    {
                        if (codGrupoAnt != Convert.ToInt32(tableDatos.Rows[cont]["CODGRU"], CultureInfo.CurrentCulture))
                        {
                            // Group key B-NNN-TTT-group, with NumSecu and CodTipM padded to three
                            // digits, for example B-001-002-5.
                            nuevoNodo2 = mNivel2 + pintNUMSECU.ToString().PadLeft(3, '0') + "-" +
                                         pintCODTIPM.ToString().PadLeft(3, '0') + "-" +
                                         tableDatos.Rows[cont]["CODGRU"];

                            node2 = node1.Nodes.Add(nuevoNodo2, tableDatos.Rows[cont]["DESC"].ToString());
                            node2.ForeColor = Color.Gray;
                        }

                        // indice is the list position of this code for this contributor, and 0
                        // when no match is found.
                        if (!ObtenerIndexFrame(tableDatos.Rows[cont]["CODIMP"].ToString(), pstrLetNif, pstrCodDNI, ref indice))
                            return false;

                        // Leaf key C-NNN-TTT-III-code, where column 2 of the row is Codimp.
                        // Example: NumSecu 1, CodTipM 2, index 7 and code 010 give
                        // C-001-002-007-010.
                        nuevoNodo3 = mNivel3 + pintNUMSECU.ToString().PadLeft(3, '0') + "-" +
                                     pintCODTIPM.ToString().PadLeft(3, '0') + "-" +
                                     indice.ToString().PadLeft(3, '0') + "-" +
                                     tableDatos.Rows[cont][2].ToString();

                        node3 = node2.Nodes.Add(nuevoNodo3, tableDatos.Rows[cont]["CABAYP"].ToString());
                        node3.ForeColor = Color.LightGray;

                        codGrupoAnt = Convert.ToInt32(tableDatos.Rows[cont]["CODGRU"], CultureInfo.CurrentCulture);
                    }

                    treeArbol.Scrollable = true;
                    treeArbol.ExpandAll();
                    // Each contributor drawn moves the selection back to the first root.
                    treeArbol.SelectedNode = treeArbol.Nodes[0];
                    treeArbol.SelectedNode.EnsureVisible();

                    #endregion
                }

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
            finally
            {
                // Both sets are disposed on every exit. dataSetInternet was already disposed where
                // it was read.
                RemoveDataSet(dataSet1);
                RemoveDataSet(dataSet2);
            }
        }


        /// <summary>
        ///     Devuelve el nivel del nodo en el árbol
        /// </summary>
        /// <param name="pNodo">Nodo</param>
        private int ObtenerNivelNodo(TreeNode pNodo)
        {
            try
            {
                // Reads the level from the first two characters of the name: A- gives 1, B- and C-
                // give 2, anything else gives 0. A name shorter than two characters throws, and
                // the handler returns 0.
                if (pNodo.Name.Substring(0, mNivel1.Length) == mNivel1)
                {
                    return 1;
                }
                else if (pNodo.Name.Substring(0, mNivel2.Length) == mNivel2)
                {
                    return 2;
                }
                else if (pNodo.Name.Substring(0, mNivel3.Length) == mNivel3)
                {
                    return 2;
                }

                return 0;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return 0;
            }
        }

        /// <summary>
        ///     Ordena el nombre del contribuyente: nombre y apellidos
        /// </summary>
        /// <param name="p_strNombre">Nombre</param>
        private bool OrdenarNombreContribuyente(ref string p_strNombre)
        {
            // Turns first,second,rest into rest first second. Example: AP1,AP2,NOM becomes NOM AP1
            // AP2. The first loop stops at the comma at index 3, the second starts at 4 and stops
            // at 7, and the rest starts at 8. With one comma, AP1,NOM gives a leading space, AP1,
            // a space and NOM.
            string WcOrg = string.Empty;
            string WcApe1 = string.Empty;
            string WcApe2 = string.Empty;
            int i = 0;
            int j = 0;

            try
            {
                for (i = 0; i < p_strNombre.Length; i++)
                {
                    if (p_strNombre.Substring(i, 1) != ",")
                    {
                        WcApe1 = WcApe1 + p_strNombre.Substring(i, 1);
                    }
                    else
                    {
                        break;
                    }
                }

                // Without any comma, i ends equal to the length, so the second loop never runs and
                // the result is a space, the text and a trailing space.
                i = i + 1;
                j = i;

                for (; j < p_strNombre.Length; j++)
                {
                    if (p_strNombre.Substring(j, 1) != ",")
                    {
                        WcApe2 = WcApe2 + p_strNombre.Substring(j, 1);
                    }
                    else
                    {
                        break;
                    }
                }

                j = j + 1;

                // j is the length plus one when the second part ran to the end, and this guard
                // skips the Substring in that case. j equal to the length gives an empty rest.
                if (j <= p_strNombre.Length)
                {
                    WcOrg = WcOrg + p_strNombre.Substring(j);
                }

                p_strNombre = WcOrg.Trim() + ' ' + WcApe1.Trim() + ' ' + WcApe2.Trim();

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        ///     Obtiene el índice del antecedente
        /// </summary>
        /// <param name="pCodImp">Código de impuesto</param>
        /// <param name="pLetNif">Letra Nif</param>
        /// <param name="pCodDni">Dni</param>
        private bool ObtenerIndexFrame(string pCodImp, string pLetNif, string pCodDni, ref int pintValor)
        {
            try
            {
                // Linear search for the first antecedent with the same code, letter and DNI.
                // pintValor stays 0 when nothing matches, which is also the index of the first
                // antecedent. The return is false only after an exception.
                pintValor = 0;

                for (int cnt = 0; cnt <= listaAntecedentes.Count - 1; cnt++)
                {
                    if (listaAntecedentes[cnt].CodImp == pCodImp && listaAntecedentes[cnt].LetNif == pLetNif &&
                        listaAntecedentes[cnt].CodDni == pCodDni)
                    {
                        pintValor = cnt;
                        break;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        ///     Función para conocer el literal de la relación del contribuyente
        /// </summary>
        /// <param name="pstrRELACI">Relación Literal</param>
        private string Relaci(string pstrRELACI)
        {
            try
            {
                // Maps the trimmed relation code to its literal. Unknown codes, including an empty
                // one, give an empty node text.
                switch (pstrRELACI.Trim())
                {
                    case "A":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_A");
                    case "C":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_C");
                    case "D":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_D");
                    case "HA":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_HA");
                    case "HC":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_HC");
                    case "HD":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_HD");
                    case "DE":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_DE");
                    case "CO":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_CO");
                    case "AC":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_AC");
                    case "XC":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_XC");
                    case "XD":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_XD");
                    case "OT":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_OT");
                    case "M1":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_M1");
                    case "M2":
                        return Hapf00Puente.ObtenerLiteral("HAPFFRM41_M2");
                    default:
                        return "";
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return "";
            }
        }


        /// <summary>
        ///     Función que carga los datos del total del grupo
        /// </summary>
        private bool CargarDatosTotales(short indAntecedente)
        {
            // Fills the labels created by HayQueCrearTotales. The user's T row for this code holds
            // the values separated by @, and value n goes to the label named lblImpValor + (index
            // * 10) + n. Example: antecedent 3, value 2 goes to lblImpValor302. A missing label
            // raises KeyNotFoundException, which ends in false.
            Dictionary<string, string> tags = new Dictionary<string, string>();
            DataSet data = null;
            try
            {
                string[] datosTabla;
                string campos = "Linea";
                string from = "from Thapf0AA aa";
                string where = " where aa.Usuario= :USUARIO and aa.Letnifa= :LETNIF and aa.Coddnia= :CODDNI and  aa.Codimp= :CODIMP and aa.Tipofila='T' and aa.Ejerano= :EJERANO";

                tags.Add("USUARIO", usuarioRed);
                tags.Add("LETNIF", listaAntecedentes[indAntecedente].LetNif);
                tags.Add("CODDNI", listaAntecedentes[indAntecedente].CodDni);
                tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());

                // Filters by user, contributor, code and year, so only this contributor's total
                // row is returned.
                data = HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0AA", from, campos, where, tags, null, "A", "BdDatosRentaPatri");

                if (data != null && data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0)
                {
                    // Only the first returned row is read.
                    datosTabla = data.Tables[0].Rows[0][0].ToString().Split('@');

                    for (int indice = 0; indice <= datosTabla.Length - 1; indice++)
                    {
                        LabelConFormato etiqueta =
                            etiquetasValor[
                                "lblImpValor" + (indAntecedente * espacioInterFrames).ToString(CultureInfo.CurrentCulture) +
                                indice];

                        // An empty value moves its label to 0,0 and leaves its text unchanged.
                        if (datosTabla[indice].ToString().Trim() == "")
                        {
                            etiqueta.Top = 0;
                            etiqueta.Left = 0;
                        }
                        else
                        {
                            etiqueta.Text = datosTabla[indice].Trim();
                            etiqueta.Euskera = datosTabla[indice].Trim();
                        }

                        // Si el antecedente es el CCPP 116 y es la 3º columna ponerle el ancho adecuado para que tenga espacio suficiente para una línea entera
                        if (listaAntecedentes[indAntecedente].CodImp == "116" && indice == 2)
                        {
                            etiqueta.Width = 500;
                        }
                    }
                }
                else
                {
                    // Without a T row, the total caption and image are hidden and the panel loses
                    // one row, 22 pixels.
                    PanelAntecedentes panel = panelesAntecedentes["pnlAntecedentes" + indAntecedente.ToString(CultureInfo.CurrentCulture)];
                    panel.ImgTotal.Visible = false;
                    panel.lblTotal.Visible = false;
                    panel.Height = panel.Height - altoFila;
                }

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
            finally
            {
                RemoveDataSet(data);
            }
        }

        /// <summary>
        /// Returns 1 after creating total labels, 0 when no totals apply and -1 after an error.
        /// Codes with rows above Numsec 90 return 0. Otherwise labels are created only when
        /// Thapf0DA has columns with a non-zero total (Totalp for web origins, Total otherwise) and
        /// the user has a T row for the code.
        /// </summary>
        private int HayQueCrearTotales(short indAntecedente)
        {
            int retorno = 0;
            Dictionary<string, string> tags = new Dictionary<string, string>();
            DataSet dataSet1 = null;
            DataSet dataSet2 = null;

            try
            {
                int numeroFilas;
                string campos = "CODIMP";
                string from = "from Thapf0DA da";
                string where = " where da.Codimp= :CODIMP and da.Ejerano= :EJERANO and da.Numsec > 90";

                if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                {
                    where += " and da.Internet = 'S'";
                }

                // A row returned by this query means the code has rows above 90, and the method
                // skips to returning 0.
                tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());
                

                dataSet1 = HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0DA", from, campos, where, tags, null, "A", "BdDatosRentaPatri");

                if (dataSet1 == null || dataSet1.Tables.Count == 0 || dataSet1.Tables[0].Rows.Count == 0)
                {
                    tags = new Dictionary<string, string>();
                    if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                    {
                        campos = "da.Totalp, da.Internet";
                    }
                    else
                    {
                        campos = "da.Total, da.Internet";
                    }
                    // The second query lists the columns with a non-zero total, together with
                    // their Internet mark, in query order.
                    from = "from Thapf0DA da";

                    if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                    {
                        where = " where da.Codimp= :CODIMP and da.Ejerano= :EJERANO and da.Totalp <> 0";
                    }
                    else
                    {
                        where = " where da.Codimp= :CODIMP and da.Ejerano= :EJERANO and da.Total <> 0";
                    }
                    tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                    tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());

                    dataSet1 =
                        HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0DA", from, campos, where, tags, null, "A", "BdDatosRentaPatri");

                    if (dataSet1 == null || dataSet1.Tables.Count == 0 || dataSet1.Tables[0].Rows.Count == 0)
                    {
                        return retorno;
                    }

                    // This query only checks that the T row exists. CargarDatosTotales reads its
                    // values later.
                    tags = new Dictionary<string, string>();
                    campos = "*";
                    from = "from Thapf0AA aa";
                    where =
                        " where aa.Usuario= :USUARIO and aa.Letnifa=: LETNIFA and  aa.Coddnia= :CODDNIA and aa.Codimp= :CODIMP and aa.Tipofila='T' and aa.Ejerano= :EJERANO";

                    tags.Add("USUARIO", usuarioRed);
                    tags.Add("LETNIFA", listaAntecedentes[indAntecedente].LetNif);
                    tags.Add("CODDNIA", listaAntecedentes[indAntecedente].CodDni);
                    tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                    tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());

                    dataSet2 =
                        HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0AA", from, campos, where, tags, null, "A", "BdDatosRentaPatri");
                    if (dataSet2.Tables[0].Rows.Count == 0)
                    {
                        return retorno;
                    }

                    PanelAntecedentes panel =
                        panelesAntecedentes["pnlAntecedentes" + indAntecedente.ToString(CultureInfo.CurrentCulture)];

                    // The inner panel loses 6 pixels, and the total caption is placed 10 pixels
                    // below the grid's bottom edge.
                    panel.pnlAntecedentes.Height = panel.pnlAntecedentes.Height - 6;
                    numeroFilas = panel.grdAntecedentes.Top + panel.grdAntecedentes.Height + espacioInterFrames;

                    panel.lblTotal.Top = numeroFilas;
                    panel.lblTotal.Visible = true;

                    // Code 270 uses the lblTotalDisponible caption, and every other code uses
                    // lblTotal.
                    if (listaAntecedentes[indAntecedente].CodImp == "270")
                    {
                        panel.lblTotal.AutoSize = true;
                        panel.lblTotal.Text = Hapf00Puente.ObtenerLiteral("lblTotalDisponible");
                        panel.lblTotal.Euskera = Hapf00Puente.ObtenerLiteral("lblTotalDisponible");
                    }
                    else
                    {
                        panel.lblTotal.AutoSize = true;
                        panel.lblTotal.Text = Hapf00Puente.ObtenerLiteral("lblTotal");
                        panel.lblTotal.Euskera = Hapf00Puente.ObtenerLiteral("lblTotal");
                    }

                    panel.ImgTotal.Visible = true;
                    panel.ImgTotal.Top = numeroFilas - 3;
                    panel.ImgTotal.Visible = true;

                    // Value labels sit 4 pixels above the caption line.
                    numeroFilas = numeroFilas - 4;
                    
                    // One label per non-zero total column, in query order, so label n lines up
                    // with value n of the T row.
                    for (int indice = 0; indice < dataSet1.Tables[0].Rows.Count; indice++)
                    {
                        
                        LabelConFormato etiquetaTotal = new LabelConFormato();
                        etiquetaTotal.ForeColor = Color.FromArgb(102, 102, 102);
                        etiquetaTotal.Font = new Font("Roboto", 11, GraphicsUnit.Point);
                        // The name and key must match the lookup in CargarDatosTotales.
                        // etiquetasValor.Add throws on a duplicate key, so this can run only once
                        // per antecedent.
                        etiquetaTotal.Name = "lblImpValor" + (indAntecedente * espacioInterFrames).ToString(CultureInfo.CurrentCulture) + indice;
                        etiquetasValor.Add(etiquetaTotal.Name, etiquetaTotal);
                        etiquetaTotal.Top = numeroFilas;
                        etiquetaTotal.TextAlign = ContentAlignment.MiddleRight;
                        // Visible is set to true for OrigenValvator and for columns marked
                        // Internet S.
                        if (Hapf00Declaraciones.OrigenValvator || Convert.ToString(dataSet1.Tables[0].Rows[indice]["INTERNET"], CultureInfo.CurrentCulture) == "S")
                        {
                            etiquetaTotal.Visible = true;
                        }

                        etiquetaTotal.Width = 110;
                        decimal fila;
                        fila = default(decimal);

                        if (Hapf00Declaraciones.OrigenValvator)
                        {
                            fila = Convert.ToDecimal(dataSet1.Tables[0].Rows[indice]["TOTAL"], CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            fila = Convert.ToDecimal(dataSet1.Tables[0].Rows[indice]["TOTALP"], CultureInfo.CurrentCulture);
                        }

                        // The column's Total (OrigenValvator) or Totalp is turned into the label's
                        // Left. Example: 1500 / 14.3 is about 104.9, which Convert.ToInt32 rounds
                        // to 105, so Left is 78.
                        etiquetaTotal.Left = Convert.ToInt32((fila / 14.3m)) - 27;
                        panel.pnlAntecedentes.Controls.Add(etiquetaTotal);

                    }

                    retorno = 1;
                    return retorno;
                }

                return retorno;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return -1;
            }
            finally
            {
                RemoveDataSet(dataSet1);
                RemoveDataSet(dataSet2);
            }
        }


        /// <summary>
        ///     Función que carga un Grid con todos los datos de un determinado antecedente
        /// </summary>
        private bool CargarDatosGrid(short indAntecedente)
        {
            // Adds one grid row per D row of this code for the user and contributor, ordered by
            // Numsec, and colours rows by TIPO. It sets the precreacion and rentafacil flags that
            // Botones reads. cnt is also the grid row index, so the grid must be empty when this
            // starts.
            bool flag = false;
            DataSet data = null;

            try
            {
                string[] datos;

                PanelAntecedentes panel =
                    panelesAntecedentes["pnlAntecedentes" +
                                        indAntecedente.ToString(CultureInfo.CurrentCulture)];

                SortedDataGridView grid = panel.grdAntecedentes;

                Dictionary<string, string> tags = new Dictionary<string, string>();
                string campos = "Linea,Tipo";
                string from = "from Thapf0AA aa";
                string where =
                    " where aa.Usuario= :USUARIO and aa.Letnifa=: LETNIFA and  aa.Coddnia= :CODDNIA and aa.Codimp= :CODIMP and aa.Tipofila='D' and aa.Ejerano= :EJERANO";
                string orderBy = " order by aa.Numsec";

                tags.Add("USUARIO", usuarioRed);
                tags.Add("LETNIFA", listaAntecedentes[indAntecedente].LetNif);
                tags.Add("CODDNIA", listaAntecedentes[indAntecedente].CodDni);
                tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());


                data = HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0AA", from, campos, where, tags, orderBy, "A", "BdDatosRentaPatri");
                // A missing table throws here and the method returns false.
                DataTable tableDatos = data.Tables[0];

                for (int cnt = 0; cnt <= tableDatos.Rows.Count - 1; cnt++)
                {
                    // Each LINEA holds the cell values separated by @.
                    datos = tableDatos.Rows[cnt]["LINEA"].ToString().Split('@');

                    for (short j = 0; j <= datos.Length - 1; j++)
                    {
                        datos[j] = datos[j].Trim();

                        // Items longer than four characters, or equal to the dash pattern, are
                        // tested on the four characters starting at index 1. Shorter items are
                        // compared whole. A match becomes an empty cell.
                        if ((datos[j] == "-        -" || datos[j].Length > 4)
                                ? datos[j].Substring(1, 4) == "0-  "
                                : datos[j] == "0-  ")
                        {
                            datos[j] = string.Empty;
                        }
                    }

                    //Si el número de columnas del antecedente es mayor que el del grid
                    if (datos.Length > grid.Columns.Count)
                    {
                        // Values beyond the grid's column count are dropped, so 12 values on a
                        // 9-column grid keep the first 9. Fewer values leave the remaining cells
                        // empty.
                        string[] datosNuevos = new string[grid.Columns.Count];
                        Array.Copy(datos, datosNuevos, grid.Columns.Count);
                        datos = datosNuevos;
                    }

                    grid.Rows.Add(datos);

                    // Colouring applies to PF only. TIPO T marks a precreation row with colour V
                    // for any origin. With OrigenValvator, N gets colour R, and 5 marks a
                    // Rentafacil row with colour A. The flags are set before the colour call and
                    // nothing here clears them.
                    if (Hapf00Declaraciones.ImpuestoActual == "PF")
                    {
                        if (Convert.ToString(tableDatos.Rows[cnt]["TIPO"], CultureInfo.CurrentCulture) == "T")
                        {
                            //Color de pieDeCeja, para precreación
                            precreacion = true;
                            if (!PonerColorFila(grid, cnt, "V"))
                            {
                                return flag;
                            }
                        }
                        else if (Hapf00Declaraciones.OrigenValvator &&
                                 Convert.ToString(tableDatos.Rows[cnt]["TIPO"],
                                     CultureInfo.CurrentCulture) ==
                                 "N")
                        {
                            //Color de pieDeCeja, para requerimiento
                            if (!PonerColorFila(grid, cnt, "R"))
                            {
                                return flag;
                            }
                        }
                        else if (Hapf00Declaraciones.OrigenValvator &&
                                 Convert.ToString(tableDatos.Rows[cnt]["TIPO"],
                                     CultureInfo.CurrentCulture) ==
                                 "5")
                        {
                            //Color de pieDeCeja, para rentafacil
                            rentafacil = true;
                            if (!PonerColorFila(grid, cnt, "A"))
                            {
                                return flag;
                            }
                        }
                    }

                    //Pongo el campo a la misma longitud del grid en caso de ser un título.
                    if (datos.Length == 1 && listaAntecedentes[indAntecedente].CodImp != "011")
                    {
                        // A single-value row is a title, and its first cell spans every column
                        // except for code 011. The cast expects the TextBoxConFormato cell type
                        // that CrearGrid asks for.
                        TextBoxConFormatoCell campo = grid.Rows[cnt].Cells[0] as TextBoxConFormatoCell;
                        campo.ColumnSpan = grid.Columns.Count;
                    }
                }

                flag = true;
                return flag;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return flag;
            }
            finally
            {
                RemoveDataSet(data);
            }
        }

        /// <summary>
        ///     Función que pone el color de fondo de una fila
        /// </summary>
        /// <param name="pGrid">Nombre de la Grid</param>
        /// <param name="pFila">Nº de la fila</param>
        /// <param name="pColor">Color de la fila</param>
        private bool PonerColorFila(SortedDataGridView pGrid, int pFila, string pColor)
        {
            // Maps V, R and A to background colours; any other letter leaves the default, empty
            // colour. Full-row selection with a selection colour equal to the background keeps a
            // selected coloured row looking unchanged. The method returns true in every case.
            bool flag = false;
            Color fColor = default(Color);

            switch (pColor)
            {
                case "V":
                    fColor = Color.FromArgb(230, 247, 180); //#e6f7b4
                    break;
                case "R":
                    fColor = Color.FromArgb(238, 228, 176);
                    break;
                case "A":
                    fColor = Color.FromArgb(253, 241, 213);
                    break;
            }

            pGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            
            pGrid.Rows[pFila].DefaultCellStyle.BackColor = fColor;
            pGrid.Rows[pFila].DefaultCellStyle.SelectionBackColor = fColor;

            flag = true;
            return flag;
        }


        /// <summary>
        ///     Función que crea el grid con todos sus datos.
        /// </summary>
        private bool CrearGrid(short indAntecedente)
        {
            // Builds the columns and size of one antecedent's grid from Thapf0DA: one column per
            // Numsec from 2 to 89, sized Anchoayp * 7 pixels, with headers from the language and
            // origin's column. The panel must already exist, since it is looked up by index, and
            // CargarDatosGrid adds the rows afterwards.
            DataSet data1 = null;
            DataSet data2 = null;
            DataSet data3 = null;
            int indColumna = 0;

            try
            {
                PanelAntecedentes panel = panelesAntecedentes["pnlAntecedentes" + indAntecedente.ToString(CultureInfo.CurrentCulture)];

                SortedDataGridView grid = panel.grdAntecedentes;

                // The grid itself never scrolls. Scrolling is left to pnlDentro.
                grid.ScrollBars = ScrollBars.None;

                // ConfigurarGrid runs before the row height and header settings, which are set
                // right after it.
                ConfigurarGrid(grid);
                grid.RowTemplate.Height = altoFila;
                grid.Visible = true;
                grid.RowHeadersVisible = false;
                grid.ColumnHeadersVisible = true;

                Dictionary<string, string> tags = new Dictionary<string, string>();
                string campos = string.Empty;
                string cabecera = string.Empty;

                // Web origins read the Cabwe header columns, except codes 145 and 155, which use
                // Cabayp like the other origins. An Idioma other than C or E leaves campos and
                // cabecera empty.
                switch (Hapf00Declaraciones.Entrada.Idioma)
                {
                    case "C":
                        if ((Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco ||
                             Hapf00Declaraciones.OrigenGestoria) &&
                            listaAntecedentes[indAntecedente].CodImp != "145" &&
                            listaAntecedentes[indAntecedente].CodImp != "155")
                        {
                            campos = "Numsec,Cabwec,Anchoayp,Tipcam,Internet";
                            cabecera = "Cabwec";
                        }
                        else
                        {
                            campos = "Numsec,Cabaypc,Anchoayp,Tipcam,Internet";
                            cabecera = "Cabaypc";
                        }
                        break;
                    case "E":
                        if ((Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco ||
                             Hapf00Declaraciones.OrigenGestoria) &&
                            listaAntecedentes[indAntecedente].CodImp != "145" &&
                            listaAntecedentes[indAntecedente].CodImp != "155")
                        {
                            campos = "Numsec,Cabwee,Anchoayp,Tipcam,Internet";
                            cabecera = "Cabwee";
                        }
                        else
                        {
                            campos = "Numsec,Cabaype,Anchoayp,Tipcam,Internet";
                            cabecera = "Cabaype";
                        }
                        break;
                }

                string from = "from Thapf0DA da";
                // Numsec 1 is the title row and Numsec 90 and above hold totals, so only data
                // columns are read, in Numsec order.
                string where = " where da.Codimp= :CODIMP and da.Ejerano= :EJERANO and da.Numsec<>1 and da.Numsec<90";
                string orderBy = " order by da.Numsec";

                tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());

                data2 = HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0DA", from, campos, where, tags, orderBy, "A", "BdDatosRentaPatri");

                //Leemos el número de columnas que contendrá el antecedente
                int cuantos = data2.Tables[0].Rows.Count;

                //Leemos el número de filas que se han de mostrar
                grid.Height = (listaAntecedentes[indAntecedente].NumLineas + 1) * altoFila + restoAltoGrid;

                // Códigos 005 y 240: optimizar su altura
                if ((listaAntecedentes[indAntecedente].CodImp == "005" || listaAntecedentes[indAntecedente].CodImp == "240") && Hapf00Declaraciones.OrigenValvator)
                {
                    // With a header row the grid is (NumLineas + 1) * 22 + 2, so 4 lines give 112
                    // px. Codes 005 and 240 under OrigenValvator have no header row, so 4 lines give 90
                    // px; their header is hidden below.
                    grid.Height = listaAntecedentes[indAntecedente].NumLineas * altoFila + restoAltoGrid;
                }

                //Leemos el ancho del antecedente
                tags = new Dictionary<string, string>();
                // Width query: the sum of Anchoayp * 7 over the rows below Numsec 90 (Internet S
                // only for web origins), then plus 4. Example: widths 10, 20 and 15 sum to 45,
                // times 7 gives 315, so the grid is 319 pixels wide.
                campos = "SUMA,Codimp,Ejerano,Numsec";
                from = "select SUM(Anchoayp*:ANCHO) as SUMA, da.Codimp, da.Ejerano, da.Numsec from Thapf0DA da";

                where = " where da.Codimp= :CODIMP and da.Ejerano= :EJERANO and da.Numsec<90";
                if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                {
                    where += " and da.Internet = 'S'";
                }

                tags.Add("ANCHO", multiploAnchoCol.ToString(CultureInfo.CurrentCulture));
                tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());

                string consulta = from + where;
                data1 = HAPFopLocator.GetInstance().DatosDAO.Consultar(consulta, campos, tags, "A", "BdDatosRentaPatri");
                // An empty result makes Rows[0] throw, and the method returns false.
                grid.Width = Convert.ToInt32(data1.Tables[0].Rows[0]["SUMA"], CultureInfo.CurrentCulture) + restoAnchoGrid;

                //Obtenemos las líneas del antecedente actual.
                indColumna = 0;
                // data3 is created empty and filled only for codes 009 and 010, whose data lines
                // EsColumnaSinDatos inspects below.
                data3 = new DataSet();
                if (listaAntecedentes[indAntecedente].CodImp == "009" || listaAntecedentes[indAntecedente].CodImp == "010")
                {
                    tags = new Dictionary<string, string>();
                    campos = "Linea,Tipo";
                    from = "from Thapf0AA aa";
                    where = " where aa.Usuario= :USUARIO and aa.Letnifa= :LETNIF and aa.Coddnia= :CODDNI and  aa.Codimp=: CODIMP and aa.Tipofila = 'D' and aa.Ejerano=: EJERANO";
                    orderBy = " order by aa.Numsec";
                    tags.Add("USUARIO", usuarioRed);
                    tags.Add("LETNIF", listaAntecedentes[indAntecedente].LetNif);
                    tags.Add("CODDNI", listaAntecedentes[indAntecedente].CodDni);
                    tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                    tags.Add("EJERANO", Convert.ToString(HAPFDeclaraciones.AnnyoActual, CultureInfo.CurrentCulture));

                    data3 = HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0AA", from, campos, where, tags, orderBy, "A", "BdDatosRentaPatri");
                }

                if ((listaAntecedentes[indAntecedente].CodImp == "005" || listaAntecedentes[indAntecedente].CodImp == "240") && Hapf00Declaraciones.OrigenValvator)
                {
                    grid.ColumnHeadersVisible = false;
                }

                for (int cnt = 0; cnt <= data2.Tables[0].Rows.Count - 1; cnt++)
                {
                    // Columns are named COLUMNA0, COLUMNA1 and so on in Numsec order. cnt and
                    // indColumna advance together, so the index and the name refer to the same
                    // column.
                    string columna = "COLUMNA" + cnt.ToString(CultureInfo.CurrentCulture);
                    int ancho;

                    if (data2.Tables[0].Rows[cnt][1] != null)
                    {
                        string datos = string.Empty;
                        bool visualizar = false;

                        // A zero Anchoayp gives an empty header. visualizar is true when column 1,
                        // the header column of the query, is not blank.
                        datos = data2.Tables[0].Rows[cnt]["ANCHOAYP"].ToString().Trim() == "0" ? "" : data2.Tables[0].Rows[cnt][cabecera].ToString();
                        visualizar = (data2.Tables[0].Rows[cnt][1].ToString().Trim() == "" ? 0 : 1) != 0;

                        // AddColumnRejilla receives an initial width of 150, which the code below
                        // replaces or hides.
                        Hapf00UtilFunciones.AddColumnRejilla(grid, datos, 150, visualizar, true,
                            data2.Tables[0].Rows[cnt]["TIPCAM"].ToString().Trim() == "X" &&
                            data2.Tables[0].Rows[cnt]["TIPCAM"].ToString().Trim() == ""
                                ? DataGridViewContentAlignment.MiddleLeft
                                : DataGridViewContentAlignment.MiddleRight, columna,
                            Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                    }

                    // Web origins give no width to columns not marked Internet S, so those columns
                    // are hidden.
                    if ((Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco ||
                         Hapf00Declaraciones.OrigenGestoria) &&
                        data2.Tables[0].Rows[cnt]["INTERNET"].ToString() != "S")
                    {
                        ancho = 0;
                    }
                    else
                    {
                        ancho = Convert.ToInt32(data2.Tables[0].Rows[cnt]["ANCHOAYP"].ToString(), CultureInfo.CurrentCulture)*multiploAnchoCol;
                    }

                    // Header clicks never sort, so rows stay in the order CargarDatosGrid added
                    // and coloured them.
                    grid.Columns[columna].SortMode = DataGridViewColumnSortMode.NotSortable;

                    //Si lo que no tiene ancho o se tiene que visualizar
                    if (Convert.ToInt32(data2.Tables[0].Rows[cnt]["ANCHOAYP"].ToString(), CultureInfo.CurrentCulture) == 0 ||
                        ancho == 0)
                    {
                        grid.Columns[columna].Visible = false;
                    }
                    else
                    {
                        grid.Columns[columna].Width = ancho;
                        grid.Columns[columna].Visible = true;
                    }

                    //tratamiento de las columnas de personas físicas y jurídicas cuando no hay datos
                    if (listaAntecedentes[indAntecedente].CodImp == "009" ||
                        listaAntecedentes[indAntecedente].CodImp == "010")
                    {
                        // Checks value position indColumna of every data line of the code.
                        if (EsColumnaSinDatos(data3.Tables[0], indColumna))
                        {
                            grid.Columns[indColumna].Visible = false;
                        }
                    }

                    //Cabecera a left center, para obligar
                    grid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    //Alineación de la columna según el tipo de campo
                    if (data2.Tables[0].Rows[cnt]["TIPCAM"].ToString().Trim() == "X")
                    {
                        // TIPCAM X aligns left, N aligns right, and anything else is centred.
                        grid.Columns[columna].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    else if (data2.Tables[0].Rows[cnt]["TIPCAM"].ToString().Trim() == "N")
                    {
                        grid.Columns[columna].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else
                    {
                        grid.Columns[columna].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }

                    indColumna = indColumna + 1;
                }

                // Rows were sized as NumLineas + 1 rows of 22 pixels, and the header row is now
                // swapped for the real header height. Example: a 25-pixel header adds 3 pixels to
                // the grid, the panel and the inner panel.
                if (grid.ColumnHeadersVisible)
                {
                    grid.Height = grid.Height + grid.ColumnHeadersHeight - altoFila;
                    panel.Height = panel.Height + grid.ColumnHeadersHeight - altoFila;
                    panel.pnlAntecedentes.Height = panel.pnlAntecedentes.Height + grid.ColumnHeadersHeight - altoFila;
                }

                // Panel widths now follow the grid and replace the widths CrearFrame set.
                panel.Width = panel.grdAntecedentes.Width + 40;
                panel.pnlAntecedentes.Width = panel.grdAntecedentes.Width + 20;

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
            finally
            {
                RemoveDataSet(data1);
                RemoveDataSet(data2);
                RemoveDataSet(data3);
            }
        }

        /// <summary>
        ///     Función que crea el Frame que contendrá los datos del antecedente
        /// </summary>
        private bool CrearFrame(short indAntecedente)
        {
            // Creates and registers the panel for one antecedent, sizes it and adds it to
            // pnlDentro at topGrid. flag decides whether rows are kept for totals. Codes with
            // non-zero totals need the user's T row, and other codes need rows above Numsec 90.
            // The panel goes into the dictionary before any query, so Dispose also releases panels
            // whose setup failed.
            DataSet data1 = null;
            DataSet data2 = null;
            DataSet data3 = null;

            bool flag;
            Dictionary<string, string> tags = new Dictionary<string, string>();
            string campos = null;
            string from = null;
            string where = null;
            string orderBy = null;

            int numColumnas = 0;

            try
            {
                PanelAntecedentes panel = new PanelAntecedentes();
                panel.Name = "pnlAntecedentes" + indAntecedente.ToString(CultureInfo.CurrentCulture);

                panelesAntecedentes.Add(panel.Name, panel);

                panel.Left = frameLeft;

                // PT reads every non-zero Total for the code, without a year. PF adds the year and
                // tests Totalp for web origins and Total otherwise. Any other tax leaves the query
                // parts null.
                switch (Hapf00Declaraciones.ImpuestoActual)
                {
                    case "PT":

                        tags = new Dictionary<string, string>();
                        campos = "*";
                        from = "from Thapf0DA da";
                        where = " where da.Codimp=: CODIMP and da.Total <> 0";
                        orderBy = null;

                        tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);

                        break;

                    case "PF":

                        tags = new Dictionary<string, string>();
                        campos = "Codimp";
                        from = "from Thapf0DA da";
                        where = " where da.Codimp=: CODIMP  and  da.Ejerano=: EJERANO";
                        orderBy = null;

                        if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                        {
                            where += " and da.Totalp <> 0";
                        }
                        else
                        {
                            where += " and da.Total <> 0";
                        }

                        tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                        tags.Add("EJERANO", Convert.ToString(HAPFDeclaraciones.AnnyoActual, CultureInfo.CurrentCulture));

                        break;
                }

                data1 = HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0DA", from, campos, where, tags, orderBy, "A", "BdDatosRentaPatri");

                //Comprobar si el antecedente tiene datos fijos o no
                if (data1.Tables[0].Rows.Count == 0)
                {
                    // With no non-zero totals, rows are reserved only when the code has rows above
                    // Numsec 90: 5 rows for web origins and 4 otherwise.
                    tags = new Dictionary<string, string>();
                    campos = "Codimp";
                    from = "from Thapf0DA da";
                    where = " where da.Codimp=: CODIMP and da.Numsec>90 and da.Ejerano= :EJERANO";
                    if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                    {
                        where += " and da.Internet = 'S'";
                    }
                    orderBy = null;

                    tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                    tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());

                    data2 = HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0DA", from, campos, where, tags, orderBy, "A", "BdDatosRentaPatri");
                    // A result without tables counts as no totals.
                    if (data2.Tables.Count > 0)
                    {
                        if (data2.Tables[0].Rows.Count == 0)
                        {
                            //Soy de datos variables
                            flag = false;
                        }
                        else
                        {
                            //Más de 0 columnas de datos fijos => hay datos
                            flag = true;
                            numColumnas = data2.Tables[0].Rows.Count + 2;
                            if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                            {
                                numColumnas = 5;
                            }
                            else
                            {
                                numColumnas = 4;
                            }
                        }
                    }
                    else
                    {
                        //Error
                        flag = false;
                    }
                }
                else
                {
                    //Casillas Fijas
                    tags = new Dictionary<string, string>();
                    // Codes with non-zero totals reserve 2 rows when the user's T row exists.
                    campos = "*";
                    from = "from Thapf0AA aa";
                    orderBy = null;
                    where =
                        " where aa.Usuario= :USUARIO and aa.Letnifa=: LETNIFA and  aa.Coddnia= :CODDNIA and aa.Codimp= :CODIMP and aa.Tipofila='T' and aa.Ejerano= :EJERANO";

                    tags.Add("USUARIO", usuarioRed);
                    tags.Add("LETNIFA", listaAntecedentes[indAntecedente].LetNif);
                    tags.Add("CODDNIA", listaAntecedentes[indAntecedente].CodDni);
                    tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                    tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());

                    data3 = HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0AA", from, campos, where, tags, orderBy, "A",
                        "BdDatosRentaPatri");

                    if (data3.Tables.Count == 0)
                    {
                        flag = false;
                    }
                    else if (data3.Tables[0].Rows.Count == 0)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                        numColumnas = 2;
                    }
                }

                // The inner height counts NumLineas rows, a header row and the reserved rows, plus
                // 20, minus 11 when rows are reserved. Example: 3 lines and 2 reserved rows give
                // (3 + 1 + 2) * 22 + 20 = 152, less 11 is 141. Without a reserve, 3 lines give
                // 108.
                panel.pnlAntecedentes.Height =
                    (listaAntecedentes[indAntecedente].NumLineas + 1 + (flag ? numColumnas : 0))*altoFila +
                    restoAltoPanel;

                if (flag)
                {
                    panel.pnlAntecedentes.Height = panel.pnlAntecedentes.Height - 11;
                }

                //altura del frame*
                panel.Top = topGrid;

                // Códigos 005 y 240: optimizar su altura
                if ((listaAntecedentes[indAntecedente].CodImp == "005" || listaAntecedentes[indAntecedente].CodImp == "240") &&
                    Hapf00Declaraciones.OrigenValvator)
                {
                    // Codes 005 and 240 under OrigenValvator use only NumLineas rows plus 20,
                    // whatever was reserved, so 4 lines give 108.
                    panel.pnlAntecedentes.Height = listaAntecedentes[indAntecedente].NumLineas*altoFila + restoAltoPanel;
                }

                tags = new Dictionary<string, string>();
                campos = "SUMA,Codimp,Numsec,Ejerano";
                // SUM(Anchoayp) times 10 plus 500 gives the inner width, so a sum of 45 gives 950.
                // CrearGrid later replaces both widths with values derived from the grid.
                from =
                    "select SUM(da.Anchoayp), da.Codimp, da.Numsec, da.Ejerano from Thapf0DA da";
                where = " where da.Codimp=: CODIMP and da.Numsec<90 and da.Ejerano= :EJERANO";
                if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                {
                    where += "  and da.Internet = 'S'";
                }
                orderBy = null;
                tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());

                string cons = from + where;
                data1 = HAPFopLocator.GetInstance().DatosDAO.Consultar(cons, campos, tags, "A", "BdDatosRentaPatri");

                //ancho del frame
                panel.pnlAntecedentes.Width =
                    Convert.ToInt32(data1.Tables[0].Rows[0]["SUMA"], CultureInfo.CurrentCulture)*espacioInterFrames + 500;

                //Solo el castellano, porque son fijas, no tienen euskera.
                if (Hapf00Declaraciones.Entrada.Idioma == "C")
                {
                    // The panel title comes from the Numsec 1 row: Cabwe columns for web origins
                    // and Cabayp for the others, in the C variant for Idioma C and the E variant
                    // otherwise.
                    if ((Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco ||
                         Hapf00Declaraciones.OrigenGestoria))
                    {
                        campos = "da.Cabwec";
                    }
                    else
                    {
                        campos = "da.Cabaypc";
                    }
                }
                else
                {
                    if ((Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco ||
                         Hapf00Declaraciones.OrigenGestoria))
                    {
                        campos = "da.Cabwee";
                    }
                    else
                    {
                        campos = "da.Cabaype";
                    }
                }

                tags = new Dictionary<string, string>();
                from = "from Thapf0DA da";
                where = " where da.Codimp=: CODIMP and da.Numsec=1 and da.Ejerano= :EJERANO";

                orderBy = null;

                tags.Add("CODIMP", listaAntecedentes[indAntecedente].CodImp);
                tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());

                data1 = HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0DA", from, campos, where, tags, orderBy, "A", "BdDatosRentaPatri");

                // The title stays empty when the code has no Numsec 1 row.
                panel.lblTitGrid.Text = "";
                if (data1.Tables.Count > 0 && data1.Tables[0].Rows.Count > 0)
                {
                    panel.lblTitGrid.Text = data1.Tables[0].Rows[0][0].ToString();
                }

                // The outer panel is 10 pixels larger than the inner one in each direction.
                panel.Height = panel.pnlAntecedentes.Height + espacioInterFrames;
                panel.Width = panel.pnlAntecedentes.Width + espacioInterFrames;

                // Panels without reserved total rows hide their total caption and image from the
                // start.
                if (!flag)
                {
                    panel.ImgTotal.Visible = false;
                    panel.lblTotal.Visible = false;
                }

                pnlDentro.Controls.Add(panel);

                // topGrid advances by the inner height plus 10, so panels created in sequence are
                // stacked apart. VisualizarAntecedentes restacks them later using the outer
                // heights.
                topGrid = topGrid + panel.pnlAntecedentes.Height + espacioInterFrames;

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
            finally
            {
                RemoveDataSet(data1);
                RemoveDataSet(data2);
                RemoveDataSet(data3);
            }
        }


        /// <summary>
        ///     Control de movimiento de scroll
        /// </summary>
        private void ScrollChanged(object sender, ScrollEventArgs e)
        {
            // Every scroll of pnlDentro calls RefrescoForzado with 3000, a member not declared in
            // this class. PnlDentroScroll handles the same event to save the position.
            RefrescoForzado(3000);
        }
        /// <summary>
        ///     Función que crea cada antecedente cargado:
        /// </summary>
        private bool CrearAntecedente(short indAntecedente)
        {
            // The order matters. CrearFrame creates the panel that CrearGrid looks up, CrearGrid
            // creates the columns that CargarDatosGrid fills, and HayQueCrearTotales creates the
            // labels that CargarDatosTotales looks up. A false from OcultarColumnasGrid returns
            // true and skips totals. A result of 0 from HayQueCrearTotales returns true without
            // loading totals, and -1 returns false.
            int resultado = 0;

            try
            {
                if (!CrearFrame(indAntecedente))
                {
                    return false;
                }

                if (!CrearGrid(indAntecedente))
                {
                    return false;
                }

                if (!CargarDatosGrid(indAntecedente))
                {
                    return false;
                }

                if (!OcultarColumnasGrid(indAntecedente))
                {
                    return true;
                }

                resultado = HayQueCrearTotales(indAntecedente);

                if (resultado == -1)
                {
                    return false;
                }
                else if (resultado == 1)
                {
                    if (!CargarDatosTotales(indAntecedente))
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        ///     Función para crear las filas de datos de los antecedentes cargados
        /// </summary>
        private bool CrearAntecedentes()
        {
            // Loads one antecedent per contributor and code from the first Entrada contributor's
            // data, then builds each one. The query joins the D rows with the code's title row,
            // counts them as Cuenta and orders by Codtipm, Numsecu and display order, which is the
            // order PintarArbol relies on.
            DataSet data = null;

            try
            {
                string campos = string.Empty;
                string where = string.Empty;

                // Web origins only list codes whose title row is marked Internet S.
                if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                {
                    where = " and da.Internet = 'S'";
                }

                Dictionary<string, string> tags = new Dictionary<string, string>();
                string consulta =
                        "select aa.Codtipm, aa.Numsecu, aa.Relaci, aa.Letnifa, aa.Coddnia, aa.Codimp, count(aa.Codctr) as Cuenta "
                        + " from Thapf0AA aa, Thapf0DA da where aa.Codimp = da.Codimp and aa.Ejerano = da.Ejerano " + " and aa.Usuario= :USUARIO and aa.Letnif= :LETNIF and aa.Coddni= :CODDNI and aa.Tipofila='D' " + " and da.Numsec = 1 and aa.Ejerano= :EJERANO " + where;
                consulta += " group by aa.Letnifa, aa.Coddnia, aa.Codimp, da.Orden, aa.Codtipm, aa.Numsecu, aa.Relaci " + " order by aa.Codtipm, aa.Numsecu, da.Orden";

                tags.Add("USUARIO", usuarioRed);
                // PadLeft(1, '0') turns an empty letter into 0 and leaves any other letter
                // unchanged.
                tags.Add("LETNIF", Hapf00Declaraciones.Entrada.Contribuyentes[0].LetNif.PadLeft(1, '0'));
                tags.Add("CODDNI", Hapf00Declaraciones.Entrada.Contribuyentes[0].CodDni);
                tags.Add("EJERANO", HAPFDeclaraciones.AnnyoActual.ToString());
               
                campos = "CODTIPM,NUMSECU,RELACI,LETNIF-A,CODDNI-A,CODIMP,Cuenta";

                // campos maps the selected columns to the names read below, such as LETNIF-A and
                // CODDNI-A.
                data = HAPFopLocator.GetInstance().DatosDAO.Consultar(consulta, campos, tags, "A", "BdDatosRentaPatri");
                //comprobar que hay antecedentes    
                if (data.Tables.Count > 0)
                {

                    DataTable dataTable = data.Tables[0];
                    int numFilas = dataTable.Rows.Count;
                    // The list is replaced only when the query returns a table. Otherwise the
                    // previous list stays and the method returns true.
                    listaAntecedentes = new Collection<HAPF00Antecedente>();

                    for (int cnt = 0; cnt <= dataTable.Rows.Count - 1; cnt++)
                    {
                        // Index is 1-based, while panel names and leaf names use the 0-based list
                        // position.
                        listaAntecedentes.Add(new HAPF00Antecedente
                        {
                            Index = cnt + 1,
                            LetNif = Convert.ToString(dataTable.Rows[cnt]["LETNIF-A"], CultureInfo.CurrentCulture),
                            CodDni = Convert.ToString(dataTable.Rows[cnt]["CODDNI-A"], CultureInfo.CurrentCulture),
                            CodImp = Convert.ToString(dataTable.Rows[cnt]["CODIMP"], CultureInfo.CurrentCulture),
                            NumLineas = Convert.ToInt16(dataTable.Rows[cnt]["Cuenta"], CultureInfo.CurrentCulture),
                            CodTipM = Convert.ToInt16(dataTable.Rows[cnt]["CODTIPM"], CultureInfo.CurrentCulture),
                            NumSecu = Convert.ToInt16(dataTable.Rows[cnt]["NUMSECU"], CultureInfo.CurrentCulture),
                            Relaci = Convert.ToString(dataTable.Rows[cnt]["RELACI"], CultureInfo.CurrentCulture)
                            
                        });
                    }

                    // Antecedents are built in list order, and the first failure stops the rest.
                    for (short cnt = 0; cnt <= numFilas - 1; cnt++)
                    {
                        if (!CrearAntecedente(cnt))
                            return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
            finally
            {
                RemoveDataSet(data);
            }
        }

        /// <summary>
        ///     Función que inicializa los valores de la pantalla
        /// </summary>
        private bool InicializarValores()
        {
            try
            {
                // Sets the starting visibility of the image and text buttons by sub-screen and
                // tax, then resets topGrid to 3 before panels are created. Botones refines the PF
                // buttons later.
                if (!InicializarImagenesBotones())
                    return false;

                switch (SubPantallaInicial)
                {
                    case 2:
                        // Sub-screen 2 always shows the tree image. For PF it hides Alta,
                        // Precreacion and Rentafacil and shows Imprimir and Salir.
                        ImgArbol.Visible = true;

                        if (Hapf00Declaraciones.ImpuestoActual == "PT")
                        {
                            ImgSalir.Visible = true;
                            ImgImprimir.Visible = true;
                        }
                        else
                        {
                            //Botones ocultos
                            btnAlta.Visible = false;
                            btnPrecreacion.Visible = false;
                            btnRentafacil.Visible = false;
                            btnImprimir.Visible = true;
                            btnSalir.Visible = true;

                            ImgSalir.Visible = false;
                            ImgImprimir.Visible = false;
                        }

                        break;
                    case 1:
                        // Sub-screen 1 for PF shows all five text buttons, and Botones may hide
                        // Precreacion and Rentafacil again. For PT only the exit image stays.
                        if (Hapf00Declaraciones.ImpuestoActual == "PT")
                        {
                            ImgSalir.Visible = true;
                            ImgImprimir.Visible = false;
                            ImgArbol.Visible = false;
                        }
                        else
                        {
                            //Botones Visibles
                            btnAlta.Visible = true;
                            btnPrecreacion.Visible = true;
                            btnRentafacil.Visible = true;
                            btnImprimir.Visible = true;
                            btnSalir.Visible = true;

                            ImgSalir.Visible = false;
                            ImgImprimir.Visible = false;
                            ImgArbol.Visible = true;
                        }
                        break;
                    default:
                        //No tiene que ocurrir
                        break;
                }

                topGrid = alturaFrameInicial;
                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        ///     Funcion que implementa: Cabecera de la pagina
        /// </summary>
        private void CargarPantalla()
        {
            try
            {
                // Reached through Invoke from DoWork for PT. It resets the image buttons and sets
                // the HAPFFRM41 title.
                InicializarImagenesBotones();
                Text = Hapf00Puente.ObtenerLiteral("HAPFFRM41");
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Función que carga en las imagenes su estado inicial correspondiente
        /// </summary>
        private bool InicializarImagenesBotones()
        {
            bool flag = false;

            try
            {
                // Puts ImgImprimir and ImgSalir in image state 1, the state the MouseUp handlers
                // return to, and gives ImgArbol the Desplegar image. It stops with false at the
                // first image that fails.
                if (!Hapf00UtilFunciones.RellenarImagenBoton(1, ImgImprimir, false, this))
                    return flag;
                if (!Hapf00UtilFunciones.RellenarImagenBoton(1, ImgSalir, false, this))
                    return flag;

                ImgArbol.Image = Properties.Resources.Desplegar;

                flag = true;
                return flag;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return flag;
            }
        }

        /// <summary>
        ///     Función que verifica si hay vaciós en las columnas
        /// </summary>
        /// <param name="pTabla">Tabla</param>
        /// <param name="columna">Columna</param>
        private bool EsColumnaSinDatos(DataTable pTabla, int columna)
        {
            try
            {
                // Column 0 is never empty. Another column is empty only when every line reaches
                // that position with a trimmed value of empty or 0, and a line too short to reach
                // it counts as data. Example: lines A@0@ and B@@5 give true for column 1 and false
                // for column 2. Errors answer true.
                if (columna == 0)
                {
                    return false;
                }

                bool retorno = true;
                string[] valores;
                for (int lin = 0; lin < pTabla.Rows.Count; lin++)
                {
                    valores = pTabla.Rows[lin][0].ToString().Split('@');

                    if (columna < valores.Length)
                    {
                        if (valores[columna].Trim() != "" && valores[columna].Trim() != "0")
                        {
                            retorno = false;
                            break;
                        }
                    }
                    else
                    {
                        retorno = false;
                        break;
                    }
                }

                return retorno;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return true;
            }
        }

        /// <summary>
        ///     Función que configura el grid a como es necesario
        /// </summary>
        public static void ConfigurarGrid(SortedDataGridView pGrid)
        {
            try
            {
                // Makes the grid read-only with single-cell selection, no row headers and no user
                // resizing, and applies the fonts and grey text.
                pGrid.AutoGenerateColumns = false;
                pGrid.AllowUserToAddRows = false;
                pGrid.ReadOnly = true;
                pGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
                pGrid.StandardTab = true;
                pGrid.MultiSelect = false;
                pGrid.RowHeadersVisible = false;
                pGrid.AllowUserToResizeRows = false;
                Font tipoLetra = new Font("Roboto", 10, GraphicsUnit.Point);

                pGrid.ColumnHeadersDefaultCellStyle.Font = tipoLetra;

                // The white header background takes effect because EnableHeadersVisualStyles is
                // set to false below. While visual styles are enabled, WinForms ignores header
                // style colours.
                pGrid.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
                //Tuve que añadir el siguiente código por que según la clase de la celda del grid el color que se daba para la cabecera se convertía a rojo
                pGrid.ColumnHeadersDefaultCellStyle.BackColor = Color.White;

                        pGrid.EnableHeadersVisualStyles = false;

                        pGrid.DefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
                        pGrid.DefaultCellStyle.SelectionForeColor = Color.FromArgb(102, 102, 102);

                // The selection background equals the normal background, so selecting a cell does
                // not change its look.
                pGrid.DefaultCellStyle.SelectionBackColor = pGrid.DefaultCellStyle.BackColor;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Función que esconde el tree
        /// </summary>
        public void OcultarArbol()
        {
            // Closes the tree if it is open, reusing the toggle in ImgArbolDesplegar. For PT it
            // also resets the image buttons. Clicks on the panels and on the screen call it.
            if (treeArbol.Visible)
            {
                ImgArbolDesplegar();

                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    InicializarImagenesBotones();
            }
        }

        /// <summary>
        ///     Función que implementa: Tratamiento de contribuyentes renta particular
        /// </summary>
        private bool TratamientoUsuarioParticular()
        {
            // For web origins, loads antecedents from the archive downloaded for each contributor.
            // When the first person's code 009 line says CO, it then rearranges the declarants so
            // THAPF0FA record 1 becomes the declarant. Returns flag, which stays true when no
            // rearrangement runs. The shared estado is saved at the start and restored in finally.
            bool flag = true;
            string ruta = string.Empty;
            string carpeta = string.Empty;
            string zip = string.Empty;
            string letnif = string.Empty;
            string codDni = string.Empty;
            string codCtr = string.Empty;
            string antiguoLetnif = string.Empty;
            string antiguoDni = string.Empty;
            string antiguoCodctr = string.Empty;
            Estado estadoAnterior = new Estado();

            try
            {
                // Saves estado because this method and the helpers it calls move numPer1 and
                // nomTabla.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);

                //Recorrer cada uno de los titulares
                bool titular = true;
                // Each contributor has an archive path of its own. Contributors whose archive does
                // not decompress are skipped.
                foreach (Hapf00DatosEntrada d in Hapf00Declaraciones.Entrada.Contribuyentes)
                {
                    //Calculamos la ruta donde vamos a descomprimir el fichero
                    ruta = Hapf00UtilFunciones.RutaFicheroAntecedentes(d.LetNif, d.CodDni);
                    // The path splits at the last directory separator into folder and archive
                    // name.
                    carpeta = ruta.Substring(0, ruta.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    zip = ruta.Substring(ruta.LastIndexOf(Path.DirectorySeparatorChar) + 1);

                    //Descomprimimos el fichero
                    if (Hapf00UtilFunciones.DescomprimirFichero(carpeta, zip, false))
                    {
                        //Cargamos los datos del contribuyente en una tabla de datos
                        DataSet ds = new DataSet();
                        ds.ReadXml(carpeta + "THAPF0AA.xml");
                        // The Thapf0AA rows are the seventh table of the XML, index 6. The file
                        // needs at least that many tables and one row.
                        DataTable dTable = ds.Tables[6]; //Cogemos la tabla thapf0aa
                        
                        if (titular) //Solo la primera vez que se pasa, antes del bucle. Para coger los datos del primer titular 
                        {
                            letnif = HAPFUtilFunciones.AjustarD(dTable.Rows[0]["V0AALETNIF"].ToString().Trim(), 1, "0");
                            codDni = dTable.Rows[0]["V0AACODDNI"].ToString();
                            codCtr = dTable.Rows[0]["V0AACODCTR"].ToString();
                            titular = false;
                        }

                        //Los datos del segundo titular.
                        antiguoLetnif = HAPFUtilFunciones.AjustarD(dTable.Rows[0]["V0AALETNIF"].ToString().Trim(), 1, "0");
                        antiguoDni = dTable.Rows[0]["V0AACODDNI"].ToString();
                        antiguoCodctr = dTable.Rows[0]["V0AACODCTR"].ToString();
                        
                        //Recorrer la tabla y copiar los datos a la lista de antecedentes
                        Collection<Hapf00DatosAntecedentes> antecedentes = new Collection<Hapf00DatosAntecedentes>();
                        Hapf00DatosAntecedentes dAnt = new Hapf00DatosAntecedentes();

                        foreach (DataRow fila in dTable.Rows)
                        {
                            // Each row becomes a Hapf00DatosAntecedentes for the current year,
                            // with numbers parsed in the invariant culture.
                            dAnt = new Hapf00DatosAntecedentes();
                            dAnt.EjerAno = (int)HAPFDeclaraciones.AnnyoActual;
                            dAnt.Usuario = fila["V0AAUSUARIO"].ToString().Trim();
                            dAnt.LetNif = letnif;
                            dAnt.CodDni = codDni;
                            dAnt.CodCtr = codCtr;
                            dAnt.CodTipM = Convert.ToInt32(fila["V0AACODTIPM"].ToString(), CultureInfo.InvariantCulture);
                            dAnt.NumSecu = Convert.ToInt32(fila["V0AANUMSECU"].ToString(), CultureInfo.InvariantCulture);
                            dAnt.LetNifA = fila["V0AALETNIFA"].ToString();
                            dAnt.CodDniA = fila["V0AACODDNIA"].ToString();
                            dAnt.CodctrA = fila["V0AACODCTRA"].ToString();
                            dAnt.Relaci = fila["V0AARELACI"].ToString();
                            dAnt.CodImp = fila["V0AACODIMP"].ToString();
                            dAnt.TipoFila = fila["V0AATIPOFIL"].ToString();
                            dAnt.NumSec = Convert.ToInt32(fila["V0AANUMSEC"].ToString(), CultureInfo.InvariantCulture);
                            dAnt.Tipo = fila["V0AATIPO"].ToString();
                            dAnt.SelecLinea = fila["V0AASELEC"].ToString();
                            dAnt.Linea = fila["V0AALINEA"].ToString();

                            antecedentes.Add(dAnt);
                        }

                        //LLamar a rellenarTablaTHAPF0AA con la lista de antecedentes
                        if (!Hapf00Funciones.RellenarTablaTHAPF0AA(antecedentes))
                            return false;

                        //Cargar la fecha de descarga
                        StreamReader sr = new StreamReader(carpeta + "THAPF0AV.txt");
                        // The first line of THAPF0AV.txt is read as two fixed-width fields: 10
                        // characters from position 0 and 8 from position 10. A shorter line
                        // throws, and the handler returns false.
                        string datosTHAPF0AV = sr.ReadLine();

                       
                            //RellenarTablaTHAPF0AV
                            if (!Hapf00Funciones.RellenarTablaTHAPF0AV(antiguoLetnif, antiguoDni, antiguoCodctr,
                                datosTHAPF0AV.Substring(0,10), datosTHAPF0AV.Substring(10,8)))
                            {
                                return false;
                            }
                            sr.Close();
                            

                        //Eliminar ficheros de la carpeta
                        string nomPdf = string.Empty;
                        // PDF name: the letter followed by AjustarD of the DNI to 7 with fill 0,
                        // or AjustarD of the DNI to 8 when the letter is 0.
                        if (HAPFUtilFunciones.AjustarD(d.LetNif.Trim(), 1, "0") != "0")
                            nomPdf = d.LetNif + HAPFUtilFunciones.AjustarD(d.CodDni, 7, "0");
                        else
                            nomPdf = HAPFUtilFunciones.AjustarD(d.CodDni, 8, "0");

                        // The extracted files are deleted once loaded. The archive itself is not
                        // touched here.
                        File.Delete(carpeta + "THAPF0AA.xml");
                        File.Delete(carpeta + "THAPF0AV.txt");
                        File.Delete(carpeta + nomPdf + ".pdf");

                        RemoveDataSet(ds);
                    }
                }

                // estado is cleared and pointed at THAPF0FA record 1, whose letter (0 when empty),
                // DNI and control code identify the person whose 009 lines are checked.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";

                //Recuperar el titular de respaldo que guardamos antes del bucle de los titulares
                letnif = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF") == string.Empty ? "0" : Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF");
                codDni = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODDNI");
                codCtr = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODCTR");
                
                //COMPROBAR SI HAY DATOS EN LA TABLA THAPF0AA EN TIPOFILA = 'D' dentro del grupo CCPP para saber cuales son los declarantes
        
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Dictionary<string, string> tags = new Dictionary<string, string>();
                string campos = "da.Numsec";
                string from = " from Thapf0DA da";
                string where = " where TRIM(da.Nombre)= :NOMBRE and da.Codimp= :CODIMP ";

                // The Thapf0DA row named RELACIX for code 009 gives that field's Numsec, and its
                // index in the split LINEA is Numsec - 2. Example: Numsec 5 gives index 3. Without
                // a row the index stays 0.
                tags.Add("NOMBRE", "RELACIX");
                tags.Add("CODIMP", "009");

                string tabla = "Thapf0DA";
                string orderBy = null;
                int desplazamiento = 0;

                //Averiguar en que posición del campo LINEA está el campo RELACIX en el código 009 y variable 'RELACIX'
                DataSet data = HAPFopLocator.GetInstance().DatosDAO.Consultar(tabla, from, campos, where, tags, orderBy, "A", "BdDatosRentaPatri");
                if (data != null && data.Tables.Count > 0)
                {
                    if (data.Tables[0].Rows.Count > 0)
                    {
                        //Calcular el espacio tenido en cuenta los campos de peso cero
                        desplazamiento = Convert.ToInt32(data.Tables[0].Rows[0]["NUMSEC"].ToString(), CultureInfo.InvariantCulture);
                        desplazamiento = desplazamiento - 2;
                    }
                }

                RemoveDataSet(data);

                tags = new Dictionary<string, string>();
                campos = "aa.Linea, aa.Tipo";
                from = " from Thapf0AA aa";
                where = " where aa.Letnifa= :LETNIFA and aa.Coddnia = :CODDNIA and aa.Codimp= :CODIMP";
                tags.Add("LETNIFA", letnif);
                tags.Add("CODDNIA", codDni);
                tags.Add("CODIMP", "009");
               
                tabla = "Thapf0AA";
                orderBy = null;
                // Reads every code 009 line of the record 1 person, without a user or year filter.
                DataSet datos = HAPFopLocator.GetInstance().DatosDAO.Consultar(tabla, from, campos, where, tags, orderBy, "A", "BdDatosRentaPatri");
                
                if (datos != null && datos.Tables.Count > 0)
                {
                    if (datos.Tables[0].Rows.Count > 0)
                    {
                        DataTable datos1 = datos.Tables[0];

                        foreach (DataRow row in datos1.Rows)
                        {
                            string[] linea = row["LINEA"].ToString().Split('@');

                            // Only the first line whose relation field is CO triggers the
                            // rearrangement, and the break ends the search after it.
                            if (linea[desplazamiento].ToString() == "CO")
                            {
                                // TratarRegistroNoExiste runs only when TratarRegistrosExisten
                                // returns false, which happens when THAPF0FA does not hold more
                                // than one record or after an error. If both return false nothing
                                // is changed and flag stays true.
                                if (TratarRegistrosExisten() || TratarRegistroNoExiste())
                                {
                                    // Entrada is reordered before Thapf0AA is updated, and flag
                                    // takes the result of Actualizar0AA.
                                    ReOrdernarListaContribuyentes();
                                    flag = Actualizar0AA();
                                    break;
                                }
                            }
                        }
                    }
                }

                RemoveDataSet(datos);

                return flag;
            }
                
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
            finally
            {
                // Restores the estado saved at the start, on every exit.
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        ///     Intercambia los datos de los dos declarantes de la tabla THAPF0FA
        /// </summary>
        private bool TratarRegistrosExisten()
        {
            Estado estadoAnterior = new Estado();
            string letnif = string.Empty;
            string codDni_ = string.Empty;
            string codCtr_ = string.Empty;
            string letnif_ = string.Empty;
            string codDni = string.Empty;
            string codCtr = string.Empty;

            
            try
            {
                // When THAPF0FA holds more than one record, swaps the letter, DNI and control code
                // of records 1 and 2 and returns true. Otherwise it returns false without changes.
                // estado.numPer1 selects the record that ValorCampo and Tabla act on, so it is set
                // before each read and write.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                //CAMBIAMOS DATOS DE LA TABLA THAPF0FA
                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0FA) > 1)
                {
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                    //cogemos los datos del declarante 1: primera posicion en la tabla THAPF0FA
                    letnif = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF") == string.Empty ? "0" : Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF");
                    codDni = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODDNI");
                    codCtr = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODCTR");
                    
                    //cogemos los datos del declarante 2: segunda posicion en la tabla THAPF0FA
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 2;
                    letnif_ = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF") == string.Empty ? "0" : Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF");
                    codDni_ = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODDNI");
                    codCtr_ = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODCTR");
                    
                    //Actualizamos los datos de la posicion 1 con los datos de la posicion 2
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                    // Record 1 is overwritten first with record 2's values. Its own values were
                    // already copied into local variables, so record 2 can still receive them.
                    Dictionary<string, object> datosFila = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
         
                    if (letnif_ != "0")
                        Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "LETNIF", letnif_);
                    else
                        Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "LETNIF", String.Empty);
                    
                    Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "CODDNI", codDni_);
                    Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "CODCTR", codCtr_);
                    
                    //Actualizamos los datos de la posicion 2
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 =  2;
                    datosFila = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                    if (letnif != "0")
                        Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "LETNIF", letnif);
                    else
                        Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "LETNIF", String.Empty);
                    Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "CODDNI", codDni);
                    Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "CODCTR", codCtr);

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                // Errors are reported, show message 271 and answer false. estado is restored in
                // finally either way.
                HAPF00UtilErrores.TratamientoError(ex);
                Hapf00UtilFunciones.MsgError(271);
                return false;
            }
            finally
            {
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        ///     Completa la tabla THAPF0FA con el declarante que no está
        /// </summary>
        private bool TratarRegistroNoExiste()
        {
            Estado estadoAnterior = new Estado();
            string letnif = string.Empty;
            string codDni_ = string.Empty;
            string codCtr_ = string.Empty;
            string letnif_ = string.Empty;
            string codDni = string.Empty;
            string codCtr = string.Empty;
            string codRel_ = string.Empty;

            try
            {
                // When THAPF0FA holds exactly one record, uses the person's code 010 lines to add
                // the other declarant. The first line whose relation field is DE moves the current
                // person into record 2 and puts the other DNI from that line into record 1.
                // Returns true whenever there was one record, even when no DE line exists, and
                // false otherwise.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0FA) == 1)
                {
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                    //cogemos los datos de letnifA coddni y codctr de la tabla Thapf0FA
                    letnif_ = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF") == string.Empty ? "0" : Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF");
                    codDni_ = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODDNI");
                    codCtr_ = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODCTR");
                    codRel_ = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODREL");

                    //COMPROBAR SI HAY DATOS EN LA TABLA THAPF0AA EN TIPOFILA = 'D' dentro del grupo CCPP para saber cuales son los declarantes
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Dictionary<string, string> tags = new Dictionary<string, string>();
                    string campos = "da.Numsec";
                    string from = " from Thapf0DA da";
                    string where = " where TRIM(da.Nombre)= :NOMBRE and da.Codimp= :CODIMP ";

                    // Same RELACIX lookup as in TratamientoUsuarioParticular: the field's Numsec
                    // for code 009 minus 2 gives its index in the split line.
                    tags.Add("NOMBRE","RELACIX");
                    tags.Add("CODIMP", "009");

                    string tabla = "Thapf0DA";
                    string orderBy = null;
                    int desplazamiento = 0;

                    //Averiguar en que posición del campo LINEA está el campo RELACIX en el código 009 y variable 'RELACIX'
                    DataSet data = HAPFopLocator.GetInstance().DatosDAO.Consultar(tabla, from, campos, where, tags, orderBy, "A", "BdDatosRentaPatri");
                    if (data != null && data.Tables.Count > 0)
                    {
                        if (data.Tables[0].Rows.Count > 0)
                        {
                            //Calcular el espacio tenido en cuenta los campos de peso cero
                            desplazamiento = Convert.ToInt32(data.Tables[0].Rows[0]["NUMSEC"].ToString(), CultureInfo.InvariantCulture);
                            desplazamiento = desplazamiento - 2;
                        }
                    }

                    RemoveDataSet(data);

                    //Averiguar que tipo de relación es: declarante o conyuge, en el grupo de datos personales
                    tags = new Dictionary<string, string>();
                    campos = "aa.Letnif, aa.Coddni, aa.Codctr, aa.Linea";
                    from = " from Thapf0AA aa";
                    where = " where aa.Letnifa= :LETNIFA and aa.Coddnia = :CODDNIA and aa.Codimp= :CODIMP";
                    tags.Add("LETNIFA", letnif_);
                    tags.Add("CODDNIA", codDni_);
                    tags.Add("CODIMP", "010");
                    
                    tabla = "Thapf0AA";
                    orderBy = null;
                    
                    // Se busca el registro que se está ejecutando, guardando en la tabla los datos del contribuyente actual
                    // Y se rellena con nulo los datos del otro declarante.
                    DataSet datos = HAPFopLocator.GetInstance().DatosDAO.Consultar(tabla, from, campos, where, tags, orderBy, "A", "BdDatosRentaPatri");
                    if (datos != null && datos.Tables.Count > 0)
                    {
                        if (datos.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow fila in datos.Tables[0].Rows)
                            {
                                string[] linea = fila["LINEA"].ToString().Split('@');

                                if (linea[desplazamiento].ToString() == "DE")
                                {
                                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 2;
                                    Dictionary<string, object> datosFila = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                                    if (letnif_ != "0")
                                        Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "LETNIF", letnif_);
                                    else
                                        Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "LETNIF", String.Empty);

                                    Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "CODDNI", codDni_);
                                    Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "CODCTR", codCtr_);
                                    // CODREL 1 becomes 2 for the moved person, and any other value
                                    // becomes 0.
                                    Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "CODREL", codRel_ == "1" ? "2" : "0");

                                    //Agregamos un nuevo registro y cargamos los datos de la celula del declarante que no esta
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                                    // Field 1 of the line holds the other declarant's DNI, and
                                    // DividirDni splits it into letter, number and control code.
                                    string otrasCodDni_=linea[1].ToString();
                                    HAPFUtilFunciones.DividirDni(otrasCodDni_, ref letnif, ref codDni, ref codCtr);
                                    datosFila = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                                    // An empty letter is normalised to 0 and then stored as an
                                    // empty string.
                                    letnif = string.IsNullOrEmpty(letnif.Trim()) ? "0" : letnif.Trim();
                                    if (letnif != "0")
                                        Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "LETNIF", letnif);
                                    else
                                        Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "LETNIF", String.Empty);

                                    Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "CODDNI", codDni);
                                    Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "CODCTR", codCtr);
                                    // Record 1 gets marital status C and CODREL 0.
                                    Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "ESTCIV", "C");
                                    Hapf00Puente.ModificarCampo("THAPF0FA", datosFila, "CODREL", "0");

                                    break;
                                }
                            }
                        }
                    }

                    RemoveDataSet(datos);

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                Hapf00UtilFunciones.MsgError(271);
                return false;
            }
            finally
            {
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        ///     Actualiza la tabla THAPF0AA con los declarantes de la tabla THAPF0FA
        /// </summary>
        private bool Actualizar0AA()
        {
            Estado estadoAnterior = new Estado();
            string letnif = string.Empty;
            string codDni = string.Empty;
            string codCtr = string.Empty;
            string letnif_ = string.Empty;
            string codDni_ = string.Empty;
            string codCtr_ = string.Empty;

            try
            {
                // Reads letter, DNI and control code of THAPF0FA records 1 and 2, passing each DNI
                // through AjustarD to 8 with fill 0, and applies them to Thapf0AA through
                // Modificar0AA. An error shows message 271 and answers false, and estado is
                // restored in finally.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                letnif = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF") == string.Empty ? "0" : Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF");
                codDni = HAPFUtilFunciones.AjustarD(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODDNI"), 8, "0");
                codCtr = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODCTR");

                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 2;
                letnif_ = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF") == string.Empty ? "0" : Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF");
                codDni_ = HAPFUtilFunciones.AjustarD(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODDNI"), 8, "0");
                codCtr_ = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODCTR");

                Modificar0AA(letnif, codDni, codCtr, letnif_, codDni_, codCtr_);

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                Hapf00UtilFunciones.MsgError(271);
                return false;
            }
            finally
            {
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        ///     Modifica los datos de los declarantes en la tabla THAPF0AA
        /// </summary>
        /// <param name="pLetNif">Letra Nif</param>
        /// <param name="pCodDni">Dni</param>
        /// <param name="pCodCtr">Control Nif</param>
        /// <param name="pLetNif1">Letra Nif del cónyuge</param>
        /// <param name="pCodDni1">Dni del cónyuge</param>
        /// <param name="pCodCtr1">Control Nif del cónyuge</param>
        private void Modificar0AA(string pLetNif, string pCodDni, string pCodCtr, string pLetNif1, string pCodDni1, string pCodCtr1)
        {
            string consulta = string.Empty;
            Dictionary<string, string> tags = new Dictionary<string, string>();

            // Three updates in a fixed order. Rows owned by person 2 are rewritten to person 1.
            // Every row about person 1, matched by Letnifa, Coddnia and Codctra, gets relation DE
            // and sequence 1, and every row about person 2 gets CO and sequence 2. The later
            // updates match subject columns, not the owner columns the first one changed. Errors
            // propagate.
            try
            {
                //Actualizar el LETNIF, CODDNI, CODCTR del registro código 01 por el del registro código 02
                consulta =
                    "update Thapf0AA aa set aa.Letnif= :LETNIF, aa.Coddni= :CODDNI, aa.Codctr= :CODCTR where aa.Letnif= :LETNIF1 and aa.Coddni= :CODDNI1 and aa.Codctr= :CODCTR1";

                tags = new Dictionary<string, string>();
                tags.Add("LETNIF", pLetNif);
                tags.Add("CODDNI", pCodDni);
                tags.Add("CODCTR", pCodCtr);
                tags.Add("LETNIF1", pLetNif1);
                tags.Add("CODDNI1", pCodDni1);
                tags.Add("CODCTR1", pCodCtr1);

                HAPFopLocator.GetInstance().DatosDAO.Ejecutar(consulta, tags, "A", "BdDatosRentaPatri");

                //Actualizar el campo relaci del registro 01, poniéndole declarant si no se modifíco en la actualización
                consulta =
                    "update Thapf0AA aa set aa.Relaci= :RELACI, aa.Numsecu= :NUMSECU where aa.Letnifa= :LETNIF and aa.Coddnia= :CODDNI and aa.Codctra= :CODCTR";

                tags = new Dictionary<string, string>();
                tags.Add("RELACI", "DE");
                tags.Add("NUMSECU", "1");
                tags.Add("LETNIF", pLetNif);
                tags.Add("CODDNI", pCodDni);
                tags.Add("CODCTR", pCodCtr);

                HAPFopLocator.GetInstance().DatosDAO.Ejecutar(consulta, tags, "A", "BdDatosRentaPatri");

                //Actualizar el campo relaci del registro 02, poniéndole cónyuge si no se modifíco en la actualización
                consulta =
                    "update Thapf0AA aa set aa.Relaci= :RELACI, aa.Numsecu= :NUMSECU where aa.Letnifa= :LETNIF1 and aa.Coddnia= :CODDNI1 and aa.Codctra= :CODCTR1";

                tags = new Dictionary<string, string>();
                tags.Add("RELACI", "CO");
                tags.Add("NUMSECU", "2");
                tags.Add("LETNIF1", pLetNif1);
                tags.Add("CODDNI1", pCodDni1);
                tags.Add("CODCTR1", pCodCtr1);

                HAPFopLocator.GetInstance().DatosDAO.Ejecutar(consulta, tags, "A", "BdDatosRentaPatri");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        ///     Función para rerodernar la lista de contribuyentes
        /// </summary>
        private bool ReOrdernarListaContribuyentes()
        {
            bool flag = false;
            string letNifC = string.Empty;
            string codDniC = string.Empty;
            string codCtrC = string.Empty;
            int codRelC = 0;
            short numPerC = 0;
            Estado estadoAnterior = new Estado();

            try
            {
                try
                {
                    // Rewrites Entrada.Contribuyentes[0] with THAPF0FA record 1. When Entrada held
                    // only one contributor, it appends the former first contributor with record
                    // 2's NUMPER. Exceptions propagate after estado is restored; otherwise the
                    // result is true.
                    Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                    //Copiar los datos del cónyuge
                    letNifC = Hapf00Declaraciones.Entrada.Contribuyentes[0].LetNif;
                    codDniC = Hapf00Declaraciones.Entrada.Contribuyentes[0].CodDni;
                    codCtrC = Hapf00Declaraciones.Entrada.Contribuyentes[0].CodCtr;
                    codRelC = Hapf00Declaraciones.Entrada.Contribuyentes[0].CodRel;
                    numPerC = Hapf00Declaraciones.Entrada.Contribuyentes[0].NumPer;

                    //Se recupera el del declarante1
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                    Hapf00Declaraciones.Entrada.Contribuyentes[0].LetNif = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF");
                    Hapf00Declaraciones.Entrada.Contribuyentes[0].CodDni = HAPFUtilFunciones.AjustarD(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODDNI"), 8, "0");
                    Hapf00Declaraciones.Entrada.Contribuyentes[0].CodCtr = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODCTR");
                    // CODREL and NUMPER are parsed in the invariant culture, so an empty or
                    // non-numeric value throws.
                    Hapf00Declaraciones.Entrada.Contribuyentes[0].CodRel = Convert.ToInt32(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODREL"), CultureInfo.InvariantCulture);
                    Hapf00Declaraciones.Entrada.Contribuyentes[0].NumPer = Convert.ToInt16(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "NUMPER"), CultureInfo.InvariantCulture);

                    // The former first contributor is appended only when Entrada held exactly one.
                    // With two or more, that contributor's saved data is not reused.
                    if (Hapf00Declaraciones.Entrada.Contribuyentes.Count == 1)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = 2;

                        Hapf00Declaraciones.Entrada.Contribuyentes.Add(
                            new Hapf00DatosEntrada
                            {
                                LetNif = letNifC,
                                CodDni = codDniC,
                                CodCtr = codCtrC,
                                CodRel = codRelC,
                                NumPer = Convert.ToInt16(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "NUMPER"), CultureInfo.InvariantCulture)
                            }
                            );
                    }

                    flag = true;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            finally
            {
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return flag;
        }

        /// <summary>
        ///     Función que implementa: Copy X850
        /// </summary>
        private Hapf00CopyXhfpt005 DatosCopyhfpt005()
        {
            try
            {
                // Builds the request for the Xhfpt005 call: option 10, the network user, language,
                // exercise and the first contributor's identity, plus an EntradaContribuyentes
                // string of fixed segments. Returns null after an error.
                Hapf00CopyXhfpt005 copy = new Hapf00CopyXhfpt005();
                copy.Opcion = 10;
                copy.Usuario = usuarioRed;
                copy.CodErr = "0";
                copy.Idioma = Hapf00Declaraciones.Entrada.Idioma;
                copy.LetNif = Hapf00Declaraciones.Entrada.Contribuyentes[0].LetNif;
                copy.CodDni = Hapf00Declaraciones.Entrada.Contribuyentes[0].CodDni;
                copy.CodCtr = Hapf00Declaraciones.Entrada.Contribuyentes[0].CodCtr;
                copy.CodRel = Hapf00Declaraciones.Entrada.Contribuyentes[0].CodRel;
                copy.EjerAno = Hapf00Declaraciones.Entrada.Ejercicio;
                copy.NumeroLineas = 1;
                // EntradaContribuyentes layout: a space, seventeen 1 characters and a space, then
                // the relation code in 4 digits, a space, letter, 8-digit DNI and control code, a
                // constant block, the relation code again, eight spaces, a constant tail and two
                // more @ characters.
                copy.EntradaContribuyentes = new string('1', 17);
                copy.EntradaContribuyentes = " " + copy.EntradaContribuyentes + " ";
                copy.EntradaContribuyentes +=
                    Hapf00Declaraciones.Entrada.Contribuyentes[0].CodRel.ToString(CultureInfo.CurrentCulture).PadLeft(4,
                        '0');
                copy.EntradaContribuyentes += " ";
                copy.EntradaContribuyentes +=
                    Hapf00Declaraciones.Entrada.Contribuyentes[0].LetNif.ToString(CultureInfo.CurrentCulture).PadLeft(1,
                        '0');
                copy.EntradaContribuyentes +=
                    Hapf00Declaraciones.Entrada.Contribuyentes[0].CodDni.ToString(CultureInfo.CurrentCulture).PadLeft(8,
                        '0');
                copy.EntradaContribuyentes +=
                    Hapf00Declaraciones.Entrada.Contribuyentes[0].CodCtr.ToString(CultureInfo.CurrentCulture).PadLeft(1,
                        '0');
                copy.EntradaContribuyentes += "  0000000000000 0000000000000 0000000000000 0000000000000    ";
                copy.EntradaContribuyentes +=
                    Hapf00Declaraciones.Entrada.Contribuyentes[0].CodRel.ToString(CultureInfo.CurrentCulture).
                        PadLeft(4, '0');
                copy.EntradaContribuyentes += " ";
                copy.EntradaContribuyentes += " ";
                copy.EntradaContribuyentes += " ";
                copy.EntradaContribuyentes += "     ";
                copy.EntradaContribuyentes += "0001-01-010001-01-011,1,1                                                                                                 0000     0000 0000@";
                copy.EntradaContribuyentes += "@@";
                return copy;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return null;
            }
        }
        /// <summary>
        ///     Función que implementa: Llamar xhfpt005
        /// </summary>
        private bool LlamarXhfpt005()
        {
            HAPF00LogicaDB2 logicaDb2 = new HAPF00LogicaDB2();
            Collection<Hapf00DatosAntecedentes> antecedentes =
                new Collection<Hapf00DatosAntecedentes>();

            try
            {
                // Used for PT. The antecedents come back from HAPF00LogicaDB2 and are written to
                // Thapf0AA. A null result answers false, and DoWork then calls LlamarXhapf003 and
                // stops.
                antecedentes = logicaDb2.Whapf000Xhfpt005(DatosCopyhfpt005());
                if (antecedentes != null)
                {
                    Hapf00Funciones.RellenarTablaTHAPF0AA(antecedentes);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        ///     Función que rellena la tabla WHAPF000.THAPF0AA.
        /// </summary>
        /// <param name="datos">Datos</param>
        private bool RellenarTablaTHAPF0AA(DB2DataReader datos)
        {
            string datosN = "";
            string usuario = "";
            short tipMA = 0;
            short numSecA = 0;
            string relac = "";

            try
            {
                // Copies each reader row into a Thapf0AA entity by position and inserts it with
                // GestorBase: 0 user, 1 to 3 owner identity, 4 to 6 subject identity, 7 code, 8
                // row type, 9 sequence, 10 type, 11 selection, 12 line, 13 and 14 Codtipm and
                // Numsecu, 15 relation. A null or empty reader inserts nothing and answers true.
                if ((datos != null) && (datos.HasRows))
                {
                    while (datos.Read())
                    {
                        object[] valores = new object[datos.FieldCount];
                        datos.GetValues(valores);
                        // NUL characters in the line and the user are replaced by spaces before
                        // storing.
                        datosN = datos[12].ToString().Replace(HAPFUtilFunciones.Chr(0), ' '); //Para visualizar los datos en pantalla
                        usuario = datos[0].ToString().Replace(HAPFUtilFunciones.Chr(0), ' ');
                        tipMA = Convert.ToInt16(datos[13], CultureInfo.CurrentCulture);
                        numSecA = Convert.ToInt16(datos[14], CultureInfo.CurrentCulture);
                        relac = Convert.ToString(datos[15], CultureInfo.CurrentCulture);
                        Thapf0AA t0aa = new Thapf0AA();
                        
                        t0aa.Codctr = datos[3].ToString();
                        t0aa.Codctra = datos[6].ToString();
                        t0aa.Coddni = datos[2].ToString();
                        t0aa.Coddnia = datos[5].ToString();
                        t0aa.Codimp = datos[7].ToString();
                        t0aa.Codtipm = tipMA;
                        t0aa.Ejerano = (int)HAPFDeclaraciones.AnnyoActual;
                        t0aa.Letnif = datos[1].ToString();
                        t0aa.Letnifa = datos[4].ToString();
                        t0aa.Linea = datosN;
                        t0aa.Nombre = "";
                        t0aa.Numexp = 0;
                        t0aa.Numsec = int.Parse(datos[9].ToString());
                        t0aa.Numsecu = numSecA;
                        t0aa.Relaci = relac;
                        t0aa.Selec = datos[11].ToString();
                        t0aa.Tipo = datos[10].ToString();
                        t0aa.Tipodat = "";
                        t0aa.Tipofila = datos[8].ToString();
                        t0aa.Usuario = usuario;

                        GestorBase gestor = new GestorBase();
                        gestor.Insertar(t0aa, "BdDatosRentaPatri");
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        ///     Funcion para tratar la carpeta devuelta por el host y comprobar si es la misma que la que teniamos anteriormente
        /// </summary>
        private void ComprobarDatosCorrectos()
        {
            string carpA = string.Empty;

            // Compares every folder number with the first and shows message 294 once per mismatch,
            // so folders A, A, B give one message. An empty list shows nothing.
            if (Hapf00Declaraciones.DatosCarpeta.Count > 0)
                carpA = Hapf00Declaraciones.DatosCarpeta[0].NumCar;
            foreach (HAPF00DatosCarpeta d in Hapf00Declaraciones.DatosCarpeta)
            {
                if (carpA != d.NumCar)
                    Hapf00UtilFunciones.MsgError(294);
            }
        }

        #region "Eventos botones y labels"

        /// <summary>
        ///     Botón de volver atrás de la pantalla
        /// </summary>
        private void BtnAnteriorClick(object sender, EventArgs e)
        {
            try
            {
                // Antecedents are deleted on every click. Only sub-screen 1 then clears the folder
                // number and loads frame 32762 for OrigenUsuario, with false as third argument, or
                // frame 32763 for the other origins.
                Hapf00Funciones.EliminarAntecedentes();

                if (SubPantallaInicial == 1)
                {
                    Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;

                    if (Hapf00Declaraciones.OrigenUsuario)
                    {
                        Hapf00UtilFunciones.CargarMarco(FormLlamante, 32762, false);
                    }
                    else
                    {
                        Hapf00UtilFunciones.CargarMarco(FormLlamante, 32763);
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Función  para volver atrás de la pantalla
        /// </summary>
        private void ImgSalirClick(object sender, EventArgs e)
        {
            try
            {
                // Exit image for PT. It closes the form hosting this control.
                var frmContenedor = Parent as Form;
                frmContenedor.Close();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Funcion que implementa: Boton de salir de la página para que se cambie a la imagen de principal
        /// </summary>
        private void ImgSalirMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Mouse down, move and up set the exit image to states 3, 2 and 1. State 1 is also
                // the one InicializarImagenesBotones uses.
                Hapf00UtilFunciones.RellenarImagenBoton(3, ImgSalir, false, this);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        /// <summary>
        ///     Funcion que implementa: Boton de salir de la página para que se cambie a la imagen de principal
        /// </summary>
        private void ImgSalirMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.RellenarImagenBoton(2, ImgSalir, false, this);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        /// <summary>
        ///     Funcion que implementa: Boton de salir de la página para que se cambie a la imagen de principal
        /// </summary>
        private void ImgSalirMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.RellenarImagenBoton(1, ImgSalir, false, this);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Funcion que implementa: Boton de imprimir para que se cambie a la imagen correspondiente
        /// </summary>
        private void ImgImprimirMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Same three-state handling for the print image.
                Hapf00UtilFunciones.RellenarImagenBoton(3, ImgImprimir, false, this);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        /// <summary>
        ///     Funcion que implementa: Boton de imprimir para que se cambie a la imagen correspondiente
        /// </summary>
        private void ImgImprimirMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.RellenarImagenBoton(2, ImgImprimir, false, this);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        /// <summary>
        ///     Funcion que implementa: Boton de imprimir para que se cambie a la imagen correspondiente
        /// </summary>
        private void ImgImprimirMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.RellenarImagenBoton(1, ImgImprimir, false, this);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Funcion que implementa: restaurar el cursor por defecto
        /// </summary>
        private void PanelMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Restores the default cursor while the mouse moves over the button panel.
                Hapf00UtilFunciones.CursorDefecto();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Función que implementa: desplegar el árbol
        /// </summary>
        private void ImgArbolDesplegar()
        {
            try
            {
                // Toggles the tree, with pnlDentro disabled while the layout changes. Under Mono
                // the table layout is cleared and rebuilt, with one column or with a 322-pixel
                // tree column beside the content. Elsewhere column 0 is set to 0 or 322 pixels and
                // pnlDentro spans three columns or starts at column 1. Opening restores the
                // selection saved by TreeArbolAfterSelect.
                pnlDentro.Enabled = false;

                // Type.GetType returns a type only under the Mono runtime, so the rebuild branch
                // runs only there.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    tableLayoutPanel1.ColumnStyles.Clear();
                    tableLayoutPanel1.Controls.Clear();

                    if (treeArbol.Visible)
                    {
                        treeArbol.Visible = false;
                        ImgArbol.Image = Properties.Resources.Desplegar;

                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

                        tableLayoutPanel1.Controls.Add(pnlCabecera, 0, 0);
                        tableLayoutPanel1.SetColumnSpan(pnlCabecera, 1);

                        tableLayoutPanel1.Controls.Add(pnlBotones, 0, 4);
                        tableLayoutPanel1.SetColumnSpan(pnlBotones, 1);

                        tableLayoutPanel1.Controls.Add(pnlDentro, 0, 1);
                    }
                    else
                    {
                        treeArbol.Visible = true;
                        ImgArbol.Image = Properties.Resources.Plegar;

                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 322));
                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

                        tableLayoutPanel1.Controls.Add(pnlCabecera, 0, 0);
                        tableLayoutPanel1.SetColumnSpan(pnlCabecera, 2);

                        tableLayoutPanel1.Controls.Add(pnlBotones, 0, 4);
                        tableLayoutPanel1.SetColumnSpan(pnlBotones, 2);

                        tableLayoutPanel1.Controls.Add(treeArbol, 0, 1);

                        tableLayoutPanel1.Controls.Add(pnlDentro, 1, 1);
                        treeArbol.SelectedNode = mNodoSeleccionado;
                        treeArbol.Focus();
                    }
                }
                else
                {
                    // Column 0 becomes absolute and column 2 takes 100, so a column 0 width of 0
                    // hides the tree column without removing any control.
                    tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.ColumnStyles[2].Width = 100f;
                    if (treeArbol.Visible)
                    {
                        treeArbol.Visible = false;
                        ImgArbol.Image = Properties.Resources.Desplegar;
                        tableLayoutPanel1.ColumnStyles[0].Width = 0;
                        tableLayoutPanel1.SetColumn(pnlDentro, 0);
                        tableLayoutPanel1.SetColumnSpan(pnlDentro, 3);
                    }
                    else
                    {
                        treeArbol.Visible = true;
                        ImgArbol.Image = Properties.Resources.Plegar;
                        tableLayoutPanel1.ColumnStyles[0].Width = 322f;
                        tableLayoutPanel1.SetColumn(pnlDentro, 1);
                        tableLayoutPanel1.SetColumnSpan(pnlDentro, 2);
                        treeArbol.SelectedNode = mNodoSeleccionado;
                        treeArbol.Focus();
                    }
                }

                pnlDentro.Enabled = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Función que implementa: pulsar sobre la imagen del árbol
        /// </summary>
        private void ImgArbolClick(object sender, EventArgs e)
        {
            try
            {
                // After the toggle, when the tree is now open, the scroll positions saved by
                // PnlDentroScroll are reapplied. AutoScroll is off while the values are set, and a
                // saved value outside Minimum to Maximum is reset to 0.
                ImgArbolDesplegar();

                if (treeArbol.Visible)
                {
                    pnlDentro.AutoScroll = false;

                    if (valorVerticalScroll >= pnlDentro.VerticalScroll.Minimum &&
                        valorVerticalScroll <= pnlDentro.VerticalScroll.Maximum)
                        pnlDentro.VerticalScroll.Value = valorVerticalScroll;
                    else
                    {
                        pnlDentro.VerticalScroll.Value = 0;
                        valorVerticalScroll = 0;
                    }

                    if (valorHorizontalScroll >= pnlDentro.HorizontalScroll.Minimum &&
                        valorHorizontalScroll <= pnlDentro.HorizontalScroll.Maximum)
                        pnlDentro.HorizontalScroll.Value = valorHorizontalScroll;
                    else
                    {
                        pnlDentro.HorizontalScroll.Value = 0;
                        valorHorizontalScroll = 0;
                    }

                    pnlDentro.AutoScroll = true;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Función que implementa: pulsar sobre un nodo del árbol
        /// </summary>
        private void TreeArbolClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Only a click on a node label changes the view. The node is selected, its panels
                // are restacked and the tree is closed by the toggle. Clicks on the expander or on
                // empty space leave the tree open.
                InicializarImagenesBotones();
                TreeViewHitTestInfo hitTestInfo = treeArbol.HitTest(e.Location);
                if (hitTestInfo.Location == TreeViewHitTestLocations.Label)
                {
                    RefrescoForzado(3000);
                    treeArbol.SelectedNode = hitTestInfo.Node;
                    VisualizarAntecedentes();
                    ImgArbolDesplegar();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Función que implementa: guardar el nodo seleccionado
        /// </summary>
        private void TreeArbolAfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Keeps the last selection so that ImgArbolDesplegar can restore it when the tree
                // is reopened.
                mNodoSeleccionado = treeArbol.SelectedNode;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Función que implementa: imprimir los datos fiscales
        /// </summary>
        private void ImgImprimirClick(object sender, EventArgs e)
        {
            // Shared by btnImprimir and ImgImprimir. Both branches end with the cursor reset in
            // finally.
            try
            {
                // OrigenValvator asks the remote service for the report. The other origins show the PDF
                // stored inside the downloaded archive.
                if (Hapf00Declaraciones.OrigenValvator)
                {
                    Hapf00UtilFunciones.CursorEspera();

                    List<DeclarantesPdf> lista = new List<DeclarantesPdf>();

                    // Root names start with A- and the letter, so after splitting on @ the first
                    // piece's character at index 2 is the letter, and pieces 1 and 2 are the DNI
                    // and control code. Example: A-X@12345678@Y gives X, 12345678 and Y. Only
                    // roots whose formatted DNI equals lblDni are sent, each with CodRel 1.
                    for (int indice = 0; indice < treeArbol.Nodes.Count; indice++)
                    {
                        // An empty lblDni shows message 362 and stops before the service is
                        // called.
                        if (!string.IsNullOrEmpty(lblDni.Text))
                        {
                            string[] datosTree = treeArbol.Nodes[indice].Name.Split('@');
                            string letNif = datosTree[0].Substring(2, 1);
                            string codDni = datosTree[1];
                            string codCtr = datosTree[2];
                        
                            if (HAPFUtilFunciones.FormatearDniPantalla(letNif, codDni, codCtr) == lblDni.Text)
                            {
                                DeclarantesPdf declar01 = new DeclarantesPdf();
                                declar01.LetNif = letNif;
                                declar01.CodDni = codDni;
                                declar01.CodCtr = codCtr;
                                declar01.CodRel = "1";

                                lista.Add(declar01);
                            }
                        }
                        else
                        {
                            Hapf00UtilFunciones.MsgError(362);
                            return;
                        }
                    }

                    // The channel address comes from HAPFParametros.RutaWhapf005. The request
                    // passes the tax, P, the year, 1, E or C from ESEuskera, origin, workstation,
                    // Windows user, an empty string and the declarants.
                    CanalClienteGenerico<IWHAPF005> canal = new CanalClienteGenerico<IWHAPF005>(HAPFParametros.RutaWhapf005);
                    
                    IWHAPF005 generica = canal.CreateChannel();

                    SalidaInformeAntecedentes salida;
                    
                    salida = generica.fobtenerPDFDatosFiscales(Hapf00Declaraciones.ImpuestoActual, "P",
                        HAPFDeclaraciones.AnnyoActual, 1, Hapf00Declaraciones.ESEuskera ? "E" : "C", HAPFParametros.Origen, HAPFParametros.Puesto, Environment.UserName,string.Empty, lista.ToArray());

                    // A null or empty PDF, or a non-zero Error, shows message 362 and logs the
                    // service message when there is one.
                    if (salida.Pdf == null || salida.Pdf.Length == 0 || salida.Error != 0)
                    {
                        Hapf00UtilFunciones.MsgError(362);

                        if (!string.IsNullOrEmpty(salida.Mensaje))
                            HAPF00UtilErrores.TratamientoError(salida.Mensaje +
                                                           Environment.NewLine +
                                                           "HapfFrm41Antecedentes.ImgImprimirClick");
                    }
                    else
                    {
                        // Earlier temporary reports are removed. The PDF bytes are then written to
                        // a new file in RutaInformes, replacing any file of that name, and opened.
                        Hapf00RentaListados.BorrarTemporales();

                        string nombrePdf = Path.Combine(HAPFParametros.RutaInformes, Hapf00Listados.NombrePdf());
                       
                        using (FileStream fileStream = new FileStream(nombrePdf, FileMode.Create, FileAccess.Write))
                        {
                            fileStream.Write(salida.Pdf, 0, salida.Pdf.Length);
                        }

                        Hapf00RentaListados.VisualizarPDF(nombrePdf);
                    }
                }
                else
                {
                    // Only root nodes whose text is the DE or CO relation literal are printed,
                    // each from its own archive.
                    for (int i = 0; i < treeArbol.Nodes.Count; i++)
                    {
                        //visualizar solo del declarante
                        if (treeArbol.Nodes[i].Text == Hapf00Puente.ObtenerLiteral("HAPFFRM41_DE") || treeArbol.Nodes[i].Text == Hapf00Puente.ObtenerLiteral("HAPFFRM41_CO"))
                        {
                            //Tengo que obtener el letnif y el coddni del nodo actual
                            string[] datosTree = treeArbol.Nodes[i].Name.Split('@');

                            string pLetNif = datosTree[0].Substring(2, 1);
                            string pCodDni = datosTree[1];

                            // The archive path for this person is split into folder and archive
                            // name, the same way as when the archive was loaded.
                            string ruta = Hapf00UtilFunciones.RutaFicheroAntecedentes(pLetNif, pCodDni);

                            //Calculamos la ruta donde está guardado el PDF
                            string carpeta = ruta.Substring(0, ruta.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                            string zip = ruta.Substring(ruta.LastIndexOf(Path.DirectorySeparatorChar) + 1);

                            //Sacamos el nombre del pdf a cargar
                            string numPdf = string.Empty;
                            
                            // Same PDF naming as TratamientoUsuarioParticular: the letter plus the
                            // DNI adjusted to 7, or the DNI adjusted to 8 when the letter is 0.
                            if (HAPFUtilFunciones.AjustarD(pLetNif.Trim(), 1, "0") != "0")
                                numPdf = pLetNif +  HAPFUtilFunciones.AjustarD(pCodDni, 7, "0");
                            else
                                numPdf = HAPFUtilFunciones.AjustarD(pCodDni, 8, "0");

                            string nombrePdf = numPdf + ".pdf";

                            //Borramos los ficheros temporales
                            File.Delete(carpeta + "THAPF0AA.xml");
                            File.Delete(carpeta + "THAPF0AV.txt");

                           
                            // Old PDFs for this person are deleted, including timestamped copies
                            // whose names start with the same 8 characters. An IOException is
                            // ignored and ends the deletion loop.
                            try
                            {
                                //Borramos el PDF antiguo por si existe
                                File.Delete(carpeta + nombrePdf);
                                // Borrar todos los pdf en la carpeta de antecedentes que cumplen el patrón de la letNif-Dni
                                foreach (
                                    string item in Directory.GetFiles(HAPF00.Negocio.Hapf00Paths.Antecedentes))
                                {
                                    if (
                                        Path.GetFileNameWithoutExtension(item).Length >= 8 &&
                                        Path.GetFileNameWithoutExtension(item)
                                            .Substring(0, 8)
                                            .ToString()
                                            .Equals(numPdf) &&
                                        Path.GetExtension(item).ToUpper() == ".PDF")
                                    {
                                            HAPFUtilFunciones.Borrar(item);
                                    }
                                }
                            }
                            catch (IOException)
                            {
                            }
                            // Comprobamos si está guardado el zip
                            if (File.Exists(ruta))
                            {
                                //Cargamos el PDF
                                if (Hapf00UtilFunciones.DescomprimirFichero(carpeta, zip, false))
                                {
                                    if (File.Exists(carpeta + nombrePdf))
                                    {
                                        //Si se usa la misma ventana de pdf era imposible ver ficheros 
                                        //a visualizar con el mismo nombre pero en distintas sesiones. Datos Contribuyente 
                                        //de distintos estados.
                                        string pdfSession = numPdf + "_" +
                                                            DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf";
                                        // The timestamped copy is not deleted here. The pattern
                                        // loop above removes it on the next print for the same
                                        // person.
                                        File.Copy(carpeta + nombrePdf, carpeta + pdfSession);
                                        Hapf00RentaListados.VisualizarPDF(carpeta + pdfSession);
                                    }
                                    else
                                    {
                                        Hapf00UtilFunciones.MsgError(548, pCodDni);
                                    }
                                    

                                    //Borramos los ficheros del directorio
                                    File.Delete(carpeta + "THAPF0AA.xml");
                                    File.Delete(carpeta + "THAPF0AV.txt");
                                    try
                                    {
                                        // The extracted original is removed after viewing. An
                                        // IOException while deleting it is ignored.
                                        File.Delete(carpeta + nombrePdf);
                                    }
                                    catch (IOException)
                                    {
                                    }
                                }
                                
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        ///     Función que implementa: Para los click en los paneles
        /// </summary>
        private void EventHandler(object sender, EventArgs e)
        {
            try
            {
                // Clicks and focus on the cabecera, dentro and botones panels close the tree.
                OcultarArbol();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        /// <summary>
        ///     Función que implementa: Para los click en los paneles
        /// </summary>
        private void MouseEventHandler(object sender, MouseEventArgs e)
        {
            try
            {
                // Mouse clicks and presses on the cabecera and dentro panels close the tree as
                // well.
                OcultarArbol();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Función que implementa: guardar la posición del scroll
        /// </summary>
        private void PnlDentroScroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Stores the new value per orientation. ImgArbolClick and the Activacion handler
                // restore these values.
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                    valorHorizontalScroll = e.NewValue;
                else
                    valorVerticalScroll = e.NewValue;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Función que implementa: restaurar la posición del scroll
        /// </summary>
        private void HapfFrm41AntecedentesActivated()
        {
            try
            {
                // Handler of the Activacion event. It restores the stored scroll positions as
                // ImgArbolClick does, with AutoScroll off during the assignment and out-of-range
                // values reset to 0.
                pnlDentro.AutoScroll = false;

                if (valorVerticalScroll >= pnlDentro.VerticalScroll.Minimum &&
                    valorVerticalScroll <= pnlDentro.VerticalScroll.Maximum)
                    pnlDentro.VerticalScroll.Value = valorVerticalScroll;
                else
                {
                    pnlDentro.VerticalScroll.Value = 0;
                    valorVerticalScroll = 0;
                }

                if (valorHorizontalScroll >= pnlDentro.HorizontalScroll.Minimum &&
                    valorHorizontalScroll <= pnlDentro.HorizontalScroll.Maximum)
                    pnlDentro.HorizontalScroll.Value =
                        valorHorizontalScroll;
                else
                {
                    pnlDentro.HorizontalScroll.Value = 0;
                    valorHorizontalScroll = 0;
                }

                pnlDentro.AutoScroll = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }


        /// <summary>
        /// Last scroll positions of pnlDentro, written by PnlDentroScroll and set to 0 when found
        /// out of range.
        /// </summary>
        private int valorVerticalScroll = 0;
        private int valorHorizontalScroll = 0;

        /// <summary>
        ///     Función que implementa: Salir
        /// </summary>
        private void BtnSalirClick(object sender, EventArgs e)
        {
            Estado estadoAnterior = new Estado();

            try
            {
                // estado is saved and cleared before ORIGEN is read from THAPF0CP. finally
                // restores it and deletes the antecedents on every exit. Clearing
                // estadoAnterior.numCar before the restore leaves the shared folder number empty
                // after moving to frame 1 or 32767.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // OrigenValvator with ORIGEN 500 returns to frame 1 with the income menu shown.
                if (Hapf00Declaraciones.OrigenValvator &&
                    HAPFUtilFunciones.Val(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "ORIGEN")) == 500)
                {
                    FormLlamante.MostrarMenuRenta(true);
                    estadoAnterior.numCar = string.Empty;

                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 1);
                }
                else if (SubPantallaInicial == 1)
                {
                    FormLlamante.MostrarMenuRenta(false);
                    // Sub-screen 1 hides the income menu and calls BloqMenu with false before
                    // loading frame 32767.
                    Hapf00UtilFunciones.BloqMenu(this, false);
                    estadoAnterior.numCar = string.Empty;

                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 32767);
                }
                else
                {
                    // Any other case closes the hosting form.
                    var frmContenedor = Parent as Form;
                    frmContenedor.Close();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                Hapf00Funciones.EliminarAntecedentes();
            }
        }

        /// <summary>
        ///     Función que implementa: Precrear
        /// </summary>
        private void BtnPrecreacionClick(object sender, EventArgs e)
        {
            try
            {
                // Also wired to btnSiguiente. ValidarNoRentafacil may stop here with its own
                // message. ValidarDatosFiscales then decides between opening the precreation
                // dialog modally, disposed after it closes, and showing message 272.
                if (!ValidarNoRentafacil())
                {
                    return;
                }

                
                if (Hapf00Funciones.ValidarDatosFiscales(usuarioRed))
                {
                    Hapf00021Precreacion frmPrecreacion = new Hapf00021Precreacion(FormLlamante);
                    frmPrecreacion.ShowDialog(this);
                    frmPrecreacion.Dispose();
                }
                else
                {
                    Hapf00UtilFunciones.MsgError(272);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private bool ValidarNoRentafacil()
        {
            bool resultado = true;

            // Checked only for OrigenValvator and when the PUESTO field of THAPF0CP is not 523. In
            // every other case the result is true.
            if (Hapf00Declaraciones.OrigenValvator &&
                !(HAPFUtilFunciones.Val(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "PUESTO")) == 523))
            {
                Hapf00SalidaProcAlma respuesta = Hapf00Funciones.ValidarNoRentafacil(Hapf00Declaraciones.Entrada.Contribuyentes);
                // A non-zero CodigoMensajeError blocks the action and shows that code with its
                // text.
                if (respuesta.CodigoMensajeError != 0)
                {
                    resultado = false;
                    Hapf00UtilFunciones.MsgError(respuesta.CodigoMensajeError, respuesta.TextoError);
                }
            }

            return resultado;
        }

        /// <summary>
        ///     Función que implementa: Cambiar a no Precreacion
        /// </summary>
        private void BtnAltaClick(object sender, EventArgs e)
        {
            try
            {
                // No-precreation flow: LlamarXhapf003, ObtenerDatosContribuyente,
                // EliminarAntecedentes, TratamientoEsUnaLP, showing the income menu,
                // BorrarPagosFraccionados, then DescargarLanzarA1000. Each failed step shows
                // message 271 and leaves the same way. A failed ObtenerDatosContribuyente also
                // shows its text and message code first.
                if (!Hapf00Funciones.LlamarXhapf003())
                {
                    Hapf00UtilFunciones.MsgError(271);
                    DescargarLanzarA1000();
                    return;
                }

                Enabled = false;
                var respuesta = new Hapf00SalidaProcAlma();

                if (!HAPF00Host.ObtenerDatosContribuyente(respuesta))
                {
                    if (!string.IsNullOrEmpty(respuesta.TextoError))
                        MessageBox.Show(Environment.NewLine + respuesta.TextoError, "Atención",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (respuesta.CodigoMensajeError != 0)
                        Hapf00UtilFunciones.MsgError(respuesta.CodigoMensajeError);
                    Hapf00UtilFunciones.MsgError(271);
                    DescargarLanzarA1000();
                    return;
                }

                //Eliminamos los antecedentes.
                if (!Hapf00Funciones.EliminarAntecedentes())
                {
                    Hapf00UtilFunciones.MsgError(271);
                    DescargarLanzarA1000();
                    return;
                }

                // Runs only after the contributor data is loaded and the antecedents are deleted.
                Hapf00Puente.TratamientoEsUnaLP();
                FormLlamante.MostrarMenuRenta(true);
                Hapf00Funciones.BorrarPagosFraccionados();
                DescargarLanzarA1000();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Función que implementa: click en la pantalla
        /// </summary>
        private void HapfFrm41AntecedentesClick(object sender, EventArgs e)
        {
            try
            {
                OcultarArbol();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        ///     Función que implementa: Rentafacil
        /// </summary>
        private void BtnRentafacilClick(object sender, EventArgs e)
        {
            // Switches to a Rentafacil declaration, and a failed LlamarXhapf003 returns silently.
            // With the control disabled, it runs CarpetasDNI HPA3 with option 67 for THAPF0FA
            // record 1, the folder check, storing the folder and OpcionDeclaracion 3, clearing the
            // folder tables, CarpetasDNI HPA4 for the THAPF0CP family identity, loading and
            // recovery, contributor data, antecedent deletion, then DescargarLanzarA1000.
            if (!Hapf00Funciones.LlamarXhapf003())
            {
                return;
            }

            #region

            bool flag;

            try
            {
                Hapf00UtilFunciones.CursorEspera();
                Enabled = false;

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1; //NUMPER

                // Identity fields are padded: the letter to 1 with 0, the DNI to 8 and the control
                // code to 1.
                string letNif = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "LETNIF").PadLeft(1, '0');
                string coddni = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODDNI").Trim().PadLeft(8, '0');
                string codctr = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODCTR").Trim().PadLeft(1, '0');

                var resultado = new Hapf00SalidaProcAlma();
                flag = HAPF00Host.CarpetasDNI("HPA3", "67", HAPF00Host.ObtenerCadena(letNif, coddni, codctr, string.Empty), resultado);
                if (flag)
                {
                    //ComprobarDatosCorrectos
                    ComprobarDatosCorrectos();
                    //Asignamos la carpeta al estado
                    Hapf00Declaraciones.Carpeta00.estado.numCar = Hapf00Declaraciones.DatosCarpeta[0].NumCar;
                     Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 3;
                    //Decidimos que se llame a la hpm5 para recuperar una declaración anterior
                    if (Hapf00UtilFunciones.BorradoCarpetaTablasDatosRenta(Hapf00Declaraciones.Carpeta00.estado.numCar, false))
                    {
                        //Se va a recuperar una declaración anterior
                        //Encontramos el registro del declarante 1 para pasarselo al host
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CP";
                        // numPer1 0 on THAPF0CP is the position from which LETFAM, DNIFAM and
                        // CTRFAM are read for the second host call.
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0; //NUMPER

                        letNif = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "LETFAM").PadLeft(1, '0');
                        coddni = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "DNIFAM").Trim().PadLeft(8, '0');
                        codctr = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "CTRFAM").Trim().PadLeft(1, '0');
                                              
                        //hacemos la llamada al host con los datos del contribuyente
                        flag = HAPF00Host.CarpetasDNI("HPA4", HAPF00Host.ObtenerOpcion(), HAPF00Host.ObtenerCadena(letNif, coddni, codctr, string.Empty), resultado);
                        if (flag)
                        {
                            //Rellenamos la carpeta comun con los datos devueltos por el host
                            Hapf00UtilFunciones.CargarCarpeta();
                            Hapf00UtilFunciones.RecuperarDeclaracion();
                            
                            flag = HAPF00Host.ObtenerDatosContribuyente(resultado);
                            
                            if (flag)
                            {
                                Hapf00Funciones.EliminarAntecedentes();
                                
                                DescargarLanzarA1000();
                            }
                        }
                    }
                }

                // When a host step fails, its text is shown in a message box and its message code
                // when non-zero.
                if (!flag)
                {
                    if (!string.IsNullOrEmpty(resultado.TextoError))
                        MessageBox.Show(Environment.NewLine + resultado.TextoError, "Atención",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    if (resultado.CodigoMensajeError != 0)
                        Hapf00UtilFunciones.MsgError(resultado.CodigoMensajeError);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // Re-enables the control and restores the cursor on every path that passed the
                // first check.
                Enabled = true;
                Hapf00UtilFunciones.CursorDefecto();
            }

            #endregion
        }

        /// <summary>
        ///     Función que implementa: carga de los antecedentes en segundo plano
        /// </summary>
        private void BackgroundWorker1DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and only prepares Thapf0AA; every control is built later
            // in RunWorkerCompleted. errorAlCargar is reset first and set on the failures that
            // send the user away.
            errorAlCargar = false;

            try
            {
                // usuarioRed must be set before any Thapf0AA query, both here and in the build
                // step.
                if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                {
                    usuarioRed = "WWWW";
                }
                else
                {
                    usuarioRed = Environment.UserName;
                }

                switch (Hapf00Declaraciones.ImpuestoActual)
                {
                    case "PF": //Renta
                        // Previous antecedents are deleted before new ones are loaded.
                        if (!Hapf00Funciones.EliminarAntecedentes())
                            return;

                        if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                        {
                            if (!TratamientoUsuarioParticular())
                            {
                                errorAlCargar = true;
                                return;
                            }
                        }
                        else
                        {
                            Hapf00SalidaProcAlma resultado = new Hapf00SalidaProcAlma();

                            // Non-web origins call LlamarXhapf002 with the entry data. Its message
                            // code is shown when non-zero, CodigoError 3 adds message 271, and
                            // CodigoError 2 or 3 ends with errorAlCargar set.
                            bool flag = Hapf00Funciones.LlamarXhapf002(Hapf00Declaraciones.Entrada, usuarioRed, resultado);

                            if (resultado.CodigoMensajeError != 0)
                                Hapf00UtilFunciones.MsgError(resultado.CodigoMensajeError, resultado.TextosMensajeError);

                            if (resultado.CodigoError == 3)
                            {
                                Hapf00UtilFunciones.MsgError(271);
                                errorAlCargar = true;
                                return;
                            }

                            if (resultado.CodigoError == 2)
                            {
                                errorAlCargar = true;
                                return;
                            }

                            if (!Hapf00Funciones.LlamarXhapf003())
                            {
                                Hapf00UtilFunciones.MsgError(271);
                                errorAlCargar = true;
                                return;
                            }


                            // DatosResultado must be a Collection<Hapf00DatosAntecedentes>.
                            // Otherwise the cast throws and the handler below takes over.
                            if (!Hapf00Funciones.RellenarTablaTHAPF0AA((Collection<Hapf00DatosAntecedentes>)resultado.DatosResultado)) return;
                        }

                        // An empty table after loading shows message 268 and sets errorAlCargar.
                        if (!Hapf00Funciones.HayRegistros())
                        {
                            Hapf00UtilFunciones.MsgError(268);
                            errorAlCargar = true;
                            return;
                        }
                        break;
                    case "PT":
                        // For PT, the label and title are changed through Invoke so that the UI
                        // thread does it.
                        Invoke((MethodInvoker)delegate
                        {
                            lblContruyendo.Visible = true;
                            CargarPantalla();
                        });

                        if (!Hapf00Funciones.EliminarAntecedentes()) return;

                        // A failed Xhfpt005 still calls LlamarXhapf003 before returning.
                        if (!LlamarXhfpt005())
                        {
                            Hapf00Funciones.LlamarXhapf003();
                            return;
                        }

                        if (!Hapf00Funciones.LlamarXhapf003()) return;
                        break;
                }
            }
            catch (Exception ex)
            {
                // PT errors are only reported. PF errors also show message 271 and set
                // errorAlCargar, and TratamientoError's last argument is true when the exception
                // has a non-zero HResult.
                if (Hapf00Declaraciones.ImpuestoActual == "PT") //Patrimonio
                    HAPF00UtilErrores.TratamientoError(ex);
                else
                {
                    HAPF00UtilErrores.TratamientoError(
                   ex.Message + Environment.NewLine + "HapfFrm41Antecedentes.BackgroundWorker1DoWork", false, ex.HResult !=0);
                   Hapf00UtilFunciones.MsgError(271);
                    errorAlCargar = true;
                }
              
            }
        }

        /// <summary>
        ///     Función que implementa: fin de la carga de los antecedentes
        /// </summary>
        private void BackgroundWorker1RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork. On errorAlCargar the screen is left through
            // DescargarLanzarA1000. Otherwise the build steps run in order, and the first false
            // stops them with the loading label still visible and the panels hidden.
            FormLlamante.UseWaitCursor = false;
            Hapf00UtilFunciones.CursorDefecto();

            if (errorAlCargar)
            {
                DescargarLanzarA1000();
            }
            else
            {
                // InicializarValores resets topGrid, CrearAntecedentes builds the panels and sets
                // precreacion and rentafacil, Botones reads those flags, PintarArbol needs
                // listaAntecedentes, and SeleccionarTitular needs the tree.
                if (!InicializarValores()) return;
                if (!CrearAntecedentes()) return;
                if (!Botones()) return;
                if (!PintarArbol()) return;
                if (!SeleccionarTitular()) return;

                lblContruyendo.Visible = false;
                switch (Hapf00Declaraciones.ImpuestoActual)
                {
                    case "PF":
                        // Making the tree visible and then calling the toggle closes it, so PF
                        // starts with the tree closed and the content across the full width.
                        treeArbol.Visible = true;
                        ImgArbolDesplegar();
                        pnlCabecera.Visible = true;
                        pnlBotones.Visible = true;
                        pnlDentro.Visible = true;
                        break;
                    case "PT":
                        // PT resets the image buttons and shows the three panels without opening
                        // the tree.
                        InicializarImagenesBotones();
                        pnlCabecera.Visible = true;
                        pnlBotones.Visible = true;
                        pnlDentro.Visible = true;
                        break;

                }
            }
        }

        #endregion

        #endregion

        #endregion

       #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblContruyendo = new LabelConFormato();
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.pnlCabecera = new Panel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.ImgArbol = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.lblTitular = new LabelConFormato();
            this.picExp = new PictureBox();
            this.lblDni = new LabelConFormato();
            this.lblExpFechaDatos = new LabelConFormato();
            this.lblDatoExpFechaDatos = new LabelConFormato();
            this.lblNombre = new LabelConFormato();
            this.treeArbol = new TreeView();
            this.pnlDentro = new Panel();
            this.pnlBotones = new Panel();
            this.tlpRenta = new TableLayoutPanel();
            this.btnSalir = new BotonConFormato();
            this.btnImprimir = new BotonConFormato();
            this.btnRentafacil = new BotonConFormato();
            this.btnPrecreacion = new BotonConFormato();
            this.btnAlta = new BotonConFormato();
            this.btnSiguiente = new BotonConFormato();
            this.btnAnterior = new BotonConFormato();
            this.tlpPatrimonio = new TableLayoutPanel();
            this.ImgImprimir = new PictureBox();
            this.ImgSalir = new PictureBox();
            this.ImgImprimirEOver = new PictureBox();
            this.ImgImprimirEOn = new PictureBox();
            this.ImgImprimirEOff = new PictureBox();
            this.ImgImprimirCOver = new PictureBox();
            this.ImgImprimirCOn = new PictureBox();
            this.ImgSalirEOver = new PictureBox();
            this.ImgSalirEOn = new PictureBox();
            this.ImgSalirEOff = new PictureBox();
            this.ImgSalirCOver = new PictureBox();
            this.ImgSalirCOn = new PictureBox();
            this.ImgImprimirCOff = new PictureBox();
            this.ImgSalirCOff = new PictureBox();
            this.backgroundWorker1 = new BackgroundWorker();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlCabecera.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgArbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExp)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.tlpRenta.SuspendLayout();
            this.tlpPatrimonio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirEOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirEOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirEOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirCOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirCOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalirEOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalirEOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalirEOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalirCOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalirCOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirCOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalirCOff)).BeginInit();
            this.SuspendLayout();
            // 
            // lblContruyendo
            // 
            this.lblContruyendo.AutoSize = true;
            this.lblContruyendo.Bloqueado = false;
            this.lblContruyendo.Dock = DockStyle.Fill;
            this.lblContruyendo.Euskera = "Zerga datuen pantaila kargatzen ari da. Itxaron une bat, mesedez.";
            this.lblContruyendo.Font = new Font("Roboto", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblContruyendo.ForeColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
            this.lblContruyendo.Location = new Point(280, 356);
            this.lblContruyendo.Name = "lblContruyendo";
            this.lblContruyendo.Obligatorio = false;
            this.lblContruyendo.Size = new Size(392, 15);
            this.lblContruyendo.TabIndex = 5;
            this.lblContruyendo.Text = "Cargando pantalla de datos fiscales. Espere un momento por favor.";
            this.lblContruyendo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new Point(14, 14);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(954, 700);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pnlCabecera, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.treeArbol, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlDentro, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblContruyendo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlBotones, 0, 4);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(952, 698);
            this.tableLayoutPanel1.TabIndex = 132;
            // 
            // pnlCabecera
            // 
            this.pnlCabecera.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlCabecera, 3);
            this.pnlCabecera.Controls.Add(this.tableLayoutPanel2);
            this.pnlCabecera.Dock = DockStyle.Fill;
            this.pnlCabecera.Location = new Point(3, 3);
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Size = new Size(946, 92);
            this.pnlCabecera.TabIndex = 4;
            this.pnlCabecera.Click += EventHandler;
            this.pnlCabecera.Enter += EventHandler;
            this.pnlCabecera.MouseClick += MouseEventHandler;
            this.pnlCabecera.MouseDown += MouseEventHandler;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.ImgArbol, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox5, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTitular, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.picExp, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblDni, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblExpFechaDatos, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblDatoExpFechaDatos, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblNombre, 3, 2);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(944, 90);
            this.tableLayoutPanel2.TabIndex = 99;
            // 
            // ImgArbol
            // 
            this.ImgArbol.Dock = DockStyle.Fill;
            this.ImgArbol.Image = global::HAPF00.Presentacion.Properties.Resources.Desplegar;
            this.ImgArbol.InitialImage = global::HAPF00.Presentacion.Properties.Resources.Desplegar;
            this.ImgArbol.Location = new Point(0, 0);
            this.ImgArbol.Margin = new Padding(0);
            this.ImgArbol.Name = "ImgArbol";
            this.tableLayoutPanel2.SetRowSpan(this.ImgArbol, 3);
            this.ImgArbol.Size = new Size(92, 90);
            this.ImgArbol.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ImgArbol.TabIndex = 119;
            this.ImgArbol.TabStop = false;
            this.ImgArbol.Click += ImgArbolClick;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = DockStyle.Fill;
            this.pictureBox5.Image = global::HAPF00.Presentacion.Properties.Resources.ico_titular1;
            this.pictureBox5.Location = new Point(112, 0);
            this.pictureBox5.Margin = new Padding(0);
            this.pictureBox5.Name = "pictureBox5";
            this.tableLayoutPanel2.SetRowSpan(this.pictureBox5, 3);
            this.pictureBox5.Size = new Size(42, 90);
            this.pictureBox5.TabIndex = 95;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            // 
            // lblTitular
            // 
            this.lblTitular.Bloqueado = false;
            this.lblTitular.Dock = DockStyle.Fill;
            this.lblTitular.Euskera = "Titularra";
            this.lblTitular.Font = new Font("Roboto Slab", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitular.ForeColor = Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblTitular.Location = new Point(157, 0);
            this.lblTitular.Name = "lblTitular";
            this.lblTitular.Obligatorio = false;
            this.lblTitular.Size = new Size(413, 33);
            this.lblTitular.TabIndex = 3;
            this.lblTitular.Text = "Titular";
            this.lblTitular.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // picExp
            // 
            this.picExp.Dock = DockStyle.Fill;
            this.picExp.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Expediente1;
            this.picExp.Location = new Point(573, 0);
            this.picExp.Margin = new Padding(0);
            this.picExp.Name = "picExp";
            this.tableLayoutPanel2.SetRowSpan(this.picExp, 3);
            this.picExp.Size = new Size(40, 90);
            this.picExp.TabIndex = 96;
            this.picExp.TabStop = false;
            this.picExp.SizeMode = PictureBoxSizeMode.CenterImage;
            // 
            // lblDni
            // 
            this.lblDni.Bloqueado = false;
            this.lblDni.Dock = DockStyle.Fill;
            this.lblDni.Euskera = "";
            this.lblDni.Font = new Font("Roboto", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDni.ForeColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDni.Location = new Point(157, 33);
            this.lblDni.Name = "lblDni";
            this.lblDni.Obligatorio = false;
            this.lblDni.Size = new Size(413, 23);
            this.lblDni.TabIndex = 97;
            this.lblDni.Text = "DNI";
            this.lblDni.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblExpFechaDatos
            // 
            this.lblExpFechaDatos.AutoSize = true;
            this.lblExpFechaDatos.Bloqueado = false;
            this.lblExpFechaDatos.Euskera = "Datu fisk. behera kargatu diren data";
            this.lblExpFechaDatos.Font = new Font("Roboto Slab", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblExpFechaDatos.ForeColor = Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblExpFechaDatos.Location = new Point(616, 33);
            this.lblExpFechaDatos.Name = "lblExpFechaDatos";
            this.lblExpFechaDatos.Obligatorio = false;
            this.lblExpFechaDatos.Size = new Size(227, 20);
            this.lblExpFechaDatos.TabIndex = 5;
            this.lblExpFechaDatos.Text = "Fecha descarga Datos Fiscales";
            this.lblExpFechaDatos.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDatoExpFechaDatos
            // 
            this.lblDatoExpFechaDatos.AutoSize = true;
            this.lblDatoExpFechaDatos.Bloqueado = false;
            this.lblDatoExpFechaDatos.Euskera = "";
            this.lblDatoExpFechaDatos.Font = new Font("Roboto", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDatoExpFechaDatos.ForeColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDatoExpFechaDatos.Location = new Point(849, 33);
            this.lblDatoExpFechaDatos.Name = "lblDatoExpFechaDatos";
            this.lblDatoExpFechaDatos.Obligatorio = false;
            this.lblDatoExpFechaDatos.Size = new Size(92, 18);
            this.lblDatoExpFechaDatos.TabIndex = 98;
            this.lblDatoExpFechaDatos.Text = "01/01/1900";
            this.lblDatoExpFechaDatos.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblNombre
            // 
            this.lblNombre.Bloqueado = false;
            this.lblNombre.Dock = DockStyle.Fill;
            this.lblNombre.Euskera = "";
            this.lblNombre.Font = new Font("Roboto", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.ForeColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNombre.Location = new Point(157, 56);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Obligatorio = false;
            this.lblNombre.Size = new Size(413, 34);
            this.lblNombre.TabIndex = 6;
            this.lblNombre.Text = "Nombre";
            this.lblNombre.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // treeArbol
            // 
            this.treeArbol.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.treeArbol.Location = new Point(3, 101);
            this.treeArbol.Name = "treeArbol";
            this.tableLayoutPanel1.SetRowSpan(this.treeArbol, 3);
            this.treeArbol.Size = new Size(271, 525);
            this.treeArbol.TabIndex = 131;
            this.treeArbol.AfterSelect += TreeArbolAfterSelect;
            this.treeArbol.NodeMouseClick += TreeArbolClick;
            // 
            // pnlDentro
            // 
            this.pnlDentro.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.pnlDentro.AutoScroll = true;
            this.pnlDentro.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDentro.Location = new Point(678, 101);
            this.pnlDentro.Name = "pnlDentro";
            this.tableLayoutPanel1.SetRowSpan(this.pnlDentro, 3);
            this.pnlDentro.Size = new Size(271, 525);
            this.pnlDentro.TabIndex = 9;
            this.pnlDentro.Scroll += PnlDentroScroll;
            this.pnlDentro.Click += EventHandler;
            this.pnlDentro.Enter += EventHandler;
            this.pnlDentro.MouseClick += MouseEventHandler;
            this.pnlDentro.MouseDown += MouseEventHandler;
            this.pnlDentro.Scroll += ScrollChanged;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlBotones, 3);
            this.pnlBotones.Controls.Add(this.tlpRenta);
            this.pnlBotones.Controls.Add(this.tlpPatrimonio);
            this.pnlBotones.Dock = DockStyle.Fill;
            this.pnlBotones.Location = new Point(3, 632);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new Size(946, 63);
            this.pnlBotones.TabIndex = 2;
            this.pnlBotones.Click += EventHandler;
            this.pnlBotones.MouseMove += PanelMouseMove;
            // 
            // tlpRenta
            // 
            this.tlpRenta.ColumnCount = 7;
            this.tlpRenta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tlpRenta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tlpRenta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tlpRenta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tlpRenta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tlpRenta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tlpRenta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tlpRenta.Controls.Add(this.btnSalir, 6, 1);
            this.tlpRenta.Controls.Add(this.btnImprimir, 3, 1);
            this.tlpRenta.Controls.Add(this.btnRentafacil, 2, 1);
            this.tlpRenta.Controls.Add(this.btnPrecreacion, 1, 1);
            this.tlpRenta.Controls.Add(this.btnAlta, 0, 1);
            this.tlpRenta.Controls.Add(this.btnSiguiente, 5, 1);
            this.tlpRenta.Controls.Add(this.btnAnterior, 4, 1);
            this.tlpRenta.Dock = DockStyle.Fill;
            this.tlpRenta.Location = new Point(0, 0);
            this.tlpRenta.Name = "tlpRenta";
            this.tlpRenta.RowCount = 3;
            this.tlpRenta.RowStyles.Add(new RowStyle(SizeType.Absolute, 7F));
            this.tlpRenta.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpRenta.RowStyles.Add(new RowStyle(SizeType.Absolute, 7F));
            this.tlpRenta.Size = new Size(944, 61);
            this.tlpRenta.TabIndex = 26;
            this.tlpRenta.Visible = false;
            // 
            // btnSalir
            // 
            this.btnSalir.AutoTeclaRapida = true;
            this.btnSalir.Dock = DockStyle.Left;
            this.btnSalir.Euskera = "Irten";
            this.btnSalir.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Salir;
            this.btnSalir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new Point(807, 10);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(134, 41);
            this.btnSalir.TabIndex = 28;
            this.btnSalir.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnSalir.Text = "Salir";
            this.btnSalir.TextAlign = ContentAlignment.MiddleRight;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += BtnSalirClick;
            // 
            // btnImprimir
            // 
            this.btnImprimir.AutoTeclaRapida = true;
            this.btnImprimir.Dock = DockStyle.Left;
            this.btnImprimir.Euskera = "Inprimatu";
            this.btnImprimir.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Imprimir;
            this.btnImprimir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new Point(405, 10);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new Size(128, 41);
            this.btnImprimir.TabIndex = 27;
            this.btnImprimir.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextAlign = ContentAlignment.MiddleRight;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += ImgImprimirClick;
            // 
            // btnRentafacil
            // 
            this.btnRentafacil.AutoTeclaRapida = true;
            this.btnRentafacil.Dock = DockStyle.Left;
            this.btnRentafacil.Euskera = "Rentafacil";
            this.btnRentafacil.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnRentafacil.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Rentafacil;
            this.btnRentafacil.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRentafacil.Location = new Point(271, 10);
            this.btnRentafacil.Name = "btnRentafacil";
            this.btnRentafacil.Size = new Size(128, 41);
            this.btnRentafacil.TabIndex = 26;
            this.btnRentafacil.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnRentafacil.Text = "Rentafacil";
            this.btnRentafacil.TextAlign = ContentAlignment.MiddleRight;
            this.btnRentafacil.UseVisualStyleBackColor = true;
            this.btnRentafacil.Click += BtnRentafacilClick;
            // 
            // btnPrecreacion
            // 
            this.btnPrecreacion.AutoTeclaRapida = true;
            this.btnPrecreacion.Dock = DockStyle.Left;
            this.btnPrecreacion.Euskera = "Aurretik sortua";
            this.btnPrecreacion.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnPrecreacion.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Precrear;
            this.btnPrecreacion.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrecreacion.Location = new Point(137, 10);
            this.btnPrecreacion.Name = "btnPrecreacion";
            this.btnPrecreacion.Size = new Size(128, 41);
            this.btnPrecreacion.TabIndex = 25;
            this.btnPrecreacion.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnPrecreacion.Text = "Precrear";
            this.btnPrecreacion.TextAlign = ContentAlignment.MiddleRight;
            this.btnPrecreacion.UseVisualStyleBackColor = true;
            this.btnPrecreacion.Click += BtnPrecreacionClick;
            // 
            // btnAlta
            // 
            this.btnAlta.AutoTeclaRapida = true;
            this.btnAlta.Dock = DockStyle.Left;
            this.btnAlta.Euskera = "Ez sortu aurretik";
            this.btnAlta.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAlta.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_NoPrecrear;
            this.btnAlta.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAlta.Location = new Point(3, 10);
            this.btnAlta.Name = "btnAlta";
            this.btnAlta.Size = new Size(128, 41);
            this.btnAlta.TabIndex = 24;
            this.btnAlta.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnAlta.Text = "No Precrear";
            this.btnAlta.TextAlign = ContentAlignment.MiddleRight;
            this.btnAlta.UseVisualStyleBackColor = true;
            this.btnAlta.Click += BtnAltaClick;
            // 
            // btnSiguiente
            // 
            this.btnSiguiente.AutoTeclaRapida = true;
            this.btnSiguiente.Dock = DockStyle.Left;
            this.btnSiguiente.Euskera = "Hurrengoa";
            this.btnSiguiente.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguiente.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Siguiente;
            this.btnSiguiente.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSiguiente.Location = new Point(673, 10);
            this.btnSiguiente.Name = "btnSiguiente";
            this.btnSiguiente.Size = new Size(128, 41);
            this.btnSiguiente.TabIndex = 23;
            this.btnSiguiente.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnSiguiente.Text = "Siguiente";
            this.btnSiguiente.TextAlign = ContentAlignment.MiddleRight;
            this.btnSiguiente.UseVisualStyleBackColor = true;
            this.btnSiguiente.Click += BtnPrecreacionClick;
            // 
            // btnAnterior
            // 
            this.btnAnterior.AutoTeclaRapida = true;
            this.btnAnterior.Dock = DockStyle.Left;
            this.btnAnterior.Euskera = "Aurrekoa";
            this.btnAnterior.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAnterior.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Anterior;
            this.btnAnterior.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAnterior.Location = new Point(539, 10);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new Size(128, 41);
            this.btnAnterior.TabIndex = 22;
            this.btnAnterior.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnAnterior.Text = "Anterior";
            this.btnAnterior.TextAlign = ContentAlignment.MiddleRight;
            this.btnAnterior.UseVisualStyleBackColor = true;
            this.btnAnterior.Click += BtnAnteriorClick;
            // 
            // tlpPatrimonio
            // 
            this.tlpPatrimonio.ColumnCount = 5;
            this.tlpPatrimonio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tlpPatrimonio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13F));
            this.tlpPatrimonio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
            this.tlpPatrimonio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13F));
            this.tlpPatrimonio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
            this.tlpPatrimonio.Controls.Add(this.ImgImprimir, 1, 1);
            this.tlpPatrimonio.Controls.Add(this.ImgSalir, 3, 1);
            this.tlpPatrimonio.Dock = DockStyle.Fill;
            this.tlpPatrimonio.Location = new Point(0, 0);
            this.tlpPatrimonio.Name = "tlpPatrimonio";
            this.tlpPatrimonio.RowCount = 3;
            this.tlpPatrimonio.RowStyles.Add(new RowStyle(SizeType.Absolute, 7F));
            this.tlpPatrimonio.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpPatrimonio.RowStyles.Add(new RowStyle(SizeType.Absolute, 7F));
            this.tlpPatrimonio.Size = new Size(944, 61);
            this.tlpPatrimonio.TabIndex = 25;
            this.tlpPatrimonio.Visible = false;
            // 
            // ImgImprimir
            // 
            this.ImgImprimir.Dock = DockStyle.Left;
            this.ImgImprimir.Image = global::HAPF00.Presentacion.Properties.Resources.Imprimir_blancoC_OFF;
            this.ImgImprimir.Location = new Point(663, 10);
            this.ImgImprimir.Name = "ImgImprimir";
            this.ImgImprimir.Size = new Size(113, 41);
            this.ImgImprimir.SizeMode = PictureBoxSizeMode.AutoSize;
            this.ImgImprimir.TabIndex = 16;
            this.ImgImprimir.TabStop = false;
            this.ImgImprimir.Click += ImgImprimirClick;
            this.ImgImprimir.MouseDown += ImgImprimirMouseDown;
            this.ImgImprimir.MouseMove += ImgImprimirMouseMove;
            this.ImgImprimir.MouseUp += ImgImprimirMouseUp;
            // 
            // ImgSalir
            // 
            this.ImgSalir.Dock = DockStyle.Left;
            this.ImgSalir.Image = global::HAPF00.Presentacion.Properties.Resources.Salir_blancoC_OFF;
            this.ImgSalir.Location = new Point(803, 10);
            this.ImgSalir.Name = "ImgSalir";
            this.ImgSalir.Size = new Size(113, 41);
            this.ImgSalir.SizeMode = PictureBoxSizeMode.AutoSize;
            this.ImgSalir.TabIndex = 15;
            this.ImgSalir.TabStop = false;
            this.ImgSalir.Click += ImgSalirClick;
            this.ImgSalir.MouseDown += ImgSalirMouseDown;
            this.ImgSalir.MouseMove += ImgSalirMouseMove;
            this.ImgSalir.MouseUp += ImgSalirMouseUp;
            // 
            // ImgImprimirEOver
            // 
            this.ImgImprimirEOver.Image = global::HAPF00.Presentacion.Properties.Resources.Imprimir_grisE_OVER;
            this.ImgImprimirEOver.Location = new Point(450, 548);
            this.ImgImprimirEOver.Name = "ImgImprimirEOver";
            this.ImgImprimirEOver.Size = new Size(140, 43);
            this.ImgImprimirEOver.TabIndex = 117;
            this.ImgImprimirEOver.TabStop = false;
            this.ImgImprimirEOver.Visible = false;
            // 
            // ImgImprimirEOn
            // 
            this.ImgImprimirEOn.Image = global::HAPF00.Presentacion.Properties.Resources.Imprimir_grisE_ON;
            this.ImgImprimirEOn.Location = new Point(450, 498);
            this.ImgImprimirEOn.Name = "ImgImprimirEOn";
            this.ImgImprimirEOn.Size = new Size(140, 43);
            this.ImgImprimirEOn.TabIndex = 116;
            this.ImgImprimirEOn.TabStop = false;
            this.ImgImprimirEOn.Visible = false;
            // 
            // ImgImprimirEOff
            // 
            this.ImgImprimirEOff.Image = global::HAPF00.Presentacion.Properties.Resources.Imprimir_grisE_OFF;
            this.ImgImprimirEOff.Location = new Point(450, 449);
            this.ImgImprimirEOff.Name = "ImgImprimirEOff";
            this.ImgImprimirEOff.Size = new Size(140, 43);
            this.ImgImprimirEOff.TabIndex = 115;
            this.ImgImprimirEOff.TabStop = false;
            this.ImgImprimirEOff.Visible = false;
            // 
            // ImgImprimirCOver
            // 
            this.ImgImprimirCOver.Image = global::HAPF00.Presentacion.Properties.Resources.Imprimir_grisC_OVER;
            this.ImgImprimirCOver.Location = new Point(449, 399);
            this.ImgImprimirCOver.Name = "ImgImprimirCOver";
            this.ImgImprimirCOver.Size = new Size(140, 43);
            this.ImgImprimirCOver.TabIndex = 114;
            this.ImgImprimirCOver.TabStop = false;
            this.ImgImprimirCOver.Visible = false;
            // 
            // ImgImprimirCOn
            // 
            this.ImgImprimirCOn.Image = global::HAPF00.Presentacion.Properties.Resources.Imprimir_grisC_ON;
            this.ImgImprimirCOn.Location = new Point(449, 350);
            this.ImgImprimirCOn.Name = "ImgImprimirCOn";
            this.ImgImprimirCOn.Size = new Size(140, 43);
            this.ImgImprimirCOn.TabIndex = 113;
            this.ImgImprimirCOn.TabStop = false;
            this.ImgImprimirCOn.Visible = false;
            // 
            // ImgSalirEOver
            // 
            this.ImgSalirEOver.Image = global::HAPF00.Presentacion.Properties.Resources.Salir_grisE_OVER;
            this.ImgSalirEOver.Location = new Point(597, 548);
            this.ImgSalirEOver.Name = "ImgSalirEOver";
            this.ImgSalirEOver.Size = new Size(139, 43);
            this.ImgSalirEOver.TabIndex = 111;
            this.ImgSalirEOver.TabStop = false;
            this.ImgSalirEOver.Visible = false;
            // 
            // ImgSalirEOn
            // 
            this.ImgSalirEOn.Image = global::HAPF00.Presentacion.Properties.Resources.Salir_grisE_ON;
            this.ImgSalirEOn.Location = new Point(597, 498);
            this.ImgSalirEOn.Name = "ImgSalirEOn";
            this.ImgSalirEOn.Size = new Size(139, 43);
            this.ImgSalirEOn.TabIndex = 110;
            this.ImgSalirEOn.TabStop = false;
            this.ImgSalirEOn.Visible = false;
            // 
            // ImgSalirEOff
            // 
            this.ImgSalirEOff.Image = global::HAPF00.Presentacion.Properties.Resources.Salir_grisE_OFF;
            this.ImgSalirEOff.Location = new Point(597, 449);
            this.ImgSalirEOff.Name = "ImgSalirEOff";
            this.ImgSalirEOff.Size = new Size(139, 43);
            this.ImgSalirEOff.TabIndex = 109;
            this.ImgSalirEOff.TabStop = false;
            this.ImgSalirEOff.Visible = false;
            // 
            // ImgSalirCOver
            // 
            this.ImgSalirCOver.Image = global::HAPF00.Presentacion.Properties.Resources.Salir_grisC_OVER;
            this.ImgSalirCOver.Location = new Point(597, 399);
            this.ImgSalirCOver.Name = "ImgSalirCOver";
            this.ImgSalirCOver.Size = new Size(139, 43);
            this.ImgSalirCOver.TabIndex = 108;
            this.ImgSalirCOver.TabStop = false;
            this.ImgSalirCOver.Visible = false;
            // 
            // ImgSalirCOn
            // 
            this.ImgSalirCOn.Image = global::HAPF00.Presentacion.Properties.Resources.Salir_grisC_ON;
            this.ImgSalirCOn.Location = new Point(597, 350);
            this.ImgSalirCOn.Name = "ImgSalirCOn";
            this.ImgSalirCOn.Size = new Size(139, 43);
            this.ImgSalirCOn.TabIndex = 107;
            this.ImgSalirCOn.TabStop = false;
            this.ImgSalirCOn.Visible = false;
            // 
            // ImgImprimirCOff
            // 
            this.ImgImprimirCOff.Image = global::HAPF00.Presentacion.Properties.Resources.Imprimir_grisC_OFF;
            this.ImgImprimirCOff.Location = new Point(450, 300);
            this.ImgImprimirCOff.Name = "ImgImprimirCOff";
            this.ImgImprimirCOff.Size = new Size(140, 43);
            this.ImgImprimirCOff.TabIndex = 112;
            this.ImgImprimirCOff.TabStop = false;
            this.ImgImprimirCOff.Visible = false;
            // 
            // ImgSalirCOff
            // 
            this.ImgSalirCOff.Image = global::HAPF00.Presentacion.Properties.Resources.Salir_grisC_OFF;
            this.ImgSalirCOff.Location = new Point(597, 300);
            this.ImgSalirCOff.Name = "ImgSalirCOff";
            this.ImgSalirCOff.Size = new Size(139, 43);
            this.ImgSalirCOff.TabIndex = 106;
            this.ImgSalirCOff.TabStop = false;
            this.ImgSalirCOff.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += BackgroundWorker1DoWork;
            this.backgroundWorker1.RunWorkerCompleted += BackgroundWorker1RunWorkerCompleted;
            // 
            // HapfFrm41Antecedentes
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ImgImprimirEOver);
            this.Controls.Add(this.ImgImprimirEOn);
            this.Controls.Add(this.ImgImprimirEOff);
            this.Controls.Add(this.ImgImprimirCOver);
            this.Controls.Add(this.ImgImprimirCOn);
            this.Controls.Add(this.ImgSalirEOver);
            this.Controls.Add(this.ImgSalirEOn);
            this.Controls.Add(this.ImgSalirEOff);
            this.Controls.Add(this.ImgSalirCOver);
            this.Controls.Add(this.ImgSalirCOn);
            this.Controls.Add(this.ImgImprimirCOff);
            this.Controls.Add(this.ImgSalirCOff);
            this.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "HapfFrm41Antecedentes";
            this.Size = new Size(984, 730);
            this.Activacion += HapfFrm41AntecedentesActivated;
            this.Load += HapfFrm41AntecedentesLoad;
            this.Click += HapfFrm41AntecedentesClick;
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlCabecera.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgArbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExp)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.tlpRenta.ResumeLayout(false);
            this.tlpPatrimonio.ResumeLayout(false);
            this.tlpPatrimonio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirEOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirEOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirEOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirCOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirCOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalirEOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalirEOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalirEOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalirCOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalirCOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirCOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSalirCOff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
