/*
 * Prepares the application at start-up and sets up each screen for the current language and mode.
 * LanzarProcesosDECarga runs the load sequence in a fixed order: folder paths, language resources,
 * configuration and parameters, constants, folder definition and quotas, the optional
 * configuration dialog, and the date parameters. It then turns a gestoria or bank origin into a
 * user origin when the date record requires it. The Inicializar overloads apply translated texts
 * (Euskera), the read-only lock of consultation mode (InicializarConsulta) and tags to a form or
 * panel. All state is shared through static globals such as Hapf00Declaraciones, HAPFParametros
 * and Hapf00Paths, and ObtenerMdi locates the frame window whose menus and toolbar the helpers
 * switch on and off.
 */
using System;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;
using System.IO;
using Infragistics.Win.UltraWinGrid;

using FensaFen.Negocio;
using FensaFen.Utilidades;
using FensaFen.DAO;
using FensaFen.Logica;
namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
      
        /// <summary>
        /// Fills the Hapf00Paths globals and makes sure the writable folders exist. Data folders go
        /// one level above the application folder, and install folders go inside it.
        /// </summary>
        public static void AsignarCrearDirectorios()
        {
            try
            {


                // BaseDirectory normally ends with a separator, so GetParent returns the
                // application folder itself and .Parent goes one level up. For example,
                // C:\App\bin\ gives C:\App, and the data folders become C:\App\Envios and so on.
                string ruta = System.IO.Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;

                Hapf00Paths.CopiaSeguridad = Path.Combine(ruta, @"CopiaSeguridad");
                Hapf00Paths.Envios = Path.Combine(ruta, @"Envios");
                Hapf00Paths.Informes = Path.Combine(ruta, @"Informes");
                Hapf00Paths.Antecedentes = Path.Combine(ruta, @"DatosFiscales");
                Hapf00Paths.DocAdjunta = Path.Combine(ruta, @"DocAdjunta");

                // These five paths hang directly off the application folder, not off ruta.
                Hapf00Paths.BD = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"BD");
                Hapf00Paths.EliTmp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"EliTmp");
                Hapf00Paths.Plantillas = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Plantillas");
                Hapf00Paths.Pictures = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Pictures");
                Hapf00Paths.Ayuda = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Ayuda");

                // Each folder is created only when it is absent, so repeated start-ups are
                // harmless. BD, Pictures and Ayuda receive paths but are not created here.
                if (!Directory.Exists(Hapf00Paths.Envios)) Directory.CreateDirectory(Hapf00Paths.Envios);
                if (!Directory.Exists(Hapf00Paths.Informes)) Directory.CreateDirectory(Hapf00Paths.Informes);
                if (!Directory.Exists(Hapf00Paths.Antecedentes)) Directory.CreateDirectory(Hapf00Paths.Antecedentes);
                if (!Directory.Exists(Hapf00Paths.DocAdjunta)) Directory.CreateDirectory(Hapf00Paths.DocAdjunta);
                if (!Directory.Exists(Hapf00Paths.EliTmp)) Directory.CreateDirectory(Hapf00Paths.EliTmp);
		        if (!Directory.Exists(Hapf00Paths.CopiaSeguridad)) Directory.CreateDirectory(Hapf00Paths.CopiaSeguridad);
		
		        if (!Directory.Exists(Hapf00Paths.Plantillas)) Directory.CreateDirectory(Hapf00Paths.Plantillas);
            }
            catch (Exception ex)
            {
                // Errors are only reported, and the method returns normally, so
                // LanzarProcesosDECarga carries on even when a folder could not be made.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the date record for the current tax and channel into Hapf00Declaraciones.Fechas.
        /// It returns false only when an exception occurs, and the load sequence stops on that
        /// false.
        /// </summary>
        public static bool InformarParametrosFechas()
        {
           // The reset runs before the try block, so every path out of the method leaves a fresh
           // object in Fechas. When no channel applies, the empty default is what later code
           // reads.
           Hapf00Declaraciones.Fechas = new FensaFen.Negocio.HAPFFechas();
            try
            {
                short num = 0;
                // Channel code passed to the date query: "G" in BancoGest gives 3, any other
                // non-empty value 2, Origen 999 gives 4, VALVATOR origin gives 1.
                if (!string.IsNullOrEmpty(HAPFParametros.BancoGest))
                {
                    // Example: BancoGest "G" gives 3 and BancoGest "B" gives 2. Origen is not
                    // consulted once BancoGest has any value.
                    num = (HAPFParametros.BancoGest == "G") ? (short)3 : (short)2;
                }
                else
                {
                    if (HAPFParametros.Origen == 999)
                    {
                        num = 4;
                    }
                    else if (Hapf00Declaraciones.OrigenValvator)
                    {
                        num = 1;
                    }
                }

                // With no bank value, an Origen other than 999 and no VALVATOR origin, num stays
                // 0. The query is then skipped and the blank Fechas from the start remains.
                if (num == 0) return true;

                // The record is looked up by ImpuestoActual and the channel code. The literal "A",
                // the two empty strings and true are passed exactly as the other DAO calls in this
                // file pass them.
                Hapf00Declaraciones.Fechas = HAPFopLocator.GetInstance().THapfFecDAO.Consultar(Hapf00Declaraciones.ImpuestoActual, Convert.ToInt32(num), "A", string.Empty, string.Empty, true);
                // An empty start date only raises message 5. The method still returns true, so
                // loading continues with that record.
                if (Hapf00Declaraciones.Fechas.FecIni.Length == 0) MsgError(5);

                return true;
            }
            catch (Exception ex)
            {
        
                // The exception text is shown together with the method name, and false tells
                // LanzarProcesosDECarga to abort.
                MessageBox.Show(ex.Message + Environment.NewLine + "Hapf00UtilFunciones.InformarParametrosFechas", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Shows the configuration dialog only when HAPFParametros.Origen is 0. Any other origin
        /// returns true immediately.
        /// </summary>
        public static bool LanzarConfiguracion()
        {
            try
            {
                if (HAPFParametros.Origen == 0)
                {
                    bool ret = false;
                    HAPF00014Configuracion frm = new HAPF00014Configuracion();
                    frm.ShowDialog();
                    // Only an OK result reloads the parameters through InicializarParam and
                    // returns its outcome. Closing the dialog any other way leaves ret false,
                    // which stops the load sequence.
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        HAPFParametros datos = HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
                        ret = InicializarParam();
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // released here explicitly.
                    frm.Dispose();
                    return ret;
                }
                // A non-zero origin never sees the dialog.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + "Hapf00UtilFunciones.LanzarConfiguracion", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Applies texts first, then the consultation lock, then tags. This overload has no try
        /// block, so an exception in Euskera reaches the caller, while InicializarConsulta handles
        /// its own.
        /// </summary>
        public static void Inicializar(PantallaMarco pPantallaMarco)
        {
            Euskera(pPantallaMarco);
            InicializarConsulta(pPantallaMarco);
            InicializarTag(pPantallaMarco);
        }
        /// <summary>
        /// Same three steps as the panel overload, for a form, with any exception sent to
        /// TratamientoError.
        /// </summary>
        public static void Inicializar(Form pForm)
        {

            try
            {
                Euskera(pForm);
                InicializarConsulta(pForm);
                InicializarTag(pForm);
        
        
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Skips the consultation lock, so the form stays editable even when ESConsulta is set.
        /// </summary>
        public static void InicializarSinConsulta(Form pForm)
        {

            try
            {
                Euskera(pForm);
               
                InicializarTag(pForm);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// In consultation mode, makes a panel's editable controls read-only or disabled. The open
        /// and consultation-declaration panels are exempt. For the provisional-settlement control,
        /// the Permitir flag of its two date boxes is raised while the container is disabled and
        /// lowered afterwards, and both boxes are then set inactive.
        /// </summary>
        public static void InicializarConsulta(PantallaMarco pForm)
        {
            try
            {
                HAPFFrmVentanaMarco frm = pForm.FormLlamante;
                // Duplicate is always switched on first and switched off only inside the
                // consultation branch. Outside consultation mode it therefore ends up enabled.
                frm.ActivarMenuDuplicar(true);

                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta && !(pForm is HapfFrm02Abrir) && !(pForm is HapfFrm18ConsultaDeclaracion))
                {
                    // Each entry of Controles is handled by its own type. Composite controls get a
                    // second loop over their direct children.
                    foreach (Control c in pForm.Controles)
                    {
                        // Buttons, labels, containers, grids and the like are left alone. The two
                        // Parent checks also skip the inner parts of grid and date controls, so
                        // only the outer control is treated. In this overload
                        // ControlDatosContables is skipped entirely.
                        if (!(c is BotonConFormato || c is StatusStrip || c is ToolStrip || c is MenuStrip || c is MdiClient || c is System.Windows.Forms.Panel || c.Parent is SortedDataGridView
                            || c is LabelConFormato || c.Parent is ControlFecha || c is PictureBox || c is TabControl || c is TreeView || c is UltraGrid || c is TabControlContribuyentes || c is TabControlPaneles || c is ControlDatosContables))
                        {
                            if (c is CheckBoxConFormato || c is ComboBoxConFormato || c is RadioButtonConFormato) // poque el Readonly no lo hace bien ni lo tiene
                            {
                                c.Enabled = false;
                            }
                            else if (c is ControlFecha)
                            {
                                ((ControlFecha)c).Activo = false;
                            }
                            else if (c is TextBoxConFormato)
                            {
                                ((TextBoxConFormato)c).ReadOnly = true;
                            }
                            else if (c is LabelDesplegable)
                            {
                                ((LabelDesplegable)c).Enabled = false;

                            }
                            else if (c is SortedDataGridView)
                            {
                                // A grid is disabled only for tax "PF". For any other tax it stays
                                // usable in consultation mode.
                                if (HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PF") ((SortedDataGridView)c).Enabled = false;
                            }
                            else if (c is GroupBox)
                            {
                                ((GroupBox)c).Enabled = false;
                            }
                            else if (c is ListView)
                            {
                                ((ListView)c).Enabled = false;
                            }
                            else if (c is ControlLiquidacionProvisional)
                            {
                                ((ControlLiquidacionProvisional)c).txt0FECACT.PermitirMuyExcepcionalmenteELEnabledAFalse = true;
                                ((ControlLiquidacionProvisional)c).txt0FECING.PermitirMuyExcepcionalmenteELEnabledAFalse = true;
                                ((ControlLiquidacionProvisional)c).Enabled = false;
                                ((ControlLiquidacionProvisional)c).txt0FECACT.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
                                ((ControlLiquidacionProvisional)c).txt0FECING.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
                                ((ControlLiquidacionProvisional)c).txt0FECACT.Activo = false;
                                ((ControlLiquidacionProvisional)c).txt0FECING.Activo = false;
                            }
                            else if (c is Hapfc1200SociedadCivil)
                            {
                                // Control.Controls lists only direct children, so text boxes
                                // nested deeper inside this composite are not made read-only.
                                foreach (Control control in ((Hapfc1200SociedadCivil)c).Controls)
                                {

                                    if (control is TextBoxConFormato)
                                    {
                                        ((TextBoxConFormato)control).ReadOnly = true;
                                    }

                                }
                            }
                            else if (c is Hapfc2000DatosEconomicos)
                            {
                                ((Hapfc2000DatosEconomicos)c).btnArrendamientos.Enabled = true;
                                ((Hapfc2000DatosEconomicos)c).btnInfo.Enabled = true;
                                // The two buttons are enabled before the loop, and the loop only
                                // touches text boxes, so both buttons stay usable in consultation
                                // mode.
                                foreach (Control control in ((Hapfc2000DatosEconomicos)c).Controls)
                                {

                                    if (control is TextBoxConFormato)
                                    {
                                        ((TextBoxConFormato)control).ReadOnly = true;
                                    }

                                }
                            }
                            else if (c is Hapfc3000RendimientoNeto)
                            {
                                foreach (Control control in ((Hapfc3000RendimientoNeto)c).Controls)
                                {

                                    if (control is TextBoxConFormato)
                                    {
                                        ((TextBoxConFormato)control).ReadOnly = true;
                                    }
                                    // This is a separate if rather than else-if. The type sets do
                                    // not overlap, so at most one of the checks applies to a
                                    // child.
                                    if ((control is CheckBoxConFormato || control is ComboBoxConFormato || control is RadioButtonConFormato)) // poque el Readonly no lo hace bien ni lo tiene
                                    {
                                        control.Enabled = false;
                                    }
                                }
                            }

                            else if (c is HapfC3200Libros)
                            {
                                // Besides text boxes and choice controls, this composite also
                                // deactivates its date children.
                                foreach (Control control in ((HapfC3200Libros)c).Controls)
                                {

                                    if (control is TextBoxConFormato)
                                    {
                                        ((TextBoxConFormato)control).ReadOnly = true;
                                    }
                                    if ((control is CheckBoxConFormato || control is ComboBoxConFormato || control is RadioButtonConFormato)) // poque el Readonly no lo hace bien ni lo tiene
                                    {
                                        control.Enabled = false;
                                    }
                                    // Date children are switched off through Activo, as at the top
                                    // level.
                                    if (control is ControlFecha)
                                    {
                                        ((ControlFecha)control).Activo = false;
                                    }
                                }
                            }
                            else if (c is HapfJ1910DeduccionActividadesEconomicas)
                            {
                                foreach (Control control in ((HapfJ1910DeduccionActividadesEconomicas)c).Controls)
                                {

                                    if (control is TextBoxConFormato)
                                    {
                                        ((TextBoxConFormato)control).ReadOnly = true;
                                    }
                                    if ((control is CheckBoxConFormato || control is ComboBoxConFormato || control is RadioButtonConFormato)) // poque el Readonly no lo hace bien ni lo tiene
                                    {
                                        control.Enabled = false;
                                    }
                                    if (control is ControlFecha)
                                    {
                                        ((ControlFecha)control).Activo = false;
                                    }
                                }
                            }
                            else
                            {
                               // Any control type that is neither excluded above nor handled by a
                               // branch shows this box once per such control. A new control type
                               // needs an entry in one of the two places.
                               MessageBox.Show("Falta controlar este tipo de control.", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                               
                            }
                        }
                    }

                    // Reached only in consultation mode, after every control has been processed.
                    frm.ActivarMenuDuplicar(false);
                }
            }
            catch (Exception ex)
            {
                // A failure partway through leaves the controls already treated locked and the
                // rest unchanged.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        /// <summary>
        /// Form counterpart of the panel overload. It finds the frame through ObtenerMdi and
        /// tolerates its absence. It has no exempt forms, also skips ProgressBar, disables
        /// ControlDatosContables as a whole, and finally puts HAPFFrm30FueraCampania into its own
        /// consultation mode.
        /// </summary>
        public static void InicializarConsulta(Form pForm)
        {
            try
            {
                // Returns null when no frame appears in the caller chain, and both menu calls are
                // guarded for that case.
                HAPFFrmVentanaMarco frm = ObtenerMdi(pForm);
                if (frm!=null)
                {
                    frm.ActivarMenuDuplicar(true);
                }
                

                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    // The cast throws for a form that is not a FormBase. That exception is caught
                    // below and no control is changed.
                    foreach (Control c in ((FormBase)pForm).Controles)
                    {
                        // Same exclusion list as the panel overload, minus ControlDatosContables
                        // and plus ProgressBar.
                        if (!(c is BotonConFormato || c is StatusStrip || c is ToolStrip || c is MenuStrip || c is MdiClient || c is System.Windows.Forms.Panel || c.Parent is SortedDataGridView
                            || c is LabelConFormato || c.Parent is ControlFecha || c is PictureBox || c is TabControl || c is TreeView || c is UltraGrid || c is TabControlContribuyentes || c is TabControlPaneles || c is ProgressBar))
                        {
                            if (c is CheckBoxConFormato || c is ComboBoxConFormato || c is RadioButtonConFormato) // poque el Readonly no lo hace bien ni lo tiene
                            {
                                c.Enabled = false;
                            }
                            else if (c is ControlFecha)
                            {
                                ((ControlFecha)c).Activo = false;
                            }
                            else if (c is TextBoxConFormato)
                            {
                                ((TextBoxConFormato)c).ReadOnly = true;
                            }
                            else if (c is LabelDesplegable)
                            {
                                ((LabelDesplegable)c).Enabled = false;

                            }
                            else if (c is SortedDataGridView)
                            {
                                // As in the panel overload, the grid is disabled only for tax
                                // "PF".
                                if (HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PF") ((SortedDataGridView)c).Enabled = false;
                            }
                            else if (c is GroupBox)
                            {
                                ((GroupBox)c).Enabled = false;
                            }
                            else if (c is ListView)
                            {
                                ((ListView)c).Enabled = false;
                            }
                            else if (c is ControlDatosContables)
                            {
                                ((ControlDatosContables)c).Enabled = false;
                            }
                            else if (c is ControlLiquidacionProvisional)
                            {
                                ((ControlLiquidacionProvisional)c).txt0FECACT.PermitirMuyExcepcionalmenteELEnabledAFalse = true;
                                ((ControlLiquidacionProvisional)c).txt0FECING.PermitirMuyExcepcionalmenteELEnabledAFalse = true;
                                ((ControlLiquidacionProvisional)c).Enabled = false;
                                ((ControlLiquidacionProvisional)c).txt0FECACT.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
                                ((ControlLiquidacionProvisional)c).txt0FECING.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
                                ((ControlLiquidacionProvisional)c).txt0FECACT.Activo = false;
                                ((ControlLiquidacionProvisional)c).txt0FECING.Activo = false;
                            }
                            else if (c is Hapfc1200SociedadCivil)
                            {
                                // Only direct children of this composite are reached.
                                foreach (Control control in ((Hapfc1200SociedadCivil)c).Controls)
                                {

                                    if (control is TextBoxConFormato)
                                    {
                                        ((TextBoxConFormato)control).ReadOnly = true;
                                    }

                                }
                            }
                            else if (c is Hapfc2000DatosEconomicos)
                            {
                                ((Hapfc2000DatosEconomicos)c).btnArrendamientos.Enabled = true;
                                ((Hapfc2000DatosEconomicos)c).btnInfo.Enabled = true;
                                // Runs after the two buttons have been enabled and changes text
                                // boxes only.
                                foreach (Control control in ((Hapfc2000DatosEconomicos)c).Controls)
                                {

                                    if (control is TextBoxConFormato)
                                    {
                                        ((TextBoxConFormato)control).ReadOnly = true;
                                    }

                                }
                            }
                            else if (c is Hapfc3000RendimientoNeto)
                            {
                                // Text boxes become read-only, and choice controls are disabled
                                // for the reason given by the existing comment.
                                foreach (Control control in ((Hapfc3000RendimientoNeto)c).Controls)
                                {

                                    if (control is TextBoxConFormato)
                                    {
                                        ((TextBoxConFormato)control).ReadOnly = true;
                                    }
                                    if ((control is CheckBoxConFormato || control is ComboBoxConFormato || control is RadioButtonConFormato)) // poque el Readonly no lo hace bien ni lo tiene
                                    {
                                        control.Enabled = false;
                                    }
                                }
                            }

                            else if (c is HapfC3200Libros)
                            {
                                // Date children are also deactivated here.
                                foreach (Control control in ((HapfC3200Libros)c).Controls)
                                {

                                    if (control is TextBoxConFormato)
                                    {
                                        ((TextBoxConFormato)control).ReadOnly = true;
                                    }
                                    if ((control is CheckBoxConFormato || control is ComboBoxConFormato || control is RadioButtonConFormato)) // poque el Readonly no lo hace bien ni lo tiene
                                    {
                                        control.Enabled = false;
                                    }
                                    if (control is ControlFecha)
                                    {
                                        ((ControlFecha)control).Activo = false;
                                    }
                                }
                            }
                            else if (c is HapfJ1910DeduccionActividadesEconomicas)
                            {
                                // Same treatment as the books composite: text, choice and date
                                // children are locked.
                                foreach (Control control in ((HapfJ1910DeduccionActividadesEconomicas)c).Controls)
                                {

                                    if (control is TextBoxConFormato)
                                    {
                                        ((TextBoxConFormato)control).ReadOnly = true;
                                    }
                                    if ((control is CheckBoxConFormato || control is ComboBoxConFormato || control is RadioButtonConFormato)) // poque el Readonly no lo hace bien ni lo tiene
                                    {
                                        control.Enabled = false;
                                    }
                                    if (control is ControlFecha)
                                    {
                                        ((ControlFecha)control).Activo = false;
                                    }
                                }
                            }
                            else
                            {
                               // Shown once for each unhandled control on the form.
                               MessageBox.Show("Falta controlar este tipo de control.", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                               
                            }
                        }
                    }

                    // Runs after the generic loop, so this form's own ModoConsulta can adjust what
                    // the loop changed.
                    if (pForm is HAPFFrm30FueraCampania)
                    {
                        ((HAPFFrm30FueraCampania)pForm).ModoConsulta();
                    }

                    // Reached only in consultation mode, and only when a frame was found.
                    if (frm != null)
                    {
                        frm.ActivarMenuDuplicar(false);
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Start-up sequence. Each step that reports false ends it with false, and any exception is
        /// reported and shown as message 50. The order matters: parameters must be loaded before
        /// LanzarConfiguracion reads Origen, and Fechas must be filled before it is checked at the
        /// end.
        /// </summary>
        public static bool LanzarProcesosDECarga()
        {
            try
            {
                // Folder problems are handled inside this call and never stop the sequence.
                AsignarCrearDirectorios();
                HAPFNegocioConfig.SeguridadActivada = "S";
                System.Resources.ResourceManager Recursos = null;
                // ret starts at the current Basque flag because CambiarIdioma receives it by
                // reference together with the resource manager.
                bool ret = Hapf00Declaraciones.ESEuskera;
                // "E" selects Basque and "C" selects the other language. The resource manager
                // returned by reference is kept in ParametrosGenerales.Recursos.
                HAPFUtilFunciones.CambiarIdioma(Hapf00Declaraciones.ESEuskera ? "E" : "C", ref Recursos, ref ret);
                Hapf00Declaraciones.ParametrosGenerales.Recursos = Recursos;
                // Configuration is read before the parameters, and either returning false ends the
                // load.
                if (!LeerConfiguracion()) return false;
                if (!InicializarParam()) return false;
                // Constants and the data-folder definition are built with the same "A" argument
                // that the other DAO calls here use.
                Hapf00Declaraciones.ParametrosGenerales.Constantes = HAPFLogicaFunciones.InicializarConstantes("A");
                Hapf00Declaraciones.ParametrosGenerales.DefCarpeta = HapfDAOTablas.GenerarDefinicionBDDatos("A");
                //Inicialización variables de clase Cuotas
                Hapf00Declaraciones.Cuotas = HAPFopLocator.GetInstance().CuotasDAO.Consultar("A");

                // May show the configuration dialog. Cancelling it aborts the load.
                if (!LanzarConfiguracion()) return false;
                // Fills Hapf00Declaraciones.Fechas, which the next check reads.
                if (!InformarParametrosFechas()) return false;

                // A gestoria or bank origin is kept only when the date record's Particular is "N".
                // Any other value turns the session into a plain user origin and clears the three
                // other origin flags.
                if ((Hapf00Declaraciones.OrigenGestoria || Hapf00Declaraciones.OrigenBanco) && Hapf00Declaraciones.Fechas.Particular !="N")
                {
                    Hapf00Declaraciones.OrigenUsuario = true;
                    Hapf00Declaraciones.OrigenGestoria = false;
                    Hapf00Declaraciones.OrigenBanco = false;
                    Hapf00Declaraciones.OrigenValvator = false;
                }
            }
            catch (Exception ex)
            {
                // Line breaks are removed from the exception text before the method name is
                // appended. The two false arguments are passed on to TratamientoError unchanged.
                HAPF00UtilErrores.TratamientoError(ex.Message.Replace(Environment.NewLine, "") + Environment.NewLine + "Hapf00UtilFunciones.LanzarProcesosDECarga", false, false);
                MsgError(50);
                return false;
            }
            // Reached only when every step above succeeded.
            return true;
        }

      

        /// <summary>
        /// Enables or disables Save and Exit Declaration in both the frame menu and the toolbar. In
        /// consultation mode, activo true still keeps Save off and turns only Exit on. activo false
        /// turns all four off.
        /// </summary>
        public static void GuardarSalir(PantallaMarco pForm, bool activo)
        {
            try
            {
                HAPFFrmVentanaMarco Frm = pForm.FormLlamante;
                if (activo)
                {
                    (Frm.Menus["mnuAGuardar"]).Enabled = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta;
                    (Frm.Menus["mnuASalirDeclaracion"]).Enabled = true;
                    (Frm.BotonesBarra["btnMdiGuardar"]).Enabled = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta;
                    (Frm.BotonesBarra["btnMdiSalirDeclaracion"]).Enabled = true;
                }
                else
                {
                    (Frm.Menus["mnuAGuardar"]).Enabled = false;
                    (Frm.Menus["mnuASalirDeclaracion"]).Enabled = false;
                    (Frm.BotonesBarra["btnMdiGuardar"]).Enabled = false;
                    (Frm.BotonesBarra["btnMdiSalirDeclaracion"]).Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // If one lookup fails, the entries set before it keep their new state.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        /// <summary>
        /// Same switching for a form, on the frame found by ObtenerMdi. When no frame exists in the
        /// caller chain, the method does nothing.
        /// </summary>
        public static void GuardarSalir(Form pForm, bool activo)
        {
            try
            {
                FormBase Frm = ObtenerMdi(pForm);
                if (Frm == null) return;
                if (activo)
                {
                    (Frm.Menus["mnuAGuardar"]).Enabled = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta;
                    (Frm.Menus["mnuASalirDeclaracion"]).Enabled = true;
                    (Frm.BotonesBarra["btnMdiGuardar"]).Enabled = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta;
                    (Frm.BotonesBarra["btnMdiSalirDeclaracion"]).Enabled = true;
                }
                else
                {
                    (Frm.Menus["mnuAGuardar"]).Enabled = false;
                    (Frm.Menus["mnuASalirDeclaracion"]).Enabled = false;
                    (Frm.BotonesBarra["btnMdiGuardar"]).Enabled = false;
                    (Frm.BotonesBarra["btnMdiSalirDeclaracion"]).Enabled = false;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Gives every toolbar button of the frame a tooltip from the literal keyed by the button's
        /// Name. It then sets which of Delete, New and Open are enabled.
        /// </summary>
        public static void InicializarToolBar(Form pForm)
        {
            try
            {
                FormBase Frm = ObtenerMdi(pForm);
                if (Frm == null) return;

                // The tooltip key is the control name itself, so renaming a button needs a
                // matching literal.
                foreach (ToolStripButton ctr in Frm.BotonesBarra.Values)
                    ctr.ToolTipText = Hapf00Puente.ObtenerLiteral(ctr.Name);


           // Delete is enabled only outside consultation mode and when Fases.Fase0 exists.
           if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta || Hapf00Declaraciones.Fases.Fase0==null)
                {
                    (Frm.BotonesBarra["btnMdiBorrar"]).Enabled = false;
                }
                else
                {
                    (Frm.BotonesBarra["btnMdiBorrar"]).Enabled = true;
                }

                // With VALVATOR origin, new, open and delete are always disabled, overriding the
                // setting above.
                if (Hapf00Declaraciones.OrigenValvator)
                {
                    (Frm.BotonesBarra["btnMdiNueva"]).Enabled = false;
                    (Frm.BotonesBarra["btnMdiAbrir"]).Enabled = false;
                    (Frm.BotonesBarra["btnMdiBorrar"]).Enabled = false;
            }
        }
            catch (Exception ex)
            {
                // Tooltips already assigned remain if a later step throws.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
       
        /// <summary>
        /// Walks the FormLlamante chain, starting with the form itself, and returns the first
        /// HAPFFrmVentanaMarco. It returns null when the chain ends without one or when an
        /// exception occurs.
        /// </summary>
        public static HAPFFrmVentanaMarco ObtenerMdi(Form pForm)
        {
            try
            {
               
                FormBase MdiFrm = ((FormBase)pForm);

                // Example: for a dialog opened from a screen that was opened from the frame, the
                // walk goes dialog, then screen, then frame, and returns the frame on the third
                // pass.
                do
                {
                    if (MdiFrm is HAPFFrmVentanaMarco) return (HAPFFrmVentanaMarco)MdiFrm;
                    MdiFrm = MdiFrm.FormLlamante;
                } while (MdiFrm != null);

                return null;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return null;
            }
        }

        /// <summary>
        /// Sets the visible text of labels, buttons, check boxes, radio buttons and drop-down
        /// labels. Known passive types are ignored, and any other type raises a message.
        /// </summary>
        public static void Euskera(Control ctr)
        {
            string pCadena = "";

            if (ctr is LabelConFormato || ctr is BotonConFormato || ctr is CheckBoxConFormato || ctr is RadioButtonConFormato ||
                ctr is LabelDesplegable)
            {
                // In Basque mode only a non-empty Euskera property is used. When it is empty,
                // pCadena stays empty and the control keeps the text it already has.
                if (Hapf00Declaraciones.ESEuskera)
                {
                    if (ctr is LabelConFormato && ((LabelConFormato)ctr).Euskera.Length != 0) pCadena = ((LabelConFormato)ctr).Euskera;
                    else if (ctr is BotonConFormato && ((BotonConFormato)ctr).Euskera.Length != 0) pCadena = ((BotonConFormato)ctr).Euskera;
                    else if (ctr is CheckBoxConFormato && ((CheckBoxConFormato)ctr).Euskera.Length != 0) pCadena = ((CheckBoxConFormato)ctr).Euskera;
                    else if (ctr is RadioButtonConFormato && ((RadioButtonConFormato)ctr).Euskera.Length != 0) pCadena = ((RadioButtonConFormato)ctr).Euskera;
                    else if (ctr is LabelDesplegable && ((LabelDesplegable)ctr).Euskera.Length != 0) pCadena = ((LabelDesplegable)ctr).Euskera;
                }
                else
                {
                    // In the other language the control's current text is reused, so it still
                    // passes through RellenarEjercicio below.
                    if (ctr.Text.Length != 0) pCadena = ctr.Text;
                }

                // Check boxes and radio buttons are written through Texto instead of Text. Every
                // other text control gets Text directly.
                if (pCadena.Length != 0)
                {
                    if (ctr is CheckBoxConFormato) ((CheckBoxConFormato)ctr).Texto = HAPFUtilFunciones.RellenarEjercicio(pCadena);
                    else if (ctr is RadioButtonConFormato) ((RadioButtonConFormato)ctr).Texto = HAPFUtilFunciones.RellenarEjercicio(pCadena);
                    else ctr.Text = HAPFUtilFunciones.RellenarEjercicio(pCadena);
                }
            }
            else
            {
                // These types carry no text to translate or are handled elsewhere, and are left
                // unchanged.
                if (ctr is StatusStrip || ctr is ToolStrip || ctr is MdiClient || ctr is TextBoxConFormato || ctr is ComboBoxConFormato || ctr is System.Windows.Forms.Panel ||
                    ctr is TabControl || ctr.Parent is SortedDataGridView || ctr is SortedDataGridView || ctr is ProgressBar ||
                    ctr is HScrollBar || ctr is VScrollBar || ctr.Parent is ControlFecha || ctr is ControlFecha || ctr is PictureBox ||
                    ctr is Splitter || ctr is TreeView || ctr is TabControlPaneles || ctr is TabControlContribuyentes || ctr is GroupBox ||
                    ctr is ControlDatosContables || ctr is ListView || ctr is DataGridView || ctr is UltraGrid || 
                    ctr is TextBox || ctr is Hapfc1200SociedadCivil || ctr is Hapfc2000DatosEconomicos || ctr is Hapfc3000RendimientoNeto ||
                    ctr is HapfC3200Libros || ctr is HapfJ1910DeduccionActividadesEconomicas || ctr is ControlLiquidacionProvisional || ctr is PantallaMarco)
                {
                    //no hay que hacer nada
                }
                else
                {
                    // Shown once for each control of an unlisted type. A new control type must be
                    // added either to the text branch or to this list.
                    MessageBox.Show("Control sin implementar en la función 'Euskera'.", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// The panel title is filled from the literal keyed by Id only when the title is empty, and
        /// then every control gets its text. There is no try block here, so errors reach the
        /// caller.
        /// </summary>
        public static void Euskera(PantallaMarco pPantallaMarco)
        {
            if (string.IsNullOrEmpty(pPantallaMarco.Text))
                pPantallaMarco.Text = Hapf00Puente.ObtenerLiteral(pPantallaMarco.Id);

            foreach (Control c in pPantallaMarco.Controles)
                Euskera(c);
        }

        /// <summary>
        /// Unlike the panel overload, this version overwrites the form title whenever the literal
        /// keyed by Id, after CorregirCadenaMono, is non-empty. An empty literal keeps the designer
        /// title.
        /// </summary>
        public static void Euskera(Form pForm)
        {
            try
            {
                string Cadena = Hapf00Puente.ObtenerLiteral(((FormBase)pForm).Id);
                CorregirCadenaMono(ref Cadena);

                if (!string.IsNullOrEmpty(Cadena))
                    pForm.Text = Cadena;

                // Every control in Controles goes through the per-control Euskera. The first
                // exception stops the loop and is reported below.
                foreach (Control c in ((FormBase)pForm).Controles)
                    Euskera(c);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }       
    }
}
