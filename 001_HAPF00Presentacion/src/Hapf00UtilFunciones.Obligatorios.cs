/*
 * Static helpers for the declaration-folder screens. They clear a folder's patrimony rows in the
 * database, reset the internet-sending options, lock or unlock the caller's menu, validate DNI/NIF
 * text boxes, check mandatory fields, run the summary calculation per taxpayer and for the joint
 * return, and append rows to an in-memory folder table. Several methods share the global
 * Hapf00Declaraciones.Carpeta00.estado (numCar, numPer1, nomTabla). The summary and table methods
 * snapshot it into a new Estado with CopiarEstado and copy it back when they finish. Each method
 * taking a plain Form mirrors its PantallaMarco twin, but first casts the form through object to
 * FormBase or HAPFFrmVentanaMarco inside its try block.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using VelreLor.Logica;
    using VelreLor.Negocio;
    using FensaFen.DAO;
    using FensaFen.Logica;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using InteropAccess = Microsoft.Office.Interop.Access.Dao;

    /// <summary>
    /// Funciones genéricas
    /// </summary>
    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Realiza el borrado de eliminar y el de lote.
        /// </summary>
        /// <returns>Devuelve si es correcto o incorrecto.</returns>
        public static bool DesmarcarBorrar()
        {
            // The finally block below runs on every exit path: normal return, the early false
            // return and rethrown exceptions. So the folder number and the rest of estado are
            // always wiped when this method ends.
            try
            {
                // One dictionary serves both the select and the later update, holding the value
                // for the :NUMCAR bind placeholder used in each WHERE clause.
                Dictionary<string, string> diccionario = new Dictionary<string, string>();
                // The query is passed to Consultar in pieces: table name, FROM clause with alias,
                // column list ("*") and a WHERE clause whose :NUMCAR placeholder is filled from
                // the dictionary.
                string nombreTabla = "Thfptper";
                string campos = "FROM Thfptper thfptper";
                string cabecera = "*";
                string condicion = " WHERE thfptper.Numcar= :NUMCAR";

                // The folder number must already be in Carpeta00.estado.numCar when this method is
                // called, because the finally block clears it and nothing here sets it.
                diccionario.Add("NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);

                string caracterSepDecimal = null;

                // Reads the Thfptper rows of the folder, using the same "A" and
                // "BdDatosRentaPatri" arguments that the update below and the deletes in
                // BorradoCarpetaTablasDatosPatrimonio pass to DatosDAO.
                System.Data.DataSet dsConsulta = HAPFopLocator.GetInstance().DatosDAO.Consultar(
                      nombreTabla,
                      campos,
                      cabecera,
                      condicion,
                      diccionario,
                      caracterSepDecimal,
                      "A",
                      "BdDatosRentaPatri");

                // The update runs only when the folder has at least one Thfptper row. With a null
                // result, no tables or no rows, the method skips it and moves on to the deletion
                // step.
                if (dsConsulta != null && dsConsulta.Tables.Count > 0 && dsConsulta.Tables[0].Rows.Count > 0)
                {
                    // The WHERE clause filters on Numcar only, so Patrst2 is blanked on every
                    // Thfptper row of the folder, not just the first one returned.
                    string consultaUpdate = "update Thfptper thfptper set thfptper.Patrst2='' WHERE thfptper.Numcar= :NUMCAR";

                    // The parameter is rebound from the NUMCAR column of the first returned row,
                    // converted with ToString, rather than taken from shared state.
                    diccionario["NUMCAR"] = dsConsulta.Tables[0].Rows[0]["NUMCAR"].ToString();

                    // A failed update returns false at once and skips the deletion step. The
                    // finally block still clears numCar and estado.
                    if (!HAPFopLocator.GetInstance().DatosDAO.Ejecutar(consultaUpdate, diccionario, "A", "BdDatosRentaPatri")) return false;
                }

                // Deletion is skipped in consultation mode and only runs when OrigenValvator is set.
                // Its boolean result is ignored, so a failed deletion still lets this method
                // return true.
                if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion != TiposDeclaracion.Consulta)
                {
                    if (Hapf00Declaraciones.OrigenValvator)
                    {
                        // Passing false as pBDElim selects the branch of
                        // BorradoCarpetaTablasDatosPatrimonio that does not target the
                        // eliminated-records database. In the code shown, both branches issue the
                        // same call.
                        Hapf00UtilFunciones.BorradoCarpetaTablasDatosPatrimonio(Hapf00Declaraciones.Carpeta00.estado.numCar, false);
                    }
                }

                // Reached after a successful update, or when there were no rows to update,
                // whatever the deletion step returned.
                return true;
            }
            catch (PresentacionException)
            {
                // Both catch blocks rethrow with a bare throw, which keeps the original stack
                // trace. Every exception therefore reaches the caller after the finally block has
                // run.
                throw;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Clearing numCar before BorrarEstado means a caller that needs the folder number
                // afterwards must have kept its own copy before calling.
                Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            }
        }

        /// <summary>
        /// Borra las tablas correspondientes del Módulo de Renta y Patrimonio
        /// y las inicializa a su valor original
        /// </summary>
        /// <param name="pNumCar">Número de carpeta</param>
        /// <param name="pBDElim">Si es o no para borrar de la BD Eliminadas</param>
        /// <returns>Correcto o no</returns>
        public static bool BorradoCarpetaTablasDatosPatrimonio(string pNumCar, bool pBDElim)
        {
            // Starts as false so that a non-PresentacionException, which is shown to the user and
            // swallowed, makes the method return false.
            bool resultado = false;

            try
            {
                // Walks every table name the folder reports through Carpeta00.Tablas(). Only names
                // in the fixed list below are acted on.
                foreach (string nomTabla in Hapf00Declaraciones.Carpeta00.Tablas())
                {
                    bool borrarTabla = false;

                    // For any tax other than "PT", borrarTabla stays false for every table.
                    // Nothing is deleted and the method returns true.
                    if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    {
                        // Exactly these six table names are cleared for "PT". Names are compared
                        // case-sensitively against the strings returned by Tablas().
                        if (nomTabla == "THFPT0DE" ||
                            nomTabla == "THFPTBIE" ||
                            nomTabla == "THFPTPER" ||
                            nomTabla == "THFPT0TL" ||
                            nomTabla == "THFPTVAL" ||
                            nomTabla == "THFPTAUX")
                        {
                            borrarTabla = true;
                        }
                    }

                    if (borrarTabla)
                    {
                        Dictionary<string, string> diccionario = new Dictionary<string, string>();
                        // The SQL uses the name of the type that ComunRepository maps to the
                        // table, aliased as tabla, not the raw table name. Only the folder number
                        // goes in as a bind parameter.
                        string consultaSql = "DELETE FROM " + ComunRepository.ObtenerTipo(nomTabla).Name + " tabla WHERE tabla.Numcar= :NUMCAR " ;
                        diccionario.Add("NUMCAR", pNumCar);

                        // Both branches issue the same Ejecutar call with the same connection
                        // arguments, so pBDElim does not change what is executed.
                        if (!pBDElim)
                        {
                            resultado = HAPFopLocator.GetInstance().DatosDAO.Ejecutar(consultaSql, diccionario, "A", "BdDatosRentaPatri");
                        }
                        else
                        {
                            resultado = HAPFopLocator.GetInstance().DatosDAO.Ejecutar(consultaSql, diccionario, "A", "BdDatosRentaPatri");
                        }

                        // Stops at the first table whose delete fails and returns false. Tables
                        // already deleted earlier in the loop are not restored here.
                        if (!resultado) return resultado;
                    }
                }

                // Set only after the loop ends, so true means every listed table was deleted, or
                // none applied to the current tax.
                resultado = true;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Shows the exception text with the method name appended, under the "litError"
                // literal as caption. Execution then falls through and returns false instead of
                // propagating.
                MessageBox.Show(ex.Message + Environment.NewLine + "Hapf00UtilFunciones.BorradoCarpetaTablasDatosPatrimonio", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
            }

            return resultado;
        }

        /// <summary>
        /// Inicialización del Envío de Información de Internet
        /// </summary>
        public static void InicializarEnvioInternet()
        {
            // Replaces any existing EnvioInternet object with a new one. Only TrasmitirFichero and
            // UsarServicioWeb end up true. Every other flag is false and CarpetaPasarela is empty.
            Hapf00Declaraciones.EnvioInternet = new Hapf00EnvioInternet();
            Hapf00Declaraciones.EnvioInternet.TrasmitirFichero = true;
            Hapf00Declaraciones.EnvioInternet.UsarServicioWeb = true;
            Hapf00Declaraciones.EnvioInternet.EnviarENOtroMomento = false;
            Hapf00Declaraciones.EnvioInternet.UsarCertificado = false;
            Hapf00Declaraciones.EnvioInternet.UsarClaves = false;
            Hapf00Declaraciones.EnvioInternet.UsarJuegoBarcos = false;
            Hapf00Declaraciones.EnvioInternet.Pasarela = false;
            Hapf00Declaraciones.EnvioInternet.PagarENOtroMomento = false;
            Hapf00Declaraciones.EnvioInternet.CarpetaPasarela = string.Empty;
        }

        /// <summary>
        /// Cambia la bandera de "habilitado", en el menú del formulario llamante
        /// </summary>
        /// <param name="pForm">Pantalla innstanciando</param>
        /// <param name="pBloqueo">Si tiene que desbloquearlo o bloquearlo</param>
        public static void BloqMenu(PantallaMarco pForm, bool pBloqueo)
        {
            try
            {
                // pBloqueo true disables the calling form's main menu strip, and false enables it.
                // A null FormLlamante or a missing menu strip throws inside the try and goes to
                // TratamientoError.
                pForm.FormLlamante.MainMenuStrip.Enabled = !pBloqueo;
            }
            catch (Exception ex)
            {
                // The error handler receives the pBloqueo value formatted by
                // HAPFUtilTratamientoErrores.Error, so the report shows which direction was
                // requested.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pBloqueo));
            }
        }

        /// <summary>
        /// Cambia la bandera de "habilitado", en el menú del formulario llamante
        /// </summary>
        /// <param name="pForm">Pantalla innstanciando</param>
        /// <param name="pBloqueo">Si tiene que desbloquearlo o bloquearlo</param>
        public static void BloqMenu(Form pForm, bool pBloqueo)
        {
            try
            {
                // ObtenerMdi returns the MDI container for pForm. Its result is cast through
                // object to HAPFFrmVentanaMarco, and any other type throws InvalidCastException,
                // which the catch below hands to TratamientoError.
                FormBase pantallaMDI = ObtenerMdi(pForm);

                ((HAPFFrmVentanaMarco)(object)pantallaMDI).MainMenuStrip.Enabled = !pBloqueo;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pBloqueo));
            }
        }

        /// <summary>
        /// Valida un DNI en Renta
        /// </summary>
        /// <param name="pControl">Control donde está el DNI</param>
        /// <param name="pDniNif">Clase Hapf00DniNif</param>
        /// <param name="pCtrError">Control de errores</param>
        /// <returns>
        /// Correcto o incorrecto
        /// </returns>
        public static bool ValidarDniRenta(System.Windows.Forms.Control pControl, Hapf00DniNif pDniNif, ErrorProviderConFormato pCtrError)
        {
            // This cast sits outside the try, so a control that is not a TextBoxConFormato throws
            // InvalidCastException straight to the caller instead of being wrapped in
            // PresentacionException.
            TextBoxConFormato control = (TextBoxConFormato)pControl;

            try
            {
                // These four locals start empty and are filled by reference by ValidarDniCif with
                // the letter, number, check digit and normalized document.
                string letra = string.Empty;
                string numero = string.Empty;
                string digito = string.Empty;
                string dni = string.Empty;

                // An empty text box counts as valid. The method returns true without touching
                // pDniNif or the error provider.
                if (control.Text.Length != 0)
                {
                    // Only return codes 1, 2 and 3 are rejected. Every other code, including any
                    // future one, falls through and is accepted.
                    switch (Hapf00UtilFuncionesGenerales.ValidarDniCif(control.Text, ref letra, ref numero, ref digito, ref dni))
                    {
                        case 1:
                        case 2:
                        case 3:
                            // On rejection, the "msg_0009" literal goes onto the error provider
                            // beside the control, focus moves to it, and pDniNif keeps its
                            // previous values.
                            pCtrError.SetError(pControl, Hapf00Puente.ObtenerLiteral("msg_0009"));
                            control.Focus();
                            return false;
                    }

                    // A letter of "0" is stored as an empty LetNif. Any other letter is kept as
                    // returned.
                    pDniNif.LetNif = letra != "0" ? letra : string.Empty;
                    pDniNif.CodDni = numero;
                    pDniNif.CodCtr = digito;
                    pDniNif.DniNif = dni;

                    // The text box is overwritten with the normalized document from ValidarDniCif,
                    // so the user sees the reformatted value after validation.
                    control.Text = dni;
                }

                return true;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any exception that is not already a PresentacionException is wrapped in one, so
                // callers only need to catch that type.
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Valida un DNI
        /// </summary>
        /// <param name="pControl">Control donde está el DNI</param>    
        /// <param name="letra">Coincidencias</param>
        /// <param name="numero">Coincidencias</param>
        /// <param name="digito">Coincidencias</param>
        /// <param name="dni">Devuelve el DNI correcto</param>
        /// <returns>
        /// Correcto o incorrecto
        /// </returns>
        public static bool ValidarDni(System.Windows.Forms.Control pControl, ref string letra, ref string numero, ref string digito, ref string dni)
        {
            // As in ValidarDniRenta, this cast runs outside the try, so a control of another type
            // throws to the caller and is not reported through TratamientoError.
            TextBoxConFormato control = (TextBoxConFormato)pControl;

            try
            {
                if (control.Text.Length != 0)
                {
                    // The caller's ref variables go straight to ValidarDniCif, so after the call
                    // they hold whatever it left in them, including on the rejected codes.
                    switch (Hapf00UtilFuncionesGenerales.ValidarDniCif(control.Text, ref letra, ref numero, ref digito, ref dni))
                    {
                        case 1:
                        case 2:
                        case 3:
                            // Unlike ValidarDniRenta, a rejection here shows the NIF message
                            // through MsgError rather than marking an error provider.
                            MsgError(Hapf00Mensajes.NIF);
                            control.Focus();
                            return false;
                    }

                    control.Text = dni;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are handled here rather than rethrown, and the caller only sees
                // false, the same value as an invalid document.
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Comprueba que todos los campos obligatorios no estén vacíos.
        /// </summary>
        /// <param name="pForm">Formulario donde están los controlesx</param>
        /// <param name="sacaMensaje">Si hay o no que sacar un mensaje.</param>
        /// <returns>
        /// Devuelve si los campos están correctos o no.
        /// </returns>
        public static bool ComprobarObligatorios(PantallaMarco pForm, bool sacaMensaje)
        {
            // Stops at the first visible, enabled, mandatory control whose text is empty, focuses
            // it and returns false. Controls later in Controles are not examined.
            try
            {
                // The controls are taken from pForm.Controles in the order that collection yields
                // them, and that order decides which empty field gets focus.
                foreach (System.Windows.Forms.Control control in pForm.Controles)
                {
                    // Invisible controls are skipped completely. They are never checked and never
                    // trigger the unknown-type warning below.
                    if (control.Visible)
                    {
                        //Para TextBoxConFormato, ComboBoxConFormato, ControlFecha, CheckBox, RadioButton
                        if (control is TextBoxConFormato ||
                            control is ControlFecha ||
                            control is ComboBoxConFormato ||
                            control is CheckBoxConFormato ||
                            control is RadioButtonConFormato)
                        {
                            // Defaults mean a control counts as optional, active and empty until
                            // its type-specific branch reads the real values.
                            bool comprobar = false;  //por defecto el control no es obligatorio
                            bool activo = true;
                            string texto = string.Empty;

                            if (control is TextBoxConFormato)
                            {
                                comprobar = ((TextBoxConFormato)control).Obligatorio;
                                // A read-only text box counts as inactive, so a mandatory but
                                // read-only field never blocks validation.
                                activo = ((TextBoxConFormato)control).Enabled && !((TextBoxConFormato)control).ReadOnly;
                                texto = ((TextBoxConFormato)control).Text;
                            }
                            else if (control is ControlFecha)
                            {
                                comprobar = ((ControlFecha)control).Obligatorio;
                                // ControlFecha reports its own Activo flag instead of Enabled.
                                activo = ((ControlFecha)control).Activo;
                                texto = ((ControlFecha)control).Text;
                            }
                            else if (control is ComboBoxConFormato)
                            {
                                comprobar = ((ComboBoxConFormato)control).Obligatorio;
                                activo = ((ComboBoxConFormato)control).Enabled;
                                texto = ((ComboBoxConFormato)control).Text;
                            }
                            else if (control is CheckBoxConFormato)
                            {
                                comprobar = ((CheckBoxConFormato)control).Obligatorio;
                                activo = ((CheckBoxConFormato)control).Enabled;
                                texto = ((CheckBoxConFormato)control).Text;
                            }
                            else if (control is RadioButtonConFormato)
                            {
                                comprobar = ((RadioButtonConFormato)control).Obligatorio;
                                activo = ((RadioButtonConFormato)control).Enabled;
                                texto = ((RadioButtonConFormato)control).Text;
                            }

                            // Uses the raw Length, so a text box holding only spaces counts as
                            // filled here, unlike in ComprobarObligatoriosRenta, which trims.
                            if (comprobar && texto.Length == 0 && activo)
                            {
                                // The cursor is reset before any message appears and focus moves
                                // to the control.
                                Cursor.Current = System.Windows.Forms.Cursors.Default;
                                // With sacaMensaje false, no message is shown, but focus still
                                // moves and the method still returns false.
                                if (sacaMensaje) MsgError(Hapf00Mensajes.FaltanObligatorios);
                                control.Focus();
                                return false;
                            }
                        }
                        else
                        {
                            // These display and container types are skipped silently because they
                            // carry no mandatory value. Any child control of a ControlFecha is
                            // skipped as well.
                            if (control is LabelConFormato ||
                                control is System.Windows.Forms.Panel ||
                                control is BotonConFormato ||
                                control is System.Windows.Forms.TabControl ||
                                control is SortedDataGridView ||
                                control.Parent is ControlFecha ||
                                control is VScrollBar ||
                                control is HScrollBar ||
                                control is LabelDesplegable ||
                                control is PictureBox ||
                                control is TabControlPaneles ||
                                control is TabControlContribuyentes)
                            {
                                continue;
                            }
                            else
                            {
                                // Any other visible control type shows a warning box naming the
                                // control. The loop then continues, and the warning does not
                                // affect the result.
                                MessageBox.Show("Falta este tipo de control (" + control.Name + ") en 'ComprobarObligatorios'.", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }

                // True means every visible, active, mandatory input had non-empty text.
                return true;
            }
            catch (Exception ex)
            {
                // The sacaMensaje value goes to the error handler, and any exception makes the
                // check fail.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(sacaMensaje));
                return false;
            }
        }

        /// <summary>
        /// Comprueba que todos los campos obligatorios no estén vacíos.
        /// </summary>
        /// <param name="pForm">Formulario donde están los controlesx</param>
        /// <param name="sacaMensaje">Si hay o no que sacar un mensaje.</param>
        /// <returns>
        /// Devuelve si los campos están correctos o no.
        /// </returns>
        public static bool ComprobarObligatorios(Form pForm, bool sacaMensaje)
        {
            // Same logic as the PantallaMarco overload, except that the Controles collection is
            // reached by casting the form through object to FormBase.
            try
            {
                // The cast is inside the try, so a form that is not a FormBase is reported through
                // TratamientoError and the method returns false.
                foreach (System.Windows.Forms.Control control in ((FormBase)(object)pForm).Controles)
                {
                    if (control.Visible)
                    {
                        //Para TextBoxConFormato, ComboBoxConFormato, ControlFecha, CheckBox, RadioButton
                        if (control is TextBoxConFormato ||
                            control is ControlFecha ||
                            control is ComboBoxConFormato ||
                            control is CheckBoxConFormato ||
                            control is RadioButtonConFormato)
                        {
                            bool comprobar = false;  //por defecto el control no es obligatorio
                            bool activo = true;
                            string texto = string.Empty;

                            if (control is TextBoxConFormato)
                            {
                                comprobar = ((TextBoxConFormato)control).Obligatorio;
                                activo = ((TextBoxConFormato)control).Enabled && !((TextBoxConFormato)control).ReadOnly;
                                texto = ((TextBoxConFormato)control).Text;
                            }
                            else if (control is ControlFecha)
                            {
                                comprobar = ((ControlFecha)control).Obligatorio;
                                activo = ((ControlFecha)control).Activo;
                                texto = ((ControlFecha)control).Text;
                            }
                            else if (control is ComboBoxConFormato)
                            {
                                comprobar = ((ComboBoxConFormato)control).Obligatorio;
                                activo = ((ComboBoxConFormato)control).Enabled;
                                texto = ((ComboBoxConFormato)control).Text;
                            }
                            else if (control is CheckBoxConFormato)
                            {
                                comprobar = ((CheckBoxConFormato)control).Obligatorio;
                                activo = ((CheckBoxConFormato)control).Enabled;
                                texto = ((CheckBoxConFormato)control).Text;
                            }
                            else if (control is RadioButtonConFormato)
                            {
                                comprobar = ((RadioButtonConFormato)control).Obligatorio;
                                activo = ((RadioButtonConFormato)control).Enabled;
                                texto = ((RadioButtonConFormato)control).Text;
                            }

                            // Same rule as the PantallaMarco overload: mandatory, active and
                            // zero-length text, with whitespace counted as filled.
                            if (comprobar && texto.Length == 0 && activo)
                            {
                                Cursor.Current = System.Windows.Forms.Cursors.Default;
                                if (sacaMensaje) MsgError(Hapf00Mensajes.FaltanObligatorios);
                                control.Focus();
                                return false;
                            }
                        }
                        else
                        {
                            if (control is LabelConFormato ||
                                control is System.Windows.Forms.Panel ||
                                control is BotonConFormato ||
                                control is System.Windows.Forms.TabControl ||
                                control is SortedDataGridView ||
                                control.Parent is ControlFecha ||
                                control is VScrollBar ||
                                control is HScrollBar ||
                                control is LabelDesplegable ||
                                control is PictureBox ||
                                control is TabControlPaneles ||
                                control is TabControlContribuyentes)
                            {
                                continue;
                            }
                            else
                            {
                                // Unknown visible control types get the same warning as the
                                // PantallaMarco overload, and the loop continues.
                                MessageBox.Show("Falta este tipo de control (" + control.Name + ") en 'ComprobarObligatorios'.", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(sacaMensaje));
                return false;
            }
        }

        /// <summary>
        /// Comprueba que todos los campos obligatorios no estén vacíos.
        /// </summary>
        /// <param name="controles">Controles del formulario donde están los controlesx</param>
        /// <param name="sacaMensaje">Si hay o no que sacar un mensaje.</param>
        /// <param name="epErrores">Control de errores</param>
        /// <returns>
        /// Devuelve si los campos están correctos o no.
        /// </returns>
        public static bool ComprobarObligatoriosRenta(Collection<System.Windows.Forms.Control> controles, bool sacaMensaje, ErrorProviderConFormato epErrores)
        {
            // Unlike ComprobarObligatorios, this does not stop at the first failure. It checks
            // every control, marks each empty one, and the result stays false once any control
            // fails.
            bool resultado = true;

            try
            {
                // The first pass clears any previous error text on every input control, so marks
                // from an earlier run do not linger on fields that are now filled.
                foreach (System.Windows.Forms.Control control in controles)
                {
                    //Para TextBoxConFormato, ComboBoxConFormato, ControlFecha, CheckBox, RadioButton
                    if (control is TextBoxConFormato ||
                        control is ControlFecha ||
                        control is ComboBoxConFormato ||
                        control is CheckBoxConFormato ||
                        control is RadioButtonConFormato)
                    {
                        epErrores.SetError(control, string.Empty);
                    }
                }

                // The provider is also cleared as a whole after the per-control reset, before the
                // second pass sets fresh errors.
                epErrores.Clear();

                // This pass does not skip invisible controls. Only the combo box branch below adds
                // Visible to its activo condition.
                foreach (System.Windows.Forms.Control control in controles)
                {
                    //Para TextBoxConFormato, ComboBoxConFormato, ControlFecha, CheckBox, RadioButton
                    if (control is TextBoxConFormato ||
                        control is ControlFecha ||
                        control is ComboBoxConFormato ||
                        control is CheckBoxConFormato ||
                        control is RadioButtonConFormato)
                    {
                        bool comprobar = false;  //por defecto el control no es obligatorio
                        bool activo = true;
                        string texto = string.Empty;
                        // Marks values that have text but must still count as empty: a zero in a
                        // numeric text box, or an unset date.
                        bool cero = false;

                        if (control is TextBoxConFormato)
                        {
                            TextBoxConFormato c = (TextBoxConFormato)control;

                            comprobar = c.Obligatorio;
                            activo = c.Enabled && !c.ReadOnly;
                            texto = c.Text;

                            // Only these four numeric formats take part in the zero rule. Other
                            // text box formats are judged on their trimmed text alone.
                            if (c.Format == TBFormats.Porcentaje ||
                                c.Format == TBFormats.Importe ||
                                c.Format == TBFormats.ImporteConSigno ||
                                c.Format == TBFormats.EnteroSinSigno)
                            {
                                // Because && binds tighter than ||, this reads (value is 0 and
                                // zero not allowed) or (text empty and zero allowed). For example,
                                // text whose Val is 0 with PermitirGuardarCero false gives cero
                                // true, so the field fails. The same text with PermitirGuardarCero
                                // true gives cero false.
                                cero = HAPFUtilFunciones.Val(texto) == 0 && !c.PermitirGuardarCero || (texto == string.Empty && c.PermitirGuardarCero);
                            }
                        }
                        else if (control is ControlFecha)
                        {
                            ControlFecha c = (ControlFecha)control;

                            comprobar = c.Obligatorio;
                            activo = c.Activo;
                            texto = c.Text;
                            // An unset date is the default DateTime value, and it counts as empty
                            // even when the control's text is not.
                            cero = c.Fecha == new DateTime();
                        }
                        else if (control is ComboBoxConFormato)
                        {
                            comprobar = ((ComboBoxConFormato)control).Obligatorio;
                            // For combo boxes, a hidden control counts as inactive, so a hidden
                            // mandatory combo never fails this check.
                            activo = ((ComboBoxConFormato)control).Enabled && ((ComboBoxConFormato)control).Visible;
                            texto = ((ComboBoxConFormato)control).Text;
                        }
                        else if (control is CheckBoxConFormato)
                        {
                            comprobar = ((CheckBoxConFormato)control).Obligatorio;
                            activo = ((CheckBoxConFormato)control).Enabled;
                            texto = ((CheckBoxConFormato)control).Text;
                        }
                        else if (control is RadioButtonConFormato)
                        {
                            comprobar = ((RadioButtonConFormato)control).Obligatorio;
                            activo = ((RadioButtonConFormato)control).Enabled;
                            texto = ((RadioButtonConFormato)control).Text;
                        }

                        // Text is trimmed here, so a field holding only spaces counts as empty,
                        // unlike in ComprobarObligatorios and ComprobarControlObligatorio.
                        if (comprobar && (cero || (texto.Trim().Length == 0)) && activo)
                        {
                            Cursor.Current = System.Windows.Forms.Cursors.Default;
                            // With sacaMensaje false, the failure is still counted in resultado
                            // but no "msg_0006" mark appears on the control.
                            if (sacaMensaje)
                            {
                                epErrores.SetError(control, Hapf00Puente.ObtenerLiteral("msg_0006"));
                            }

                            // Recording the failure without returning lets the loop mark every
                            // empty mandatory field in one pass.
                            resultado = false;
                        }
                    }
                    else
                    {
                        // Besides the general display types, this list skips group boxes and the
                        // specific composite controls named here, which are not checked as
                        // mandatory inputs.
                        if (control is LabelConFormato ||
                            control is System.Windows.Forms.Panel ||
                            control is BotonConFormato ||
                            control is System.Windows.Forms.TabControl ||
                            control is SortedDataGridView ||
                            control.Parent is ControlFecha ||
                            control is VScrollBar ||
                            control is HScrollBar ||
                            control is LabelDesplegable ||
                            control is PictureBox ||
                            control is TabControlPaneles ||
                            control is TabControlContribuyentes ||
                            control is GroupBox ||
                            control is ControlDatosContables ||
                            control is Hapfc1200SociedadCivil ||
                            control is Hapfc2000DatosEconomicos ||
                            control is Hapfc3000RendimientoNeto ||
                            control is HapfC3200Libros ||
                            control is HapfJ1910DeduccionActividadesEconomicas ||
                            control is ControlLiquidacionProvisional)
                        {
                            continue;
                        }
                        else
                        {
                            // An unrecognised control type shows a warning and is otherwise
                            // ignored. It does not change resultado.
                            MessageBox.Show("Falta este tipo de control (" + control.Name + ") en 'ComprobarObligatorios'.", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }
                }

                // Returns the accumulated result: true only if no checked control failed.
                return resultado;
            }
            catch (Exception ex)
            {
                // This handler passes no extra context to TratamientoError, and an exception at
                // any point returns false even if some errors were already set on the provider.
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Comprueba que todos los campos obligatorios no estén vacíos.
        /// </summary>
        /// <param name="pForm">Formulario donde están los controlesx</param>
        /// <param name="sacaMensaje">Si hay o no que sacar un mensaje.</param>
        /// <param name="epErrores">Control de errores</param>
        /// <returns>
        /// Devuelve si los campos están correctos o no.
        /// </returns>
        public static bool ComprobarObligatoriosRenta(PantallaMarco pForm, bool sacaMensaje, ErrorProviderConFormato epErrores)
        {
            try
            {
                // Delegates to the collection overload, so all the clearing, zero and trimming
                // rules apply to pForm.Controles.
                return Hapf00UtilFunciones.ComprobarObligatoriosRenta(pForm.Controles, sacaMensaje, epErrores);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(sacaMensaje));
                return false;
            }
        }

        /// <summary>
        /// Comprueba que todos los campos obligatorios no estén vacíos.
        /// </summary>
        /// <param name="pForm">Formulario donde están los controlesx</param>
        /// <param name="sacaMensaje">Si hay o no que sacar un mensaje.</param>
        /// <param name="epErrores">Control de errores</param>
        /// <returns>
        /// Devuelve si los campos están correctos o no.
        /// </returns>
        public static bool ComprobarObligatoriosRenta(Form pForm, bool sacaMensaje, ErrorProviderConFormato epErrores)
        {
            try
            {
                // The form is cast through object to FormBase to reach its Controles. A form of
                // another type is reported through TratamientoError and gives false.
                return Hapf00UtilFunciones.ComprobarObligatoriosRenta(((FormBase)(object)pForm).Controles, sacaMensaje, epErrores);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(sacaMensaje));
                return false;
            }
        }

        /// <summary>
        /// Comprueba que el control no esté vacío.
        /// </summary>
        /// <param name="pForm">Formulario donde están los controlesx</param>
        /// <param name="sacaMensaje">Si hay o no que sacar un mensaje.</param>
        /// <param name="sender">Control a validar</param>
        /// <param name="epErrores">Control de errores</param>
        /// <returns>
        /// Devuelve si los campos están correctos o no.
        /// </returns>
        public static bool ValidarObligatoriosVacios(PantallaMarco pForm, bool sacaMensaje, object sender, ErrorProviderConFormato epErrores)
        {
            bool resultado = true;
            // Passing false for marcarErrores means ComprobarControlObligatorio clears the
            // control's error and reports emptiness, but never sets the "msg_0006" text.
            bool marcarErroresObligatorios = false;
            // The sender must be a Control. This cast is not inside a try, so another type throws
            // InvalidCastException to the event handler that called this method.
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;
            resultado = Hapf00UtilFunciones.ComprobarControlObligatorio(control, marcarErroresObligatorios, sacaMensaje, epErrores);

            return resultado;
        }

        /// <summary>
        /// Comprueba que el control no esté vacío.
        /// </summary>
        /// <param name="pForm">Formulario donde están los controlesx</param>
        /// <param name="sacaMensaje">Si hay o no que sacar un mensaje.</param>
        /// <param name="sender">Control a validar</param>
        /// <param name="epErrores">Control de errores</param>
        /// <returns>
        /// Devuelve si los campos están correctos o no.
        /// </returns>
        public static bool ValidarObligatoriosVacios(Form pForm, bool sacaMensaje, object sender, ErrorProviderConFormato epErrores)
        {
            bool resultado = true;
            bool marcarErroresObligatorios = false;
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;
            // Same call as the PantallaMarco overload: the result comes only from the single
            // sender control, with error marking turned off.
            resultado = Hapf00UtilFunciones.ComprobarControlObligatorio(control, marcarErroresObligatorios, sacaMensaje, epErrores);

            return resultado;
        }

        /// <summary>
        /// Comprueba que el control no esté vacío.
        /// </summary>
        /// <param name="control">Control a comprobar</param>
        /// <param name="marcarErrores">Marcar o no los errores</param>
        /// <param name="sacaMensaje">Si está a true se está sacando el mensaje</param>
        /// <param name="epErrores">Control de errores</param>
        /// <returns>
        /// Devuelve si los campos están correctos o no.
        /// </returns>
        public static bool ComprobarControlObligatorio(System.Windows.Forms.Control control, bool marcarErrores, bool sacaMensaje, ErrorProviderConFormato epErrores)
        {
            // Checks one control only and does not look at Visible. The result is false only for a
            // mandatory, active input with zero-length text.
            bool resultado = true;

            //Para TextBoxConFormato, ComboBoxConFormato, ControlFecha, CheckBox, RadioButton
            if (control is TextBoxConFormato ||
                control is ControlFecha ||
                control is ComboBoxConFormato ||
                control is CheckBoxConFormato ||
                control is RadioButtonConFormato)
            {
                bool comprobar = false;  //por defecto el control no es obligatorio
                bool activo = true;
                string texto = string.Empty;

                if (control is TextBoxConFormato)
                {
                    comprobar = ((TextBoxConFormato)control).Obligatorio;
                    activo = ((TextBoxConFormato)control).Enabled && !((TextBoxConFormato)control).ReadOnly;
                    texto = ((TextBoxConFormato)control).Text;
                }
                else if (control is ControlFecha)
                {
                    comprobar = ((ControlFecha)control).Obligatorio;
                    activo = ((ControlFecha)control).Activo;
                    texto = ((ControlFecha)control).Text;
                }
                else if (control is ComboBoxConFormato)
                {
                    comprobar = ((ComboBoxConFormato)control).Obligatorio;
                    activo = ((ComboBoxConFormato)control).Enabled;
                    texto = ((ComboBoxConFormato)control).Text;
                }
                else if (control is CheckBoxConFormato)
                {
                    comprobar = ((CheckBoxConFormato)control).Obligatorio;
                    activo = ((CheckBoxConFormato)control).Enabled;
                    texto = ((CheckBoxConFormato)control).Text;
                }
                else if (control is RadioButtonConFormato)
                {
                    comprobar = ((RadioButtonConFormato)control).Obligatorio;
                    activo = ((RadioButtonConFormato)control).Enabled;
                    texto = ((RadioButtonConFormato)control).Text;
                }

                resultado = true;
                // The control's previous error text is cleared before deciding, so a field that
                // has become valid loses its mark even when marcarErrores is false.
                epErrores.SetError(control, string.Empty);
                // Optional or inactive controls always pass, whatever their text.
                if (comprobar && activo)
                {
                    // Uses the raw Length without trimming, so text of only spaces counts as
                    // filled.
                    if (texto.Length == 0)
                    {
                        resultado = false;
                        // Setting an error mark needs both marcarErrores and sacaMensaje to be
                        // true. Otherwise the failure is only returned.
                        if (marcarErrores)
                        {
                            Cursor.Current = System.Windows.Forms.Cursors.Default;
                            if (sacaMensaje)
                            {
                                epErrores.SetError(control, Hapf00Puente.ObtenerLiteral("msg_0006"));
                            }
                        }
                    }
                }
            }
            else
            {
                // Known display and container types fall into this empty block and the result
                // stays true.
                if (control is LabelConFormato ||
                    control is System.Windows.Forms.Panel ||
                    control is BotonConFormato ||
                    control is System.Windows.Forms.TabControl ||
                    control is SortedDataGridView ||
                    control.Parent is ControlFecha ||
                    control is VScrollBar ||
                    control is HScrollBar ||
                    control is LabelDesplegable ||
                    control is PictureBox ||
                    control is TabControlPaneles ||
                    control is TabControlContribuyentes)
                {
                }
                else
                {
                    // An unknown control type shows a warning box. The result stays true because
                    // resultado is not changed here.
                    MessageBox.Show("Falta este tipo de control (" + control.Name + ") en 'ComprobarObligatorios'.", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }

            return resultado;
        }

        /// <summary>
        /// Comprueba los niveles anterior y actual para llamar al cálculo. 
        /// </summary>
        /// <returns>
        /// Devuelve si se ha realizado o no correctamente.
        /// </returns>
        public static bool ComprobarCambiosModulo()
        {
            try
            {
                // The index of the last entry in thapf0CP is compared with the one before it. For
                // example, with 3 entries it passes levels 2 and 1 to ComprobarNivelesIguales and
                // returns its result unchanged.
                int nivelAct = Hapf00Declaraciones.Carpeta00.thapf0CP.Count - 1;
                return Hapf00UtilFunciones.ComprobarNivelesIguales(nivelAct, nivelAct - 1);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Calcula el RESUMEN llamando a los métodos correspondientes para cada contribuyente si no está marcado "SoloCjta"
        /// y para la conjunta
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros Generales</param>
        /// <param name="pForm">Formulario que llama</param>
        /// <returns>Si se ha realizado correctamente</returns>
        public static bool LlamadaCalculoResumen(Generales pParametrosGenerales, PantallaMarco pForm)
        {
            try
            {
                bool resultado = true;

                // Takes a full snapshot of estado so that the numPer1 changes made for each
                // contributor can be undone after the calculations.
                Estado estadoAux = new Estado();
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);

                // estado is wiped for the calculations, keeping only nomTabla from the snapshot.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = estadoAux.nomTabla;

                // In consultation mode nothing is calculated. The snapshot is restored and true is
                // returned.
                if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    // With SoloConjunta set, individual summaries are skipped and only the joint
                    // summary below can run.
                    if (!pParametrosGenerales.SoloConjunta)
                    {
                        foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                        {
                            // Only contributors with a non-empty LiteralC get an individual
                            // summary. Others are passed over without affecting the result.
                            if (contribuyente.LiteralC.Length != 0)
                            {
                                // numPer1 is set to the contributor's number before each call, so
                                // each CalculaResumenIndividual runs with that contributor
                                // selected in estado.
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                                bool resultadoCalculo = pForm.CalculaResumenIndividual();
                                // A failed contributor does not stop the loop. The remaining
                                // contributors and the joint summary still run, and the method
                                // returns false at the end.
                                if (!resultadoCalculo) resultado = false;
                            }
                        }
                    }

                    if (Hapf00Puente.ExisteConjunta())
                    {
                        // numPer1 is set to 0 before the joint calculation.
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                        bool resultadoCalculo = pForm.CalculaResumenConjunta();
                        if (!resultadoCalculo) resultado = false;
                    }
                }

                // The snapshot is copied back only on the normal path. If an exception is thrown
                // above, estado keeps the values set during the calculations and the method
                // returns false.
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                return resultado;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Calcula el RESUMEN llamando a los métodos correspondientes para cada contribuyente si no está marcado "SoloCjta"
        /// y para la conjunta
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros Generales</param>
        /// <param name="pForm">Formulario que llama</param>
        /// <returns>Si se ha realizado correctamente</returns>
        public static bool LlamadaCalculoResumen(Generales pParametrosGenerales, Form pForm)
        {
            // Same flow as the PantallaMarco overload. The form is cast through object to FormBase
            // at each calculation call, and a form of another type ends in the catch block.
            try
            {
                bool resultado = true;

                Estado estadoAux = new Estado();
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = estadoAux.nomTabla;

                if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    if (!pParametrosGenerales.SoloConjunta)
                    {
                        foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                        {
                            if (contribuyente.LiteralC.Length != 0)
                            {
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                                // The cast is repeated for every contributor. If it fails, the
                                // exception skips the state restore below, as in the other
                                // overload.
                                bool resultadoCalculo = ((FormBase)(object)pForm).CalculaResumenIndividual();
                                if (!resultadoCalculo) resultado = false;
                            }
                        }
                    }

                    if (Hapf00Puente.ExisteConjunta())
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                        // numPer1 is 0 for the joint calculation, as in the PantallaMarco
                        // overload.
                        bool resultadoCalculo = ((FormBase)(object)pForm).CalculaResumenConjunta();
                        if (!resultadoCalculo) resultado = false;
                    }
                }

                // The original estado is restored only when no exception occurred.
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                return resultado;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Actualiza una varible de la tabla
        /// </summary>
        /// <param name="pNomTabla">Nombre de la tabla</param>
        /// <param name="pLista">Lista a poner</param>
        public static void ActualizarTabla(string pNomTabla, Collection<Dictionary<string, object>> pLista)
        {
            try
            {
                // Calls for "THAPF0CP" do nothing at all: no rows are added and estado is
                // untouched.
                if (pNomTabla != "THAPF0CP")
                {

                    // Snapshots estado and points nomTabla at the target table while the helper
                    // calls below run. The original values are copied back at the end.
                    Estado estadoAux = new Estado();
                    Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = pNomTabla;

                    // elimina registros en los niveles superiores
                    Collection<Dictionary<string, object>[]> tablaCorrespondiente = Hapf00Declaraciones.Carpeta00.GetTabla(pNomTabla);
                    Hapf00Puente.BorrarRegistros(tablaCorrespondiente);

                    // TablaCorrespondiente picks one row array out of the per-level collection.
                    // The merged result is later written into the collection's last slot.
                    Dictionary<string, object>[] tablaActual = HAPFUtilDiccionario.TablaCorrespondiente(tablaCorrespondiente);
                    // The array is turned into a collection so that rows can be appended.
                    Collection<Dictionary<string, object>> listaDicc = tablaActual.ToCollection();

                    // The new rows go after the existing ones, in pLista order. No duplicate check
                    // is made here, so a row already present is added again.
                    for (int i = 0; i < pLista.Count; i++) listaDicc.Add(pLista[i]);

                    tablaActual = listaDicc.ToArray<Dictionary<string, object>>();
                    // The rebuilt array overwrites the last entry of the collection. An empty
                    // collection makes Count - 1 equal -1, which throws and is handled by the
                    // catch below.
                    tablaCorrespondiente[tablaCorrespondiente.Count - 1] = tablaActual;

                    if (pNomTabla != "THFPT0DE") //no se puede ordenar, la clave es la clase de activo, y en Patrimonio las titularidad
                    {
                        // Every table except THFPT0DE is re-sorted after the append, so the new
                        // rows may not stay at the end.
                        Hapf00Puente.OrdenarTabla(tablaCorrespondiente);
                    }

                    // Writes the updated per-level collection back into the folder under the same
                    // table name.
                    Hapf00Declaraciones.Carpeta00.SetTabla(pNomTabla, tablaCorrespondiente);

                    // estado is restored only on success. After an exception it keeps nomTabla set
                    // to pNomTabla.
                    estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                }
            }
            catch (Exception ex)
            {
                // The error report joins the formatted table name and the formatted rows with "@",
                // so the report shows which table and rows were being added.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pNomTabla) + "@" + HAPFUtilTratamientoErrores.Error(pLista.ToArray<Dictionary<string, object>>()));
            }
        }
    }
}
