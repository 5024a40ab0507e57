/*
 * Screen for entering up to six contribution columns, each pairing an entity NIF box with a
 * personal contribution amount box, plus hidden read-only boxes that number the columns 1 to 6. On
 * load it wires the contributor tab control, fills the shared load state (table, access type,
 * active person), loads the screen through the shared helpers and initialises it unless bloqueado
 * is set. bloqueado comes from a dependency check on the active person in BloquearCampos. When it
 * is set, the twelve input boxes are disabled and tab changes are cancelled with a message and a
 * jump to frame 910. Before saving and on each tab click, ReorganizarDatos packs filled columns to
 * the left. Text changes keep each column's and each row label's Obligatorio flag in step, and NIF
 * boxes are checked when they are left.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using HAPF00.Logica;
using FensaFen.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion.Properties;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Descripción breve de Hapfh3120AportacionesDependenciaEjercicio.
    /// </summary>
    public class Hapfh3120AportacionesDependenciaEjercicio : PantallaMarco
    {
        /// <summary>
        /// Shared with the tab control in the Load handler and passed to the save helper, so field
        /// errors from both show on this one provider.
        /// </summary>
        private ErrorProviderConFormato epResultadoError;
        private TabControlContribuyentes tabControlContribuyentes;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private BotonConFormato btnInfoIndex0;
        private LabelConFormato lblContribuyente;
        private LabelConFormato lblAContribuyente;
        private LabelConFormato lblNif;
        /// <summary>
        /// The APORTA and DNIPER boxes with the same number form one column; DameTextosAportacion
        /// is the only map from a column number 0-5 to that pair.
        /// </summary>
        private TextBoxConFormato txt1APORTAIndex0;
        private TextBoxConFormato txt1APORTAIndex1;
        private TextBoxConFormato txt1APORTAIndex2;
        private TextBoxConFormato txt1APORTAIndex3;
        private TextBoxConFormato txt1APORTAIndex4;
        private TextBoxConFormato txt1APORTAIndex5;
        private TextBoxConFormato txt1DNIPERIndex0;
        private TextBoxConFormato txt1DNIPERIndex1;
        private TextBoxConFormato txt1DNIPERIndex2;
        private TextBoxConFormato txt1DNIPERIndex3;
        private TextBoxConFormato txt1DNIPERIndex4;
        private TextBoxConFormato txt1DNIPERIndex5;
        /// <summary>
        /// Hidden, read-only boxes whose text is set to the column number "1"-"6" on every
        /// initialisation; they are flagged Guardar like the input boxes.
        /// </summary>
        private TextBoxConFormato txt1NUMELEIndex0;
        private TextBoxConFormato txt1NUMELEIndex1;
        private TextBoxConFormato txt1NUMELEIndex2;
        private TextBoxConFormato txt1NUMELEIndex3;
        private TextBoxConFormato txt1NUMELEIndex4;
        private TextBoxConFormato txt1NUMELEIndex5;
        private BotonConFormato btnResumen;
        /// <summary>
        /// Only ComprobarDependencia changes this, so it reflects the last run of
        /// InicializarCamposPantalla, or false if that has not run.
        /// </summary>
        bool bloqueado = false;

        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public Hapfh3120AportacionesDependenciaEjercicio()
        {
            try
            {
                //
                // Necesario para admitir el Diseñador de Windows Forms
                //
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Se realizan acciones relacionadas con la carga del form.
        /// </summary>
        /// <param name="sender">Origen del evento.</param>
        /// <param name="e">Datos del evento.</param>
        private void Hapfh3120AportacionesDependenciaEjercicioLoad(object sender, EventArgs e)
        {
            try
            {                
                // Selecting lets a blocked person's tab change be cancelled; ValidateTabClick
                // compacts the columns before the tab click is accepted.
                tabControlContribuyentes.Selecting += TabContribuyenteSelecting;
                tabControlContribuyentes.ValidateTabClick += ValidateTabClick;
                // Same field prefix that Guardar passes to GuardarCancelarRenta.
                tabControlContribuyentes.Campo = "txt1APORTAIndex";
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                // The shared load state is reset and filled before the declarant tabs and the
                // screen load are done below.
                RellenarDatosCarga();

                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);

                // Cargamos la pantalla.
                Hapf00UtilFunciones.CargarPantalla(this, false);

                PreparaPantalla();

                // Reads bloqueado after the screen load and PreparaPantalla, so a blocked person
                // skips Inicializar.
                if (!bloqueado)
                {
                    // Inicializamos las propiedades de la pantalla.
                    Hapf00UtilFunciones.Inicializar(this);
                }
                
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void PreparaPantalla()
        {
            try
            {
                tabControlContribuyentes.SeleccionarContribuyente();

                // Replaces the designer text "&Volver" on the button with the localised literal.
                btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFH0000_Resumen");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Método que asigna valores a los campos de la carga.
        /// </summary>
        private static void RellenarDatosCarga()
        {
            // Clears the previous screen's state first so no earlier field values carry over into
            // this load.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
            // Tipo de acceso a la tabla.
            Hapf00Declaraciones.Carpeta00.estado.tipo = 5;
            // Ties the load to the person currently active, the same number later used by
            // ComprobarDependencia.
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        /// <summary>
        /// Métódo que inicializa los campos de la pantalla.
        /// </summary>
        /// <param name="pRegistroCargado">Indica si se ha cargado algún registro.</param>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            base.InicializarCamposPantalla(pRegistroCargado);

            // Column numbers are rewritten on every initialisation, so they stay 1 to 6 whatever
            // was loaded. For example, index 0 gets "1" and index 5 gets "6".
            TextBoxConFormato[] textBoxes = new[] { txt1NUMELEIndex0, txt1NUMELEIndex1, txt1NUMELEIndex2, txt1NUMELEIndex3, txt1NUMELEIndex4, txt1NUMELEIndex5 };
            for (int indice = 0; indice < textBoxes.Length; indice++)
            {
                textBoxes[indice].Text = (indice + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            // Runs last so the Enabled state reflects the dependency check for the active person
            // after the base class has set up the fields.
            this.BloquearCampos();

        }


        /// <summary>
        /// Calcula el resumen conjunto a partir de todos los datos introducidos.
        /// </summary>
        /// <returns>Valor booleano confirmando que se ha calculado el resumen con exito.</returns>
        public override bool CalculaResumenConjunta()
        {
            try
            {
                // Any other exception type passes through to the caller.
                return Hapf00UtilPuente.CalculaResumenConjuntaH();
            }
            catch (LogicaException logEx)
            {
                HAPF00UtilErrores.TratamientoError(logEx);
                return false;
            }
        }

        /// <summary>
        /// Calcula el resumen del contribuyente a partir de todos los datos introducidos.
        /// </summary>
        /// <returns>Valor booleano confirmando que se ha calculado el resumen con exito.</returns>
        public override bool CalculaResumenIndividual()
        {
            bool resultado = false;

            try
            {
                AvisoError avisoError = new AvisoError();
                Collection<AvisoError> avisosErrorAdvertencias = new Collection<AvisoError>();

                // The helper fills one blocking error and a list of warnings through the two ref
                // arguments.
                resultado = Hapf00Puente.CalculaResumenIndividualH(ref avisoError, ref avisosErrorAdvertencias);

                // Comprobamos si se ha producido un error durante la generación del resumen.
                if (avisoError.Codigo != 0)
                {
                    // A non-zero error code shows only that message; the warnings are then not
                    // shown.
                    Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                }
                else if (avisosErrorAdvertencias.Count > 0)
                {
                    foreach (AvisoError avisoErrorAdvertencia in avisosErrorAdvertencias)
                    {
                        // Mostramos un mensaje con cada advertencia producida en el cálculo del resumen.
                        Hapf00UtilFunciones.MsgError(avisoErrorAdvertencia.Codigo);
                    }
                }
                
                // Warnings do not change the result: the helper's return value is passed back even
                // when warnings were shown.
                return resultado;
            }
            catch (LogicaException logEx)
            {
                HAPF00UtilErrores.TratamientoError(logEx);
                return false;
            }
        }

        private bool ValidateTabClick()
        {
            // Always lets the tab change go ahead, after packing the six columns.
            ReorganizarDatos(6);

            return true;
        }

        /// <summary>
        /// Guarda los datos de la pantalla.
        /// </summary>
        /// <returns>Valor booleano que indica si se han guardado los datos.</returns>
        public override bool Guardar()
        {
            bool correcto = false;

            try
            {
                Hapf00UtilFunciones.CursorEspera();

                // Packing before the save means the save helper sees filled columns at 0, 1, 2…
                // with no gaps.
                ReorganizarDatos(6);

                // Returns false without throwing when the helper refuses the save; other
                // exceptions go up unchanged.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, "txt1APORTAIndex", false, epResultadoError))
                    correcto = true;
            }
            catch (Exception)
            {
                throw;
            }

            return correcto;
        }

        private void DameTextosAportacion(int indice, out TextBoxConFormato txt1APORTA, out TextBoxConFormato txt1DNIPER)
        {
            // Any index outside 1-5, including 0 and negative numbers, yields column 0.
            switch (indice)
            {                
                case 1:
                    {
                        txt1APORTA = txt1APORTAIndex1;
                        txt1DNIPER = txt1DNIPERIndex1;
                        break;
                    }
                case 2:
                    {
                        txt1APORTA = txt1APORTAIndex2;
                        txt1DNIPER = txt1DNIPERIndex2;
                        break;
                    }
                case 3:
                    {
                        txt1APORTA = txt1APORTAIndex3;
                        txt1DNIPER = txt1DNIPERIndex3;
                        break;
                    }
                case 4:
                    {
                        txt1APORTA = txt1APORTAIndex4;
                        txt1DNIPER = txt1DNIPERIndex4;
                        break;
                    }
                case 5:
                    {
                        txt1APORTA = txt1APORTAIndex5;
                        txt1DNIPER = txt1DNIPERIndex5;
                        break;
                    }
                default:
                    {
                        txt1APORTA = txt1APORTAIndex0;
                        txt1DNIPER = txt1DNIPERIndex0;
                        break;
                    }
            }
        }

        /// <summary>
        /// Ordena los datos en pantalla para evitar huecos en el medio.
        /// </summary>
        private void ReorganizarDatos(int maxLineas)
        {
            // Next column to be filled; it advances once per pass of the outer loop, whether or
            // not data moved.
            int indiceDestino = 0;

            // The inner do-loop also advances indice, so one pass can skip several empty columns.
            // Trace with columns 1 and 3 filled: pass 1 skips 0, moves 1 into 0; pass 2 skips 2,
            // moves 3 into 1; pass 3 runs off the end through 4 and 5 with nothing to move.
            for (int indice = 0; indice < maxLineas; indice++)
            {
                TextBoxConFormato txt1APORTA;
                TextBoxConFormato txt1DNIPER;

                // Saltar campos
                bool vacios = false;
                do
                {
                    // Source and destination are fetched with the same argument order, so each
                    // text moves into the box of the same kind in the target column.
                    DameTextosAportacion(indice, out txt1DNIPER, out txt1APORTA);

                    // A column counts as empty only when both its boxes are empty; one filled box
                    // keeps it in place.
                    vacios = (string.IsNullOrEmpty(txt1DNIPER.Text)
                              && string.IsNullOrEmpty(txt1APORTA.Text));

                    if (vacios)
                        indice++;

                } while (vacios && (indice < maxLineas));

                // Mover los datos
                if (!vacios)
                {
                    // Equal indexes mean the column is already in its packed position, and nothing
                    // is copied.
                    if (indice != indiceDestino)
                    {
                        TextBoxConFormato txt1APORTADestino;
                        TextBoxConFormato txt1DNIPERDestino;
                        DameTextosAportacion(indiceDestino, out txt1DNIPERDestino, out txt1APORTADestino);

                        txt1DNIPERDestino.Text = txt1DNIPER.Text;
                        // The source is cleared after copying so the value is not left in two
                        // columns.
                        txt1DNIPER.Text = string.Empty;

                        txt1APORTADestino.Text = txt1APORTA.Text;
                        txt1APORTA.Text = string.Empty;
                    }
                }


                indiceDestino++;
            }
        }

        private void ComprobarDependencia()
        {
            // Recomputed on every BloquearCampos call, so a change of active person is picked up
            // on the next initialisation.
            bloqueado = Hapf00Funciones.EsDependenciaDiscapacidad(Hapf00Funciones.DameNumPerActivo());
        }

        private void BloquearCampos()
        {
            this.ComprobarDependencia();

            // A flagged person's fields are disabled and an unflagged person's enabled.
            for (int indice = 0; indice < 6; indice++)
            {
                TextBoxConFormato txt1APORTA;
                TextBoxConFormato txt1DNIPER;
                DameTextosAportacion(indice, out txt1DNIPER, out txt1APORTA);

                txt1APORTA.Enabled = !bloqueado;
                txt1DNIPER.Enabled = !bloqueado;
            }
        }

        private void RedirigirH2200()
        {
            // Does nothing for an unblocked person.
            if (bloqueado)
            {
                //1. Mensaje informando de la situación
                Hapf00UtilFunciones.MsgError(276);
                //2. Redirigimos al marco anterior. Mantenimiento de elementos a deducir UNIFICADO
                Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 910, new object[0]);
            }
        }

        private void TabContribuyenteSelecting(object sender, TabControlCancelEventArgs e)
        {
            if (bloqueado)
            {
                // Cancelling first keeps the current tab selected before the screen is left for
                // frame 910.
                e.Cancel = true;
                this.RedirigirH2200();
            }
        }


        /// <summary>
        /// Abre mensaje de ayuda.
        /// </summary>
        /// <param name="sender">Origen del evento.</param>
        /// <param name="e">Datos del evento.</param>
        private void BtnInfoIndexClick(object sender, EventArgs e)
        {
            try
            {
                string nombreControl = string.Empty;
                int indice = 0;
                // ObtenerNombreIndex fills indice from the button's name, here btnInfoIndex0.
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref nombreControl, ref indice);

                // Only column 0 has a help message; other indexes show nothing.
                switch (indice)
                {
                    case 0:
                        Hapf00UtilFunciones.MsgError(275);
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Comprueba la validez del DNI del declarante.
        /// </summary>
        /// <param name="sender">Origen del evento.</param>
        /// <param name="e">Datos del evento.</param>
        private void Txt1DNIPERValidating(object sender, CancelEventArgs e)
        {
            try
            {
                TextBoxConFormato txt1DNIPER = (TextBoxConFormato)sender;

                // An empty NIF box is not validated, so a column can be left blank.
                if (txt1DNIPER.Text.Length > 0)
                {
                    string digitoControl = string.Empty, complDcha = string.Empty;
                    string numPersona = string.Empty, numPersonaCompleto = string.Empty;

                    // Si el DNI no es correcto entra.
                    if (!Hapf00UtilFunciones.ValidarDni(txt1DNIPER, ref digitoControl, ref complDcha, ref numPersona, ref numPersonaCompleto))
                    {
                        // Cancelling keeps focus in the box until a valid NIF is entered or the
                        // box is emptied.
                        e.Cancel = true;
                        return;
                    }

                    // On success the text is replaced with the full number returned by ValidarDni,
                    // and any earlier error mark is cleared.
                    txt1DNIPER.Text = numPersonaCompleto;
                    epResultadoError.SetError(txt1DNIPER, string.Empty);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Txt1ChangeTextChanged(object sender, EventArgs e)
        {
            string nombreControl = string.Empty;
            int indice = 0;
            // Both box kinds share this handler; the index from the sender's name picks the column
            // to update.
            Hapf00UtilFunciones.ObtenerNombreIndex(((TextBoxConFormato)sender).Name, ref nombreControl, ref indice);

            TextBoxConFormato txt1APORTA;
            TextBoxConFormato txt1DNIPER;
            DameTextosAportacion(indice, out txt1DNIPER, out txt1APORTA);

            // A column has content when either of its two boxes is non-empty.
            bool tieneContenido = (!string.IsNullOrEmpty(txt1APORTA.Text)
                                    || !string.IsNullOrEmpty(txt1DNIPER.Text));
            // LABELS PANEL SUPERIOR
            if (!tieneContenido)
            {
                // Clearing a column drops its own flags, then the row labels are recomputed as an
                // OR over all six columns.
                txt1APORTA.Obligatorio = false;
                txt1DNIPER.Obligatorio = false;

                lblAContribuyente.Obligatorio = false;
                lblNif.Obligatorio = false;

                for (int i = 0; i < 6; i++)
                {
                    DameTextosAportacion(i, out txt1DNIPER, out txt1APORTA);

                    lblAContribuyente.Obligatorio |= txt1APORTA.Obligatorio;
                    lblNif.Obligatorio |= txt1DNIPER.Obligatorio;

                    // Stops early once both labels are already required, since further columns
                    // cannot clear them.
                    if (lblAContribuyente.Obligatorio && lblNif.Obligatorio)
                        break;
                }
            }
            else
            {
                // Any content makes both boxes of that column and both row labels required.
                lblAContribuyente.Obligatorio = true;
                lblNif.Obligatorio = true;

                txt1APORTA.Obligatorio = true;
                txt1DNIPER.Obligatorio = true;
            }
        }


        /// <summary>
        /// Gestiona el acceso a la pantalla que presenta el resumen de la renta calculado.
        /// </summary>
        /// <param name="sender">Origen del evento.</param>
        /// <param name="e">Datos del evento.</param>
        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // Leaves only after a successful save, to frame 9; a failed save keeps the user on
                // this screen.
                if (Guardar())
                {
                    Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 9, new object[0]);
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Logs the message with this method's name before rethrowing;
                // PresentacionException skips this log.
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HAPFH3120AportacionesDependenciaEjercicio.BtnResumenClick", false, true);
                throw;
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // a finaliser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hapfh3120AportacionesDependenciaEjercicio));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblContribuyente = new LabelConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt1NUMELEIndex0 = new TextBoxConFormato();
            this.txt1NUMELEIndex1 = new TextBoxConFormato();
            this.txt1NUMELEIndex2 = new TextBoxConFormato();
            this.txt1NUMELEIndex3 = new TextBoxConFormato();
            this.txt1NUMELEIndex4 = new TextBoxConFormato();
            this.txt1NUMELEIndex5 = new TextBoxConFormato();
            this.lblNif = new LabelConFormato();
            this.txt1DNIPERIndex0 = new TextBoxConFormato();
            this.txt1DNIPERIndex1 = new TextBoxConFormato();
            this.txt1DNIPERIndex2 = new TextBoxConFormato();
            this.txt1DNIPERIndex3 = new TextBoxConFormato();
            this.txt1DNIPERIndex4 = new TextBoxConFormato();
            this.txt1DNIPERIndex5 = new TextBoxConFormato();
            this.lblAContribuyente = new LabelConFormato();
            this.txt1APORTAIndex0 = new TextBoxConFormato();
            this.txt1APORTAIndex1 = new TextBoxConFormato();
            this.txt1APORTAIndex2 = new TextBoxConFormato();
            this.txt1APORTAIndex3 = new TextBoxConFormato();
            this.txt1APORTAIndex4 = new TextBoxConFormato();
            this.txt1APORTAIndex5 = new TextBoxConFormato();
            this.btnInfoIndex0 = new BotonConFormato();
            this.btnResumen = new BotonConFormato();
            this.tabControlContribuyentes = new TabControlContribuyentes();
            this.epResultadoError = new ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 580);
            this.panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 640F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 188F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblContribuyente, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnInfoIndex0, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnResumen, 2, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(951, 578);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblContribuyente
            // 
            this.lblContribuyente.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lblContribuyente, 2);
            this.lblContribuyente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContribuyente.Euskera = "ZERGADUNAREN BERAREN ONURARAKO";
            this.lblContribuyente.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContribuyente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblContribuyente.Location = new System.Drawing.Point(54, 97);
            this.lblContribuyente.Name = "lblContribuyente";
            this.lblContribuyente.Obligatorio = false;
            this.lblContribuyente.Size = new System.Drawing.Size(822, 20);
            this.lblContribuyente.TabIndex = 0;
            this.lblContribuyente.Text = "A FAVOR DEL PROPIO CONTRIBUYENTE";
            this.lblContribuyente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(54, 120);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(822, 115);
            this.panel2.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.txt1NUMELEIndex0, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1NUMELEIndex1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1NUMELEIndex2, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1NUMELEIndex3, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1NUMELEIndex4, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1NUMELEIndex5, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblNif, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DNIPERIndex0, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DNIPERIndex1, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DNIPERIndex2, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DNIPERIndex3, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DNIPERIndex4, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DNIPERIndex5, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblAContribuyente, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1APORTAIndex0, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1APORTAIndex1, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1APORTAIndex2, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1APORTAIndex3, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1APORTAIndex4, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1APORTAIndex5, 6, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(820, 113);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // txt1NUMELEIndex0
            // 
            this.txt1NUMELEIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex0.Decimals = 2;
            this.txt1NUMELEIndex0.DecSeparator = ',';
            this.txt1NUMELEIndex0.Error = "";
            this.txt1NUMELEIndex0.Format = TBFormats.Normal;
            this.txt1NUMELEIndex0.Guardar = true;
            this.txt1NUMELEIndex0.Location = new System.Drawing.Point(155, 14);
            this.txt1NUMELEIndex0.MoveNext = true;
            this.txt1NUMELEIndex0.Name = "txt1NUMELEIndex0";
            this.txt1NUMELEIndex0.Obligatorio = false;
            this.txt1NUMELEIndex0.PermitirGuardarCero = false;
            this.txt1NUMELEIndex0.ReadOnly = true;
            this.txt1NUMELEIndex0.Size = new System.Drawing.Size(102, 20);
            this.txt1NUMELEIndex0.TabIndex = 0;
            this.txt1NUMELEIndex0.TabStop = false;
            this.txt1NUMELEIndex0.UserValues = "";
            this.txt1NUMELEIndex0.Visible = false;
            // 
            // txt1NUMELEIndex1
            // 
            this.txt1NUMELEIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex1.Decimals = 2;
            this.txt1NUMELEIndex1.DecSeparator = ',';
            this.txt1NUMELEIndex1.Error = "";
            this.txt1NUMELEIndex1.Format = TBFormats.Normal;
            this.txt1NUMELEIndex1.Guardar = true;
            this.txt1NUMELEIndex1.Location = new System.Drawing.Point(263, 14);
            this.txt1NUMELEIndex1.MoveNext = true;
            this.txt1NUMELEIndex1.Name = "txt1NUMELEIndex1";
            this.txt1NUMELEIndex1.Obligatorio = false;
            this.txt1NUMELEIndex1.PermitirGuardarCero = false;
            this.txt1NUMELEIndex1.ReadOnly = true;
            this.txt1NUMELEIndex1.Size = new System.Drawing.Size(102, 20);
            this.txt1NUMELEIndex1.TabIndex = 1;
            this.txt1NUMELEIndex1.TabStop = false;
            this.txt1NUMELEIndex1.UserValues = "";
            this.txt1NUMELEIndex1.Visible = false;
            // 
            // txt1NUMELEIndex2
            // 
            this.txt1NUMELEIndex2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex2.Decimals = 2;
            this.txt1NUMELEIndex2.DecSeparator = ',';
            this.txt1NUMELEIndex2.Error = "";
            this.txt1NUMELEIndex2.Format = TBFormats.Normal;
            this.txt1NUMELEIndex2.Guardar = true;
            this.txt1NUMELEIndex2.Location = new System.Drawing.Point(371, 14);
            this.txt1NUMELEIndex2.MoveNext = true;
            this.txt1NUMELEIndex2.Name = "txt1NUMELEIndex2";
            this.txt1NUMELEIndex2.Obligatorio = false;
            this.txt1NUMELEIndex2.PermitirGuardarCero = false;
            this.txt1NUMELEIndex2.ReadOnly = true;
            this.txt1NUMELEIndex2.Size = new System.Drawing.Size(102, 20);
            this.txt1NUMELEIndex2.TabIndex = 2;
            this.txt1NUMELEIndex2.TabStop = false;
            this.txt1NUMELEIndex2.UserValues = "";
            this.txt1NUMELEIndex2.Visible = false;
            // 
            // txt1NUMELEIndex3
            // 
            this.txt1NUMELEIndex3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex3.Decimals = 2;
            this.txt1NUMELEIndex3.DecSeparator = ',';
            this.txt1NUMELEIndex3.Error = "";
            this.txt1NUMELEIndex3.Format = TBFormats.Normal;
            this.txt1NUMELEIndex3.Guardar = true;
            this.txt1NUMELEIndex3.Location = new System.Drawing.Point(479, 14);
            this.txt1NUMELEIndex3.MoveNext = true;
            this.txt1NUMELEIndex3.Name = "txt1NUMELEIndex3";
            this.txt1NUMELEIndex3.Obligatorio = false;
            this.txt1NUMELEIndex3.PermitirGuardarCero = false;
            this.txt1NUMELEIndex3.ReadOnly = true;
            this.txt1NUMELEIndex3.Size = new System.Drawing.Size(102, 20);
            this.txt1NUMELEIndex3.TabIndex = 3;
            this.txt1NUMELEIndex3.TabStop = false;
            this.txt1NUMELEIndex3.UserValues = "";
            this.txt1NUMELEIndex3.Visible = false;
            // 
            // txt1NUMELEIndex4
            // 
            this.txt1NUMELEIndex4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex4.Decimals = 2;
            this.txt1NUMELEIndex4.DecSeparator = ',';
            this.txt1NUMELEIndex4.Error = "";
            this.txt1NUMELEIndex4.Format = TBFormats.Normal;
            this.txt1NUMELEIndex4.Guardar = true;
            this.txt1NUMELEIndex4.Location = new System.Drawing.Point(587, 14);
            this.txt1NUMELEIndex4.MoveNext = true;
            this.txt1NUMELEIndex4.Name = "txt1NUMELEIndex4";
            this.txt1NUMELEIndex4.Obligatorio = false;
            this.txt1NUMELEIndex4.PermitirGuardarCero = false;
            this.txt1NUMELEIndex4.ReadOnly = true;
            this.txt1NUMELEIndex4.Size = new System.Drawing.Size(102, 20);
            this.txt1NUMELEIndex4.TabIndex = 4;
            this.txt1NUMELEIndex4.TabStop = false;
            this.txt1NUMELEIndex4.UserValues = "";
            this.txt1NUMELEIndex4.Visible = false;
            // 
            // txt1NUMELEIndex5
            // 
            this.txt1NUMELEIndex5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex5.Decimals = 2;
            this.txt1NUMELEIndex5.DecSeparator = ',';
            this.txt1NUMELEIndex5.Error = "";
            this.txt1NUMELEIndex5.Format = TBFormats.Normal;
            this.txt1NUMELEIndex5.Guardar = true;
            this.txt1NUMELEIndex5.Location = new System.Drawing.Point(695, 14);
            this.txt1NUMELEIndex5.MoveNext = true;
            this.txt1NUMELEIndex5.Name = "txt1NUMELEIndex5";
            this.txt1NUMELEIndex5.Obligatorio = false;
            this.txt1NUMELEIndex5.PermitirGuardarCero = false;
            this.txt1NUMELEIndex5.ReadOnly = true;
            this.txt1NUMELEIndex5.Size = new System.Drawing.Size(102, 20);
            this.txt1NUMELEIndex5.TabIndex = 5;
            this.txt1NUMELEIndex5.TabStop = false;
            this.txt1NUMELEIndex5.UserValues = "";
            this.txt1NUMELEIndex5.Visible = false;
            // 
            // lblNif
            // 
            this.lblNif.Bloqueado = false;
            this.lblNif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNif.Euskera = "Entitatearen IFZ";
            this.lblNif.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNif.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNif.Location = new System.Drawing.Point(3, 37);
            this.lblNif.Name = "lblNif";
            this.lblNif.Obligatorio = false;
            this.lblNif.Size = new System.Drawing.Size(146, 32);
            this.lblNif.TabIndex = 6;
            this.lblNif.Text = "NIF de la Entidad";
            this.lblNif.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1DNIPERIndex0
            // 
            this.txt1DNIPERIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPERIndex0.Decimals = 2;
            this.txt1DNIPERIndex0.DecSeparator = ',';
            this.txt1DNIPERIndex0.Error = "";
            this.txt1DNIPERIndex0.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DNIPERIndex0.Format = TBFormats.Normal;
            this.txt1DNIPERIndex0.Guardar = true;
            this.txt1DNIPERIndex0.Location = new System.Drawing.Point(155, 40);
            this.txt1DNIPERIndex0.MaxLength = 9;
            this.txt1DNIPERIndex0.MoveNext = true;
            this.txt1DNIPERIndex0.Name = "txt1DNIPERIndex0";
            this.txt1DNIPERIndex0.Obligatorio = false;
            this.txt1DNIPERIndex0.PermitirGuardarCero = false;
            this.txt1DNIPERIndex0.Size = new System.Drawing.Size(102, 24);
            this.txt1DNIPERIndex0.TabIndex = 0;
            this.txt1DNIPERIndex0.UserValues = "";
            this.txt1DNIPERIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex0.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1DNIPERIndex1
            // 
            this.txt1DNIPERIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPERIndex1.Decimals = 2;
            this.txt1DNIPERIndex1.DecSeparator = ',';
            this.txt1DNIPERIndex1.Error = "";
            this.txt1DNIPERIndex1.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1DNIPERIndex1.Format = TBFormats.Normal;
            this.txt1DNIPERIndex1.Guardar = true;
            this.txt1DNIPERIndex1.Location = new System.Drawing.Point(263, 40);
            this.txt1DNIPERIndex1.MaxLength = 9;
            this.txt1DNIPERIndex1.MoveNext = true;
            this.txt1DNIPERIndex1.Name = "txt1DNIPERIndex1";
            this.txt1DNIPERIndex1.Obligatorio = false;
            this.txt1DNIPERIndex1.PermitirGuardarCero = false;
            this.txt1DNIPERIndex1.Size = new System.Drawing.Size(102, 24);
            this.txt1DNIPERIndex1.TabIndex = 2;
            this.txt1DNIPERIndex1.UserValues = "";
            this.txt1DNIPERIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex1.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1DNIPERIndex2
            // 
            this.txt1DNIPERIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPERIndex2.Decimals = 2;
            this.txt1DNIPERIndex2.DecSeparator = ',';
            this.txt1DNIPERIndex2.Error = "";
            this.txt1DNIPERIndex2.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1DNIPERIndex2.Format = TBFormats.Normal;
            this.txt1DNIPERIndex2.Guardar = true;
            this.txt1DNIPERIndex2.Location = new System.Drawing.Point(371, 40);
            this.txt1DNIPERIndex2.MaxLength = 9;
            this.txt1DNIPERIndex2.MoveNext = true;
            this.txt1DNIPERIndex2.Name = "txt1DNIPERIndex2";
            this.txt1DNIPERIndex2.Obligatorio = false;
            this.txt1DNIPERIndex2.PermitirGuardarCero = false;
            this.txt1DNIPERIndex2.Size = new System.Drawing.Size(102, 24);
            this.txt1DNIPERIndex2.TabIndex = 4;
            this.txt1DNIPERIndex2.UserValues = "";
            this.txt1DNIPERIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex2.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1DNIPERIndex3
            // 
            this.txt1DNIPERIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPERIndex3.Decimals = 2;
            this.txt1DNIPERIndex3.DecSeparator = ',';
            this.txt1DNIPERIndex3.Error = "";
            this.txt1DNIPERIndex3.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1DNIPERIndex3.Format = TBFormats.Normal;
            this.txt1DNIPERIndex3.Guardar = true;
            this.txt1DNIPERIndex3.Location = new System.Drawing.Point(479, 40);
            this.txt1DNIPERIndex3.MaxLength = 9;
            this.txt1DNIPERIndex3.MoveNext = true;
            this.txt1DNIPERIndex3.Name = "txt1DNIPERIndex3";
            this.txt1DNIPERIndex3.Obligatorio = false;
            this.txt1DNIPERIndex3.PermitirGuardarCero = false;
            this.txt1DNIPERIndex3.Size = new System.Drawing.Size(102, 24);
            this.txt1DNIPERIndex3.TabIndex = 6;
            this.txt1DNIPERIndex3.UserValues = "";
            this.txt1DNIPERIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex3.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1DNIPERIndex4
            // 
            this.txt1DNIPERIndex4.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPERIndex4.Decimals = 2;
            this.txt1DNIPERIndex4.DecSeparator = ',';
            this.txt1DNIPERIndex4.Error = "";
            this.txt1DNIPERIndex4.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1DNIPERIndex4.Format = TBFormats.Normal;
            this.txt1DNIPERIndex4.Guardar = true;
            this.txt1DNIPERIndex4.Location = new System.Drawing.Point(587, 40);
            this.txt1DNIPERIndex4.MaxLength = 9;
            this.txt1DNIPERIndex4.MoveNext = true;
            this.txt1DNIPERIndex4.Name = "txt1DNIPERIndex4";
            this.txt1DNIPERIndex4.Obligatorio = false;
            this.txt1DNIPERIndex4.PermitirGuardarCero = false;
            this.txt1DNIPERIndex4.Size = new System.Drawing.Size(102, 24);
            this.txt1DNIPERIndex4.TabIndex = 8;
            this.txt1DNIPERIndex4.UserValues = "";
            this.txt1DNIPERIndex4.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex4.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1DNIPERIndex5
            // 
            this.txt1DNIPERIndex5.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPERIndex5.Decimals = 2;
            this.txt1DNIPERIndex5.DecSeparator = ',';
            this.txt1DNIPERIndex5.Error = "";
            this.txt1DNIPERIndex5.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1DNIPERIndex5.Format = TBFormats.Normal;
            this.txt1DNIPERIndex5.Guardar = true;
            this.txt1DNIPERIndex5.Location = new System.Drawing.Point(695, 40);
            this.txt1DNIPERIndex5.MaxLength = 9;
            this.txt1DNIPERIndex5.MoveNext = true;
            this.txt1DNIPERIndex5.Name = "txt1DNIPERIndex5";
            this.txt1DNIPERIndex5.Obligatorio = false;
            this.txt1DNIPERIndex5.PermitirGuardarCero = false;
            this.txt1DNIPERIndex5.Size = new System.Drawing.Size(102, 24);
            this.txt1DNIPERIndex5.TabIndex = 10;
            this.txt1DNIPERIndex5.UserValues = "";
            this.txt1DNIPERIndex5.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex5.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // lblAContribuyente
            // 
            this.lblAContribuyente.Bloqueado = false;
            this.lblAContribuyente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAContribuyente.Euskera = "Ekarpen pertsonala";
            this.lblAContribuyente.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAContribuyente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAContribuyente.Location = new System.Drawing.Point(3, 69);
            this.lblAContribuyente.Name = "lblAContribuyente";
            this.lblAContribuyente.Obligatorio = false;
            this.lblAContribuyente.Size = new System.Drawing.Size(146, 32);
            this.lblAContribuyente.TabIndex = 13;
            this.lblAContribuyente.Text = "Aportación personal";
            this.lblAContribuyente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1APORTAIndex0
            // 
            this.txt1APORTAIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex0.Decimals = 2;
            this.txt1APORTAIndex0.DecSeparator = ',';
            this.txt1APORTAIndex0.Error = "";
            this.txt1APORTAIndex0.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1APORTAIndex0.Format = TBFormats.Importe;
            this.txt1APORTAIndex0.Guardar = true;
            this.txt1APORTAIndex0.Location = new System.Drawing.Point(155, 72);
            this.txt1APORTAIndex0.MaxLength = 21;
            this.txt1APORTAIndex0.MoveNext = true;
            this.txt1APORTAIndex0.Name = "txt1APORTAIndex0";
            this.txt1APORTAIndex0.Obligatorio = false;
            this.txt1APORTAIndex0.PermitirGuardarCero = false;
            this.txt1APORTAIndex0.Size = new System.Drawing.Size(102, 24);
            this.txt1APORTAIndex0.TabIndex = 1;
            this.txt1APORTAIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex0.UserValues = "";
            this.txt1APORTAIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1APORTAIndex1
            // 
            this.txt1APORTAIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex1.Decimals = 2;
            this.txt1APORTAIndex1.DecSeparator = ',';
            this.txt1APORTAIndex1.Error = "";
            this.txt1APORTAIndex1.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1APORTAIndex1.Format = TBFormats.Importe;
            this.txt1APORTAIndex1.Guardar = true;
            this.txt1APORTAIndex1.Location = new System.Drawing.Point(263, 72);
            this.txt1APORTAIndex1.MaxLength = 21;
            this.txt1APORTAIndex1.MoveNext = true;
            this.txt1APORTAIndex1.Name = "txt1APORTAIndex1";
            this.txt1APORTAIndex1.Obligatorio = false;
            this.txt1APORTAIndex1.PermitirGuardarCero = false;
            this.txt1APORTAIndex1.Size = new System.Drawing.Size(102, 24);
            this.txt1APORTAIndex1.TabIndex = 3;
            this.txt1APORTAIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex1.UserValues = "";
            this.txt1APORTAIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1APORTAIndex2
            // 
            this.txt1APORTAIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex2.Decimals = 2;
            this.txt1APORTAIndex2.DecSeparator = ',';
            this.txt1APORTAIndex2.Error = "";
            this.txt1APORTAIndex2.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1APORTAIndex2.Format = TBFormats.Importe;
            this.txt1APORTAIndex2.Guardar = true;
            this.txt1APORTAIndex2.Location = new System.Drawing.Point(371, 72);
            this.txt1APORTAIndex2.MaxLength = 21;
            this.txt1APORTAIndex2.MoveNext = true;
            this.txt1APORTAIndex2.Name = "txt1APORTAIndex2";
            this.txt1APORTAIndex2.Obligatorio = false;
            this.txt1APORTAIndex2.PermitirGuardarCero = false;
            this.txt1APORTAIndex2.Size = new System.Drawing.Size(102, 24);
            this.txt1APORTAIndex2.TabIndex = 5;
            this.txt1APORTAIndex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex2.UserValues = "";
            this.txt1APORTAIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1APORTAIndex3
            // 
            this.txt1APORTAIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex3.Decimals = 2;
            this.txt1APORTAIndex3.DecSeparator = ',';
            this.txt1APORTAIndex3.Error = "";
            this.txt1APORTAIndex3.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1APORTAIndex3.Format = TBFormats.Importe;
            this.txt1APORTAIndex3.Guardar = true;
            this.txt1APORTAIndex3.Location = new System.Drawing.Point(479, 72);
            this.txt1APORTAIndex3.MaxLength = 21;
            this.txt1APORTAIndex3.MoveNext = true;
            this.txt1APORTAIndex3.Name = "txt1APORTAIndex3";
            this.txt1APORTAIndex3.Obligatorio = false;
            this.txt1APORTAIndex3.PermitirGuardarCero = false;
            this.txt1APORTAIndex3.Size = new System.Drawing.Size(102, 24);
            this.txt1APORTAIndex3.TabIndex = 7;
            this.txt1APORTAIndex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex3.UserValues = "";
            this.txt1APORTAIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1APORTAIndex4
            // 
            this.txt1APORTAIndex4.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex4.Decimals = 2;
            this.txt1APORTAIndex4.DecSeparator = ',';
            this.txt1APORTAIndex4.Error = "";
            this.txt1APORTAIndex4.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1APORTAIndex4.Format = TBFormats.Importe;
            this.txt1APORTAIndex4.Guardar = true;
            this.txt1APORTAIndex4.Location = new System.Drawing.Point(587, 72);
            this.txt1APORTAIndex4.MaxLength = 21;
            this.txt1APORTAIndex4.MoveNext = true;
            this.txt1APORTAIndex4.Name = "txt1APORTAIndex4";
            this.txt1APORTAIndex4.Obligatorio = false;
            this.txt1APORTAIndex4.PermitirGuardarCero = false;
            this.txt1APORTAIndex4.Size = new System.Drawing.Size(102, 24);
            this.txt1APORTAIndex4.TabIndex = 9;
            this.txt1APORTAIndex4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex4.UserValues = "";
            this.txt1APORTAIndex4.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1APORTAIndex5
            // 
            this.txt1APORTAIndex5.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex5.Decimals = 2;
            this.txt1APORTAIndex5.DecSeparator = ',';
            this.txt1APORTAIndex5.Error = "";
            this.txt1APORTAIndex5.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1APORTAIndex5.Format = TBFormats.Importe;
            this.txt1APORTAIndex5.Guardar = true;
            this.txt1APORTAIndex5.Location = new System.Drawing.Point(695, 72);
            this.txt1APORTAIndex5.MaxLength = 21;
            this.txt1APORTAIndex5.MoveNext = true;
            this.txt1APORTAIndex5.Name = "txt1APORTAIndex5";
            this.txt1APORTAIndex5.Obligatorio = false;
            this.txt1APORTAIndex5.PermitirGuardarCero = false;
            this.txt1APORTAIndex5.Size = new System.Drawing.Size(102, 24);
            this.txt1APORTAIndex5.TabIndex = 11;
            this.txt1APORTAIndex5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex5.UserValues = "";
            this.txt1APORTAIndex5.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // btnInfoIndex0
            // 
            this.btnInfoIndex0.AutoTeclaRapida = true;
            this.btnInfoIndex0.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.Euskera = "";
            this.btnInfoIndex0.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex0.Image")));
            this.btnInfoIndex0.Location = new System.Drawing.Point(879, 97);
            this.btnInfoIndex0.Margin = new System.Windows.Forms.Padding(0);
            this.btnInfoIndex0.Name = "btnInfoIndex0";
            this.btnInfoIndex0.Size = new System.Drawing.Size(20, 20);
            this.btnInfoIndex0.TabIndex = 22;
            this.btnInfoIndex0.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex0.UseVisualStyleBackColor = true;
            this.btnInfoIndex0.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResumen.Image = Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(694, 241);
            this.btnResumen.MinimumSize = new System.Drawing.Size(182, 40);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(182, 40);
            this.btnResumen.TabIndex = 105;
            this.btnResumen.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnResumen.Text = "&Volver";
            this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.BtnResumenClick);
            // 
            // tabControlContribuyentes
            // 
            this.tabControlContribuyentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlContribuyentes.Campo = "";
            this.tabControlContribuyentes.EpResultadoError = null;
            this.tabControlContribuyentes.Location = new System.Drawing.Point(0, 0);
            this.tabControlContribuyentes.Name = "tabControlContribuyentes";
            this.tabControlContribuyentes.PaginasConAutoScroll = false;
            this.tabControlContribuyentes.Size = new System.Drawing.Size(984, 642);
            this.tabControlContribuyentes.TabIndex = 4;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapfh3120AportacionesDependenciaEjercicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapfh3120AportacionesDependenciaEjercicio";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.Hapfh3120AportacionesDependenciaEjercicioLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
