#region using

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using HAPF00.Presentacion.Autoliquidacion;
using HAPF00.Utilidades.WHAPFI002WCF;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
#endregion using
namespace HAPF00.Presentacion
{
    /// <summary>
    /// Form para realizar la apertura de declaraciones
    /// </summary>
    public partial class HapfFrm02Abrir : PantallaMarco
    {
        /// <summary>
        /// True when the screen is opened as the delete screen. PreparaPantalla uses it to show
        /// only Eliminar, and a double click in the grid then deletes instead of opening.
        /// </summary>
        private bool pantallaEliminar;

        /// <summary>
        /// Formulario que captura la apertura de declaraciones y puede ser invocado desde la modificación de declaraciones o la eliminación de las mismas
        /// </summary>
        /// <param name="pFantallaEliminar">Indica si el formulario va a ser usado para la apertura de una declaración o para su eliminación</param>
        public HapfFrm02Abrir(bool pFantallaEliminar)
        {
            try
            {
                InitializeComponent();
                pantallaEliminar = pFantallaEliminar;
            }
            catch (Exception) {
                throw;
            }
        }

        #region Eventos botones

        /// <summary>
        /// Evento de carga del formulario -> Prepara la pantalla y, en patrimonio, carga el grid
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parámetros del evento</param>
        /// <returns>No retorna ningún valor (de tipo void)</returns>
        private void HapfFrm02AbrirLoad(object sender, System.EventArgs e)
        {
            try
            {
                // Must run before any grid load: PreparaPantalla creates the grid columns, and
                // Rows.Add in the load methods needs them to exist.
                PreparaPantalla();

                // Only patrimonio lists declarations when the screen opens, and it lists them with
                // no filter. Renta waits until Buscar is pressed.
                if (HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PT") CargarGrid(false);

                // Focus goes to the technician code only while it is visible and still empty.
                // Otherwise it goes to the DNI.
                if (txt0CodTecnico.Visible && string.IsNullOrEmpty(txt0CodTecnico.Text))
                    txt0CodTecnico.Focus();
                else
                    txt0DNI.Focus();

                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }

        }

        /// <summary>
        /// Prepara la pantalla segun il llamante
        /// </summary>
        private void PreparaPantalla() {
            try {
                Collection<Control> controles = new Collection<Control>();

                // In option 8 the two buttons are added to the centring list without being made
                // visible here. Their visibility is whatever the designer set, except
                // btnModificarEnviada and btnConsultar, which are hidden.
                if (HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 8) // Desde oficio
                {
                    lblTratamientoPC.Visible = true;
                    btnModificarEnviada.Visible = false;
                    btnConsultar.Visible = false;
                    controles.Add(btnEliminar);
                    controles.Add(btnModificar);
                    // Renta from Valvator needs a technician code. If none is stored yet, the
                    // search fields stay disabled until Txt0CodTecnicoValidating accepts a numeric
                    // code.
                    if (HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator && HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PF") {
                        if (!string.IsNullOrEmpty(Hapf00Declaraciones.CodTecnico)) {
                            txt0CodTecnico.Text = Hapf00Declaraciones.CodTecnico;
                            txt0DNI.Focus();
                        } else {
                            txt0DNI.Enabled = false;
                            txt0NOMB.Enabled = false;
                            txt0APE1.Enabled = false;
                            txt0APE2.Enabled = false;
                        }
                        
                        lbl0CodTecnico.Obligatorio = true;
                        txt0CodTecnico.Obligatorio = true;
                        lbl0CodTecnico.Visible = true;
                        txt0CodTecnico.Visible = true;
                    }
                }
                else{
                    // Delete mode hides every open button, so a double click in the grid can only
                    // reach BtnEliminarClick.
                    if (pantallaEliminar) // Entrada por el operador de eliminar
                    {
                        btnModificarEnviada.Visible = false;
                        btnModificar.Visible = false;
                        btnConsultar.Visible = false;
                        btnEliminar.Visible = true;
                        controles.Add(btnEliminar);
                    }
                    else
                    {
                        btnEliminar.Visible = false;
                    }
                }

                if (HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 22 || HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 3)
                {
                    // Entrada por gestoría o por usuario
                    controles.Add(btnModificarEnviada);
                    controles.Add(btnModificar);
                    btnConsultar.Visible = false;
                }
                else if (HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 23 || HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 7)
                {
                    // Entrada por consulta de declaraciones / Entrada por consulta de borradores en valvator
                    controles.Add(btnConsultar);
                    btnModificarEnviada.Visible = false;
                    btnModificar.Visible = false;
                }

                controles.Add(btnSalir);
                // Printing is never offered for Valvator origin. Only visible buttons are added to
                // the list that CentrarBotones lays out.
                btnImprimir.Visible = !HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator;

                if (btnImprimir.Visible) controles.Add(btnImprimir);
                Hapf00UtilFunciones.CentrarBotones(pnlBotonera, controles);


                // Prepara botones y combos
                Hapf00UtilFunciones.ConfigurarGrid(msg0Declaraciones);
                msg0Declaraciones.RowHeadersVisible = false;
                msg0Declaraciones.ColumnHeadersVisible = true;
                // The column set depends on the tax. RellenarGrid, CargarGridPatrimonio and the
                // open methods read cells by the names created here: DNI, NOM, NUM, FEN, FGR, PUE,
                // BOR, FEC and COD.
                if (HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PF") InicializarGridRenta();
                else InicializarGridPatrimonio();

                // Set after the columns exist, so rows added later take this height.
                msg0Declaraciones.RowTemplate.Height = 18;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Evento de btnSalir-> Pasa el control al la pantalla anterior (Renta)
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parámetros del evento</param>
        /// <returns>No retorna ningún valor (de tipo void)</returns>
        private void BtnSalirClick(object sender, System.EventArgs e)
        {
            try
            {
                // With a carpeta loaded, leaving goes back to the summary of that carpeta. With
                // none loaded, it goes back to the frame.
                if (HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    //Nivel = 0, no activamos menú adicional renta tras cargar
                    HAPF00.Negocio.Hapf00Declaraciones.GenerarNivel = false;
                    Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm04Resumen(), false);
                }
                else
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 32767);
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

        #endregion Eventos botones

        #region métodos de cargar grid

            /// <summary>
            /// Carga el grid el función del impuesto actual
            /// </summary>
            /// <param name="pFoco">Si se carga el foco en el grid</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void CargarGrid(bool pFoco)
            {
                try {
                    // Any other tax value loads nothing and leaves the grid as it was.
                    if (HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PF") CargarGridRenta(pFoco);
                    else if (HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PT") CargarGridPatrimonio(pFoco);
                } catch (PresentacionException) {
                    throw;
                } catch (Exception ex) {
                    throw new PresentacionException(ex);
                }
            }

            /// <summary>
            /// Carga el grid para el impuesto de patrimonio
            /// </summary>
            /// <param name="pFoco">Si se carga el foco en el grid</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void CargarGridPatrimonio(bool pFoco)
            {
                try
                {
                    string strCondicion = string.Empty;
                    Dictionary<string, string> parametros = new Dictionary<string, string>();
                    string tablas = "Thfpt0DE,Thfptper";
                    string from = "FROM Thfpt0DE thfpt0DE,Thfptper thfptper";
                    string orderby = null;

                    // The hidden LETNIF/CODDNI/CODCTR boxes are filled only by Txt0DNIValidating
                    // or BtnBuscarClick. The DNI text is not used in the query itself.
                    if (txt0DNI.Text.Length != 0)
                    {
                        parametros.Add("LETNIF", txt0LETNIF.Text.Trim());
                        parametros.Add("CODDNI", txt0CODDNI.Text.Trim());
                        parametros.Add("CODCTR", txt0CODCTR.Text.Trim());
                        strCondicion = "thfpt0DE.Letnif = :LETNIF AND thfpt0DE.Coddni = :CODDNI AND thfpt0DE.Codctr = :CODCTR AND thfpt0DE.Numcar = thfptper.Numcar ";
                    }
                    else if (txt0APE1.Text.Trim().Length != 0 || txt0APE2.Text.Trim().Length != 0 || txt0NOMB.Text.Trim().Length != 0)
                    {
                        // Each non-empty field adds a contains-match ('%value%'). Every fragment
                        // ends in "AND ", and the join condition added afterwards closes it.
                        // Example: APE1 "AB" and NOMB "C" give "Apell1 like %AB% AND Nombre like
                        // %C% AND join".
                        if (txt0APE1.Text.Trim().Length != 0)
                        {
                            strCondicion += "thfptper.Apell1 like CONCAT('%', :APELL1, '%') AND ";
                            parametros.Add("APELL1", txt0APE1.Text.Trim());
                        }

                        if (txt0APE2.Text.Trim().Length != 0)
                        {
                            strCondicion += "thfptper.Apell2 like CONCAT('%', :APELL2, '%') AND ";
                            parametros.Add("APELL2", txt0APE2.Text.Trim());
                        }

                        if (txt0NOMB.Text.Trim().Length != 0)
                        {
                            strCondicion += "thfptper.Nombre like CONCAT('%', :NOMBRE, '%') AND ";
                            parametros.Add("NOMBRE", txt0NOMB.Text.Trim());
                        }

                        strCondicion += "thfpt0DE.Numcar = thfptper.Numcar ";
                    }
                    else
                    {
                        // With no filter at all, every joined row is returned. This is what the
                        // load event shows for patrimonio.
                        strCondicion = "thfpt0DE.Numcar = thfptper.Numcar ";
                    }

                    strCondicion = " WHERE " + strCondicion;

                    // Ordenación  
                    orderby = " ORDER BY thfptper.Apell1, thfptper.Apell2, thfptper.Nombre ";

                    string campos = "thfpt0DE.Letnif, thfpt0DE.Coddni, thfpt0DE.Codctr, thfptper.Apell1, thfptper.Apell2, thfptper.Nombre, thfpt0DE.Numcar, thfpt0DE.Fecenv, thfpt0DE.Puesto ";
                    DataSet ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(tablas, from, campos, strCondicion, parametros, orderby, "A","BdDatosRentaPatri");

                    // CurrentCell is cleared before Rows.Clear, so no selected cell points at a
                    // removed row.
                    msg0Declaraciones.CurrentCell = null;
                    msg0Declaraciones.Rows.Clear();
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // The values go in the column order of InicializarGridPatrimonio: DNI,
                            // NOM, NUM, FEC, PUE. The name is shown as "APE1, APE2, NOMBRE".
                            msg0Declaraciones.Rows.Add(new object[] { 
                                HAPFUtilFunciones.ComponerDni(ds.Tables[0].Rows[i]["LETNIF"].ToString(), ds.Tables[0].Rows[i]["CODDNI"].ToString(), ds.Tables[0].Rows[i]["CODCTR"].ToString()),
                                ds.Tables[0].Rows[i]["APELL1"].ToString() + ", " + ds.Tables[0].Rows[i]["APELL2"].ToString() + ", " + ds.Tables[0].Rows[i]["NOMBRE"].ToString(),
                                ds.Tables[0].Rows[i]["NUMCAR"].ToString(), 
                                ds.Tables[0].Rows[i]["FECENV"].ToString(),
                                ds.Tables[0].Rows[i]["PUESTO"].ToString()
                            });
                        }
                    }

                    //Se llama a lo siguiente cuando se pulsa desde el botón de buscar
                    if (pFoco) msg0Declaraciones.Focus();
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }

            }


            /// <summary>
            /// Evento de btnBuscar -> Busca y carga un grid con datos que coincidan como parametros introducidos
            /// </summary>
            /// <param name="sender">Objeto que lanza el evento</param>
            /// <param name="e">Parámetros del evento</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void BtnBuscarClick(object sender, System.EventArgs e)
            {
                try
                {
                    string paramLetra = string.Empty;
                    string paramDni = string.Empty;
                    string paramCtrl = string.Empty;
                    string paramNIFCompleto = string.Empty;

                    // The technician code is stored in both properties before any early return, so
                    // an empty code is stored too.
                    HAPF00.Negocio.Hapf00Declaraciones.CodTecnico = txt0CodTecnico.Text;
                    HAPF00.Negocio.Hapf00Declaraciones.CodTecnicoLiqProv = HAPF00.Negocio.Hapf00Declaraciones.CodTecnico;

                    // For Valvator renta in option 8, the grid is emptied first. Without a
                    // technician code the search stops there, so rows from an earlier code are not
                    // left on screen.
                    if (HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PF" && HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator && HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 8) {
                        msg0Declaraciones.CurrentCell = null;
                        msg0Declaraciones.Rows.Clear();
                        if (string.IsNullOrEmpty(txt0CodTecnico.Text)) return;
                    }

                    // The DNI split is repeated here, so the hidden boxes match the current text
                    // before the query runs. An invalid DNI keeps the old grid and returns focus
                    // to the field.
                    if (!string.IsNullOrEmpty(txt0DNI.Text))
                    {
                        //Damos formato al DNI
                        if (!Hapf00UtilFunciones.ValidarDni(txt0DNI, ref paramLetra, ref paramDni, ref paramCtrl, ref paramNIFCompleto))
                        {
                            txt0DNI.Focus();
                            return;
                        }
                        else
                        {
                            txt0LETNIF.Text = paramLetra;
                            txt0CODDNI.Text = paramDni;
                            txt0CODCTR.Text = paramCtrl;
                        }
                    }

                    CargarGrid(true);
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
            }

            /// <summary>
            /// Evento de txt0APE1 -> Limpia el txtDni si el apeliido1 no esta vacio
            /// </summary>
            /// <param name="sender">Objeto que lanza el evento</param>
            /// <param name="e">Parámetros del evento</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void Txt0APE1TextChanged(object sender, EventArgs e)
            {
                // The DNI and the three name fields clear each other, so only one search branch
                // can apply. Clearing a field to empty raises its TextChanged again, but with
                // length 0 it changes nothing more.
                if (txt0APE1.Text.Length != 0)
                    txt0DNI.Text = string.Empty;
            }

            private void Txt0APE2TextChanged(object sender, EventArgs e)
            {
                if (txt0APE2.Text.Length != 0)
                    txt0DNI.Text = string.Empty;
            }

            private void Txt0NOMBTextChanged(object sender, EventArgs e)
            {
                if (txt0NOMB.Text.Length != 0)
                    txt0DNI.Text = string.Empty;
            }

            private void Txt0DNITextChanged(object sender, EventArgs e)
            {
                // Typing a DNI empties the name fields. The name branches of both queries are
                // skipped only while the DNI is non-empty.
                if (txt0DNI.Text.Length != 0)
                {
                    txt0APE1.Text = string.Empty;
                    txt0APE2.Text = string.Empty;
                    txt0NOMB.Text = string.Empty;
                }
            }
        #endregion

        #region métodos de abrir
            /// <summary>
            /// Según el impuesto actual llama al método específico de apertura
            /// </summary>
            /// <param name="pConsulta">Boolean que indica si la apertura se hace en modo Consulta</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void Abrir(bool pConsulta, bool pModificarEnviada)
            {
                // Any tax other than PF goes to patrimonio.
                if (HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PF") AbrirRenta(pConsulta, pModificarEnviada);
                else AbrirPatrimonio(pConsulta, pModificarEnviada);
            }

            /// <summary>
            /// Abrirá la carpeta seleccionada en función de si se realiza la apertura para consulta o 
            /// modificación
            /// </summary>
            /// <param name="pConsulta">Boolean que indica si la apertura se hace en modo Consulta</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void AbrirPatrimonio(bool pConsulta, bool pModificarEnviada)
            {
                try
                {
                    // Buscar and the button panel stay disabled while opening, and the finally
                    // block re-enables them on every exit, including the early returns.
                    Hapf00UtilFunciones.CursorEspera();
                    btnBuscar.Enabled = false;
                    pnlBotonera.Enabled = false;

                    // Nothing happens without a selected row. The carpeta number is taken from the
                    // first selected row, not from CurrentRow.
                    if (msg0Declaraciones.CurrentRow == null || msg0Declaraciones.SelectedRows.Count == 0)
                        return;

                    string pCarpeta = msg0Declaraciones.SelectedRows[0].Cells["NUM"].Value.ToString();

                    if (pCarpeta.Trim().Length == 0) return;

                    // The carpeta no longer exists, so the search is repeated and the stale row
                    // disappears from the grid.
                    if (!Hapf00UtilFunciones.Existe(pCarpeta))
                    {
                        BtnBuscarClick(new object(), new System.EventArgs());
                        return;
                    }

                    // Message 2 is asked only when a carpeta is already loaded. Any answer other
                    // than Yes skips loading but still activates the declarant menu at the end.
                    DialogResult cancelar = DialogResult.Yes;
                    if (HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                        cancelar = Hapf00UtilFunciones.MsgError(2);

                    if (cancelar == DialogResult.Yes)
                    { //Se borra el cache si no estamos cargando una carpeta nueva
                        // ESConsulta is stored just below, before the origin checks and before
                        // ComprobarCarpeta, both of which read it.
                        if (pConsulta)
                            Hapf00UtilFunciones.MsgError(35);


                        //3.Se guarda el modo de la carpeta si está en modo consulta
                        HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta = pConsulta;

                        // Si el origen es OrigenGestoria
                        if (HAPF00.Negocio.Hapf00Declaraciones.OrigenGestoria)
                        {
                            object ob_fecenv = msg0Declaraciones.SelectedRows[0].Cells["FEC"].Value;
                            // The puesto check below treats null, empty and "0" alike as missing,
                            // and applies only when editing.
                            object ob_puest = msg0Declaraciones.SelectedRows[0].Cells["PUE"].Value;

                            // Modifying a sent declaration needs a send date. A normal edit of a
                            // sent declaration is refused, with a second message when the payment
                            // mode is "C".
                            if (pModificarEnviada)
                            {
                                if (ob_fecenv == null || ob_fecenv.ToString().Length == 0)
                                {
                                    Hapf00UtilFunciones.MsgError(36); //No tiene fecha de envío sólo podra ser consultada
                                    return;
                                }
                            }
                            else
                            {
                                if (!HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta && ob_fecenv != null && ob_fecenv.ToString().Length != 0)
                                {
                                    Hapf00UtilFunciones.MsgError(37);
                                    string pModalidad = ObtenerModalidadPago(pCarpeta);
                                    if (pModalidad == "C") 
                                        Hapf00UtilFunciones.MsgError(169);
                                    return;
                                }
                            }

                            // Control de puesto de trabajo
                            if (!HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta
                                && (ob_puest == null || ob_puest.ToString().Length == 0 || ob_puest.ToString() == "0"))
                            {
                                Hapf00UtilFunciones.MsgError(110);// Ha de cumplimentar el puesto en Comprobaciones
                                return;
                            }
                        }

                        // The pasarela check applies only to edits outside Valvator. Consulta skips
                        // it.
                        if (!HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator && !pConsulta)
                        {
                            if (HAPF00UtilPasarela.ExistenPagadas(pCarpeta) && HAPF00UtilPasarela.EsModalidadPagoPasarela(pCarpeta))
                            {
                                if (HAPF00.Negocio.Hapf00Declaraciones.OrigenUsuario)
                                {
                                    // Si la opción es de consulta, PERO existen pagadas y es pasarela, devuelvr mensaje y poner modo consulta
                                    Hapf00UtilFunciones.MsgError(106);
                                    // For user origin, the open falls back to consulta instead of
                                    // failing. OpcionDeclaracion stays 7 in the global parameters
                                    // after this screen.
                                    pConsulta = true;
                                    HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta = true;
                                    HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 7;
                                }
                                else if (HAPF00.Negocio.Hapf00Declaraciones.OrigenGestoria && !pModificarEnviada)
                                {
                                    // For gestoría, an edit is refused when paid pasarela records
                                    // exist, unless it is the modify-sent path.
                                    Hapf00UtilFunciones.MsgError(108);
                                    return;
                                }
                            }
                        }

                        // Se necesita la comprobación de si ya hay una carpeta abierta en este caso es necesario cargara antes de seguir ya qe ahí es durnte la carga de una carpeta Oficio
                        #region CargaCarpeta
                        //Se comprueba que la carpeta no está bloqueada por otro usuario
                        if (ComprobarCarpeta(pCarpeta))
                        {
                            //4.Si la carpeta a cargar es distinta a la que tenemos en cache, borramos dicho cache
                            if (HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar != pCarpeta)
                            {
                                // At this point numCar still holds the previously loaded carpeta.
                                // The cache is dropped only when the carpeta changes, and numCar
                                // is overwritten right after.
                                Hapf00UtilFunciones.DesmarcarBorrar();
                            }

                            //5.Proceso de apertura de la  pantalla	                     
                            //Cargar los datos e pantalla de la carpeta seleccionada
                            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar = pCarpeta;
                            Hapf00UtilFunciones.CargarCarpeta();

                            if (pModificarEnviada)
                            {
                                HAPF00.Logica.Hapf00Funciones.BorrarRegistros0TL();//No se aceptan lineas de aviso para este modo
                            }

                            // Option 8 reads THFPTAUX. Only LIQPROV = "S" marks a provisional
                            // liquidation and empties AutoConInteresesoRecargo. Other values leave
                            // both flags as they were.
                            if (HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 8)
                            {// Siempre que es desde oficio
                                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTAUX";
                                Dictionary<string, object>[] registros = new Dictionary<string, object>[] { };
                                registros = Hapf00Puente.TablaSelect(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thfptAUX);
                                if (Hapf00Puente.NumeroRegistrosTabla(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.GetTabla(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla)) > 0)
                                {
                                    if (Hapf00Puente.ValorCampo(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thfptAUX, "LIQPROV") == "S")
                                    {
                                        HAPF00.Negocio.Hapf00Declaraciones.LiquidacionProvisional = true;
                                        HAPF00.Negocio.Hapf00Declaraciones.AutoConInteresesoRecargo = string.Empty;
                                    }
                                }
                            }

                            //Nivel = 0, no activamos menú adicional renta tras cargar
                            HAPF00.Negocio.Hapf00Declaraciones.GenerarNivel = false;

                            //6.Se carga pantalla Hapf04resumen para que se recojan los datos declarados de la carpeta y se cambie a la misma
                            Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm04Resumen(), false);
                        }
                        #endregion CargaCarpeta
                    }
                    // Runs even when the user declined message 2 or ComprobarCarpeta refused the
                    // carpeta, but not after an early return.
                    FormLlamante.ActivarMenuDatosDeclarante(true);
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
                finally
                {
                    // Mirrors the disabling at the start of the method, so the screen is never
                    // left locked after an error.
                    btnBuscar.Enabled = true;
                    pnlBotonera.Enabled = true;
                    Hapf00UtilFunciones.CursorDefecto();
                }
            }

            private static bool ComprobarCarpeta(string pCarpeta)
            {
                try
                {
                    // Reopening the carpeta already loaded skips the lock check and does not mark
                    // it again.
                    if (pCarpeta == HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar) 
                        return true;

                    if (pCarpeta.Length == 0 || pCarpeta != HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar && pCarpeta.Length != 0)
                    {
                        GestorBase gb = new GestorBase("A");
                        Thfptper recPatri = new Thfptper();
                        recPatri.Numcar = pCarpeta.Length != 0 ? pCarpeta : HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar;
                        // If the record is not found, no lock is checked or set, and the method
                        // still returns true.
                        bool existe = gb.Recuperar(recPatri, "BdDatosRentaPatri");

                        if (existe)
                        {
                            //No pueden estar impresas todavía
                            if (recPatri.Patrst2 == "S")
                            {
                                // Patrst2 = "S" refuses the open in every mode, consulta included.
                                Hapf00UtilFunciones.MsgError(38); //Se informa de que esta imprimiendo la declaración
                                return false;
                            }

                            // Hay que marcar la carpeta para evitar que otros usuarios la casquen! Modo consulta, no
                            if (!HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta 
                                    && !HAPF00.Negocio.Hapf00Declaraciones.OrigenUsuario
                                    && !HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator)
                            {
                                // The mark is written only for an edit outside user and Valvator
                                // origin. Consulta and those origins open without marking the
                                // carpeta.
                                recPatri.Patrst2 = "S"; //se bloquea la cumplimentación
                                gb.Actualizar(recPatri, "BdDatosRentaPatri");
                            }
                        }
                    }

                    return true;
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
            }

            /// <summary>
            /// Se lanza si pulsamos el botón de Consultar (Botón que está visible sólo en el modo consulta)
            /// </summary>
            /// <param name="sender">Objeto que lanza el evento</param>
            /// <param name="e">Parámetros del evento</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void BtnConsultarClick(object sender, System.EventArgs e)
            {
                try
                {
                    Abrir(true, false);
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
            }

            /// <summary>
            /// Se lanza si pulsamos el botón de Eliminar (Botón que está visible sólo en modo eliminar)
            /// </summary>
            /// <param name="sender">Objeto que lanza el evento</param>
            /// <param name="e">Parámetros del evento</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void BtnEliminarClick(object sender, System.EventArgs e)
            {
                try
                {
                    Hapf00UtilFunciones.CursorEspera();
                    // Cursor only, buttons stay enabled. The finally block restores the cursor on
                    // the early returns too.
                    if (msg0Declaraciones.CurrentRow == null || msg0Declaraciones.SelectedRows.Count == 0)
                        return;

                    string pCarpeta = msg0Declaraciones.SelectedRows[0].Cells["NUM"].Value.ToString();
                    if (pCarpeta.Trim().Length == 0) return;


                    if (HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PT")
                    {
                        // Only patrimonio re-checks existence before deleting. A missing carpeta
                        // refreshes the search instead.
                        if (!Hapf00UtilFunciones.Existe(pCarpeta))
                        {
                            BtnBuscarClick(new object(), new System.EventArgs());
                            return;
                        }

                        if (Hapf00UtilFunciones.MsgError(19) == DialogResult.Yes)
                        {
                            // The search is repeated only when the delete reports success, so the
                            // grid keeps the row on failure.
                            if (Hapf00UtilFunciones.BorradoCarpetaTablasDatosPatrimonio(pCarpeta, false))
                            {
                                BtnBuscarClick(new object(), new System.EventArgs());
                            }
                        }
                    }
                    else if (HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PF")
                    {
                        if (Hapf00UtilFunciones.MsgError(19) == DialogResult.Yes)
                        {
                            // Siempre que no es desde valvator o desde valvator y con opción de oficio
                            if (!HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator || HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 8)
                            {
                                // numCar is set to the chosen carpeta before the renta helpers
                                // run. It is cleared again at the end of the method.
                                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar = pCarpeta;
                                if (HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator)
                                {
                                    Thapf0CP registro = HAPF00.Logica.Hapf00Funciones.ObtenerDatos0CP();
                                    // An empty Letfam becomes a single space ("" -> " "). A
                                    // one-letter value passes unchanged.
                                    if (HAPF00Host.DesmarcarRenta(registro.Letfam.PadLeft(1, ' '), registro.Dnifam, registro.Ctrfam, registro.Numcaa))
                                    {
                                        // For Valvator, local tables are deleted only after
                                        // DesmarcarRenta returns true.
                                        if (Hapf00UtilFunciones.BorradoCarpetaTablasDatosRenta(pCarpeta, false))
                                        {
                                            BtnBuscarClick(new object(), new System.EventArgs());
                                        }
                                    }
                                }
                                else
                                {
                                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar = pCarpeta;
                                    // Outside Valvator, ComprobarCarpetaRenta must pass before the
                                    // tables are deleted.
                                    if (Hapf00UtilFunciones.ComprobarCarpetaRenta(pCarpeta))
                                    {
                                        if (Hapf00UtilFunciones.BorradoCarpetaTablasDatosRenta(pCarpeta, false))
                                        {
                                            BtnBuscarClick(new object(), new System.EventArgs());
                                        }
                                    }
                                }
                            }
                        }

                    }

                    // Reached on every path that neither returns early nor throws, whatever the
                    // user answered. This also drops a carpeta that was loaded before this screen.
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
                finally
                {
                    Hapf00UtilFunciones.CursorDefecto();
                }
            }

            /// <summary>
            /// Se lanza si pulsamos el botón de Modificar Enviada
            /// </summary>
            /// <param name="sender">Objeto que lanza el evento</param>
            /// <param name="e">Parámetros del evento</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void BtnModificarEnviadaClick(object sender, EventArgs e)
            {
                try
                {
                    Abrir(false, true);
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
            }

            /// <summary>
            /// Se lanza si pulsamos el botón de Modificar (Botón que está visible sólo en modo modificar)
            /// </summary>
            /// <param name="sender">Objeto que lanza el evento</param>
            /// <param name="e">Parámetros del evento</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void BtnModificarClick(object sender, System.EventArgs e)
            {
                try
                {
                    Abrir(false, false);
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
            }

            /// <summary>
            /// Valida NIF/CIF libre
            /// </summary>
            private void Txt0DNIValidating(object sender, CancelEventArgs e)
            {
                try
                {
                    string paramLetra = string.Empty;
                    string paramDni = string.Empty;
                    string paramCtrl = string.Empty;
                    string paramNIFCompleto = string.Empty;

                    if (!Hapf00UtilFunciones.ValidarDni(txt0DNI, ref paramLetra, ref paramDni, ref paramCtrl, ref paramNIFCompleto))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        txt0LETNIF.Text = paramLetra;
                        txt0CODDNI.Text = paramDni;
                        txt0CODCTR.Text = paramCtrl;
                    }
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
            }

            /// <summary>
            /// Se accede a la pantalla con doble click sobre el grid
            /// </summary>
            /// <param name="sender">Objeto que lanza el evento</param>
            /// <param name="e">Parámetros del evento</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void Msg0DeclaracionesCellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
                try
                {
                    // A double click on the header row has RowIndex -1 and is ignored.
                    if (e.RowIndex == -1) return;

                    // The double click follows the same mode rules as PreparaPantalla: delete
                    // mode, then options 23/7 for consulta, otherwise modify.
                    if (pantallaEliminar) BtnEliminarClick(new object(), new System.EventArgs());
                    else if (HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 23 || HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 7) BtnConsultarClick(new object(), new System.EventArgs());
                    else BtnModificarClick(new object(), new System.EventArgs());
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
            }

            /// <summary>
            /// Comprueba los datos de pago
            /// </summary>
            /// Parametros de entrada:
            ///  -pNumcar: Número de la carpeta
            /// <param name="pNumcar">Número de la carpeta</param>
            /// <returns>Retorna la modalidad de pago de la carpeta</returns>
            private static string ObtenerModalidadPago(string pNumcar)
            {
                    string modalidad = string.Empty;
                try
                {
                    Dictionary<string, object> parametros = new Dictionary<string, object>();
                    parametros.Add("NUMCAR", pNumcar);
                    // TIPO is passed as an int, 29.
                    parametros.Add("TIPO", System.Convert.ToInt32((short)29, System.Globalization.CultureInfo.CurrentCulture));

                    GestorBase gb = new GestorBase("A");
                    Thfpt0TL recPTL = new Thfpt0TL();
                    Collection<Thfpt0TL> actividades = HAPFUtilFunciones.ToCollection(gb.RecuperarTablaDatosFiltrados(recPTL, parametros, "BdDatosRentaPatri"));

                    if (actividades.Count > 0)
                    {
                        // Only the first matching row counts. Its text is trimmed, and with no row
                        // the result is an empty string.
                        modalidad = actividades[0].Textoc.Trim();
                    }
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }

                return modalidad;
            }

        #region métodos para renta
            /// <summary>
            /// Se configura la rejilla de datos del impuesto de patrimonio
            /// </summary>
            private void InicializarGridPatrimonio()
            {
                // Three visible columns with fixed widths. NUM is read by name when opening and
                // deleting.
                Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, HAPFUtilFunciones.ObtenerLiteral("HAPFFRM02_t01", HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos), 100, true, false, DataGridViewContentAlignment.MiddleLeft, "DNI", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // NIFamilia
                Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, HAPFUtilFunciones.ObtenerLiteral("HAPFFRM02_t02", HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos), 670, true, false, DataGridViewContentAlignment.MiddleLeft, "NOM", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // Apenom
                Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, HAPFUtilFunciones.ObtenerLiteral("HAPFFRM02_t03", HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos), 210, true, false, DataGridViewContentAlignment.MiddleLeft, "NUM", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // NumCarp

                // FEC and PUE have width 0 and are hidden. They exist only so AbrirPatrimonio can
                // read the send date and puesto of the selected row.
                Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, "FEC", 0, false, true, DataGridViewContentAlignment.MiddleLeft, "FEC", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // Fecenv
                Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, "PUE", 0, false, true, DataGridViewContentAlignment.MiddleLeft, "PUE", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // Puesto
            }

            /// <summary>
            /// Configurando la datagridview para le desarrollo de la renta
            /// </summary>
            private void InicializarGridRenta() {
                // Widths are set by index below. The indexes follow this add order: 0 DNI, 1 NOM,
                // 2 NUM, 3 FEN, 4 FGR, 5 PUE, 6 BOR, 7 COD.
                Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, HAPFUtilFunciones.ObtenerLiteral("HAPFFRM02_t01", HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos), 0, true, false, DataGridViewContentAlignment.MiddleLeft, "DNI", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // NIFamilia
                Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, HAPFUtilFunciones.ObtenerLiteral("HAPFFRM02_t02", HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos), 0, true, false, DataGridViewContentAlignment.MiddleLeft, "NOM", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // APENOM
                Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, HAPFUtilFunciones.ObtenerLiteral("HAPFFRM02_t03", HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos), 0, true, false, DataGridViewContentAlignment.MiddleLeft, "NUM", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // NUMCAR
                Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, HAPFUtilFunciones.ObtenerLiteral("HAPFFRM02_t04", HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos), 0, true, false, DataGridViewContentAlignment.MiddleLeft, "FEN", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // FECENV
                Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, HAPFUtilFunciones.ObtenerLiteral("HAPFFRM02_t05", HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos), 0, true, false, DataGridViewContentAlignment.MiddleLeft, "FGR", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // FECGRA 
                Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, HAPFUtilFunciones.ObtenerLiteral("HAPFFRM02_t06", HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos), 0, true, false, DataGridViewContentAlignment.MiddleLeft, "PUE", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // PUESTO 
                Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, HAPFUtilFunciones.ObtenerLiteral("HAPFFRM02_t07", HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos), 0, true, false, DataGridViewContentAlignment.MiddleLeft, "BOR", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // BORRADOR

                // COD exists only for Valvator in option 8. RellenarGrid uses the same condition to
                // add an eighth value, so the two checks must stay identical.
                if (HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator && HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 8) {
                    Hapf00UtilFunciones.AddColumnRejilla(msg0Declaraciones, HAPFUtilFunciones.ObtenerLiteral("HAPFFRM02_t12", HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos), 100, true, false, DataGridViewContentAlignment.MiddleLeft, "COD", Hapf00UtilFunciones.TipoColumna.TipoTextBox);   // CODTEC 
                    msg0Declaraciones.Columns[0].Width = 90;
                    msg0Declaraciones.Columns[1].Width = 340;
                    msg0Declaraciones.Columns[2].Width = 150;
                    msg0Declaraciones.Columns[3].Width = 90;
                    msg0Declaraciones.Columns[4].Width = 90;
                    msg0Declaraciones.Columns[5].Width = 70;
                    msg0Declaraciones.Columns[6].Width = 70;
                    msg0Declaraciones.Columns[7].Width = 80;
                } else {
                    msg0Declaraciones.Columns[0].Width = 90;
                    msg0Declaraciones.Columns[1].Width = 420;
                    msg0Declaraciones.Columns[2].Width = 150;
                    msg0Declaraciones.Columns[3].Width = 90;
                    msg0Declaraciones.Columns[4].Width = 90;
                    // For user origin, the puesto column is hidden instead of resized. Its value
                    // is still filled and read.
                    if (HAPF00.Negocio.Hapf00Declaraciones.OrigenUsuario)
                        msg0Declaraciones.Columns[5].Visible = false;
                    else
                        msg0Declaraciones.Columns[5].Width = 70;
                    msg0Declaraciones.Columns[6].Width = 70;
                }
            }

            /// <summary>
            /// Carga el grid para el impuesto de la renta
            /// </summary>
            /// <param name="pFoco">Si se carga el foco en el grid</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void CargarGridRenta(bool pFoco)
            {
                try
                {
                    string strCondicion = string.Empty;
                    Dictionary<string, string> parametros = new Dictionary<string, string>();
                    string tablas = "Thapf0CP,Thapf0DE,Thapf0FA ";
                    string from = "FROM Thapf0CP thapf0CP,Thapf0DE thapf0DE,Thapf0FA thapf0FA ";
                    string orderby = null;

                    // In Dalvelia style the method returns before Rows.Clear, so the grid keeps
                    // whatever rows it already had.
                    if (!Hapf00UtilFunciones.EstiloDalvelia())
                    {

                        if (txt0DNI.Text.Trim().Length != 0)
                        {
                            // LETNIF "0" means the typed DNI text is compared as it is, instead of
                            // being rebuilt from the three parts.
                            if (txt0LETNIF.Text.Trim() == "0")
                            {
                                parametros.Add("DNI", txt0DNI.Text.Trim());
                            }
                            else
                            {
                                string stDni = string.Empty;
                                if (txt0LETNIF.Text != "E")
                                {
                                    stDni = txt0CODDNI.Text.Trim();
                                }
                                else
                                {
                                    // For LETNIF "E" the number is zero-padded to 7 digits before
                                    // the parts are joined. Example: "E", "1234", "K" gives
                                    // "E0001234K". Other letters keep the number unpadded.
                                    stDni = txt0CODDNI.Text.Trim().PadLeft(7, '0');
                                }
                                parametros.Add("DNI", txt0LETNIF.Text + stDni + txt0CODCTR.Text);
                            }
                            // The filter compares the trimmed concatenation of the three FA
                            // columns with the trimmed parameter. FA is joined to DE on Numdec =
                            // Numper.
                            strCondicion = "trim(thapf0FA.Letnif)||trim(thapf0FA.Coddni)||trim(thapf0FA.Codctr) = trim(:DNI) AND thapf0CP.Numcar = thapf0DE.Numcar AND thapf0CP.Numcar = thapf0FA.Numcar AND thapf0DE.Numcar = thapf0FA.Numcar AND thapf0DE.Numdec = thapf0FA.Numper";
                        }
                        else
                        {
                            string nombre = txt0NOMB.Text;
                            string apel1 = txt0APE1.Text;
                            string apel2 = txt0APE2.Text;
                            string filtroNombre = string.Empty;
                            string filtroApel1 = string.Empty;
                            string filtroApel2 = string.Empty;

                            if (!string.IsNullOrEmpty(nombre))
                                filtroNombre = "substring(substring(thapf0FA.Apenom,instr(thapf0FA.Apenom,',')+1),instr(substring(thapf0FA.Apenom,instr(thapf0FA.Apenom,',')+1),',')+1) like concat('',:NOMBRE,'%')"; // Parte de poner el campo en su posición adecuada

                            // Text before the first comma. For "AAA,BBB,CCC" this is "AAA".
                            // Matching is by prefix only ('value%'), unlike the contains-match of
                            // patrimonio.
                            if (!string.IsNullOrEmpty(apel1))
                                filtroApel1 = "substring(thapf0FA.Apenom,1,instr(thapf0FA.Apenom,',')-1) like concat('',:APEL1,'%')"; // Parte de poner el campo en su posición adecuada

                            // Text between the first and second comma. For "AAA,BBB,CCC" this is
                            // "BBB".
                            if (!string.IsNullOrEmpty(apel2))
                                filtroApel2 = "substring(substring(thapf0FA.Apenom,instr(thapf0FA.Apenom,',')+1),1,instr(substring(thapf0FA.Apenom,instr(thapf0FA.Apenom,',')+1),',')-1) like concat('',:APEL2,'%')"; // Parte de poner el campo en su posición adecuada

                            // With all three name fields empty, this join alone is the condition
                            // and every renta declaration is listed.
                            strCondicion = "thapf0CP.Numcar = thapf0DE.Numcar AND thapf0DE.Numcar = thapf0FA.Numcar AND thapf0DE.Numdec = thapf0FA.Numper";


                            if (!string.IsNullOrEmpty(filtroNombre))
                            {
                                parametros.Add("NOMBRE", nombre.Trim());
                                strCondicion += " AND " + filtroNombre;
                            }
                            if (!string.IsNullOrEmpty(filtroApel1))
                            {
                                parametros.Add("APEL1", apel1.Trim());
                                strCondicion += " AND " + filtroApel1;
                            }
                            if (!string.IsNullOrEmpty(filtroApel2))
                            {
                                parametros.Add("APEL2", apel2.Trim());
                                strCondicion += " AND " + filtroApel2;
                            }

                        }
                    } // Fin si no estilo dalvelia
                    else
                    {
                        return; // En estilo dalvelia no se busca
                    }
                    // The Numcar filter on the next line is appended after WHERE, so both the DNI
                    // and the name search exclude carpetas whose number starts with '9'.
                    strCondicion = " WHERE " + strCondicion;


                    //Pone un límite para que no se lleene de basura el customizado
                    strCondicion += " AND SUBSTRING(thapf0DE.Numcar, 1, 1) <> '9'";

                    //Se ordena por orden de alta
                    orderby = " ORDER BY thapf0FA.Numcar, thapf0FA.Numper ";

                    // Hay que recordar que si se busca por nombre puede haber desgloses, entonces editar los desgloses insert aqui apenom datosfamdeclarante y datosdeclarante
                    string campos = "thapf0FA.Letnif, thapf0FA.Coddni, thapf0FA.Codctr, thapf0FA.Apenom, thapf0CP.Fecenv, thapf0FA.Numcar, thapf0CP.Letfam, thapf0CP.Dnifam, thapf0CP.Ctrfam, thapf0DE.Result, thapf0CP.Puesto, thapf0CP.Statu1, thapf0CP.Fecpro, thapf0DE.Nimage, thapf0CP.Statu2, thapf0DE.Codtec";
                    // The selected field list includes Fecpro, Statu1 and Codtec, which
                    // RellenarGrid reads by name.
                    DataSet ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(tablas, from, campos, strCondicion, parametros, orderby, "A", "BdDatosRentaPatri");

                    msg0Declaraciones.CurrentCell = null;
                    msg0Declaraciones.Rows.Clear();

                    if (ds != null && ds.Tables.Count > 0)
                        RellenarGrid(ds.Tables[0]);

                    if (pFoco)
                        msg0Declaraciones.Focus();
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }

            }

            /// <summary>
            /// Rellena el grid de datos renta
            /// </summary>
            private void RellenarGrid(DataTable pDatos)
            {
                try
                {
                    // SepararNombreApellidos splits Apenom. The grid shows "nombre apellido1
                    // apellido2", which differs from the stored order.
                    for (int i = 0; i < pDatos.Rows.Count; i++)
                    {
                        string apellido1 = string.Empty;
                        string apellido2 = string.Empty;
                        string nombre = string.Empty;
                        HAPFUtilFunciones.SepararNombreApellidos(pDatos.Rows[i]["Apenom"].ToString(), ref apellido1, ref apellido2, ref nombre);

                        // The blank Letnif is passed to ComponerDni as "0". A puesto "0" is shown
                        // as empty, which AbrirRenta's puesto check then treats as missing.
                        if (HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator && HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 8) {
                            msg0Declaraciones.Rows.Add(new object[] { 
                            HAPFUtilFunciones.ComponerDni(string.IsNullOrEmpty(pDatos.Rows[i]["Letnif"].ToString().Trim()) ? "0" : pDatos.Rows[i]["Letnif"].ToString().Trim(), pDatos.Rows[i]["Coddni"].ToString().Trim(), pDatos.Rows[i]["Codctr"].ToString().Trim()),
                            nombre + " " + apellido1 + " " + apellido2,//Pasilla mia, cambia el orden de mostrado
                            pDatos.Rows[i]["Numcar"].ToString(), 
                            CompFecha(pDatos.Rows[i]["Fecenv"].ToString()), 
                            CompFecha(pDatos.Rows[i]["Fecpro"].ToString()),
                            pDatos.Rows[i]["Puesto"].ToString() == "0" ? string.Empty : pDatos.Rows[i]["PUESTO"].ToString(),
                            pDatos.Rows[i]["Statu1"].ToString(),
                            pDatos.Rows[i]["Codtec"].ToString()
                        });
                        } else {
                            msg0Declaraciones.Rows.Add(new object[] { 
                            HAPFUtilFunciones.ComponerDni(string.IsNullOrEmpty(pDatos.Rows[i]["Letnif"].ToString().Trim()) ? "0" : pDatos.Rows[i]["Letnif"].ToString().Trim(), pDatos.Rows[i]["Coddni"].ToString().Trim(), pDatos.Rows[i]["Codctr"].ToString().Trim()),
                            nombre + " " + apellido1 + " " + apellido2,//Pasilla mia, cambia el orden de mostrado
                            pDatos.Rows[i]["Numcar"].ToString(), 
                            CompFecha(pDatos.Rows[i]["Fecenv"].ToString()), 
                            CompFecha(pDatos.Rows[i]["Fecpro"].ToString()),
                            pDatos.Rows[i]["Puesto"].ToString() == "0" ? string.Empty : pDatos.Rows[i]["PUESTO"].ToString(),
                            pDatos.Rows[i]["Statu1"].ToString()
                        });
                        }
                    }
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
            }

            /// <summary>
            /// Compone la fecha
            /// </summary>
            private static string CompFecha(string pFecComp)
            {
                // The null-date marker and blank text both give an empty cell. Empty FEN/FGR cells
                // are what AbrirRenta and the print read as "no date".
                if (pFecComp == FensaFen.Negocio.HAPFDeclaraciones.FechaNula || string.IsNullOrEmpty(pFecComp.Trim())) return string.Empty;
                else
                {
                    // The input is parsed day-first (es-ES). The output is yyyy-MM-dd in Euskera
                    // and dd-MM-yyyy otherwise, and BtnImprimirClick parses it back.
                    if (HAPF00.Negocio.Hapf00Declaraciones.ESEuskera)
                    {
                        return Convert.ToDateTime(pFecComp, System.Globalization.CultureInfo.GetCultureInfo("es-ES")).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        return Convert.ToDateTime(pFecComp, System.Globalization.CultureInfo.GetCultureInfo("es-ES")).ToString("dd-MM-yyyy", System.Globalization.CultureInfo.CurrentCulture);
                    }
                }
            }



            /// <summary>
            /// Abrirá la carpeta seleccionada en función de si se realiza la apertura para consulta o 
            /// modificación
            /// </summary>
            /// <param name="pConsulta">Boolean que indica si la apertura se hace en modo Consulta</param>
            /// <returns>No retorna ningún valor (de tipo void)</returns>
            private void AbrirRenta(bool pConsulta, bool pModificarEnviada)
            {
                bool continuar = false;
                try
                {
                    Hapf00UtilFunciones.CursorEspera();
                    btnBuscar.Enabled = false;
                    pnlBotonera.Enabled = false;

                    // Same exit rules as AbrirPatrimonio: no selection does nothing, and finally
                    // re-enables the buttons.
                    if (msg0Declaraciones.CurrentRow == null || msg0Declaraciones.SelectedRows.Count == 0)
                        return;

                    // Es necesario rescatar el campo que se va a usar ya q se modifican en base al estilo dalvelia
                    string pCarpeta = msg0Declaraciones.SelectedRows[0].Cells["NUM"].Value.ToString();

                    if (pCarpeta.Trim().Length == 0) return;

                    // Renta uses its own existence check. A missing carpeta refreshes the search
                    // instead of opening.
                    if (!Hapf00UtilFunciones.ExisteRenta(pCarpeta))
                    {
                        BtnBuscarClick(new object(), new System.EventArgs());
                        return;
                    }

                    DialogResult cancelar = DialogResult.Yes;
                    if (HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                        cancelar = Hapf00UtilFunciones.MsgError(2);

                    if (cancelar == DialogResult.Yes)
                    { //Se borra el cache si no estamos cargando una carpeta nueva
                        if (pConsulta) 
                            Hapf00UtilFunciones.MsgError(35);

                        //3.Se guarda el modo de la carpeta si está en modo consulta
                        HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta = pConsulta;

                        if (Hapf00UtilFunciones.EstiloDalvelia())
                        {
                            // Cells[4] is the FGR column of the renta grid, so the formatted date
                            // text is shown, with the current year as title.
                            if (!string.IsNullOrEmpty(msg0Declaraciones.SelectedRows[0].Cells[4].Value.ToString()))
                                MessageBox.Show(msg0Declaraciones.SelectedRows[0].Cells[4].Value.ToString(), FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.InvariantCulture),
                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        // Si el origen es OrigenGestoria
                        if (HAPF00.Negocio.Hapf00Declaraciones.OrigenGestoria || HAPF00.Negocio.Hapf00Declaraciones.OrigenBanco || HAPF00.Negocio.Hapf00Declaraciones.OrigenUsuario)
                        {
                            // The send date check applies to gestoría, bank and user origin. An
                            // empty FEN means not sent.
                            string ob_fecenv = msg0Declaraciones.SelectedRows[0].Cells["FEN"].Value.ToString();

                            if (!pModificarEnviada)
                            {
                                // A sent declaration cannot be edited normally. A SAS send gives
                                // message 512. Otherwise message 37 is shown, plus payment mode
                                // messages for gestoría and bank.
                                if (!string.IsNullOrEmpty(ob_fecenv) && !HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                                {
                                    string pNumcar = msg0Declaraciones.SelectedRows[0].Cells["NUM"].Value.ToString();
                                    if (EsEnvioSAS(pNumcar))
                                        Hapf00UtilFunciones.MsgError(512);
                                    else
                                    {
                                        Hapf00UtilFunciones.MsgError(37);
                                        // Both payment messages can appear: one for any "C" row
                                        // and one for any "P" row of TIPO 29.
                                        if (HAPF00.Negocio.Hapf00Declaraciones.OrigenGestoria || HAPF00.Negocio.Hapf00Declaraciones.OrigenBanco)
                                        {
                                            if (ModalidadPagoEsCartaPagoPasarela(pNumcar, true))
                                            {
                                                Hapf00UtilFunciones.MsgError(169);
                                            }

                                            if (ModalidadPagoEsCartaPagoPasarela(pNumcar, false))
                                            {
                                                Hapf00UtilFunciones.MsgError(508);
                                            }
                                        }
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(ob_fecenv))
                                {
                                    pModificarEnviada = false;
                                    Hapf00UtilFunciones.MsgError(36);
                                    return;
                                }
                            }

                            if (HAPF00.Negocio.Hapf00Declaraciones.OrigenGestoria || HAPF00.Negocio.Hapf00Declaraciones.OrigenBanco)
                            {
                                // Only gestoría and bank need a puesto to edit. "0" counts as
                                // missing because RellenarGrid blanks it.
                                string ob_puest = msg0Declaraciones.SelectedRows[0].Cells["PUE"].Value.ToString();

                                // Control de puesto de trabajo
                                if (!HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta && string.IsNullOrEmpty(ob_puest))
                                {
                                    Hapf00UtilFunciones.MsgError(110);// Ha de cumplimentar el puesto en Comprobaciones
                                    return;
                                }
                            }
                        }

                        // Estilo valvator!
                        if (!Hapf00UtilFunciones.EstiloDalvelia())
                            pCarpeta = msg0Declaraciones.SelectedRows[0].Cells["NUM"].Value.ToString();

                        // Carpetas flagged by DeclaracionSimulador cannot be opened in any mode.
                        if (Hapf00UtilFunciones.DeclaracionSimulador(pCarpeta))
                        {
                            Hapf00UtilFunciones.MsgError(252); //todavía no se ha desglosado provisionalmente, ni se ha asignado un técnico
                            return;
                        }

                        // Unlike patrimonio, the pasarela check runs only when OpcionDeclaracion
                        // is 3.
                        if (HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 3 /*Desde gestoría*/)
                        {
                            if (HAPF00UtilPasarela.ExistenPagadasRenta(pCarpeta) && HAPF00UtilPasarela.EsModalidadPagoPasarelaRenta(pCarpeta))
                            {
                                if (HAPF00.Negocio.Hapf00Declaraciones.OrigenUsuario && !pModificarEnviada)
                                {
                                    // Si la opción es de consulta, PERO existen pagadas y es pasarela, devuelvr mensaje y poner modo consulta
                                    Hapf00UtilFunciones.MsgError(106);
                                    // As in patrimonio, this falls back to consulta and leaves
                                    // OpcionDeclaracion at 7 afterwards.
                                    pConsulta = true;
                                    HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta = true;
                                    HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 7;
                                }
                                else if (HAPF00.Negocio.Hapf00Declaraciones.OrigenGestoria && !pModificarEnviada)
                                {
                                    // Existen pagadas y es pasarela: no se permite modificar desde gestoría
                                    Hapf00UtilFunciones.MsgError(108);
                                    return;
                                }
                            }
                        }

                        // Se necesita la comprobación de si ya hay una carpeta abierta en este caso es necesario cargara antes de seguir ya qe ahí es durnte la carga de una carpeta Oficio
                        #region CargaCarpetaComplicada

                        //Se comprueba que la carpeta no está bloqueada por otro usuario
                        continuar = Hapf00UtilFunciones.ComprobarCarpetaRenta(pCarpeta);

                        // ComprobarCarpetaRenta runs with numCar still holding the previous
                        // carpeta. The result decides whether any loading happens.
                        if (continuar)
                        {
                            //4.Si la carpeta a cargar es distinta a la que tenemos en cache, borramos dicho cache
                            if (HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar != pCarpeta)
                            {
                                // When the carpeta changes, the previous one must be released. A
                                // false result skips loading the new one.
                                continuar = Hapf00UtilFunciones.DesmarcarBorrarRenta();
                            }

                            if (continuar)
                            {
                                //5.Proceso de apertura de la  pantalla	                     
                                //Cargar los datos e pantalla de la carpeta seleccionada
                                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar = pCarpeta;

                                // The listed carpeta is loaded here (Dalvelia style lists none);
                                // RecuperarDeclaracion then completes it; a draft row gets only
                                // its taxpayer list, which the screens and ActivarNumPerCarga read.
                                if (!Hapf00UtilFunciones.EstiloDalvelia())
                                    Hapf00UtilFunciones.CargarCarpeta();

                                // Reads the raw cell value ("S" or not), not the Sí/No text shown
                                // by CellFormatting.
                                string pBorrador = msg0Declaraciones.SelectedRows[0].Cells["BOR"].Value.ToString();
                                if (pBorrador != "S")
                                {
                                    if (!Hapf00UtilFunciones.RecuperarDeclaracion())
                                    {
                                        btnBuscar.Enabled = true;
                                        pnlBotonera.Enabled = true;
                                        return;
                                    }
                                }
                                else
                                    HAPF00.Negocio.Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();

                                // Payment data is cleared only on the modify-sent path and only
                                // after the declaration has been loaded.
                                if ((HAPF00.Negocio.Hapf00Declaraciones.OrigenGestoria || HAPF00.Negocio.Hapf00Declaraciones.OrigenBanco || HAPF00.Negocio.Hapf00Declaraciones.OrigenUsuario) & pModificarEnviada)
                                    BorrarDatosPago();

                                // Se comprueba si paga
                                if (!pConsulta)
                                {
                                    // Runs only in edit mode. ComprobarPapel can change
                                    // Hapf00Declaraciones.TablaActual through the ref argument.
                                    AvisoError recCM = new AvisoError();
                                    Collection<AvisoError> rejillaCM = new Collection<AvisoError>();
                                    HAPFUtilFunciones.ComprobarPapel(HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales, HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0CP, Hapf00Declaraciones.Carpeta00.estado, Hapf00Declaraciones.EsUnaLP, ref Hapf00Declaraciones.TablaActual, ref recCM, ref rejillaCM);
                                }
                            }

                            // The frame switch below runs whenever ComprobarCarpetaRenta passed,
                            // including when the later steps set continuar to false.
                            btnBuscar.Enabled = true;
                            pnlBotonera.Enabled = true;

                            //Nivel = 0, no activamos menú adicional renta tras cargar
                            HAPF00.Negocio.Hapf00Declaraciones.GenerarNivel = false;

                            Hapf00UtilFunciones.ActivarNumPerCarga();
                            Hapf00UtilFunciones.CargarMarco(FormLlamante, (short)Marco.Renta);
                            FormLlamante.MostrarMenuRenta(true);
                        }
                        #endregion CargaCarpetaComplicada
                    }
                    FormLlamante.ActivarMenuDatosDeclarante(true);
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    // The message is the original text followed by "HapfFrm02Abrir.AbrirRenta@@"
                    // and the two flags, separated by "@".
                    throw new PresentacionException(ex.Message + Environment.NewLine + "HapfFrm02Abrir.AbrirRenta@@" + HAPFUtilTratamientoErrores.Error(pConsulta) + "@" + HAPFUtilTratamientoErrores.Error(pModificarEnviada));
                }
                finally
                {
                    btnBuscar.Enabled = true;
                    pnlBotonera.Enabled = true;
                    Hapf00UtilFunciones.CursorDefecto();
                }
            }

            /// <summary>
            /// Mira envíos SAS
            /// </summary>
            private bool EsEnvioSAS(string pstrNumCarpeta)
            {
                try
                {
                    bool continuar = false;
                    string campos = "thapf0TL.Textoc";
                    string tablas = "Thapf0TL ";
                    string from = "FROM Thapf0TL thapf0TL ";
                    // TIPO 35 rows only. Textoc is matched with the regex below.
                    string strCondicion = "WHERE thapf0TL.Numcar = :NUMCAR AND thapf0TL.Tipo = :TIPO ";
                    string orderby = string.Empty;
                    Dictionary<string, string> parametros = new Dictionary<string, string>() { { "NUMCAR", pstrNumCarpeta }, { "TIPO", (35).ToString(CultureInfo.CurrentCulture) } };
                    DataSet ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(tablas, from, campos, strCondicion, parametros, orderby, "A", "BdDatosRentaPatri");

                    if (ds != null && ds.Tables.Count > 0)
                    {
                        // Four digits, "/", one or more digits, "/SAS", anywhere in the text.
                        // "1234/5/SAS" matches; "123/5/SAS" does not. The loop stops at the first
                        // match.
                        Regex rg = new Regex(@"\d\d\d\d/\d+/SAS");
                        for (int i = 0; !continuar && i < ds.Tables[0].Rows.Count; i++)
                            continuar = rg.IsMatch(ds.Tables[0].Rows[i]["TEXTOC"].ToString());
                    }
                    return continuar;
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
            }

            /// <summary>
            /// Recoge la modalidad de pago de la declaración
            /// </summary>
            private bool ModalidadPagoEsCartaPagoPasarela(string pstrNumCarpeta, bool cartaPago)
            {
                // False when the query returns nothing or no row matches.
                bool continuar = false;
                try
                {
                    string tablas = "Thapf0TL ";
                    string from = "FROM Thapf0TL thapf0TL ";
                    string campos = string.Empty;
                    string orderby = string.Empty;
                    Dictionary<string, string> parametros = new Dictionary<string, string>() { { "NUMCAR", pstrNumCarpeta }, { "TIPO", (29).ToString(CultureInfo.CurrentCulture) } };

                    string strCondicion = "thapf0TL.Numcar = :NUMCAR AND thapf0TL.Tipo = :TIPO ";
                    strCondicion = " WHERE " + strCondicion;

                    campos = "thapf0TL.Textoc";
                    DataSet ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(tablas, from, campos, strCondicion, parametros, orderby, "A", "BdDatosRentaPatri");

                    if (ds != null && ds.Tables.Count > 0)
                    {
                        int i = 0;
                        // cartaPago true looks for any TIPO 29 row whose Textoc is exactly "C",
                        // false for "P". The text is compared without trimming, unlike
                        // ObtenerModalidadPago.
                        if (cartaPago)
                        {
                            while (i < ds.Tables[0].Rows.Count)
                            {
                                if (ds.Tables[0].Rows[i]["TEXTOC"].ToString() == "C")
                                    continuar = true;
                                i++;
                            }
                        }
                        else  //Si no se pide cartaPago, devolverá true si hay algún P!
                        {
                            while (i < ds.Tables[0].Rows.Count)
                            {
                                if (ds.Tables[0].Rows[i]["TEXTOC"].ToString() == "P")
                                    continuar = true;
                                i++;
                            }
                        }
                    }
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
                return continuar;
            }

        /// <summary>
            /// Borra los datos de pago de pasarela si no se puede dejar en 'Pendiente de pago'
            /// </summary>
            private static void BorrarDatosPago()
            {
                // Borramos en las tablas Thapf0TL y
                //Actualizar campo de Thapf0DE para indicar el estado de la declaración y dejarla Pendiente de ENVÍO
                Estado estado = new Estado();
                // The current state is saved before it is reused for three tables. The finally
                // block copies it back, so callers see the same carpeta state even after an error.
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                try
                {
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                    // numCar is copied back after BorrarEstado, so the select reads TL rows of the
                    // same carpeta.
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar = estado.numCar;
                    Dictionary<string, object>[] registros = Hapf00Puente.TablaSelect(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0TL);
                    // The loop runs over rows selected before any delete. Each matching row sets
                    // estado.tipo, deletes by that type, and reorders.
                    foreach (Dictionary<string, object> registro in registros)
                    {
                        if (registro["TIPO"].ToString() == "7" ||
                            registro["TIPO"].ToString() == "8" ||
                            registro["TIPO"].ToString() == "9" ||
                            registro["TIPO"].ToString() == "10" ||
                            registro["TIPO"].ToString() == "15" ||
                            registro["TIPO"].ToString() == "16" ||
                            registro["TIPO"].ToString() == "22" ||
                            registro["TIPO"].ToString() == "29" ||
                            registro["TIPO"].ToString() == "31" ||
                            registro["TIPO"].ToString() == "35" ||
                            registro["TIPO"].ToString() == "36")
                        {
                            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(registro["TIPO"], System.Globalization.CultureInfo.CurrentCulture);
                            Hapf00Puente.BorrarRegistros(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0TL);
                            HAPF00.Logica.Hapf00Funciones.OrdenarRegistros();
                        }
                    }

                    //////Se pone l campo de datos de la declaración opccom a no
                    // Datos declaracion a pendiente de envio
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    // Every DE row of the carpeta gets OPCCOM = "N".
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                    registros = Hapf00Puente.TablaSelect(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0DE);
                    foreach (Dictionary<string, object> registro in registros)
                        Hapf00Puente.ModificarCampo("THAPF0DE", registro, "OPCCOM", "N");

                    // Fecha de cumplimentación a vacio y STATU1 = S
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    // The CP row gets STATU1 = "S".
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CP";
                    Dictionary<string, object> registro2 = Hapf00Puente.Tabla(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0CP);
                    HAPFUtilFunciones.ModificarCampo(HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales, "THAPF0CP", registro2, "STATU1", "S");
                }
                catch (PresentacionException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PresentacionException(ex);
                }
                finally
                {
                    estado.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
                }
            }
        #endregion
        #endregion
        #region Codigo de funciones comunes a renta y patrimonio
        /// <summary>
        /// Valida el código técnico
        /// </summary>
        private void Txt0CodTecnicoValidating(object sender, CancelEventArgs e) {
            // A non-numeric code empties and disables all search fields. The event is never
            // cancelled, so focus can still leave the box.
            if (HAPFUtilFunciones.IsNumeric(txt0CodTecnico.Text)) {
                txt0DNI.Enabled = true;
                txt0NOMB.Enabled = true;
                txt0APE1.Enabled = true;
                txt0APE2.Enabled = true;
            } else {
                txt0DNI.Text = string.Empty;
                txt0NOMB.Text = string.Empty;
                txt0APE1.Text = string.Empty;
                txt0APE2.Text = string.Empty;
                txt0DNI.Enabled = false;
                txt0NOMB.Enabled = false;
                txt0APE1.Enabled = false;
                txt0APE2.Enabled = false;
            }
        }

        /// <summary>
        /// Imprime el listado de declaraciones listadas
        /// </summary>
        private void BtnImprimirClick(object sender, EventArgs e) {
            // An empty grid shows message 542 and calls no service.
            if (msg0Declaraciones.Rows.Count == 0) {
                Hapf00UtilFunciones.MsgError(542);
                return;
            }

            // Anything but OK cancels printing.
            DialogResult respuesta = MessageBox.Show(Hapf00Puente.ObtenerLiteral("HAPF00030_t04"), "IMPRIMIR", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (respuesta == DialogResult.OK) {
                short tipoAccesoWS = 0;

                // Later checks overwrite earlier ones, so with several origin flags set, user wins
                // over gestoría, bank and Valvator. With none set, the access type stays 0.
                if (HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator) tipoAccesoWS = (short)Hapf00Accesos.eDalvelia;
                if (HAPF00.Negocio.Hapf00Declaraciones.OrigenBanco) tipoAccesoWS = (short)Hapf00Accesos.eBanco;
                if (HAPF00.Negocio.Hapf00Declaraciones.OrigenGestoria) tipoAccesoWS = (short)Hapf00Accesos.eGestoria;
                if (HAPF00.Negocio.Hapf00Declaraciones.OrigenUsuario) tipoAccesoWS = (short)Hapf00Accesos.eUsuario;

                // The tax type sent is always 'A', for renta and patrimonio alike.
                char paramTipoImpuesto = 'A';
                string paramIdioma = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "E" : "C";

                List<IDeclaracion> paramDeclaraciones = new List<IDeclaracion>();
                if (msg0Declaraciones.Rows.Count > 0) {
                    foreach (DataGridViewRow reg in msg0Declaraciones.Rows) {
                        string pstrFechaEnvio = string.Empty;
                        // The FEN and FGR text comes from CompFecha and is re-parsed with the
                        // current culture, then sent as yyyy-MM-dd. Empty cells are sent as empty
                        // strings.
                        if (msg0Declaraciones.Columns.Contains("FEN") && !string.IsNullOrEmpty(reg.Cells["FEN"].Value.ToString())) pstrFechaEnvio = Convert.ToDateTime(reg.Cells["FEN"].Value.ToString(), CultureInfo.CurrentCulture).ToString("yyyy-MM-dd");

                        string pstrFechaGrabacion = string.Empty;
                        if (msg0Declaraciones.Columns.Contains("FGR") && !string.IsNullOrEmpty(reg.Cells["FGR"].Value.ToString())) pstrFechaGrabacion = Convert.ToDateTime(reg.Cells["FGR"].Value.ToString(), CultureInfo.CurrentCulture).ToString("yyyy-MM-dd");

                        // Borrador is true only for "S". An empty puesto is sent as 0.
                        paramDeclaraciones.Add(
                            new IDeclaracion
                            {
                                Borrador = !msg0Declaraciones.Columns.Contains("BOR") || reg.Cells["BOR"].Value.ToString() != "S" ? false : true,
                                FechaEnvio = pstrFechaEnvio,
                                FechaGrabacion = pstrFechaGrabacion,
                                Nif = reg.Cells["DNI"].Value.ToString(),
                                ApeNom = reg.Cells["NOM"].Value.ToString(),
                                NumeroCarpeta = reg.Cells["NUM"].Value.ToString(),
                                Puesto = Convert.ToInt16(!string.IsNullOrEmpty(reg.Cells["PUE"].Value.ToString()) ? reg.Cells["PUE"].Value.ToString() : "0")
                            }
                        );
                    }
                }

                Hapf00UtilFunciones.CursorEspera();

                short paramCodigoRetorno = 0;
                string paramMensajeRetorno = string.Empty;
                byte[] paramPDFGenerado = null;

                WHAPFI002WCFClient clienteWhapfI002Wcf = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI002WCF, WHAPFI002WCFClient>(FensaFen.Negocio.HAPFParametros.RutaWhapfI002);

                // The outcome comes back only through the three ref parameters.
                clienteWhapfI002Wcf.fObtenerPDFListadoDeclaraciones(
                    "<WS_PASSWORD>", //PasswordWS
                    tipoAccesoWS,
                    paramTipoImpuesto,
                    FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual,
                    paramIdioma,
                    paramDeclaraciones.ToArray(),

                    ref paramCodigoRetorno,
                    ref paramMensajeRetorno,
                    ref paramPDFGenerado
                );

                // Missing bytes or a non-zero return code count as failure. The returned message
                // is logged only when it is not empty.
                if (paramPDFGenerado == null || paramPDFGenerado.Length == 0 || paramCodigoRetorno != 0) {
                    Hapf00UtilFunciones.MsgError(362 /* ErrorFormulario */);
                    if (!string.IsNullOrEmpty(paramMensajeRetorno)) HAPF00UtilErrores.TratamientoError(paramMensajeRetorno + Environment.NewLine + "HapfFrm02Abrir.BtnImprimirClick");
                } else {
                    Hapf00RentaListados.BorrarTemporales();

                    // The name carries a 14-digit local timestamp (yyyyMMddHHmmss), so two prints
                    // within the same second get the same name.
                    string nombreFichero = Path.Combine(FensaFen.Negocio.HAPFParametros.RutaInformes, string.Format(@"Declaraciones_{0}.pdf", DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture)));

                    // FileMode.Create replaces a file of the same name.
                    using (FileStream f = new FileStream(nombreFichero, FileMode.Create, FileAccess.Write)) {
                        f.Write(paramPDFGenerado, 0, paramPDFGenerado.Length);
                    }

                    Hapf00RentaListados.VisualizarPDF(nombreFichero);
                }
            }
        }

        /// <summary>
        /// Para poner el texto correspondiente a lit_Si o lit_No
        /// </summary>
        private void Msg0DeclaracionesCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                switch ((sender as SortedDataGridView).Columns[e.ColumnIndex].Name)
                {
                    // Only the shown text changes. The cell value stays "S" or not, which is what
                    // AbrirRenta and the print read.
                    case "BOR": e.Value = Hapf00Puente.ObtenerLiteral(Convert.ToString((sender as SortedDataGridView).Rows[e.RowIndex].Cells["BOR"].Value) == "S" ? "lit_SI" : "lit_NO"); break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion Código de funciones comunes a renta y patrimonio
    }
}
