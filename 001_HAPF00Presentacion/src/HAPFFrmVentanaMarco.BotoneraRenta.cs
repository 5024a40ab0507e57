/*
 * Handles the main window's declaration navigation: the side tree of screen options, the return
 * toolbar buttons, and the preferences and documentation menu entries. Tree clicks and toolbar
 * actions first ask the loaded PantallaMarco screen to save. Only when its Guardar returns true do
 * they clear pnlMarco and load another option through Hapf00UtilFunciones.CargarMarco. Shared
 * state lives in Hapf00Declaraciones, chiefly Carpeta00.estado, and a non-empty numCar there is
 * treated throughout as an open declaration; the save and documentation routines snapshot that
 * estado and copy it back in finally blocks. The tree is owner-drawn, and MostrarMenuRenta adds or
 * removes two optional root nodes keyed by their option number so that PintarNodo and ContainsKey
 * can find them.
 */
namespace HAPF00.Presentacion
{
    using CORPCanalClienteGenerico;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Logica;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public partial class HAPFFrmVentanaMarco : FormBase
    {
        #region Eventos del Form

        /// <summary>
        /// Handles clicks on the options tree.
        /// </summary>
        private void MnuAplicacionNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Clicks are ignored while Hapf00Declaraciones.CargandoPantalla is set, so a click
                // during a load cannot start a second navigation.
                if (Hapf00Declaraciones.CargandoPantalla)
                    return;

                // Nodes whose text equals either of the two localized literals are not options.
                // They pass their parent node and the parent's integer Tag to DesplegarNodos, with
                // true only when the text matches the first literal.
                if (e.Node.Text == Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t00") ||
                    e.Node.Text == Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t01"))
                {
                    DesplegarNodos(e.Node.Parent, Convert.ToInt32(e.Node.Parent.Tag, System.Globalization.CultureInfo.InvariantCulture), e.Node.Text == Hapf00Puente.ObtenerLiteral("HAPFFRMMDI_t00"));
                }
                else
                {
                    // The node Tag holds the option number, parsed with the invariant culture. It
                    // is published in NodoPulsado before any save is attempted, so it is set even
                    // when the save below cancels the navigation.
                    Int16 opcion = Convert.ToInt16(e.Node.Tag, System.Globalization.CultureInfo.InvariantCulture);
                    Hapf00Declaraciones.NodoPulsado = opcion;

                    // Without the Mono runtime, a click within 12 pixels right of a parent node's
                    // left edge only toggles that node. With Bounds.X 40, e.X from 40 to 52
                    // toggles and returns, while e.X 53 falls through and loads the option.
                    if (Type.GetType("Mono.Runtime") == null)
                    {
                        if (e.Node.Nodes.Count > 0 && (e.X >= e.Node.Bounds.X) && (!(e.X > e.Node.Bounds.X + 12)))
                        {
                            if (e.Node.IsExpanded)
                                e.Node.Collapse();
                            else
                                e.Node.Expand();
                            return;
                        }
                    }
                    else
                    {
                        // Under Mono, any click on a node with children toggles it and then,
                        // unlike the branch above, still goes on to load the clicked option.
                        if (e.Node.Nodes.Count > 0)
                        if (e.Node.IsExpanded)
                            e.Node.Collapse();
                        else
                            e.Node.Expand();
                    }

                    // A screen that is already loaded must be saved first. If its Guardar returns
                    // false the navigation stops and the current screen stays in place.
                    if (PantallaMarco != null)
                    {
                        // A main form Tag of "1" forces DeclaracionModificada to true before the
                        // save runs.
                        if (Tag != null && Tag.ToString() == "1")
                            Hapf00Declaraciones.DeclaracionModificada = true;

                        bool huboCambios = PantallaMarco.Guardar();
                        if (!huboCambios)
                            return;

                        // The duplicate work-income check only shows message 410; it does not stop
                        // the navigation.
                        if (!Hapf00Funciones.ComprobarRendTrabajoDuplicados())
                            Hapf00UtilFunciones.MsgError(410);

                        // The panel is emptied only after a successful save, so the next
                        // CargarMarco call starts from an empty container.
                        pnlMarco.Controls.Clear();
                    }

                    // selectedNode is assigned before loading because MnuAplicacionDrawNode
                    // compares each node against it when painting.
                    selectedNode = e.Node;
                    Hapf00UtilFunciones.CargarMarco(this, opcion);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Toggles the side menu between its expanded and folded states. The two states mirror each
        /// other, swapping which arrow image and which title label are visible.
        /// </summary>
        private void PlegarDesplegarClick(object sender, EventArgs e)
        {
            try
            {
                if (!mnuAplicacion.Visible)
                {
                    this.mnuAplicacion.Visible = true;
                    this.lblTituloMenu.Visible = true;
                    imgPlegar.Visible = true;
                    imgDesplegar.Visible = false;
                    lblTituloMenuVertical.Visible = false;
                    // 288 pixels is the expanded width of the menu column.
                    this.tlpMenu.Width = 288;
                }
                else
                {
                    // Folding hides the tree and the horizontal title and shows the vertical
                    // title, which fits in the 25-pixel column set below.
                    this.mnuAplicacion.Visible = false;
                    lblTituloMenu.Visible = false;
                    imgPlegar.Visible = false;
                    imgDesplegar.Visible = true;
                    lblTituloMenuVertical.Visible = true;
                    this.tlpMenu.Width = 25;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

    /// <summary>
        /// Evento generico de la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BotoneraRentaClick(object sender, EventArgs e)
        {
            // The duplicate work-income check runs before every button's action, whichever button
            // was pressed, and only warns with message 410.
            try
            {

                if (!Hapf00Funciones.ComprobarRendTrabajoDuplicados())
                            Hapf00UtilFunciones.MsgError(410);

                // Dispatch is by control Name, so a renamed button no longer reaches its action. A
                // sender that is not a BotonConFormato throws an InvalidCastException, which the
                // catch below hands to TratamientoError. Names not listed do nothing.
                switch (((BotonConFormato)sender).Name)
                {
                    case "btnMdiGuardarRenta":
                        // The bool returned by BotonGuardarRenta is discarded here; its outcome is
                        // reported to the user inside that method.
                        BotonGuardarRenta();
                        break;

                    case "btnMdiCalcularRenta":
                        BotonCalcularRenta();
                        break;

                    case "btnMdiDeshacerRenta":
                        BotonDeshacerRenta();
                        break;

                    case "btnMdiDuplicarRenta":
                        BotonDuplicarRenta();
                        break;

                    case "btnMdiPresentarRenta":
                        // false marks a toolbar call. On that path the general summary screen
                        // handles presentation itself, and message 479 is shown after a save.
                        BotonPresentarRenta(false);
                        break;

                    case "btnMdiImprimirRenta":
                        BotonImprimirRenta();
                        break;

                    case "btnMdiSalirDeclaracion":
                        BotonSalirDeclaracion();
                        break;

                    case "btnMdiDatosFiscales":
                        AntecedentesDatosFiscales();
                        break;

                    case "btnMdiAdjuntarDoc":
                        BotonAdjuntarDoc();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors from any button action are reported here rather than propagated out of
                // the event handler.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento del boton DeshacerRenta
        /// </summary>
        private void BotonDeshacerRenta()
        {
            try
            {
                // The current screen is read once into a local, so the null check and both calls
                // act on the same instance.
                PantallaMarco pantalla = PantallaMarco;
                if (pantalla == null || !pantalla.DeshacerRenta())
                    return;

                // The screen is reloaded with false only after DeshacerRenta returns true. With no
                // screen, or when the undo is refused, nothing is redrawn.
                Hapf00UtilFunciones.CargarPantalla(pantalla, false);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento del boton CalcularRenta
        /// </summary>
        private void BotonCalcularRenta()
        {
            try
            {
                // With no screen loaded the calculate button does nothing; otherwise all the work
                // happens inside the screen's CalcularRenta.
                if (PantallaMarco != null)
                {
                    bool llAbrirPantalla = PantallaMarco.CalcularRenta();
                    if (!llAbrirPantalla)
                        return;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento del boton GuardarRenta
        /// </summary>
        private bool BotonGuardarRenta()
        {
            // A copy of the shared estado is taken before anything runs, so the finally block can
            // put it back after the steps below clear and reuse that object.
            Estado estadoActual = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);

            try
            {
                if (PantallaMarco != null)
                {
                    // Unlike the tree click, this reads the Tag of the loaded screen, not of the
                    // main form.
                    if (PantallaMarco.Tag != null && PantallaMarco.Tag.ToString() == "1")
                        Hapf00Declaraciones.DeclaracionModificada = true;

                    // A refused save ends the method with false before the declaration is
                    // finalised.
                    bool llAbrirPantalla = PantallaMarco.Guardar();
                    if (!llAbrirPantalla)
                        return false;
                }

                //Esta llamada es para cuando en algunos supuestos una pantalla hace una navegacion extra,
                //la finalizacion de declaracion hay que hacerla desde el marco principal
                if (Hapf00Puente.ESIndividual() == 0)
                {
                    // When ESIndividual returns 0, option 1 is loaded again and message 354 shown.
                    // The method then reports false without finalising.
                    Hapf00UtilFunciones.CargarMarco(this, 1);
                    Hapf00UtilFunciones.MsgError(354);
                    return false;
                }

                //Como ESIndividual es distinto de 0 y no se ha producido error en el fichero
                //podemos darlo por buenos sus datos actualizables
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // FinalizarDeclaracionRenta is called with code 5 and this form. Only when it
                // returns true is a confirmation shown and CambiosGrabados set.
                if (Hapf00UtilFunciones.FinalizarDeclaracionRenta(5, this))
                {
					// The confirmation depends on the launch origin: message 547 for
					// Origen.Directo, message 177 for any other origin.
					if (HAPFParametros.Origen == (long)Origen.Directo)
						Hapf00UtilFunciones.MsgError(547);
					else
						Hapf00UtilFunciones.MsgError(177);
                    Hapf00Declaraciones.CambiosGrabados = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported, not rethrown, so after a failure the method still
                // reaches the final return true.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // The restore keeps one field from the work done above. numCar is read from the
                // live estado first and written back after the snapshot has overwritten everything
                // else.
                string valorNumCarActual = Hapf00Declaraciones.Carpeta00.estado.numCar;
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                Hapf00Declaraciones.Carpeta00.estado.numCar = valorNumCarActual;
            }

            return true;
        }

        /// <summary>
        /// Evento del boton DuplicarRenta
        /// </summary>
        private void BotonDuplicarRenta()
        {
            try
            {
                // The duplicate action is delegated entirely to the loaded screen's Duplicar; with
                // no screen loaded nothing happens.
                if (PantallaMarco != null)
                {
                    bool llAbrirPantalla = PantallaMarco.Duplicar();
                    if (!llAbrirPantalla)
                        return;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento del boton Presentar Renta
        /// </summary>
        /// <returns> falso si no es una pantalla marco</returns>
        private bool BotonPresentarRenta(bool origenMenu)
        {
            Estado estadoActual = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);
            try
            {
                // The screen is read once, so the type checks, the save and the panel clearing all
                // refer to the same instance.
                PantallaMarco pantalla = PantallaMarco;
                if (pantalla != null)
                {
                    // From the toolbar, when the general summary is already loaded, presentation
                    // goes to its close-declaration handler with placeholder arguments. None of
                    // the save and reload steps below run on that path.
                    if (!origenMenu && pantalla is Hapfm1000ResumenGeneral)
                    {
                        ((Hapfm1000ResumenGeneral)pantalla).Btn0CerrarDeclaracionClick(new object(), new System.EventArgs());
                        return true;
                    }

                    //Si estamos en la pantalla de "Comprobacion Pto Familiar" y hay hijos nuevos, se consideran diferencias en las declaraciones
                    if (pantalla.ParentForm.Tag != null && pantalla.ParentForm.Tag.ToString() == "1" && !(pantalla is HapfA1000DatosFamiliares))
                        Hapf00Declaraciones.DeclaracionModificada = true;

                    // The save result is kept, but the duplicate check below runs before it is
                    // tested, so message 410 can appear even when the save was refused.
                    bool llAbrirPantalla = pantalla.Guardar();

                    if (!Hapf00Funciones.ComprobarRendTrabajoDuplicados())
                            Hapf00UtilFunciones.MsgError(410);
                            
                    // A refused save leaves the current screen loaded and returns false; this is
                    // the only path that returns false.
                    if (!llAbrirPantalla)
                        return false;

                    // Limpiamos el panel desde el que se estaba trabajando
                    pnlMarco.Controls.Clear();

                    // Message 479 is shown only for toolbar calls; the menu path through
                    // btnResumenGeneralClick loads the summary without it.
                    if (!origenMenu)
                        Hapf00UtilFunciones.MsgError(479);
                }
                // Ponemos a null la opcion seleccionda
                selectedNode = null;
                // SubPantalla is reset to 1 and selectedNode cleared before option 1 is loaded.
                // This also runs when no screen was loaded, so the button always ends on the
                // general summary.
                Hapf00Declaraciones.SubPantalla = 1;

                // Llamamos al nodo por defecto al pulsar presentar - Resumen general
                Hapf00UtilFunciones.CargarMarco(this, 1);
            }
            catch (Exception ex)
            {
                // Errors are reported and the method still returns true.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
            }
            return true;
        }

        /// <summary>
        /// Evento del boton Imprimir Renta
        /// </summary>
        private void BotonImprimirRenta()
        {
            try
            {
                // Miramos si el diccionario esta rellenado
                Dictionary<string, object>[] tDicCP = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0CP);
                // Printing needs at least one row in the thapf0CP table; with none, message 485 is
                // shown instead of the dialog.
                if (tDicCP.Length > 0)
                {
                    //Indicamos que la impresión viene por el resumen general
                    bool esResumen = PantallaMarco is Hapfm1000ResumenGeneral;

                    // The dialog is owned by this form and is told whether the loaded screen is
                    // the general summary, a value read just before from the screen's type.
                    Hapf00030Imprimir frmImprimir = new Hapf00030Imprimir(this);
                    frmImprimir.esResumen = esResumen;
                    frmImprimir.ShowDialog(this);
                }
                else
                {
                    Hapf00UtilFunciones.MsgError(485);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Searches the tree depth first, testing each node before its children. The first match
        /// ends the search, so with repeated option numbers the earliest in that order wins, and
        /// null is returned when nothing matches. A node with a null Tag converts to 0 and so
        /// matches option 0.
        /// </summary>
        public TreeNode SeleccionarOpcion(TreeNodeCollection nodos, Int16 opcion)
        {
            TreeNode selNode = null;
            foreach (TreeNode nodo in nodos)
            {
                if (opcion == Convert.ToInt16(nodo.Tag, System.Globalization.CultureInfo.InvariantCulture))
                {
                    selNode = nodo;
                    break;
                }
                if (nodo.Nodes.Count > 0)
                {
                    selNode = SeleccionarOpcion(nodo.Nodes, opcion);
                    if (selNode != null)
                    {
                        break;
                    }
                }
            }
            return selNode;
        }

        /// <summary>
        /// Highlights the node for an option. When no node carries that option, neither
        /// selectedNode nor the tree selection changes.
        /// </summary>
        public void SeleccionarOpcion(Int16 opcion)
        {
            TreeNode nodo = SeleccionarOpcion(mnuAplicacion.Nodes, opcion);
            if (nodo != null)
            {
                selectedNode = nodo;
                mnuAplicacion.SelectedNode = nodo;
            }
        }

        /// <summary>
        /// Dibuja la botonera de la mdi y el panel izquierdo
        /// </summary>
        /// <param name="pMostrar">Mostrar botoneras y panel</param>
        public void MostrarMenuRenta(bool pMostrar)
        {
            // Por defecto el contenedor menu lateral estará oculto
            tlpMenu.Visible = pMostrar;
            mnuAplicacion.Visible = pMostrar;
            lblTituloMenu.Visible = pMostrar;
            imgPlegar.Visible = pMostrar;
            // Every call collapses the whole tree, so expanded branches are lost each time the
            // menu is shown or hidden.
            mnuAplicacion.CollapseAll();

            // Botonera superior de la Mdi
            toolStrip.Visible = pMostrar && Hapf00Declaraciones.ImpuestoActual == "PT";
            // Botonera inferior de la Mdi
            toolStrip1.Visible = pMostrar;

            // Optional nodes are adjusted only when showing a tree with more than one root node,
            // and only while a declaration is open. Otherwise the existing nodes stay as they
            // were.
            if (pMostrar && mnuAplicacion.Nodes.Count > 1)
            {
                // Comprobar si esta inciciada la renta
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    #region Modificacion para que la carga de la opcion 23 - Liquidacion provisional dependa del origen de datos fiscales
                    // The condition reduces to keeping the Liquidacion node only when
                    // OrigenValvator is true and EsUnaLP is "S"; every other combination removes
                    // it.
                    if (!Hapf00Declaraciones.OrigenValvator || (Hapf00Declaraciones.OrigenValvator && Hapf00Declaraciones.EsUnaLP != "S"))
                    {
                        if (mnuAplicacion.Nodes.ContainsKey(((Int16)OpcionesMarco.Liquidacion).ToString()))
                        {
                            mnuAplicacion.Nodes.RemoveByKey(((Int16)OpcionesMarco.Liquidacion).ToString());
                        }
                    }
                    else
                    {
                        // Nodes are keyed by their option number as a string. ContainsKey
                        // therefore stops a second copy being added on repeated calls, and the
                        // same key lets PintarNodo find the node later.
                        if (!mnuAplicacion.Nodes.ContainsKey(((Int16)OpcionesMarco.Liquidacion).ToString()))
                        {
                            TreeNode nodo = new TreeNode();
                            nodo.Text = Hapf00Puente.ObtenerLiteral("MdiM1600_t0");
                            nodo.ToolTipText = nodo.Text;
                            nodo.Tag = (Int16)OpcionesMarco.Liquidacion;
                            nodo.Name = ((Int16)OpcionesMarco.Liquidacion).ToString();
                            // Inserting at Nodes.Count appends the node as the last root entry.
                            mnuAplicacion.Nodes.Insert(mnuAplicacion.Nodes.Count, nodo);
                            nodo.SetHeight(2);
                        }
                    }
                    #endregion

                    // The late-filing node follows the same add-or-remove pattern, driven by
                    // FueraDePlazo instead of the data origin.
                    if (!Hapf00Funciones.FueraDePlazo())
                    {
                        if (mnuAplicacion.Nodes.ContainsKey(((Int16)OpcionesMarco.DeclaracionFueraPlazo).ToString()))
                        {
                            mnuAplicacion.Nodes.RemoveByKey(((Int16)OpcionesMarco.DeclaracionFueraPlazo).ToString());
                        }
                    }
                    else
                    {
                        if (!mnuAplicacion.Nodes.ContainsKey(((Int16)OpcionesMarco.DeclaracionFueraPlazo).ToString()))
                        {
                            TreeNode nodo = new TreeNode();
                            nodo.Text = Hapf00Puente.ObtenerLiteral("MdiM1600_t1");
                            nodo.ToolTipText = nodo.Text;
                            nodo.Tag = (Int16)OpcionesMarco.DeclaracionFueraPlazo;
                            nodo.Name = ((Int16)OpcionesMarco.DeclaracionFueraPlazo).ToString();
                            mnuAplicacion.Nodes.Insert(mnuAplicacion.Nodes.Count, nodo);
                            nodo.SetHeight(2);
                        }
                    }
                }

                // Once the optional nodes are settled, the first root node becomes the selection
                // both for the tree and for the custom drawing.
                selectedNode = mnuAplicacion.Nodes[0];
                mnuAplicacion.SelectedNode = selectedNode;
            }
        }

        /// <summary>
        /// Evento del boton abrir Renta
        /// </summary>
        private void BotonAbrirRenta()
        {
            // With a declaration already open, the active form is closed first, before the
            // defaults are reset.
            try
            {
                //Cerrar el Resumen general si estaba abierto
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                    System.Windows.Forms.Form.ActiveForm.Close();
                // Se asigna el valor predeterminado
                Hapf00Declaraciones.ModalidadPagoAuto = string.Empty;
                //Al abrir una declaracion el valor predeterminado de ESConsulta siempre va a ser false y solo va a estar a true cuando exista una constante para ello
                Hapf00Declaraciones.ParametrosGenerales.ESConsulta = false;
                // The side menu and both toolbars are hidden before either summary is loaded.
                MostrarMenuRenta(false);
                // With fiscal-data origin and an option other than NoPresentada, the VALVATOR summary
                // is opened with that option. Otherwise the general summary is opened, with a flag
                // set for a new taxpayer.
                if (Hapf00Declaraciones.OrigenValvator && (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion != (short)OpcionesMarco.NoPresentada))
                {
                    // The declaration option is passed to CargarMarco as an extra argument.
                    Hapf00UtilFunciones.CargarMarco(this, (short)OpcionesMarco.ResumenOpcionValvator, Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion);
                }
                else
                {
                    bool esAltaContribuyente = false;
                    if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == (short)OpcionesMarco.AltaContribuyente)
                        esAltaContribuyente = true;
                    Hapf00UtilFunciones.CargarMarco(this, (short)OpcionesMarco.ResumenGeneralAbrir, esAltaContribuyente);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento que se ejecuta al dibujar un nodo en el navegador
        /// </summary>
        private void MnuAplicacionDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            Color coloreado = System.Drawing.Color.White;
            SolidBrush opcionTributariaAplicadaBrush = new SolidBrush(coloreado);
            // Establecemos las constantes de posicon y dimension del icono
            Int32 iconoX = 35;
            // Icons are scaled to 35 by 35 pixels, and text for option screens starts 8 pixels
            // beyond the icon width.
            Int32 iconoY = 35;

            // Establecemos los rectangulos en los que se creara cada grafico
            Rectangle rectangulo = new Rectangle(0, e.Bounds.Y, mnuAplicacion.Width, e.Bounds.Height);
            // Option screens place their text at Bounds.X + 43 to clear the icon; with a 288-pixel
            // tree that leaves 245 pixels of width.
            Rectangle rectanguloTextoSubpantalla = new Rectangle(e.Bounds.X + iconoX + 8, e.Bounds.Y, mnuAplicacion.Width - iconoX - 8, e.Bounds.Height);
            // Other nodes start their text 15 pixels in, with the width reduced by the icon size:
            // 253 pixels for a 288-pixel tree.
            Rectangle rectanguloTexto = new Rectangle(e.Bounds.X + 15, e.Bounds.Y, mnuAplicacion.Width - iconoX, e.Bounds.Height);
            // The expansion box is an 8 by 8 square, moved below according to the node's depth and
            // row height.
            Rectangle rectanguloExpansion = new Rectangle(2, e.Bounds.Y + 2, 8, 8);
            Int16 opcion = Convert.ToInt16(e.Node.Tag, System.Globalization.CultureInfo.InvariantCulture);

            // esSubpantalla is true only for the option numbers listed below, and each of those
            // also has an icon in the second switch.
            Boolean esSubpantalla = false;
            switch (opcion)
            {
                case (Int16)OpcionesMarco.ResumenGeneral:
                case (Int16)OpcionesMarco.DatosPersonales:
                case (Int16)OpcionesMarco.RentasExentasComprobacion:
                case (Int16)OpcionesMarco.RendimientoTrabajo:
                case (Int16)OpcionesMarco.ActividadEconomica:
                case (Int16)OpcionesMarco.CapitalInmobiliario:
                case (Int16)OpcionesMarco.CapitalMobiliario:
                case (Int16)OpcionesMarco.Gancias:
                case (Int16)OpcionesMarco.ImputacionRentas:
                case (Int16)OpcionesMarco.Reducciones:
                case (Int16)OpcionesMarco.CuotaIntegra:
                case (Int16)OpcionesMarco.Deducciones:
                case (Int16)OpcionesMarco.CuotaDiferencial:
                case (Int16)OpcionesMarco.SistemaReduccionAseguradoras:
                case (Int16)OpcionesMarco.TipoTributacion:
                case (Int16)OpcionesMarco.DatosContables:
                case (Int16)OpcionesMarco.DeclaracionFueraPlazo:
                case (Int16)OpcionesMarco.Observaciones:
                case (Int16)OpcionesMarco.Liquidacion:
                    esSubpantalla = true;
                    break;
                default:
                    break;
            }

            if (e.Node == selectedNode)
                e.Graphics.FillRectangle(opcionTributariaAplicadaBrush, rectangulo);
            else
                e.Graphics.FillRectangle(Brushes.White, rectangulo);

            // Each row gets a border in the system Control colour across the full tree width.
            e.Graphics.DrawRectangle(SystemPens.Control, rectangulo);

            // Metodo para visualizar el texto alineado al centro
            TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.TreeView.Font, esSubpantalla ? rectanguloTextoSubpantalla : rectanguloTexto, e.Node.ForeColor, TextFormatFlags.VerticalCenter);
            // Creacion y visualizacion del icono que se le pasa al metodo
            Image imagenIcono = null;
            switch (opcion)
            {
                case (Int16)OpcionesMarco.ResumenGeneral:
                    imagenIcono = Properties.Resources.ico_ResumenGeneral;
                    break;
                case (Int16)OpcionesMarco.DatosPersonales:
                    imagenIcono = Properties.Resources.ico_DatosPersonales;
                    break;
                case (Int16)OpcionesMarco.RentasExentasComprobacion:
                    imagenIcono = Properties.Resources.ico_RentasExentas;
                    break;
                case (Int16)OpcionesMarco.RendimientoTrabajo:
                    imagenIcono = Properties.Resources.ico_RendimientoTrabajo;
                    break;
                case (Int16)OpcionesMarco.ActividadEconomica:
                    imagenIcono = Properties.Resources.ico_ActividadesEconomicas;
                    break;
                case (Int16)OpcionesMarco.CapitalInmobiliario:
                    imagenIcono = Properties.Resources.ico_CapitalInmobiliario;
                    break;
                case (Int16)OpcionesMarco.CapitalMobiliario:
                    imagenIcono = Properties.Resources.ico_CapitalMobiliario;
                    break;
                case (Int16)OpcionesMarco.Gancias:
                    imagenIcono = Properties.Resources.ico_GananciasPerdidas;
                    break;
                case (Int16)OpcionesMarco.ImputacionRentas:
                    imagenIcono = Properties.Resources.ico_ImputacionRentas;
                    break;
                case (Int16)OpcionesMarco.Reducciones:
                    imagenIcono = Properties.Resources.ico_Reducciones;
                    break;
                case (Int16)OpcionesMarco.CuotaIntegra:
                    imagenIcono = Properties.Resources.ico_CuotaIntegra;
                    break;
                case (Int16)OpcionesMarco.Deducciones:
                    imagenIcono = Properties.Resources.ico_Deducciones;
                    break;
                case (Int16)OpcionesMarco.CuotaDiferencial:
                    imagenIcono = Properties.Resources.ico_CuotaDiferencial;
                    break;
                case (Int16)OpcionesMarco.SistemaReduccionAseguradoras:
                    imagenIcono = Properties.Resources.ico_OpcionTributaria;
                    break;
                case (Int16)OpcionesMarco.TipoTributacion:
                    imagenIcono = Properties.Resources.ico_TipoTributacion;
                    break;
                case (Int16)OpcionesMarco.DatosContables:
                    imagenIcono = Properties.Resources.ico_DatosContables;
                    break;
                case (Int16)OpcionesMarco.DeclaracionFueraPlazo:
                    imagenIcono = Properties.Resources.ico_DeclaracionFueraPlazo;
                    break;
                case (Int16)OpcionesMarco.Observaciones:
                    imagenIcono = Properties.Resources.ico_Observaciones;
                    break;
                case (Int16)OpcionesMarco.Liquidacion:
                    imagenIcono = Properties.Resources.ico_LiquidacionProvisional;
                    break;
                default:
                    break;
            }
            // The icon is drawn only when the option has one and the tag is not 0. It is centred
            // on twice the item height: with ItemHeight 25, (50 - 35) / 2 gives an offset of 7
            // pixels.
            if (imagenIcono != null && Convert.ToInt16(e.Node.Tag, System.Globalization.CultureInfo.InvariantCulture) != 0)
            {
                e.Graphics.DrawImage(new Bitmap(imagenIcono, new Size(iconoX, iconoY)), new Point(12, e.Bounds.Y + ((mnuAplicacion.ItemHeight * 2) - iconoY) / 2));
            }

            // Comprobacion del nodo padre del actual para ubicar los gráficos del nodo principal (+ o -)
            if (e.Node.Nodes.Count > 0)
            {
                // The box is centred in the row: for a 40-pixel row, (40 - 8) / 2 adds 16 to the
                // initial Y + 2.
                rectanguloExpansion.Y = rectanguloExpansion.Y + ((e.Bounds.Size.Height - 8) / 2);
                TreeNode nParent = e.Node.Parent;
                // Each ancestor shifts the box 41 pixels right, so a node two levels down is drawn
                // at X = 2 + 82 = 84.
                for (; nParent != null; nParent = nParent.Parent)
                {
                    rectanguloExpansion.X += 41;
                }

                e.Graphics.FillRectangle(Brushes.White, rectanguloExpansion);
                e.Graphics.DrawRectangle(Pens.Black, rectanguloExpansion);
                // After the black border, the box is grown by one pixel and outlined in white.
                rectanguloExpansion.Inflate(1, 1);
                e.Graphics.DrawRectangle(Pens.White, rectanguloExpansion);

                // An expanded node shows a minus, a single horizontal line; a collapsed node adds
                // a vertical line to make a plus.
                if (e.Node.IsExpanded)
                {
                    e.Graphics.DrawLine(Pens.Black, rectanguloExpansion.X + 3, rectanguloExpansion.Y + 5, rectanguloExpansion.X + 3 + 4, rectanguloExpansion.Y + 5);
                }
                else
                {
                    e.Graphics.DrawLine(Pens.Black, rectanguloExpansion.X + 3, rectanguloExpansion.Y + 5, rectanguloExpansion.X + 3 + 4, rectanguloExpansion.Y + 5);
                    e.Graphics.DrawLine(Pens.Black, rectanguloExpansion.X + 5, rectanguloExpansion.Y + 3, rectanguloExpansion.X + 5, rectanguloExpansion.Y + 3 + 4);
                }
            }

            // After each node is drawn, two fixed nodes are recoloured. The
            // SistemaReduccionAseguradoras node turns red when a declaration is open and
            // OpcionTributariaAplicada is true, and black otherwise.
            if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0 && Hapf00UtilFunciones.OpcionTributariaAplicada())
            {
                opcion = (Int16)OpcionesMarco.SistemaReduccionAseguradoras;
                PintarNodo(opcion.ToString(), Color.Red);
            }
            else
            {
                opcion = (Int16)OpcionesMarco.SistemaReduccionAseguradoras;
                PintarNodo(opcion.ToString(), Color.Black);
            }

            // The same rule colours the node keyed 1110 red when a declaration is open and
            // DeduccionViviendaHabitualSinCuota is true.
            if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0 && Hapf00UtilFunciones.DeduccionViviendaHabitualSinCuota())
            {
                opcion = 1110;
                PintarNodo(opcion.ToString(), Color.Red);
            }
            else
            {
                opcion = 1110;
                PintarNodo(opcion.ToString(), Color.Black);
            }
        }

        /// <summary>
        /// Menu path to the general summary. Passing true skips the hand-off to the summary
        /// screen's close handler and the 479 message.
        /// </summary>
        private void btnResumenGeneralClick(object sender, System.EventArgs e)
        {
            BotonPresentarRenta(true);
        }
        #endregion

        /// <summary>
        /// Procedimiento que coge el primer nodo que coincida con la key, y cambia el color del nodo
        /// </summary>
        /// <param name="key"></param>
        /// <param name="color"></param>
        public void PintarNodo(string key, Color color)
        {
            // Find with true searches all levels, and every matching node gets the colour, not
            // just the first. A key with no match changes nothing.
            TreeNode[] destacado = mnuAplicacion.Nodes.Find(key, true);
            foreach (TreeNode nodo in destacado)
                nodo.ForeColor = color;
        }

        /// <summary>
        /// Evento de la propiedad del panel menu
        /// </summary>
        /// <param name="sender">Objeto que llama al proceso</param>
        /// <param name="e">Argumentos estandar</param>
        private void MnuAConfigurarFirmaClick(object sender, EventArgs e)
        {
            try
            {
                // Forwards to LanzaMenuRenta with code 9; any exception is reported through
                // TratamientoError.
                LanzaMenuRenta(9);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void MenuStripClick(object sender, EventArgs e)
        {
            // Only an open return has work income to check.
            if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0 && !Hapf00Funciones.ComprobarRendTrabajoDuplicados())
                            Hapf00UtilFunciones.MsgError(410);
        }

        #region Eventos menu Preferencias
        /// <summary>
        /// Evento de la propiedad del panel menu
        /// </summary>
        /// <param name="sender">Objeto que llama al proceso</param>
        /// <param name="e">Argumentos estandar</param>
        private void mnuPEActualizarClick(object sender, EventArgs e)
        {
            try
            {
                // Preferences actions are refused with message 4 while a declaration is open.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(4);
                    return;
                }

                // Under the Mono runtime the updater dialog is not shown and message 458 appears
                // instead.
                if (Type.GetType("Mono.Runtime") != null)
                    Hapf00UtilFunciones.MsgError(458);
                else
                {
                    HAPF00031Actualizar frmActualizar = new HAPF00031Actualizar();
                    frmActualizar.ShowDialog(this);

                    // The update starts only when the dialog reports LanzarActualizacion, using
                    // the Fichero and Admin values read from the dialog.
                    if (frmActualizar.LanzarActualizacion)
                    {
                        Hapf00UtilFunciones.LanzarActualizacion(frmActualizar.Fichero, true, frmActualizar.Admin);
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento de la propiedad del panel menu
        /// </summary>
        /// <param name="sender">Objeto que llama al proceso</param>
        /// <param name="e">Argumentos estandar</param>
        private void mnuPEPreferenciasClick(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(4);
                    return;
                }

                HAPF00033Preferencias frmPreferencias = new HAPF00033Preferencias();
                frmPreferencias.ShowDialog(this);
                // The dialog is disposed right after it closes, because a form shown with
                // ShowDialog is not disposed when it is closed.
                frmPreferencias.Dispose();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento de la propiedad del panel menu
        /// </summary>
        /// <param name="sender">Objeto que llama al proceso</param>
        /// <param name="e">Argumentos estandar</param>
        private void mnuPEConfiguracionClick(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(4);
                    return;
                }

                HAPF00014Configuracion frmConfiguracion = new HAPF00014Configuracion();
                frmConfiguracion.ShowDialog(this);
                // Parameters are queried again with the argument "A" only when the dialog closes
                // with OK, so a cancelled dialog triggers no reload.
                if (frmConfiguracion.DialogResult == DialogResult.OK)
                    HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
                frmConfiguracion.Dispose();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento de la propiedad del panel menu
        /// </summary>
        /// <param name="sender">Objeto que llama al proceso</param>
        /// <param name="e">Argumentos estandar</param>
        private void mnuPEDesbloquearDeclClick(object sender, EventArgs e)
        {
            try
            {
                // Unlocking declarations is refused while a declaration is open, like the other
                // preferences entries.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(4);
                    return;
                }

                HAPF00015DesbloquearDeclaraciones frmDesbloquear = new HAPF00015DesbloquearDeclaraciones();
                frmDesbloquear.ShowDialog(this);
                frmDesbloquear.Dispose();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion
        #region Documentacion del Contribuyente

        /// <summary>
        /// Evento de la propiedad del panel menu
        /// </summary>
        /// <param name="sender">Objeto que llama al proceso</param>
        /// <param name="e">Argumentos estandar</param>
        private void mnuCDocumentacionContribuyenteClick(object sender, System.EventArgs e)
        {
            try
            {
                // Documentation can be consulted only for an open declaration; otherwise message
                // 127 is shown.
                if (!string.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar))
                {
                    ConsultarDocumentacion();
                }
                else
                {
                    Hapf00UtilFunciones.MsgError(127);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

		/// <summary>
		/// Evento de la propiedad del panel "Situación de su Declaración"
		/// </summary>
		/// <param name="sender">Objeto que llama al proceso</param>
		/// <param name="e">Argumentos estandar</param>
		private void mnuCSituacionClick(object sender, System.EventArgs e)
		{
			try
			{
				// Without an open declaration, message 127 is shown.
				if (!string.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar))
				{
				}
				else
				{
					Hapf00UtilFunciones.MsgError(127);					
				}
			}
			catch (Exception ex)
			{
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}

        private void ConsultarDocumentacion()
        {
            // The snapshot holds the estado at entry. The finally block copies it back, so the
            // table switches made below do not stay in the shared object.
            Estado estadoActual = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);
                // estado is cleared and given the THAPF0DE table name before TablaSelect is called
                // on thapf0DE.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = Hapf00Constantes.THAPF0DE;
                Dictionary<string, object>[] decla = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);
                
                StringBuilder textoResultado = new StringBuilder();
                // estado is shared across the loop. After the loop it holds the value from the
                // last LlamarXhapf008 call, and that value alone decides the check at the end.
                int estado = 0;
                foreach (Dictionary<string, object> decl in decla)
                {
                    string observaciones = string.Empty;
                    // Each row's NUMDEC is sent together with the open numCar; only a return of 0
                    // adds text for that row.
                    int retorno = Hapf00Funciones.LlamarXhapf008(Hapf00Declaraciones.Carpeta00.estado.numCar, Convert.ToInt32(decl["NUMDEC"], System.Globalization.CultureInfo.CurrentCulture), out estado, out observaciones);
                    if (retorno == 0)
                    {
                        // The estado is cleared again and set to the THAPF0FA table with numPer1
                        // equal to NUMDEC before Tabla is called on thapf0FA.
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = Hapf00Constantes.THAPF0FA;
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(decl["NUMDEC"], System.Globalization.CultureInfo.CurrentCulture);
                        Dictionary<string, object> declTribParticipa = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                        // The NIF is composed from LETNIF, CODDNI and CODCTR. A missing column
                        // throws a KeyNotFoundException, which the catch below reports.
                        string nif = FensaFen.Utilidades.HAPFUtilFunciones.ComponerDni(declTribParticipa["LETNIF"].ToString(), declTribParticipa["CODDNI"].ToString(), declTribParticipa["CODCTR"].ToString());
                        String apenom = Convert.ToString(declTribParticipa["APENOM"], System.Globalization.CultureInfo.CurrentCulture);
                        textoResultado.AppendLine(Hapf00Puente.ObtenerLiteral("Declarante") + ": <" + nif + "> - <" + apenom + ">");
                        
                        // Status 13 adds no line, 15 and 16 add the pending or received literal,
                        // and any other status adds nothing. The observations are appended in
                        // every case.
                        switch (estado)
                        {
                            case 13:
                                break;
                            case 15:
                                textoResultado.AppendLine(Hapf00Puente.ObtenerLiteral("DocPendiente"));
                                break;
                            case 16:
                                textoResultado.AppendLine(Hapf00Puente.ObtenerLiteral("DocRecibida"));
                                break;
                        }
                        textoResultado.AppendLine(observaciones);
                    }
                }

                // Message 440 replaces the information dialog when no row produced text or the
                // last status was 13, even if earlier rows added text.
                if (string.IsNullOrEmpty(textoResultado.ToString()) || estado == 13)
                {
                    Hapf00UtilFunciones.MsgError(440);
                }
                else
                {
                    HapfFrm22Informacion frmInformacion = new HapfFrm22Informacion(textoResultado.ToString());
                    frmInformacion.ShowDialog(this);
                    frmInformacion.Dispose();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // The restore runs on both success and error.
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
