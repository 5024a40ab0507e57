namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Resources;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Forms;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using HAPF00.Logica;
    using HAPF00.Presentacion.Properties;
    using FensaFen.Utilidades;
    using FensaFen.DAO;
    using System.Xml.Serialization;
    using System.IO;

    /// <summary>
    /// Formulario MDI de la aplicación
    /// </summary>
    public partial class HAPFFrmVentanaMarco
    {
        /// <summary>
        /// Llama a una opción del menú
        /// </summary>
        /// <param name="opcionMenu">Opcion de Menu a cargar</param>
        public void LanzaMenu(Int16 opcionMenu)
        {
            try
            {
                // Every menu option starts in wealth-tax mode and with no automatic payment mode,
                // so a previous return's settings never carry into the new option. With a return
                // open, every option but duplicating is refused below, and that return keeps its
                // mode, payment mode and option.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length == 0 || opcionMenu == Hapf00Constantes.OPCION_DUPLICAR)
                {
                    Hapf00Declaraciones.ImpuestoActual = "PT";
                    Hapf00Declaraciones.ModalidadPagoAuto = string.Empty;
                    // The option number is stored before dispatch so the screens opened below can
                    // read which menu entry launched them.
                    Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = opcionMenu;
                }

                // Options not listed here change only the three globals above (when no return is
                // open) and do nothing else.
                switch (opcionMenu)
                {
                    case 21:
                        // An empty numCar means no return is open. Creating, opening, importing
                        // and building batches are refused while one is open, which keeps a second
                        // return from overwriting the shared Carpeta00 state.
                        if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0) { Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABIERTA_NUEVA); }
                        else { this.BotonNueva(); }

                        break;
                    case 22:
                    // Options 22 and 23 both open an existing return. The screen can tell them
                    // apart through OpcionDeclaracion, which was set above.
                    case 23:
                        if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0) { Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABIERTA_NUEVA); }
                        else
                        {
                            // Child windows are closed first so no screen bound to the old state
                            // survives into the open dialog.
                            this.DesPantallas();
                            this.BotonAbrir();

                        }

                        break;
                    case 24:
                        if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0) { Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABIERTA_NUEVA); }
                        else
                        {
                            this.DesPantallas();
                            // SubPantalla records the option for the import dialog, which reads it
                            // while it runs.
                            Hapf00Declaraciones.SubPantalla = opcionMenu;
                            var frmImportarDatos = new HapfFrm11Importar(this);
                            frmImportarDatos.ShowDialog(this);
                            // The modal dialog is disposed here, and the main screen is then
                            // reloaded so the frame reflects whatever the import changed.
                            frmImportarDatos.Dispose();
                            Hapf00UtilFunciones.CargarMarco(this, Hapf00Constantes.PANTALLA_PRINCIPAL);
                        }

                        break;
                    case 25:
                        if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0) { Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABIERTA_NUEVA); }
                        else
                        {
                            this.DesPantallas();
                            // The true flag is the only difference from the open path in
                            // BotonAbrir, which passes false with the same screen number.
                            Hapf00UtilFunciones.CargarMarco(this, 32766, true);
                        }

                        break;
                    case 27:
                        // Duplicating needs the opposite precondition from the other options: a
                        // return must already be open.
                        if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length == 0) { Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABRIR); }
                        else
                        {
                            Hapf00UtilFunciones.IraSubPantalla(this, null, new HapfFrm35Duplicar(), false);
                            this.CerrarPantallaResumen();
                        }

                        break;
                    case 28:
                    case 29:
                        if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0) { Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABIERTA_NUEVA); }
                        else
                        {
                            this.DesPantallas();
                            // Option 28 reloads an existing batch and option 29 builds a new one.
                            // The dialog gets this as a single flag.
                            var reobtener = opcionMenu == 28;
                            var frmLotes = new HapfFrm25Lotes(reobtener);
                            frmLotes.ShowDialog(this);
                            frmLotes.Dispose();
                            Hapf00UtilFunciones.CargarMarco(this, Hapf00Constantes.PANTALLA_PRINCIPAL);
                        }

                        break;
                }
            }
            catch (Exception) 
            {
                // The exception is rethrown unchanged. Callers such as the menu handlers are the
                // ones that report it.
                throw;
            }
        }

        /// <summary>
        /// cerrar ventanas
        /// </summary>
        private void DesPantallas()
        {
            try
            {
                // Closing a child can remove it from MdiChildren. This is safe here because
                // MdiChildren returns a new array on each call.
                foreach (Form frmHijo in this.MdiChildren)
                {
                    frmHijo.Close();
                }
            }
            catch (Exception ex)
            {
                // An error closing one child is reported, and the remaining children are not
                // closed.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Mostrar formulario de datos de antecedentes fiscales
        /// </summary>
        private void AntecedentesDatosFiscales()
        {
            //Se guarda el estado que haya en los servicios
            FensaFen.Negocio.Estado estadoAnt = new FensaFen.Negocio.Estado();
            // The state is saved and cleared before the queries, and then restored in finally. The
            // table lookups below run against a blank state, and the open return's state comes
            // back whatever happens.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnt);
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            try
            {
                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    // numCar is read after BorrarEstado, so this test depends on what BorrarEstado
                    // leaves in numCar.
                    if (Hapf00Declaraciones.Carpeta00.estado.numCar != string.Empty)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        var persona = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        // If no taxpayer row is found, the user gets an informational message
                        // instead of an empty screen.
                        if (persona.Count() > 0)
                        {
                            if (this.ValidarDNIs())
                            {
                                // The income-tax branch and the wealth-tax branch open different
                                // background screens, both with mode 2.
                                Hapf00UtilFunciones.LanzarPantallaAntecedentesRenta(this, 2);
                            }
                        }
                        else
                        {
                            Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_INFORMACION_ANTECEDENTES_DATOS_FISC);
                        }
                    }
                    else
                    {
                        Hapf00UtilFunciones.MsgError(127);
                    }
                }
                else if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    if (Hapf00Declaraciones.Carpeta00.estado.numCar != string.Empty)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
                        //Recuperamos el deudor de la tabla actual junto con su número de DNI y su letra
                        var persona = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                        if (persona.Count() > 0)
                        {
                            if (this.ValidarDNIs())
                            {
                                Hapf00UtilFunciones.LanzarPantallaAntecedentes(this, 2);
                            }
                        }
                        else
                        {
                            Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_INFORMACION_ANTECEDENTES_DATOS_FISC);
                        }
                    }
                    else
                    {
                        Hapf00UtilFunciones.MsgError(127);
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // This runs even after an error, so the caller's state is never left cleared.
                estadoAnt.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Returns true only if every debtor row has its background files. The first debtor without
        /// them returns false at once, and an error is reported and also yields false.
        /// </summary>
        private bool ValidarDNIs()
        {
            bool retorno = false;
            //Se guarda el estado que haya en los servicios
            FensaFen.Negocio.Estado estadoAnt = new FensaFen.Negocio.Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnt);
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            try
            {
                // Validation runs only when OrigenUsuario is set. Otherwise the method returns
                // true at once, but the finally block still restores the state.
                if (!Hapf00Declaraciones.OrigenUsuario)
                    return true;
                //Recuperamos el deudor de la tabla actual junto con su número de DNI y su letra
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
                // Zero debtor rows pass validation, because the loop is skipped and retorno
                // becomes true.
                var deudoresSelect = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                foreach (var deudor in deudoresSelect)
                {
                    //Comprobamos si tiene los ficheros de antecedentes
                    if (!Hapf00UtilFunciones.ValidarFicheroAntecedentes(deudor["LETNIF"].ToString(), deudor["CODDNI"].ToString(), true))
                        return false;
                }
                retorno = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // The state is restored on every return path, including the early returns inside
                // the try.
                estadoAnt.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return retorno;
        }

        /// <summary>
        /// Evento Click del elemento de menú 'Datos del declarante'
        /// </summary> 
        /// <param name="sender">Objeto que produce el evento</param> 
        /// <param name="e">Argumentos del evento</param>
        private void MnuDatosDeclaranteClick(object sender, EventArgs e)
        {
            try
            {
                IRPantallaDatosDeclarante();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        
        /// <summary>
        /// Metodo que Salta a la pantalla de Datos del declarante
        /// </summary>
        public void IRPantallaDatosDeclarante()
        {
            try
            {
                // This screen needs an open return. Without one, an error is shown and nothing
                // else changes.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length == 0)
                {
                    Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABRIR);
                    return;
                }

                // GenerarNivel is set and the state is cleared before the personal-data form is
                // built, so the form starts from a blank state.
                Hapf00Declaraciones.GenerarNivel = true;

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                this.CerrarPantallaResumen();

                Hapf00UtilFunciones.IraSubPantalla(
                  this,
                  null,
                  new HapfFrm03DatosPersonales(false, false),
                  false);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
    
        /// <summary>
        /// This is intentionally empty. Callers keep invoking it at the points where the summary
        /// screen has to be closed.
        /// </summary>
        public void CerrarPantallaResumen()
        {
        }

        /// <summary>
        /// Evento Click del botón Nueva
        /// </summary> 
        private void BotonNueva()
        {
            try
            {
                // With a return open the user is asked first whether to go on without saving it; with
                // none (as LanzaMenu calls this for option 21) the new return starts at once.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length == 0 
                    || Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_GUARDAR_NUEVA) == DialogResult.Yes)
                {
                    if (this.PantallaMarco != null)
                    {
                        // The frame panel is cleared only if a frame screen exists. Clearing
                        // Controls removes the controls without disposing them.
                        pnlMarco.Controls.Clear();
                    }

                    Hapf00Declaraciones.ModalidadPagoAuto = string.Empty;
                    Hapf00Declaraciones.ParametrosGenerales.ESConsulta = false;
                    // The order is clear the state, reset the folder, unmark deletions, and only
                    // then set the placeholder number, so the new number is not wiped by the
                    // resets.
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00UtilFunciones.InicializarCarpeta();
                    Hapf00UtilFunciones.DesmarcarBorrar();
                    // This fixed non-empty number makes numCar.Length non-zero. The new, unsaved
                    // return then counts as open for every "is a return open" check.
                    Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
                    Hapf00UtilFunciones.IraSubPantalla(this, null, new HapfFrm03DatosPersonales(true, true), false);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento Click del botón Abrir
        /// </summary> 
        private void BotonAbrir()
        {
            try
            {
                // When a return is open, the active form is closed first. Form.ActiveForm is null
                // when the application is not in the foreground, and the Close call would then
                // throw into the catch block.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Form.ActiveForm.Close();
                }

                Hapf00Declaraciones.ModalidadPagoAuto = string.Empty;
                Hapf00Declaraciones.ParametrosGenerales.ESConsulta = false;
                // False selects open mode on screen 32766. Option 25 uses the same screen with
                // true.
                Hapf00UtilFunciones.CargarMarco(this, 32766, false);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento Click del botón Borrar
        /// </summary> 
        private void BotonBorrar()
        {
            try
            {
                Hapf00UtilFunciones.BorrarPanel(this.PantallaMarco);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento Click del botón Salir
        /// </summary>
        private void BotonSalir()
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento Click del botón Salir
        /// </summary>
        private void BotonSalirDeclaracion()
        {
            try
            {
                // Query mode (ESConsulta) skips the save prompt entirely, because nothing in it
                // can be saved.
                if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    // The user is asked only if a return is open and it was either modified or the
                    // frame screen's Tag equals "1".
                    if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0 && (Hapf00Declaraciones.DeclaracionModificada || 
                        (this.PantallaMarco != null && this.PantallaMarco.Tag != null && this.PantallaMarco.Tag.ToString() == "1")))
                    {
                        switch (MessageBox.Show(Hapf00Puente.ObtenerLiteral("msg_0398"), Hapf00Puente.ObtenerLiteral("litSelec"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                        {
                            case DialogResult.Yes: //Hapf Si
                                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                                {
                                    // A save that fails, of either tax, cancels the close.
                                    if (!this.BotonGuardarRenta())
                                        return;
                                }
                                else
                                {
                                    if (!this.BotonGuardar())
                                        return;
                                }
                                Hapf00Declaraciones.DeclaracionModificada = false;
                                break;
                            case DialogResult.No: //Hapf No
                                Hapf00Declaraciones.DeclaracionModificada = false;
                                break;
                            case DialogResult.Cancel:  //Hapf Cancelar
                                // Cancel leaves the return open with all state untouched.
                                return;
                        }
                    }
                }

                Hapf00Declaraciones.ParametrosGenerales.ESConsulta = false;

                try
                {
                    // Cleanup errors are caught here so the reset steps below still run and the
                    // window always returns to the main screen.
                    Hapf00UtilFunciones.GuardarSalir(this, false);

                    if (Hapf00Declaraciones.ImpuestoActual == "PF")
                    {
                        // Income-tax returns also close their floating windows.
                        Hapf00UtilFunciones.DesmarcarBorrarRenta();
                        Hapf00UtilFunciones.CerrarVentanasFlotantes();
                    }
                    else
                        Hapf00UtilFunciones.DesmarcarBorrar();

                    if (this.PantallaMarco != null)
                    {
                        pnlMarco.Controls.Clear();
                    }
                }
                catch (Exception ex)
                {
                    HAPF00UtilErrores.TratamientoError(ex);
                }

                this.DesPantallas();

                // numCar is emptied first. This is the marker every other handler checks for "no
                // return open".
                Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.DeclaracionModificada = false;
                // A fresh collection replaces the taxpayer list rather than clearing it, so anyone
                // still holding the old list keeps its contents.
                Hapf00Declaraciones.ListaContribuyentes = new Collection<FensaFen.Negocio.Contribuyente>();
                MostrarMenuRenta(false);
                Hapf00UtilFunciones.CargarMarco(this, Hapf00Constantes.PANTALLA_PRINCIPAL);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento Click del botón Guardar declaración
        /// </summary> 
        private bool BotonGuardar()
        {
            try
            {
                // This is the wealth-tax close. It passes the current language, mode 3 and this
                // window as the owner.
                if (Hapf00UtilFunciones.CerrarDeclaracionPatrimonio(
                    false,
                    Hapf00Declaraciones.ESEuskera ? Hapf00Constantes.IDIOMA_EUS : Hapf00Constantes.IDIOMA_CAST,
                    3,
                    true,
                    this))
                {
                    // After a successful save, the option becomes 22 (open existing), so the
                    // return is treated as already stored from here on.
                    Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 22;
                    Hapf00UtilFunciones.MsgError(177);
                    return true;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return false;
        }

        /// <summary>
        /// Habilita o deshabilita el elemento de menú 'Datos del declarante'
        /// </summary> 
        /// <param name="pActivar">Habilita o no el valor</param> 
        public void ActivarMenuDatosDeclarante(bool pActivar)
        {
            try
            {
                this.mnuDatosDeclarante.Enabled = pActivar;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Habilita o deshabilita el elemento de menú 'Duplicar'
        /// </summary> 
        /// <param name="pActivar">Habilita o no el valor</param> 
        public void ActivarMenuDuplicar(bool pActivar)
        {
            try
            {
                this.mnuAAPDuplicar.Enabled = pActivar;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #region Menú Aplicación

        /// <summary>
        /// Evento Click del elemento de menú 'Duplicar'
        /// </summary> 
        /// <param name="sender">Objeto que produce el evento</param> 
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void MnuAAPDuplicarClick(object sender, EventArgs e)
        {
            try
            {
                // The constant is cast to short because LanzaMenu takes Int16.
                LanzaMenu((short)Hapf00Constantes.OPCION_DUPLICAR);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento Click del elemento de menú 'Eliminar Documentos'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void MnuAAPEliminarClick(object sender, EventArgs e)
        {
            try
            {
                LanzaMenu(Hapf00Constantes.OPCION_BORRAR);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Evento Click del elemento de menú 'Lote Informativa'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void MnuELPGeneracionLoteClick(object sender, EventArgs e)
        {
            try
            {
                LanzaMenu(Hapf00Constantes.OPCION_LOTES_GENERAR);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #region Menú Patrimonio: Extranjero

        /// <summary>
        /// Evento Click del elemento de menú 'Impresión de Datos del Patrimonio'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void MnuPEImpDatosPatrimonioClick(object sender, EventArgs e)
        {
            try
            {
                // This check repeats one LanzaMenu does for most options. Here it guards an option
                // whose case is not in LanzaMenu's switch.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABIERTA_NUEVA);
                    return;
                }

                LanzaMenu(Hapf00Constantes.OPCION_IMP_PATR);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

        #region Menú Aplicación

        /// <summary>
        /// Evento Click del elemento de menú 'Modificar'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void MnuAAPModificarClick(object sender, EventArgs e)
        {
            try
            {
                LanzaMenu((short)Hapf00Constantes.OPCION_MODIFICAR);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento de botonera del panel de herramientas
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void BotoneraClick(object sender, EventArgs e)
        {
            try
            {
                // The cast means this handler may be attached only to ToolStripButton items. Any
                // other sender throws and is reported.
                ToolStripButton btn = ((ToolStripButton)sender);

                // Deleting is handled before the switch. It clears the current frame screen's
                // panel through BorrarPanel.
                if (btn.Name == "btnMdiBorrar")
                {
                    this.BotonBorrar();
                }
                else
                {
                    switch (btn.Name)
                    {
                        case "btnMdiNueva":
                            this.LanzaMenu(Hapf00Constantes.OPCION_NUEVA);

                            break;
                        case "btnMdiAbrir":
                            // The toolbar "open" button goes through the Modificar option rather
                            // than calling BotonAbrir directly, so the "return already open" check
                            // still applies.
                            this.LanzaMenu(Hapf00Constantes.OPCION_MODIFICAR);

                            break;
                        case "btnMdiGuardar":
                            // The toolbar always saves as wealth tax. The menu save in
                            // mnuAGuardar_Click picks income tax or wealth tax from
                            // ImpuestoActual.
                            this.BotonGuardar();
                            break;
                        case "btnMdiSalirDeclaracion":
                            this.BotonSalirDeclaracion();
                            break;
                        case "btnMdiAyuda":
                            Hapf00UtilFunciones.BotonAyuda(this, false);
                            break;
                        case "btnMdiSalir":
                            this.BotonSalir();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

        #region Menú Patrimonio: Excursionistas

        /// <summary>
        /// Evento Click del elemento de menú 'Patrimonio'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void MnuPEDesbloquearPatrimonioClick(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABIERTA_NUEVA);
                    return;
                }

                this.DesPantallas();

                HapfFrm12Desbloquear frmDesbloquear = new HapfFrm12Desbloquear();
                frmDesbloquear.ShowDialog(this);
                // Reading DialogResult after Dispose works because the value is stored on the form
                // object, so it can still be read.
                frmDesbloquear.Dispose();

                // The main screen is reloaded only when the dialog ends with OK. A cancel leaves
                // the frame as the closed child windows left it.
                if (frmDesbloquear.DialogResult == DialogResult.OK)
                {
                    Hapf00UtilFunciones.CargarMarco(this, Hapf00Constantes.PANTALLA_PRINCIPAL);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

        #region Menú Patrimonio

        /// <summary>
        /// Evento Click del elemento de menú 'Salir'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void MnuASalirClick(object sender, EventArgs e)
        {
            try
            {
                this.BotonSalir();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento Click del elemento de menú 'Copia Seguridad'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void MnuPECopiaSeguridadClick(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABIERTA_NUEVA);
                    return;
                }

                this.DesPantallas();

                HAPFFrm20CopiaSeguridad frmCopiaSeg = new HAPFFrm20CopiaSeguridad();
                frmCopiaSeg.ShowDialog(this);
                frmCopiaSeg.Dispose();

                if (frmCopiaSeg.DialogResult == DialogResult.OK)
                {
                    Hapf00UtilFunciones.CargarMarco(this, Hapf00Constantes.PANTALLA_PRINCIPAL);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        #region Menú Idioma

        /// <summary>
        /// Evento Click del elemento de menú 'Euskera'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void MnuIdiomaEusClick(object sender, EventArgs e)
        {
            try
            {
                this.CambiarIdioma(Hapf00Constantes.IDIOMA_EUS);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento Click del elemento de menú 'Castellano'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void MnuIdiomaCasClick(object sender, EventArgs e)
        {
            try
            {
                this.CambiarIdioma(Hapf00Constantes.IDIOMA_CAST);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Metodo para cambiar el idioma de la pantalla
        /// </summary>
        /// <param name="pIdioma">Idioma que indica al que se quiere cambiar</param>
        private void CambiarIdioma(string pIdioma)
        {
            try
            {
                // The user is warned about data loss before the language switch. The message
                // result is not checked, so the switch always goes ahead.
                Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_INFORMACION_PERDIDA_DATOS);
                // Any code other than "C" is treated as Basque.
                Hapf00Declaraciones.ESEuskera = pIdioma != "C";
                var eusKera = Hapf00Declaraciones.ESEuskera;
                ResourceManager recursos = null;
                // The resource manager and the Basque flag are returned through ref. The recursos
                // result then replaces the shared resources, and the menu is rebuilt in the new
                // language.
                HAPFUtilFunciones.CambiarIdioma(Hapf00Declaraciones.ESEuskera ? Hapf00Constantes.IDIOMA_EUS : Hapf00Constantes.IDIOMA_CAST, ref recursos, ref eusKera);
                Hapf00Declaraciones.ParametrosGenerales.Recursos = recursos;
                Hapf00UtilFunciones.InicializarMenu(this);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pIdioma));
            }
        }

        #endregion

        #region Menú Ayuda

        /// <summary>
        /// Evento Click del elemento de menú 'Acerca de'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param> 
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void MnuAcercaDeClick(object sender, EventArgs e)
        {
            try
            {
                var frmAcercade = new HAPFFrm99AcercaDe();
                frmAcercade.ShowDialog(this);
                frmAcercade.Dispose();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

        #region Menú Presentación Internet

        /// <summary>
        /// Evento Click del elemento de menú 'Pasarela de Pagos'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param> 
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void mnuEPasarelaPagosClick(object sender, EventArgs e)
        {
            try
            {
                // A new send object is created on every call, so no folder or mode from an earlier
                // gateway session carries over.
                Hapf00Declaraciones.EnvioInternet = new Hapf00EnvioInternet();
                Hapf00Declaraciones.EnvioInternet.CarpetaPasarela = string.Empty;
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    // An open return is closed only after the user confirms. Answering No leaves
                    // everything as it was and the gateway does not open.
                    if (Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_GUARDAR_NUEVA) == DialogResult.No)
                        return;

                    if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    {
                        Hapf00UtilFunciones.DesmarcarBorrar();
                    }
                    else
                    {
                        Hapf00UtilFunciones.DesmarcarBorrarRenta();
                        Hapf00UtilFunciones.CerrarVentanasFlotantes();
                    }
                    
                    if (this.PantallaMarco != null)
                    {
                        pnlMarco.Controls.Clear();
                    }
                }

                this.DesPantallas();

                // This is the same reset as closing a return in BotonSalirDeclaracion. The gateway
                // always opens with no return loaded.
                Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.DeclaracionModificada = false;
                Hapf00Declaraciones.ListaContribuyentes = new Collection<FensaFen.Negocio.Contribuyente>();
                MostrarMenuRenta(false);
                Hapf00UtilFunciones.CargarMarco(this, Hapf00Constantes.PANTALLA_PRINCIPAL);
                
                // Mode "P" is set just before the gateway form is shown, once the frame has been
                // reset.
                Hapf00Declaraciones.EnvioInternet.Modalidad = "P";
                Hapf00Declaraciones.EnvioInternet.CarpetaPasarela = string.Empty;
                HAPFFrm28PasarelaPagos frmPasarelaPagos = new HAPFFrm28PasarelaPagos();
                frmPasarelaPagos.ShowDialog(this);
                frmPasarelaPagos.Dispose();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Función para repintar el marco para las plataformas en las que el repintado automático no funcione correctamente
        /// </summary>
        public void RepintarMarco()
        {
            // This runs only on the Mono runtime, detected by its well-known runtime type. There,
            // hiding and showing the window forces a full repaint. On .NET Framework the method
            // does nothing.
            if (Type.GetType("Mono.Runtime") != null)
            {
                this.Visible = false;
                this.Refresh();
                this.Visible = true;
            }
        }

        /// <summary>
        /// Función para sobrecargar la función de refresco de pantallas
        /// </summary>
        /// <param name="milisegundos">Indica el tiempo que se refrescará la pantalla</param>
        public void RefrescoForzado(Int32 milisegundos)
        {
            // This throws if no frame screen is loaded (PantallaMarco is null).
            this.PantallaMarco.RefrescoForzado(milisegundos);
        }

        /// <summary>
        /// Función para sobrecargar la función de refresco de pantallas
        /// </summary>
        /// <param name="milisegundos">Indica el tiempo que se refrescará la pantalla</param>
        public void RefrescoForzado(Int32 milisegundos, string refrescarSistema)
        {
            this.PantallaMarco.RefrescoForzado(milisegundos, refrescarSistema);
        }

        #region Menú Utilidades

        /// <summary>
        /// Evento Click del elemento de menú 'Compactar Base de Datos'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void MnuPECompactarBDClick(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABIERTA_NUEVA);
                    return;
                }

                // Compacting needs no open return and an explicit Yes to confirmation message 105.
                if (Hapf00UtilFunciones.MsgError(105) == DialogResult.Yes)
                {
                    CompactarBD();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Compactado Base de datos V.ME2DLL
        /// </summary>
        private void CompactarBD()
        {
            try
            {
                // A garbage collection and pending UI messages are processed before compacting,
                // which gives finalizers and handlers a chance to release database resources.
                GC.Collect();
                Application.DoEvents();
                Hapf00UtilFunciones.CursorEspera();

                HAPFDAONHSessionFactoryBDDatosRentaPatri.CompactarBD();

            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // The wait cursor is always reset, even if compacting fails.
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        private void CompactarBDAccess()
        {
            string datosBD = System.IO.Path.Combine(FensaFen.Negocio.HAPFNegocioConfig.DirBDDatos, FensaFen.Negocio.HAPFNegocioConfig.DatosBDName);
            // The compacted copy goes in the same folder under a fixed name, so any leftover from
            // an earlier run is deleted below before compacting.
            string datosBDCompacta = datosBD.Replace(FensaFen.Negocio.HAPFNegocioConfig.DatosBDName, "Compacta.accdb");
            try
            {
                GC.Collect();
                Application.DoEvents();
                Hapf00UtilFunciones.CursorEspera();

                // A .laccdb lock file exists while Access has the database open. In that case
                // compacting is skipped silently.
                if (!System.IO.File.Exists(datosBD.Replace("accdb", "laccdb")))
                {
                    // A backup copy is made before anything else, so the catch block can restore
                    // the original if compacting or the file swap fails.
                    System.IO.File.Copy(datosBD, datosBD.Replace(".accdb", "") + "_CompactCopia.accdb", true);
                    if (System.IO.File.Exists(datosBDCompacta)) System.IO.File.Delete(datosBDCompacta);

                    Microsoft.Office.Interop.Access.Dao.DBEngine accessDataBase = new Microsoft.Office.Interop.Access.Dao.DBEngineClass();
                    // DAO cannot compact a database in place, so it writes a new file. The same
                    // password is given for reading the source and for the new copy.
                    accessDataBase.CompactDatabase(datosBD, datosBDCompacta, ";pwd=<DB_PASSWORD>", null, ";pwd=<DB_PASSWORD>");
                    // The original file is replaced only after compaction succeeded. An error
                    // before this point leaves it untouched, and the catch block restores it from
                    // the backup, which is deleted only once the compacted copy is in place.
                    System.IO.File.Delete(datosBD);
                    System.IO.File.Copy(datosBDCompacta, datosBD, true);
                    System.IO.File.Delete(datosBD.Replace(".accdb", "") + "_CompactCopia.accdb");
                    System.IO.File.Delete(datosBDCompacta); 
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // The restore reuses the backup file name. If the backup was never made, the
                    // database is not deleted, the copy throws, and the inner catch still reports
                    // the original error.
                    if (System.IO.File.Exists(datosBD.Replace(".accdb", "") + "_CompactCopia.accdb")) System.IO.File.Delete(datosBD);
                    System.IO.File.Copy(datosBD.Replace(".accdb", "") + "_CompactCopia.accdb", datosBD, true);
                    System.IO.File.Delete(datosBD.Replace(".accdb", "") + "_CompactCopia.accdb");
                    HAPF00UtilErrores.TratamientoError(ex);
                }
                catch (Exception)
                {
                    HAPF00UtilErrores.TratamientoError(ex);
                }
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }


        #endregion

        /// <summary>
        /// Evento click sobre elmento de menú Reobtener Lote
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento </param>
        private void mnuELPReobtencionLote_Click(object sender, EventArgs e)
        {
            try
            {
                LanzaMenu(Hapf00Constantes.OPCION_LOTES_RECUPERAR);
            }
            catch (Exception ex) { HAPF00UtilErrores.TratamientoError(ex); }
        }

        /// <summary>
        /// Metodo para mostrar el formulario de antecedentes fiscales
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void mnuCAntecedentesClick(object sender, EventArgs e)
        {
            try
            {
                //No se puede abrir esta pantalla si ya esta abierta.
                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    // For income tax, every open form is checked as a VentanaPantallaMarco hosting
                    // the background screen. For wealth tax, forms are matched by their own name.
                    foreach (var f in Application.OpenForms)
                    {
                        var marco = f as VentanaPantallaMarco;

                        if (marco != null && marco.PantallaMarco.Name == "HapfFrm41Antecedentes")
                        {
                            marco.Focus();
                            // An already open background screen is brought to the front instead of
                            // being opened a second time.
                            return;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < Application.OpenForms.Count; i++)
                    {
                        if (Application.OpenForms[i].Name == "HapfFrm41Antecedentes")
                        {
                            Application.OpenForms[i].Focus();
                            return;
                        }
                    }
                }
                this.AntecedentesDatosFiscales();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento click del elemento de menú Imagen
        /// </summary>
        /// <param name="sender">objeto que produce el evento click</param>
        /// <param name="e">Argumentos del evento click</param>
        private void MnuCImagenClick(object sender, EventArgs e)
        {
            try
            {
                // The image option does something only for income tax. For any other tax the click
                // is ignored.
                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    //Miramos si existe alguna declaración.
                    if (string.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar))
                        Hapf00UtilFunciones.MsgError(127);
                    else
                    {
                        // The taxpayer list is rebuilt just before the dialog opens, so it
                        // reflects the current return.
                        Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
                        Hapf00010Imagen hapf = new Hapf00010Imagen(this);
                        // The dialog is shown without an owner and is not disposed afterwards.
                        hapf.ShowDialog();
                    }

                    
                }

            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }

        }

        /// <summary>
        /// Evento click del elemento de menú 'Guardar'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento</param>
        private void mnuAGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    this.BotonGuardar();
                else
                    this.BotonGuardarRenta();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento click del elemento de menú Salir y cerrar declaración
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento</param>
        private void mnuASalirDeclaracion_Click(object sender, EventArgs e)
        {
            try
            {
                this.BotonSalirDeclaracion();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #region Menú Patrimonio: Extranjero
        /// <summary>
        /// Evento Click del elemento de menú 'Eliminar patrimonio'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento</param>
        private void mnuPEEliminarPatrimonio_Click(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABIERTA_NUEVA);
                    return;
                }
                this.DesPantallas();

                HapfFrm15EliminarCarpetas frmEliminarCarpetas = new HapfFrm15EliminarCarpetas();
                frmEliminarCarpetas.ShowDialog(this);
                frmEliminarCarpetas.Dispose();
                if (frmEliminarCarpetas.DialogResult == DialogResult.OK)
                {
                    Hapf00UtilFunciones.CargarMarco(this, Hapf00Constantes.PANTALLA_PRINCIPAL);
                }
            }
            catch (Exception ex) { HAPF00UtilErrores.TratamientoError(ex); }
        }
        #endregion

        #region Menú Aplicación
        /// <summary>
        /// Evento Click del elemento de menú 'Consultar'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento</param>
        private void mnuAAPConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                LanzaMenu((short)Hapf00Constantes.OPCION_CONSULTAR);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion
        #region Menú Lote Presentación Internet
        /// <summary>
        /// Evento Click del elemento de menú 'Lote Nuevo'
        /// </summary>
        /// <param name="sender">Objeto que produce el evento </param>
        /// <param name="e">Argumentos del evento</param>
        private void mnuALPPNueva_Click(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    Hapf00UtilFunciones.MsgError(Hapf00Constantes.MSG_ERROR_ABIERTA_NUEVA);
                    return;
                }
                // Building a new batch forces wealth-tax mode and option 4 before loading screen
                // 32755, with 21 as the extra argument.
                Hapf00Declaraciones.ImpuestoActual = "PT";
                this.DesPantallas();
                this.CerrarPantallaResumen();
                Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 4;
                Hapf00UtilFunciones.CargarMarco(this, 32755, (short)21);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion


    }
}
