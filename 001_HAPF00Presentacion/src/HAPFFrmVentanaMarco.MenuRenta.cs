/*
 * Handles the main frame's menu actions for the "PT" and "PF" tax types and builds the left-hand
 * tree menu, all by working on the static state in Hapf00Declaraciones. Most actions first check
 * whether a folder is open (non-empty Carpeta00.estado.numCar) and refuse with message 4 if so.
 * Otherwise they reset the shared declaration fields, set ImpuestoActual and OpcionDeclaracion,
 * and call CargarMarco with a numeric code to load a screen into the frame. The renta menu
 * handlers all pass an option number from 1 to 9 to LanzaMenuRenta, which resets state through
 * InicializarValoresMenu and then starts a new return, opens an existing one or opens digital
 * signature settings. One handler switches HAPFParametros.Origen between 3 and 4 and saves the
 * choice as parameter record 1 in "BdRentaPatri".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Pantalla marco
    /// </summary>
    public partial class HAPFFrmVentanaMarco : FormBase
    {
        #region Eventos

        /// <summary>
        /// Eliminación de una autoliquidación complementaria
        /// </summary>
        /// <param name="sender">Objeto que ha provocado la acción</param>
        /// <param name="e">Información de la acción provocada</param>
        private void mnuALPPEliminar_Click(object sender, EventArgs e)
        {
            // Any exception, including one raised inside CargarMarco or DesPantallas, is handed to
            // TratamientoError, so the menu click never propagates it.
            try
            {
                // A non-empty numCar means a folder is open. The action is refused until it is
                // closed, and no shared state is touched in that case.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(4);
                }
                else
                {
                    // The tax type and option 5 are stored in the shared state before the frame is
                    // loaded with code 32755 and 25. The modify handler below follows the same
                    // steps but with option 6 and code 22.
                    Hapf00Declaraciones.ImpuestoActual = "PT";
                    DesPantallas();
                    CerrarPantallaResumen();
                    Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 5;
                    Hapf00UtilFunciones.CargarMarco(this, 32755, (short)25);
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Modificación de una autoliquidación complementaria
        /// </summary>
        /// <param name="sender">Objeto que ha provocado la acción</param>
        /// <param name="e">Información de la acción provocada</param>
        private void mnuALPPModificar_Click(object sender, EventArgs e)
        {
            try
            {

                // Same guard as in the delete handler: an open folder blocks the action with
                // message 4.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(4);
                }
                else
                {
                    Hapf00Declaraciones.ImpuestoActual = "PT";
                    DesPantallas();
                    CerrarPantallaResumen();
                    // Option 6 is the only value that sets this action apart from the delete
                    // handler, apart from the second CargarMarco argument (22 instead of 25).
                    Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 6;
                    Hapf00UtilFunciones.CargarMarco(this, 32755, (short)22);
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Tratamiento de pérdida de certificado
        /// </summary>
        /// <param name="sender">Objeto que ha provocado la acción</param>
        /// <param name="e">Información de la acción provocada</param>
        private void mnuATratamientoPC_Click(object sender, EventArgs e)
        {
            try
            {

                // Same open-folder guard as the two handlers above.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(4);
                }
                else
                {
                    Hapf00Declaraciones.ImpuestoActual = "PT";
                    DesPantallas();
                    Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 8;
                    // This uses the CargarMarco overload that takes a bool, with code 32766 and
                    // false. Unlike the two handlers above, CerrarPantallaResumen is not called
                    // here.
                    Hapf00UtilFunciones.CargarMarco(this, 32766, false);
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Impresioon de cartas de pago
        /// Evento que salta al pulsar sobre el menú impresión de cartas de pago
        /// </summary>
        /// <param name="sender">Objeto que se ha callback</param>
        /// <param name="e">Información del evento click</param>
        private void MnuEImpresionCartasPagoClick(object sender, EventArgs e)
        {
            try
            {
                // A new EnvioInternet replaces any previous one. This way the Modalidad and
                // CarpetaPasarela values read later by the gateway dialog start from this
                // handler's values and not from an earlier send.
                Hapf00Declaraciones.EnvioInternet = new Hapf00EnvioInternet();
                Hapf00Declaraciones.EnvioInternet.CarpetaPasarela = string.Empty;

                // If a folder is open, message 2 asks for confirmation, and answering No leaves
                // everything unchanged. On Yes, the open declaration is unmarked by its tax type:
                // DesmarcarBorrar for "PT", and for any other value DesmarcarBorrarRenta plus
                // closing the floating windows.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    if (Hapf00UtilFunciones.MsgError(2) == DialogResult.No)
                    {
                        return;
                    }

                    Hapf00Declaraciones.ParametrosGenerales.ESConsulta = false;
                    if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    {
                        Hapf00UtilFunciones.DesmarcarBorrar();
                    }
                    else
                    {
                        Hapf00UtilFunciones.DesmarcarBorrarRenta();
                        Hapf00UtilFunciones.CerrarVentanasFlotantes();
                    }

                    // The frame panel's controls are cleared only when a screen is loaded in it
                    // (PantallaMarco set).
                    if (PantallaMarco != null)
                    {
                        this.pnlMarco.Controls.Clear();
                    }
                }

                DesPantallas();

                // From here on the steps run whether or not a folder was open. The folder number
                // and its state are cleared, the modified flag is reset and the taxpayer list is
                // replaced with an empty collection, so the payment dialog starts with no
                // declaration loaded.
                Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.DeclaracionModificada = false;
                Hapf00Declaraciones.ListaContribuyentes = new System.Collections.ObjectModel.Collection<FensaFen.Negocio.Contribuyente>();

                // The renta menu is hidden before the frame is reloaded with code 32767. That is
                // the same code used in BotonNuevaAutoliquidacionRenta when no electronic-office
                // identification is configured.
                this.MostrarMenuRenta(false);

                Hapf00UtilFunciones.CargarMarco(this, 32767);
                // Modalidad is set to "C" only after CargarMarco, so anything CargarMarco leaves
                // in EnvioInternet is overwritten. The payment dialog is then shown modally and
                // disposed once it closes.
                Hapf00Declaraciones.EnvioInternet.Modalidad = "C";
                Hapf00Declaraciones.EnvioInternet.CarpetaPasarela = string.Empty;
                HAPFFrm28PasarelaPagos form = new HAPFFrm28PasarelaPagos();
                form.ShowDialog(this);
                form.Dispose();
            }
            catch (Exception excepcion)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

        /// <summary>
        /// Cambia el origen de la aplicación entre VALVATOR y ventanilla
        /// </summary>
        /// <param name="sender">Objeto que ha provocado la acción</param>
        /// <param name="e">Información de la acción provocada</param>
        private void mnuCGrabaManchasPdf_Click(object sender, EventArgs e)
        {
            // cambiar starts as No, so nothing is saved if Origen is neither 3 nor 4 or if the
            // user declines. Example: Origen 3 and the user answers Yes, so Origen becomes 4,
            // Valpar becomes "4" and Actualizar writes it.
            DialogResult cambiar = DialogResult.No;
            // Parameter record 1 is read from "BdRentaPatri" before anything is asked. Only its
            // Valpar is changed in memory, and the same gestor writes it back at the end. This
            // handler has no try/catch, so database or dialog errors propagate to the caller.
            FensaFen.Negocio.Thapfpar oparametro = new FensaFen.Negocio.Thapfpar();
            oparametro.Codpar = 1;
            FensaFen.Logica.GestorBase ogestor = new FensaFen.Logica.GestorBase("A");
            ogestor.Recuperar(oparametro, "BdRentaPatri");

            // The in-memory HAPFParametros.Origen changes at once, together with Valpar. Each
            // branch shows its own confirmation literal and a notice after switching.
            if (FensaFen.Negocio.HAPFParametros.Origen == 3)
            {
                cambiar = MessageBox.Show(Hapf00Puente.ObtenerLiteral("msg_0400"), Hapf00Puente.ObtenerLiteral("litSelec"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (cambiar == DialogResult.Yes)
                {
                    FensaFen.Negocio.HAPFParametros.Origen = 4;
                    // Valpar holds the new origin as text converted with the current culture, for
                    // example "4". It is set in the same step as the static Origen so that both
                    // stay the same once Actualizar runs.
                    oparametro.Valpar = Convert.ToString((short)4, System.Globalization.CultureInfo.CurrentCulture);
                    MessageBox.Show(Hapf00Puente.ObtenerLiteral("msg_0407"), Hapf00Puente.ObtenerLiteral("litAviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (FensaFen.Negocio.HAPFParametros.Origen == 4)
            {
                cambiar = MessageBox.Show(Hapf00Puente.ObtenerLiteral("msg_0401"), Hapf00Puente.ObtenerLiteral("litSelec"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (cambiar == DialogResult.Yes)
                {
                    FensaFen.Negocio.HAPFParametros.Origen = 3;
                    oparametro.Valpar = Convert.ToString((short)3, System.Globalization.CultureInfo.CurrentCulture);
                    MessageBox.Show(Hapf00Puente.ObtenerLiteral("msg_0408"), Hapf00Puente.ObtenerLiteral("litAviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // The record is saved only after a confirmed switch in either branch, so declining
            // leaves both the database and Origen untouched.
            if (cambiar == DialogResult.Yes)
            {
                ogestor.Actualizar(oparametro, "BdRentaPatri");
            }
        }

        #endregion

        #region RENTA

        /// <summary>
        /// Evento al pulsar sobre nueva autoliquidación
        /// </summary>
        /// <param name="sender">Objeto que ha provocado la acción</param>
        /// <param name="e">Información de la acción provocada</param>
        private void MnuAARNuevaClick(object sender, EventArgs e)
        {
            try
            {
                // Option 1 is the "new return" case of LanzaMenuRenta, which checks for an open
                // folder before anything else.
                this.LanzaMenuRenta(1);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Botón de nueva autoliquidación de renta
        /// </summary>
        public void BotonNuevaAutoliquidacionRenta()
        {
            try
            {
                // Continuar gates the whole action. When it returns false, only
                // OpcionDeclaracion(false) runs and no state is reset.
                if (Hapf00UtilFunciones.Continuar())
                {
                    //inicializamos la modalidadPago
                    Hapf00Declaraciones.ModalidadPagoAuto = string.Empty;
                    // EsUnaLP is cleared before TratamientoEsUnaLP runs, so the VALVATOR check
                    // below reads only the value present after that call.
                    Hapf00Declaraciones.EsUnaLP = string.Empty;
                    Hapf00Puente.TratamientoEsUnaLP();

                    if (Hapf00Declaraciones.OrigenValvator == true)
                    {
                        // With the VALVATOR origin flag set and Origen 3, a new return is blocked
                        // with message 258 unless STCamp or EsUnaLP is "S". Example: Origen 3,
                        // STCamp "N" and EsUnaLP empty leads to message 258 and a return, before
                        // any screen is cleared.
                        if ((FensaFen.Negocio.HAPFParametros.Origen == 3) && Hapf00Declaraciones.Fechas.STCamp != "S" && Hapf00Declaraciones.EsUnaLP != "S")
                        {
                            Hapf00UtilFunciones.MsgError(258);
                            return;
                        }
                    }

                    // Cleanup order: the frame panel is emptied, screens are taken down, folder
                    // state is erased and reinitialised, and renta marks are removed. Only after
                    // that is the declaration flagged as new and not a consultation.
                    if (PantallaMarco != null)
                    {
                        this.pnlMarco.Controls.Clear();
                    }

                    DesPantallas();
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00UtilFunciones.InicializarCarpeta();
                    Hapf00UtilFunciones.DesmarcarBorrarRenta();
                    Hapf00Declaraciones.NuevaDeclaracion = true;
                    Hapf00Declaraciones.ParametrosGenerales.ESConsulta = false;
                    // OrigenUsuario is checked first, so it wins when both it and OrigenValvator are
                    // true.
                    if (Hapf00Declaraciones.OrigenUsuario == true)
                    {
                        // The voluntary representation flag is passed to CargarMarco along with
                        // code 32762 on the user-origin path only.
                        Hapf00UtilFunciones.CargarMarco(this, 32762, Hapf00Declaraciones.RepresentacionVoluntaria);
                    }
                    else if (Hapf00Declaraciones.OrigenValvator == true)
                    {
                        // ESConsulta is already false here. TipoAltaEC is reset to 0 only on the
                        // VALVATOR path.
                        Hapf00Declaraciones.ParametrosGenerales.ESConsulta = false;
                        // TipoAltaEC is reset only on this path before the frame is loaded with
                        // code 32757.
                        Hapf00Declaraciones.TipoAltaEC = 0;
                        Hapf00UtilFunciones.CargarMarco(this, 32757);
                    }
                    else
                    {
                        // On the remaining path an electronic-office identification is required.
                        // If it is 0, message 533 is shown and the preferences dialog opens so one
                        // can be set.
                        if (FensaFen.Negocio.HAPFParametros.IdentificacionSedeElectronica == 0)
                        {
                            Hapf00UtilFunciones.MsgError(533);
                            HAPF00033Preferencias form = new HAPF00033Preferencias();
                            form.ShowDialog(this);
                            form.Dispose();
                        }

                        // The value is read again after the preferences dialog, so a value set
                        // there lets code 32763 load at once. If it is still 0, the folder number
                        // is emptied, BloqMenu is called with false and frame 32767 is loaded.
                        if (FensaFen.Negocio.HAPFParametros.IdentificacionSedeElectronica != 0)
                        {
                            Hapf00UtilFunciones.CargarMarco(this, 32763);
                        }
                        else
                        {
                            Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                            Hapf00UtilFunciones.BloqMenu(this, false);
                            Hapf00UtilFunciones.CargarMarco(this, 32767);
                        }
                    }
                }
                else
                {
                    // Reached when Continuar returns false. Nothing above has run, so the current
                    // folder and screens stay as they were.
                    Hapf00UtilFunciones.OpcionDeclaracion(false);
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento que salta cuando pulsamos sobre configuración de firma digital
        /// </summary>
        private void BotonConfigurarFirmaDigital()
        {
            try
            {
                // The settings form opens only on the VALVATOR origin, so option 9 does nothing
                // for any other origin. It is shown modally with no owner argument.
                if (Hapf00Declaraciones.OrigenValvator == true)
                {
                    HAPF00034ConfiguracionFirmaDigital form = new HAPF00034ConfiguracionFirmaDigital(this);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Lanza el menú de RENTA
        /// </summary>
        /// <param name="opcionMenu">Opcion seleccionada en el menú</param>
        public void LanzaMenuRenta(short opcionMenu)
        {
            try
            {
                // Options: 1 starts a new return. 2–8 open an existing one through
                // BotonAbrirRenta: 2 delete, 3 modify, 4 new L.P., 5 delete L.P., 6 modify L.P., 7
                // general query, 8 certificate loss. 9 opens signature settings. Any other value
                // does nothing.
                switch (opcionMenu)
                {
                    case 1:
                        if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                        {
                            Hapf00UtilFunciones.MsgError(4);
                        }
                        else
                        {
                            // Shared state is reset and the option is stored before
                            // BotonNuevaAutoliquidacionRenta runs, which may still stop at its own
                            // Continuar or origin checks.
                            InicializarValoresMenu(opcionMenu);
                            this.BotonNuevaAutoliquidacionRenta();
                        }

                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        // Options 2–8 share the open-folder guard. Unlike option 1, they take the
                        // screens down here, before BotonAbrirRenta.
                        if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                        {
                            Hapf00UtilFunciones.MsgError(4);
                        }
                        else
                        {
                            InicializarValoresMenu(opcionMenu);
                            DesPantallas();
                            this.BotonAbrirRenta();
                        }

                        break;
                    case 9:
                        // Option 9 skips both the open-folder guard and the state reset that
                        // options 1–8 go through.
                        this.BotonConfigurarFirmaDigital();
                        break;
                }
            }
            catch (Exception)
            {
                // Errors are rethrown unchanged, so the calling click handler's TratamientoError
                // deals with them. Public callers of LanzaMenuRenta must handle them themselves.
                throw;
            }
        }

        /// <summary>
        /// Resets the shared renta state shared by options 1–8: tax type "PF", no L.P. flag, active
        /// period 0, not modified, empty payment mode, and the chosen option stored in
        /// OpcionDeclaracion. VariablesTR is keyed by object[], and arrays compare by reference, so
        /// a lookup finds an entry only with the same array instance.
        /// </summary>
        private void InicializarValoresMenu(short opcionMenu)
        {
            Hapf00Declaraciones.ImpuestoActual = "PF";
            Hapf00Declaraciones.EsUnaLP = string.Empty;
            Hapf00Declaraciones.NumPerActivo = 0;
            Hapf00Declaraciones.DeclaracionModificada = false;
            Hapf00Declaraciones.VariablesTR = new Dictionary<object[], decimal>();
            Hapf00Declaraciones.ModalidadPagoAuto = string.Empty;
            Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = opcionMenu;
        }

        /// <summary>
        /// Evento que salta al pulsar sobre Renta>Modificar
        /// </summary>
        /// <param name="sender">Objeto que ha provocado la acción</param>
        /// <param name="e">Información de la acción provocada</param>
        private void MnuAARModificar(object sender, EventArgs e)
        {
            try
            {
                // Option 3 goes down the shared "open existing" branch of LanzaMenuRenta.
                this.LanzaMenuRenta(3);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento que salta al pulsar sobre Renta>Eliminar
        /// </summary>
        /// <param name="sender">Objeto que ha provocado la acción</param>
        /// <param name="e">Información de la acción provocada</param>
        private void MnuAAREliminar(object sender, EventArgs e)
        {
            try
            {
                // Option 2, like 3 and 5–8, ends in BotonAbrirRenta; only the stored
                // OpcionDeclaracion differs between them.
                this.LanzaMenuRenta(2);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento que salta al pulsar sobre Renta>ConsultaGeneral
        /// </summary>
        /// <param name="sender">Objeto que ha provocado la acción</param>
        /// <param name="e">Información de la acción provocada</param>
        private void MnuAARConsultaGeneralRenta(object sender, EventArgs e)
        {
            try
            {
                // Option 7 stores 7 in OpcionDeclaracion before BotonAbrirRenta runs.
                this.LanzaMenuRenta(7);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento que salta al pulsar sobre Renta>Eliminar L.P.
        /// </summary>
        /// <param name="sender">Objeto que ha provocado la acción</param>
        /// <param name="e">Información de la acción provocada</param>
        private void MnuAAREliminarLp(object sender, EventArgs e)
        {
            try
            {
                // Option 5 follows the same open-existing path with its own option number.
                this.LanzaMenuRenta(5);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento que salta al pulsar sobre Renta>Modificar L.P.
        /// </summary>
        /// <param name="sender">Objeto que ha provocado la acción</param>
        /// <param name="e">Información de la acción provocada</param>
        private void MnuAARModificarLp(object sender, EventArgs e)
        {
            try
            {
                // Option 6 follows the same open-existing path with its own option number.
                this.LanzaMenuRenta(6);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento que salta al pulsar sobre Renta>Nueva L.P.
        /// </summary>
        /// <param name="sender">Objeto que ha provocado la acción</param>
        /// <param name="e">Información de la acción provocada</param>
        private void MnuAARNuevaLp(object sender, EventArgs e)
        {
            try
            {
                // Option 4 is routed to BotonAbrirRenta, not to the new-return path of option 1.
                this.LanzaMenuRenta(4);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento que salta al pulsar sobre Renta>C.Tratamiento pérdida de certificado
        /// </summary>
        /// <param name="sender">Objeto que ha provocado la acción</param>
        /// <param name="e">Información de la acción provocada</param>
        private void MnuAARTratamientoPCRenta(object sender, EventArgs e)
        {
            try
            {
                // Option 8 is the renta counterpart of mnuATratamientoPC_Click, but it goes
                // through InicializarValoresMenu and BotonAbrirRenta instead of CargarMarco.
                this.LanzaMenuRenta(8);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion RENTA

        /// <summary>
        /// Carga el menú lateral de la parte izquierda de la ventana de menú
        /// </summary>
        private void CargarMenuLateral()
        {
            // Top-level nodes are appended to mnuAplicacion in display order. Each one's text
            // comes from ObtenerLiteral, its tooltip repeats the text, and its Tag holds a short
            // section number. The numbers used are 2, 31, 3–15 and 17. Consumers must unbox Tag as
            // short.
            try
            {
                TreeNode oNode = new TreeNode();

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiA1000_t0"); //A. Declaración
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)2;
                this.mnuAplicacion.Nodes.Add(oNode);
                // Each node gets SetHeight(2) once it is in the tree. DesplegarNodos is then
                // called with the same number as the Tag, with false, only for sections 2, 4, 5,
                // 6, 7, 8, 9, 11 and 12.
                oNode.SetHeight(2);
                this.DesplegarNodos(oNode, 2, false);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiB2000_t0"); //D. Datos identificativos
                oNode.ToolTipText = oNode.Text;
                // This node's Tag is 31, outside the running sequence, although it is added
                // between sections 2 and 3.
                oNode.Tag = (short)31;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiB1000_t0"); //B. Identificación del declarante
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)3;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiC0000_t0"); //C. Datos fiscales
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)4;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);
                this.DesplegarNodos(oNode, 4, false);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiD0000_t0"); //D. Datos personales y familiares
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)5;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);
                this.DesplegarNodos(oNode, 5, false);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiE1000_t0"); //E. Determinación de las bases imponibles
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)6;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);
                this.DesplegarNodos(oNode, 6, false);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiF0000_t0"); //F. Liquidación final
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)7;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);
                this.DesplegarNodos(oNode, 7, false);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiG1000_t0"); //G. Resultado
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)8;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);
                this.DesplegarNodos(oNode, 8, false);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiH0000_t0"); //H. Registros opcionales
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)9;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);
                this.DesplegarNodos(oNode, 9, false);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiM1300_t0"); //I. Observaciones
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)10;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiJ1000_t0"); //J. Presentación declaración
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)11;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);
                this.DesplegarNodos(oNode, 11, false);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiK0000_t0"); //K. Justificante
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)12;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);
                this.DesplegarNodos(oNode, 12, false);

                // This is the only node added through the key overload of Add. That overload sets
                // Name to "13", so this node can be found by key while the others have no name.
                oNode = this.mnuAplicacion.Nodes.Add("13", Hapf00Puente.ObtenerLiteral("MdiK1000_t0")); //L. Información complementaria
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)13;
                oNode.SetHeight(2);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiM1400_t0"); //M. Perdida certificado
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)14;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiM2200_t0"); //L. Consultas/Modificaciones/Eliminaciones
                oNode.ToolTipText = oNode.Text;
                oNode.Tag = (short)15;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);

                oNode = new TreeNode();
                oNode.Text = Hapf00Puente.ObtenerLiteral("MdiM1800_t0"); //P. Guardar preferencias registro
                oNode.ToolTipText = oNode.Text;
                // The last node jumps from 15 to 17, so no node in this menu has Tag 16.
                oNode.Tag = (short)17;
                this.mnuAplicacion.Nodes.Add(oNode);
                oNode.SetHeight(2);

                //A. Declaración
                TreeNode eNode1 = this.mnuAplicacion.Nodes[0];
                // Index 0 is the Declaración node only if mnuAplicacion was empty before this
                // method ran. Otherwise an earlier node would be resized instead.
                eNode1.SetHeight(2);
            }
            catch (Exception)
            {
                // Errors while building the tree are rethrown unchanged to the caller.
                throw;
            }
        }
    }
}
