/*
 * Provides a data-entry screen for the sale of goods taken out of an activity: an identification,
 * a type of good, three dates, two values, and a loss or gain amount. On Load it links the error
 * provider to the tab control and fills the type combo. It then resets the shared load state in
 * Carpeta00.estado to table THAPF0GP, as one individual item for the active person, and hands over
 * to shared helpers that fill the declarants tab, load the data and initialise the screen.
 * BloquearImportes keeps the loss and gain boxes mutually exclusive; it runs on every text change
 * in either box and when fields are initialised. Guardar and the summary button both save through
 * GuardarCancelarRenta, and CalculaPantalla runs CalculaF9000 over the THAPF0GP table and shows
 * the error code or each warning.
 */
using System;
using System.Windows.Forms;
using HAPF00.Utilidades;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Pantalla para la venta de bienes afectados o no, a la actividad
    /// </summary>
    public class Hapff9000VentaBienesDesafActiv : PantallaMarco
    {
        /// <summary>
        /// Hosts panel1 as its data area, set in the Load handler, and shares epResultadoError with
        /// the screen.
        /// </summary>
        private TabControlPaneles tabControlPaneles1;
        private Panel panel1;
        /// <summary>
        /// Passed both to the tab control and to GuardarCancelarRenta, so save errors are shown
        /// through this provider.
        /// </summary>
        private ErrorProviderConFormato epResultadoError;
        private TableLayoutPanel tlpVentaBienes;
        private Panel pnlImporte;
        private TableLayoutPanel tlpImporte;
        private LabelConFormato labelConFormato1;
        private LabelConFormato labelConFormato2;
        /// <summary>
        /// Loss amount; BloquearImportes pairs it with txt1GABIGI so that only one of the two can
        /// hold a value.
        /// </summary>
        private TextBoxConFormato txt1PEBIGE;
        private TextBoxConFormato txt1GABIGI;
        private LabelConFormato lblIdentificacion;
        private LabelConFormato labelConFormato4;
        private LabelConFormato labelConFormato5;
        private LabelConFormato labelConFormato6;
        private LabelConFormato labelConFormato7;
        private LabelConFormato labelConFormato8;
        private LabelConFormato labelConFormato9;
        private TextBoxConFormato txt1IDENTI;
        private TextBoxConFormato txt1VALADA;
        private TextBoxConFormato txt1VALTRA;
        private ComboBoxConFormato cbo1TIPELE;
        private ControlFecha txt1FECDES;
        private ControlFecha txt1FECADQ;
        private ControlFecha txt1FECTRA;
        private LabelConFormato labelConFormato10;
        private BotonConFormato btnInfoIndex0;
        private LabelConFormato lblTitulo;
        private BotonConFormato btnResumen;
        /// <summary>
        /// Owns the date controls and the error provider created with it, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor de la pantalla
        /// </summary>
        public Hapff9000VentaBienesDesafActiv()
        {
            // The catch rethrows unchanged, so a failure in InitializeComponent reaches the caller
            // with its original stack.
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Evento al cargar la pantalla
        /// </summary>
        /// <param name="sender">Objeto que llama</param>
        /// <param name="e">Evento</param>
        private void Hapff9000VentaBienesDesafActivLoad(object sender, EventArgs e)
        {
            try
            {
                //Establecemos los controles y la carga inicial de datos de la pantalla
                //Le doy el control de error a los controles
                this.tabControlPaneles1.EpResultadoError = this.epResultadoError;
                //Establecemos el contendor para la seleccion de pagina en la pestanya
                this.tabControlPaneles1.EstablecerPanelDatos(panel1);

                // The combo items and the shared load state are set before the shared helpers fill
                // the declarants tab and load the data; PreparaPantalla and Inicializar run last.
                CargaComboTipoBien();   //Cargo combo tipo de bien
                RellenarDatosCarga();
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlPaneles1);   //cargo datos a la pestaña contribuyentes
                Hapf00UtilFunciones.CargarPantalla(this, false);         //Cargo los datos
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Static because it only writes the shared Carpeta00.estado: it clears it, then sets the
        /// table name, the individual load type, one element and the active person number.
        /// </summary>
        private static void RellenarDatosCarga()
        {
            //llenar variables globales del marco

            Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP"; // el nombre de la tabla de la carga
            Negocio.Hapf00Declaraciones.Carpeta00.estado.tipo = (int)Negocio.Hapf00Declaraciones.EstadoGrupo.Individual; // el tipo de carga (en este caso Individual) 9
            Negocio.Hapf00Declaraciones.Carpeta00.estado.numEle = 1; // el numEle siempre será 1 porque hay 1 carga
            // Read on every load, so the state follows whichever person is active at that moment.
            Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer1 = Logica.Hapf00Funciones.DameNumPerActivo(); // el numPer que lleva esa carga
        }

        /// <summary>
        /// Replaces the designer text "&amp;Volver" of btnResumen with the literal for key
        /// HAPFF0000_Resumen after selecting the contributor tab.
        /// </summary>
        private void PreparaPantalla()
        {
            tabControlPaneles1.SeleccionarContribuyente();
            btnResumen.Text = Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_Resumen");
        }

        /// <summary>
        /// The loss box is checked first. Example: loss "150,00" enables loss, disables gain and
        /// clears it; loss empty and gain "80,00" does the reverse; both empty or zero enables
        /// both. If both hold non-zero values, loss wins and gain is cleared. Clearing a box raises
        /// its TextChanged, which re-enters this method; the same branch is taken because the other
        /// box has not changed.
        /// </summary>
        private void BloquearImportes()
        {
            if (HAPFUtilFunciones.Val(txt1PEBIGE.Text) != HAPFUtilFunciones.Val(0))
            {
                txt1PEBIGE.Enabled = true;
                txt1GABIGI.Enabled = false;
                txt1GABIGI.Text = string.Empty;
            }
            else if (HAPFUtilFunciones.Val(txt1GABIGI.Text) != HAPFUtilFunciones.Val(0))
            {
                txt1PEBIGE.Enabled = false;
                txt1GABIGI.Enabled = true;
                txt1PEBIGE.Text = string.Empty;
            }
            else
            {
                txt1PEBIGE.Enabled = true;
                txt1GABIGI.Enabled = true;
            }
        }
        /// <summary>
        /// Clears the combo, then adds two items with values "1" and "2" and texts from the
        /// literals.
        /// </summary>
        private void CargaComboTipoBien()
        {
            cbo1TIPELE.Inicializar();
            cbo1TIPELE.CargarDato(Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t2"), "1");  // MUEBLE
            cbo1TIPELE.CargarDato(Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t5"), "2");  // INMUEBLE
        }
        /// <summary>
        /// Guarda la información en la ruta correcta dependiendo del estado inicial de la página
        /// </summary>
        /// <returns>Devuelve un bool indicando si se ha guardado o no la página</returns>
        public override bool Guardar()
        {
            // Stays false unless GuardarCancelarRenta reports success; any exception is wrapped in
            // Hapf00UtilidadesException.
            bool res = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError)) res = true;

                return res;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
        }

        private void Txt1GABIGITextChanged(object sender, EventArgs e)
        {
            BloquearImportes();
        }

        private void Txt1PEBIGETextChanged(object sender, EventArgs e)
        {
            BloquearImportes();
        }

        /// <summary>
        /// Calcula el resumen individual
        /// </summary>
        public override bool CalculaResumenIndividual()
        {
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        /// <summary>
        /// Calcula el resumen conjunto
        /// </summary>
        public override bool CalculaResumenConjunta()
        {
            // Calls the same helper as CalculaResumenIndividual, so both return the same result.
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        /// <summary>
        /// Calcula la página que se esta visualizando
        /// </summary>
        /// <returns>Bool indicando la vuelta del método</returns>
        public override bool CalculaPantalla()
        {
            // Holds whatever CalculaF9000 returns, and is returned whether or not messages were
            // shown.
            bool resultado = false;
            try
            {
                FensaFen.Negocio.AvisoError error = new FensaFen.Negocio.AvisoError();
                System.Collections.ObjectModel.Collection<FensaFen.Negocio.AvisoError> avisos = new System.Collections.ObjectModel.Collection<FensaFen.Negocio.AvisoError>();
                resultado = Logica.Hapf00Puente.CalculaF9000(Logica.Hapf00Puente.Tabla(Negocio.Hapf00Declaraciones.Carpeta00.thapf0GP), error, avisos);
                //si hay error o aviso indicarlo
                if (error.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(error.Codigo);
                }
                else if (avisos.Count > 0) //si hay avisos indicarlos
                {
                    foreach (FensaFen.Negocio.AvisoError aviso in avisos)
                    {
                        Hapf00UtilFunciones.MsgError(aviso.Codigo);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return resultado;
        }

        /// <summary>
        /// Metodo que inicializa los campos de la página
        /// </summary>
        /// <param name="pRegistroCargado">Indica si ha cargado el registro</param>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            try
            {
                // Runs after a record is loaded, so the enabled state of the amount boxes matches
                // the loaded values.
                BloquearImportes(); //asi no muestro los dos valores solo el que me aplica
                //Posicionamos el foco en el control disponible
                Hapf00UtilFunciones.InicializarConsulta(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void BtnInfoIndex0Click(object sender, EventArgs e)
        {
            // Shows the message with code 360 through MsgError.
            Hapf00UtilFunciones.MsgError(360);
        }

        /// <summary>
        /// Shared Leave handler of the three date controls. If the text equals DateTime.MinValue
        /// formatted as a short date in the current culture, or Fecha is MinValue, the text is
        /// cleared so an unset date appears blank.
        /// </summary>
        private void FechasLeave(object sender, EventArgs e)
        {
            String txtChanged = ((ControlFecha)sender).Text;
            if (txtChanged == DateTime.MinValue.ToString("d", System.Globalization.CultureInfo.CurrentCulture)
                || ((ControlFecha)sender).Fecha == DateTime.MinValue)
            {
                ((ControlFecha)sender).Text = String.Empty;
            }
        }

        /// <summary>
        /// Saves through the same call as Guardar; only on success does it load frame 7 from
        /// FormLlamante.
        /// </summary>
        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                //Guardamos y calculamos los datos de la página
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                {
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 7);
                }
            }
            catch (PresentacionException)
            {
                // PresentacionException passes through untouched; any other exception is reported
                // with this method's name appended and then rethrown.
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapff9000VentaBienesDesafActiv.BtnResumenClick", false, true);
                throw;
            }
        }

        /// <summary>
        /// Libera los recursos utilizados
        /// </summary>
        /// <param name="disposing">true si se deben liberar los recursos administrados</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tlpVentaBienes has 8 columns and 16 rows, with fields on odd rows separated by 5-pixel
        /// spacer rows and the amounts panel on row 13 spanning 5 columns. Events wired here:
        /// TextChanged on both amount boxes, Leave on the three dates, Click on both buttons, and
        /// the form Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hapff9000VentaBienesDesafActiv));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlpVentaBienes = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitulo = new LabelConFormato();
            this.pnlImporte = new System.Windows.Forms.Panel();
            this.tlpImporte = new System.Windows.Forms.TableLayoutPanel();
            this.labelConFormato1 = new LabelConFormato();
            this.labelConFormato2 = new LabelConFormato();
            this.txt1PEBIGE = new TextBoxConFormato();
            this.txt1GABIGI = new TextBoxConFormato();
            this.lblIdentificacion = new LabelConFormato();
            this.labelConFormato4 = new LabelConFormato();
            this.labelConFormato5 = new LabelConFormato();
            this.labelConFormato6 = new LabelConFormato();
            this.labelConFormato7 = new LabelConFormato();
            this.labelConFormato8 = new LabelConFormato();
            this.labelConFormato9 = new LabelConFormato();
            this.txt1IDENTI = new TextBoxConFormato();
            this.txt1VALADA = new TextBoxConFormato();
            this.txt1VALTRA = new TextBoxConFormato();
            this.cbo1TIPELE = new ComboBoxConFormato();
            this.txt1FECDES = new ControlFecha(this.components);
            this.txt1FECADQ = new ControlFecha(this.components);
            this.txt1FECTRA = new ControlFecha(this.components);
            this.labelConFormato10 = new LabelConFormato();
            this.btnInfoIndex0 = new BotonConFormato();
            this.btnResumen = new BotonConFormato();
            this.tabControlPaneles1 = new TabControlPaneles();
            this.epResultadoError = new ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tlpVentaBienes.SuspendLayout();
            this.pnlImporte.SuspendLayout();
            this.tlpImporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tlpVentaBienes);
            this.panel1.Location = new System.Drawing.Point(12, 109);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 525);
            this.panel1.TabIndex = 2;
            // 
            // tlpVentaBienes
            // 
            this.tlpVentaBienes.ColumnCount = 8;
            this.tlpVentaBienes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpVentaBienes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.63724F));
            this.tlpVentaBienes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.46802F));
            this.tlpVentaBienes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.2241F));
            this.tlpVentaBienes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.98847F));
            this.tlpVentaBienes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.68627F));
            this.tlpVentaBienes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVentaBienes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tlpVentaBienes.Controls.Add(this.lblTitulo, 1, 1);
            this.tlpVentaBienes.Controls.Add(this.pnlImporte, 1, 13);
            this.tlpVentaBienes.Controls.Add(this.lblIdentificacion, 1, 3);
            this.tlpVentaBienes.Controls.Add(this.labelConFormato4, 1, 5);
            this.tlpVentaBienes.Controls.Add(this.labelConFormato5, 1, 7);
            this.tlpVentaBienes.Controls.Add(this.labelConFormato6, 1, 9);
            this.tlpVentaBienes.Controls.Add(this.labelConFormato7, 1, 11);
            this.tlpVentaBienes.Controls.Add(this.labelConFormato8, 4, 9);
            this.tlpVentaBienes.Controls.Add(this.labelConFormato9, 4, 11);
            this.tlpVentaBienes.Controls.Add(this.txt1IDENTI, 3, 3);
            this.tlpVentaBienes.Controls.Add(this.txt1VALADA, 5, 9);
            this.tlpVentaBienes.Controls.Add(this.txt1VALTRA, 5, 11);
            this.tlpVentaBienes.Controls.Add(this.cbo1TIPELE, 2, 5);
            this.tlpVentaBienes.Controls.Add(this.txt1FECDES, 2, 9);
            this.tlpVentaBienes.Controls.Add(this.txt1FECADQ, 2, 7);
            this.tlpVentaBienes.Controls.Add(this.txt1FECTRA, 2, 11);
            this.tlpVentaBienes.Controls.Add(this.labelConFormato10, 1, 12);
            this.tlpVentaBienes.Controls.Add(this.btnInfoIndex0, 3, 12);
            this.tlpVentaBienes.Controls.Add(this.btnResumen, 5, 14);
            this.tlpVentaBienes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVentaBienes.Location = new System.Drawing.Point(0, 0);
            this.tlpVentaBienes.Name = "tlpVentaBienes";
            this.tlpVentaBienes.RowCount = 16;
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVentaBienes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 177F));
            this.tlpVentaBienes.Size = new System.Drawing.Size(951, 523);
            this.tlpVentaBienes.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Bloqueado = false;
            this.tlpVentaBienes.SetColumnSpan(this.lblTitulo, 5);
            this.lblTitulo.Euskera = "JARDUERATIK DESLOTUTAKO ONDASUNEN SALMENTA";
            this.lblTitulo.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTitulo.Location = new System.Drawing.Point(13, 20);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Obligatorio = false;
            this.lblTitulo.Size = new System.Drawing.Size(855, 20);
            this.lblTitulo.TabIndex = 72;
            this.lblTitulo.Text = "VENTA DE BIENES DESAFECTADOS DE LA ACTIVIDAD";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlImporte
            // 
            this.pnlImporte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpVentaBienes.SetColumnSpan(this.pnlImporte, 5);
            this.pnlImporte.Controls.Add(this.tlpImporte);
            this.pnlImporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImporte.Location = new System.Drawing.Point(13, 284);
            this.pnlImporte.Name = "pnlImporte";
            this.pnlImporte.Size = new System.Drawing.Size(855, 130);
            this.pnlImporte.TabIndex = 8;
            // 
            // tlpImporte
            // 
            this.tlpImporte.ColumnCount = 5;
            this.tlpImporte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpImporte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpImporte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.90661F));
            this.tlpImporte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.7221F));
            this.tlpImporte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 177F));
            this.tlpImporte.Controls.Add(this.labelConFormato1, 1, 1);
            this.tlpImporte.Controls.Add(this.labelConFormato2, 1, 2);
            this.tlpImporte.Controls.Add(this.txt1PEBIGE, 3, 1);
            this.tlpImporte.Controls.Add(this.txt1GABIGI, 3, 2);
            this.tlpImporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpImporte.Location = new System.Drawing.Point(0, 0);
            this.tlpImporte.Name = "tlpImporte";
            this.tlpImporte.RowCount = 4;
            this.tlpImporte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpImporte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpImporte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpImporte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpImporte.Size = new System.Drawing.Size(853, 128);
            this.tlpImporte.TabIndex = 7;
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.AutoSize = true;
            this.labelConFormato1.Bloqueado = false;
            this.labelConFormato1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato1.Euskera = "Ondare galera";
            this.labelConFormato1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato1.Location = new System.Drawing.Point(13, 10);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = false;
            this.labelConFormato1.Size = new System.Drawing.Size(216, 54);
            this.labelConFormato1.TabIndex = 0;
            this.labelConFormato1.Text = "Pérdida Patrimonial";
            this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato2
            // 
            this.labelConFormato2.AutoSize = true;
            this.labelConFormato2.Bloqueado = false;
            this.labelConFormato2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato2.Euskera = "Ondare irabazia";
            this.labelConFormato2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato2.Location = new System.Drawing.Point(13, 64);
            this.labelConFormato2.Name = "labelConFormato2";
            this.labelConFormato2.Obligatorio = false;
            this.labelConFormato2.Size = new System.Drawing.Size(216, 54);
            this.labelConFormato2.TabIndex = 2;
            this.labelConFormato2.Text = "Ganancia Patrimonial";
            this.labelConFormato2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PEBIGE
            // 
            this.txt1PEBIGE.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt1PEBIGE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PEBIGE.Decimals = 2;
            this.txt1PEBIGE.DecSeparator = ',';
            this.txt1PEBIGE.Error = "";
            this.txt1PEBIGE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PEBIGE.Format = TBFormats.Importe;
            this.txt1PEBIGE.Guardar = true;
            this.txt1PEBIGE.Location = new System.Drawing.Point(415, 25);
            this.txt1PEBIGE.MaxLength = 21;
            this.txt1PEBIGE.MoveNext = true;
            this.txt1PEBIGE.Name = "txt1PEBIGE";
            this.txt1PEBIGE.Obligatorio = false;
            this.txt1PEBIGE.PermitirGuardarCero = false;
            this.txt1PEBIGE.Size = new System.Drawing.Size(201, 23);
            this.txt1PEBIGE.TabIndex = 0;
            this.txt1PEBIGE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PEBIGE.UserValues = "";
            this.txt1PEBIGE.TextChanged += new System.EventHandler(this.Txt1PEBIGETextChanged);
            // 
            // txt1GABIGI
            // 
            this.txt1GABIGI.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt1GABIGI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GABIGI.Decimals = 2;
            this.txt1GABIGI.DecSeparator = ',';
            this.txt1GABIGI.Error = "";
            this.txt1GABIGI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GABIGI.Format = TBFormats.Importe;
            this.txt1GABIGI.Guardar = true;
            this.txt1GABIGI.Location = new System.Drawing.Point(415, 79);
            this.txt1GABIGI.MaxLength = 21;
            this.txt1GABIGI.MoveNext = true;
            this.txt1GABIGI.Name = "txt1GABIGI";
            this.txt1GABIGI.Obligatorio = false;
            this.txt1GABIGI.PermitirGuardarCero = false;
            this.txt1GABIGI.Size = new System.Drawing.Size(201, 23);
            this.txt1GABIGI.TabIndex = 1;
            this.txt1GABIGI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GABIGI.UserValues = "";
            this.txt1GABIGI.TextChanged += new System.EventHandler(this.Txt1GABIGITextChanged);
            // 
            // lblIdentificacion
            // 
            this.lblIdentificacion.AutoSize = true;
            this.lblIdentificacion.Bloqueado = false;
            this.tlpVentaBienes.SetColumnSpan(this.lblIdentificacion, 2);
            this.lblIdentificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIdentificacion.Euskera = "Eskualdatutako ondasun edo eskubidearen identifikazioa";
            this.lblIdentificacion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIdentificacion.Location = new System.Drawing.Point(13, 60);
            this.lblIdentificacion.Name = "lblIdentificacion";
            this.lblIdentificacion.Obligatorio = true;
            this.lblIdentificacion.Size = new System.Drawing.Size(357, 29);
            this.lblIdentificacion.TabIndex = 0;
            this.lblIdentificacion.Text = "Identificación del bien o derecho transmitido";
            this.lblIdentificacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato4
            // 
            this.labelConFormato4.AutoSize = true;
            this.labelConFormato4.Bloqueado = false;
            this.labelConFormato4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato4.Euskera = "Eskualdatuko ondasun mota";
            this.labelConFormato4.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato4.Location = new System.Drawing.Point(13, 94);
            this.labelConFormato4.Name = "labelConFormato4";
            this.labelConFormato4.Obligatorio = true;
            this.labelConFormato4.Size = new System.Drawing.Size(189, 30);
            this.labelConFormato4.TabIndex = 2;
            this.labelConFormato4.Text = "Tipo de bien transmitido";
            this.labelConFormato4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato5
            // 
            this.labelConFormato5.AutoSize = true;
            this.labelConFormato5.Bloqueado = false;
            this.labelConFormato5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato5.Euskera = "Erosketa data";
            this.labelConFormato5.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato5.Location = new System.Drawing.Point(13, 129);
            this.labelConFormato5.Name = "labelConFormato5";
            this.labelConFormato5.Obligatorio = true;
            this.labelConFormato5.Size = new System.Drawing.Size(189, 32);
            this.labelConFormato5.TabIndex = 4;
            this.labelConFormato5.Text = "Fecha de adquisición";
            this.labelConFormato5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato6
            // 
            this.labelConFormato6.AutoSize = true;
            this.labelConFormato6.Bloqueado = false;
            this.labelConFormato6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato6.Euskera = "Deslotze data";
            this.labelConFormato6.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato6.Location = new System.Drawing.Point(13, 166);
            this.labelConFormato6.Name = "labelConFormato6";
            this.labelConFormato6.Obligatorio = true;
            this.labelConFormato6.Size = new System.Drawing.Size(189, 33);
            this.labelConFormato6.TabIndex = 6;
            this.labelConFormato6.Text = "Fecha de desafectación";
            this.labelConFormato6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato7
            // 
            this.labelConFormato7.AutoSize = true;
            this.labelConFormato7.Bloqueado = false;
            this.labelConFormato7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato7.Euskera = "Eskualdaketa data";
            this.labelConFormato7.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato7.Location = new System.Drawing.Point(13, 204);
            this.labelConFormato7.Name = "labelConFormato7";
            this.labelConFormato7.Obligatorio = true;
            this.labelConFormato7.Size = new System.Drawing.Size(189, 33);
            this.labelConFormato7.TabIndex = 10;
            this.labelConFormato7.Text = "Fecha de transmisión";
            this.labelConFormato7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato8
            // 
            this.labelConFormato8.AutoSize = true;
            this.labelConFormato8.Bloqueado = false;
            this.labelConFormato8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato8.Euskera = "Deslotze balioa";
            this.labelConFormato8.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato8.Location = new System.Drawing.Point(481, 166);
            this.labelConFormato8.Name = "labelConFormato8";
            this.labelConFormato8.Obligatorio = true;
            this.labelConFormato8.Size = new System.Drawing.Size(252, 33);
            this.labelConFormato8.TabIndex = 8;
            this.labelConFormato8.Text = "Valor de desafectación";
            this.labelConFormato8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato9
            // 
            this.labelConFormato9.AutoSize = true;
            this.labelConFormato9.Bloqueado = false;
            this.labelConFormato9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato9.Euskera = "Eskualdaketa balioa";
            this.labelConFormato9.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato9.Location = new System.Drawing.Point(481, 204);
            this.labelConFormato9.Name = "labelConFormato9";
            this.labelConFormato9.Obligatorio = true;
            this.labelConFormato9.Size = new System.Drawing.Size(252, 33);
            this.labelConFormato9.TabIndex = 12;
            this.labelConFormato9.Text = "Valor de transmisión";
            this.labelConFormato9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IDENTI
            // 
            this.txt1IDENTI.BackColor = System.Drawing.SystemColors.Window;
            this.tlpVentaBienes.SetColumnSpan(this.txt1IDENTI, 3);
            this.txt1IDENTI.Decimals = 2;
            this.txt1IDENTI.DecSeparator = ',';
            this.txt1IDENTI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IDENTI.Error = "";
            this.txt1IDENTI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IDENTI.Format = TBFormats.Normal;
            this.txt1IDENTI.Guardar = true;
            this.txt1IDENTI.Location = new System.Drawing.Point(376, 63);
            this.txt1IDENTI.MaxLength = 50;
            this.txt1IDENTI.MoveNext = true;
            this.txt1IDENTI.Name = "txt1IDENTI";
            this.txt1IDENTI.Obligatorio = true;
            this.txt1IDENTI.PermitirGuardarCero = false;
            this.txt1IDENTI.Size = new System.Drawing.Size(492, 23);
            this.txt1IDENTI.TabIndex = 0;
            this.txt1IDENTI.UserValues = "";
            // 
            // txt1VALADA
            // 
            this.txt1VALADA.BackColor = System.Drawing.SystemColors.Window;
            this.txt1VALADA.Decimals = 2;
            this.txt1VALADA.DecSeparator = ',';
            this.txt1VALADA.Error = "";
            this.txt1VALADA.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1VALADA.Format = TBFormats.Importe;
            this.txt1VALADA.Guardar = true;
            this.txt1VALADA.Location = new System.Drawing.Point(739, 169);
            this.txt1VALADA.MaxLength = 21;
            this.txt1VALADA.MoveNext = true;
            this.txt1VALADA.Name = "txt1VALADA";
            this.txt1VALADA.Obligatorio = true;
            this.txt1VALADA.PermitirGuardarCero = false;
            this.txt1VALADA.Size = new System.Drawing.Size(129, 23);
            this.txt1VALADA.TabIndex = 4;
            this.txt1VALADA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALADA.UserValues = "";
            // 
            // txt1VALTRA
            // 
            this.txt1VALTRA.BackColor = System.Drawing.SystemColors.Window;
            this.txt1VALTRA.Decimals = 2;
            this.txt1VALTRA.DecSeparator = ',';
            this.txt1VALTRA.Error = "";
            this.txt1VALTRA.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1VALTRA.Format = TBFormats.Importe;
            this.txt1VALTRA.Guardar = true;
            this.txt1VALTRA.Location = new System.Drawing.Point(739, 207);
            this.txt1VALTRA.MaxLength = 21;
            this.txt1VALTRA.MoveNext = true;
            this.txt1VALTRA.Name = "txt1VALTRA";
            this.txt1VALTRA.Obligatorio = true;
            this.txt1VALTRA.PermitirGuardarCero = false;
            this.txt1VALTRA.Size = new System.Drawing.Size(129, 23);
            this.txt1VALTRA.TabIndex = 6;
            this.txt1VALTRA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALTRA.UserValues = "";
            // 
            // cbo1TIPELE
            // 
            this.cbo1TIPELE.BackColor = System.Drawing.SystemColors.Window;
            this.cbo1TIPELE.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo1TIPELE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1TIPELE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.cbo1TIPELE.FormattingEnabled = true;
            this.cbo1TIPELE.Location = new System.Drawing.Point(208, 97);
            this.cbo1TIPELE.Name = "cbo1TIPELE";
            this.cbo1TIPELE.Obligatorio = true;
            this.cbo1TIPELE.Size = new System.Drawing.Size(162, 24);
            this.cbo1TIPELE.TabIndex = 1;
            // 
            // txt1FECDES
            // 
            this.txt1FECDES.Activo = true;
            this.txt1FECDES.BackColor = System.Drawing.Color.White;
            this.txt1FECDES.DevolverVacia = true;
            this.txt1FECDES.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1FECDES.Location = new System.Drawing.Point(209, 170);
            this.txt1FECDES.Margin = new System.Windows.Forms.Padding(4);
            this.txt1FECDES.Name = "txt1FECDES";
            this.txt1FECDES.Obligatorio = true;
            this.txt1FECDES.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FECDES.Remarcar = true;
            this.txt1FECDES.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECDES.Size = new System.Drawing.Size(160, 25);
            this.txt1FECDES.TabIndex = 3;
            this.txt1FECDES.TabularALCompletar = true;
            this.txt1FECDES.ValidarALSalir = true;
            this.txt1FECDES.Leave += new System.EventHandler(this.FechasLeave);
            // 
            // txt1FECADQ
            // 
            this.txt1FECADQ.Activo = true;
            this.txt1FECADQ.BackColor = System.Drawing.Color.White;
            this.txt1FECADQ.DevolverVacia = true;
            this.txt1FECADQ.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1FECADQ.Location = new System.Drawing.Point(209, 133);
            this.txt1FECADQ.Margin = new System.Windows.Forms.Padding(4);
            this.txt1FECADQ.Name = "txt1FECADQ";
            this.txt1FECADQ.Obligatorio = true;
            this.txt1FECADQ.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FECADQ.Remarcar = true;
            this.txt1FECADQ.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECADQ.Size = new System.Drawing.Size(160, 24);
            this.txt1FECADQ.TabIndex = 2;
            this.txt1FECADQ.TabularALCompletar = true;
            this.txt1FECADQ.ValidarALSalir = true;
            this.txt1FECADQ.Leave += new System.EventHandler(this.FechasLeave);
            // 
            // txt1FECTRA
            // 
            this.txt1FECTRA.Activo = true;
            this.txt1FECTRA.BackColor = System.Drawing.Color.White;
            this.txt1FECTRA.DevolverVacia = true;
            this.txt1FECTRA.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1FECTRA.Location = new System.Drawing.Point(209, 208);
            this.txt1FECTRA.Margin = new System.Windows.Forms.Padding(4);
            this.txt1FECTRA.Name = "txt1FECTRA";
            this.txt1FECTRA.Obligatorio = true;
            this.txt1FECTRA.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FECTRA.Remarcar = true;
            this.txt1FECTRA.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECTRA.Size = new System.Drawing.Size(160, 25);
            this.txt1FECTRA.TabIndex = 5;
            this.txt1FECTRA.TabularALCompletar = true;
            this.txt1FECTRA.ValidarALSalir = true;
            this.txt1FECTRA.Leave += new System.EventHandler(this.FechasLeave);
            // 
            // labelConFormato10
            // 
            this.labelConFormato10.AutoSize = true;
            this.labelConFormato10.Bloqueado = false;
            this.tlpVentaBienes.SetColumnSpan(this.labelConFormato10, 2);
            this.labelConFormato10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato10.Euskera = "<EJER> urteko aitorpenean egozteko kopurua";
            this.labelConFormato10.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.labelConFormato10.Location = new System.Drawing.Point(13, 237);
            this.labelConFormato10.Name = "labelConFormato10";
            this.labelConFormato10.Obligatorio = false;
            this.labelConFormato10.Size = new System.Drawing.Size(357, 44);
            this.labelConFormato10.TabIndex = 14;
            this.labelConFormato10.Text = "Importe a imputar en la declaración del año <EJER>";
            this.labelConFormato10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnInfoIndex0
            // 
            this.btnInfoIndex0.AutoTeclaRapida = true;
            this.btnInfoIndex0.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnInfoIndex0.Euskera = "";
            this.btnInfoIndex0.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex0.Image")));
            this.btnInfoIndex0.Location = new System.Drawing.Point(376, 258);
            this.btnInfoIndex0.Name = "btnInfoIndex0";
            this.btnInfoIndex0.Size = new System.Drawing.Size(99, 20);
            this.btnInfoIndex0.TabIndex = 15;
            this.btnInfoIndex0.TabStop = false;
            this.btnInfoIndex0.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex0.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnInfoIndex0.UseVisualStyleBackColor = true;
            this.btnInfoIndex0.Click += new System.EventHandler(this.BtnInfoIndex0Click);
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(739, 420);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(129, 40);
            this.btnResumen.TabIndex = 104;
            this.btnResumen.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnResumen.Text = "&Volver";
            this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.BtnResumenClick);
            // 
            // tabControlPaneles1
            // 
            this.tabControlPaneles1.Campo = "";
            this.tabControlPaneles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPaneles1.EpResultadoError = null;
            this.tabControlPaneles1.Location = new System.Drawing.Point(0, 0);
            this.tabControlPaneles1.MaxNumSec = 6;
            this.tabControlPaneles1.Name = "tabControlPaneles1";
            this.tabControlPaneles1.PaginasConAutoScroll = false;
            this.tabControlPaneles1.Size = new System.Drawing.Size(984, 642);
            this.tabControlPaneles1.TabIndex = 1;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapff9000VentaBienesDesafActiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlPaneles1);
            this.Name = "Hapff9000VentaBienesDesafActiv";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.Hapff9000VentaBienesDesafActivLoad);
            this.panel1.ResumeLayout(false);
            this.tlpVentaBienes.ResumeLayout(false);
            this.tlpVentaBienes.PerformLayout();
            this.pnlImporte.ResumeLayout(false);
            this.tlpImporte.ResumeLayout(false);
            this.tlpImporte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
