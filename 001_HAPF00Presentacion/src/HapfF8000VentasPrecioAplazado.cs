/*
 * Shows one deferred-price sale as a form screen: the sold item, its acquisition and transfer
 * dates and values, the amount received in the year, the year of the last instalment, and a loss
 * or gain figure. On load it resets and fills the shared state in
 * Hapf00Declaraciones.Carpeta00.estado, then builds the declarant tabs, loads and initializes the
 * screen. The loss and gain boxes lock each other through BloquearImportes, which runs on each
 * text change and on field initialization. Saving and the summary button both go through
 * GuardarCancelarRenta, and the summary button then opens the summary sheet in the calling form.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
	/// <summary>
	/// Screen hosted by PantallaMarco, which calls the overridden Guardar, Calcula* and
	/// InicializarCamposPantalla members.
	/// </summary>
	public class HapfF8000VentasPrecioAplazado : PantallaMarco
    {
        /// <summary>
        /// Tab container that receives panel1 as its data panel and the error provider during Load.
        /// </summary>
        private TabControlPaneles tabControlPaneles1;
        private Panel panel1;
        private ErrorProviderConFormato epResultadoError;
        private TableLayoutPanel tableLayoutPanel2;
        private LabelConFormato lblIdentificacion;
        private LabelConFormato labelConFormato1;
        private LabelConFormato labelConFormato2;
        private LabelConFormato labelConFormato3;
        private LabelConFormato lblAnyoUltimoPlazo;
        private TextBoxConFormato txt1VALTRA;
        private TextBoxConFormato txt1IMAXI;
        private TextBoxConFormato txt1GANELE;
        private TextBoxConFormato txt1IDENTI;
        private LabelConFormato labelConFormato5;
        private TextBoxConFormato txt1VALADQ;
        private LabelConFormato labelConFormato6;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato labelConFormato9;
        private LabelConFormato labelConFormato10;
        private TextBoxConFormato txt1PEBIGE;
        private TextBoxConFormato txt1GABIDE;
        private BotonConFormato cmdInformacionIndex0;
        private LabelConFormato labelConFormato11;
        private ControlFecha txt1FECTRA;
        private ControlFecha txt1FECADQ;
        private LabelConFormato lblTitulo;
        private BotonConFormato btnResumen;
        /// <summary>
        /// Owns the date controls and the error provider; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public HapfF8000VentasPrecioAplazado()
        {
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
        /// The state is reset and filled before the declarant tabs are built and the screen is
        /// loaded. Literals and initialization come last.
        /// </summary>
        private void HapfF8000VentasPrecioAplazadoLoad(object sender, EventArgs e)
		{
			try
			{
                tabControlPaneles1.PaginasConAutoScroll = true;
				tabControlPaneles1.EpResultadoError = epResultadoError;
				tabControlPaneles1.EstablecerPanelDatos(panel1);

			    RellenarDatosCarga();
				Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlPaneles1);
				Hapf00UtilFunciones.CargarPantalla(this, false);
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
			}
			catch (Exception)
			{
				throw;
			}
		}

        /// <summary>
		/// rellenar datos para usar en la carga de pantalla
		/// </summary>
		private static void RellenarDatosCarga()
		{
			try
			{  
               // Clears whatever state the previous screen left before this screen's values are
               // set.
               Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();			
               Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";    //nombre de la query a traer (tabla principal de la pantalla)
			   Hapf00Declaraciones.Carpeta00.estado.tipo = Formulario.F8000_PrecioAplazado;    //tipo de carpeta sacada de la enumeracion de reglas
			   // This screen always works with element number 1.
			   Hapf00Declaraciones.Carpeta00.estado.numEle = 1; 
               Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
			}
			catch (Exception)
			{
				throw;
			}
		}

        private void PreparaPantalla()
        {
            tabControlPaneles1.SeleccionarContribuyente();

            #region Textos/Literales Botones

            btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_Resumen");

            #endregion
        }


        public override bool Guardar()
        {
            bool guardar = false;
            try
            {
                // The wait cursor is set here but not restored in this method.
                Hapf00UtilFunciones.CursorEspera();

                // guardar stays false unless the shared save routine reports success.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, String.Empty, false, epResultadoError))
                    guardar = true;
            }
            catch (Exception)
            {
                throw;
            }
            return guardar;
        }
        public override bool CalculaResumenIndividual()
        {
            // The joint summary below calls this same individual routine.
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }
        public override bool CalculaResumenConjunta()
        {
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }
        /// <summary>
        /// realiza los cálculos de la pantalla
        /// </summary>
        public override bool CalculaPantalla()
        {
            try
            {
                bool calcula = false;
                AvisoError avisoPantalla = new AvisoError();
                Collection<AvisoError> avisoAyuda = new Collection<AvisoError>();
                // CalculaF8000 fills both warning holders. A screen code above zero shows one
                // message. Each help warning is then shown in list order.
                calcula = Hapf00Puente.CalculaF8000(avisoPantalla, avisoAyuda);
                if (avisoPantalla.Codigo > 0)
                {
                    Hapf00UtilFunciones.MsgError(avisoPantalla.Codigo);
                }
                if (avisoAyuda.Count > 0)
                {
                    foreach (AvisoError error in avisoAyuda)
                    {
                        Hapf00UtilFunciones.MsgError(error.Codigo);
                    }
                }
                return calcula;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            try
            {
                BloquearImportes();
                Hapf00UtilFunciones.InicializarConsulta(this);
            }
            catch (Exception ex)
            {
                // The error is reported with a severity that depends on whether a record was
                // loaded, then rethrown.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pRegistroCargado));
                throw;
            }
        }

        private void txt1GABIDE_TextChanged(object sender, EventArgs e)
        {
            BloquearImportes();
        }

        private void txt1PEBIGE_TextChanged(object sender, EventArgs e)
        {
            BloquearImportes();
        }

        /// <summary>
        /// Keeps at most one of loss and gain editable, and loss takes priority. For example, loss
        /// "100,00" with gain "50,00" clears and locks gain. Clearing gain raises its TextChanged,
        /// which calls this again. Loss is still non-zero, so the same branch runs with gain
        /// already empty, and the calls stop.
        /// </summary>
        private void BloquearImportes()
        {
            if (HAPFUtilFunciones.Val(txt1PEBIGE.Text) != 0)
            {
                txt1PEBIGE.ReadOnly = false;
                txt1GABIDE.ReadOnly = true;
                txt1GABIDE.Text = "";
            }
            else if (HAPFUtilFunciones.Val(txt1GABIDE.Text) != 0)
            {
                txt1PEBIGE.ReadOnly = true;
                txt1GABIDE.ReadOnly = false;
                txt1PEBIGE.Text = "";
            }
            else
            {
                // Both values are zero or empty, so both boxes can be edited.
                txt1PEBIGE.ReadOnly = false;
                txt1GABIDE.ReadOnly = false;
            }
        }

        private void cmdInformacionClick(object sender, EventArgs e)
        {
            try
            {
                string nomControl = String.Empty;
                int indice = 0;
                // The index read from the clicked button's name picks the message. Only index 0 is
                // handled, and it shows message 360; other indexes do nothing.
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref nomControl, ref indice);
                switch (indice)
                {
                    case 0:
                        Hapf00UtilFunciones.MsgError(360);
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void FechasLeave(object sender, EventArgs e)
        {
            // An unset date can show as DateTime.MinValue in the current culture's short format,
            // or have Fecha equal MinValue. Either case blanks the text so the field looks empty.
            string controlText = ((ControlFecha)sender).Text;
            if (controlText == DateTime.MinValue.ToString("d", System.Globalization.CultureInfo.CurrentCulture) ||
                ((ControlFecha)sender).Fecha == DateTime.MinValue)
            {
                ((ControlFecha)sender).Text = String.Empty;
            }
        }

        /// <summary>
		/// Se ha pulsado el botón btnResumen 
		/// guardamos los datos y cargamos la hoja de resumen en el formulario llamante
		/// </summary>
		private void BtnResumenClick(object sender, EventArgs e)
		{
			try
			{
				//Guardamos los datos y pasamos a la hoja de resumen
				if ( Hapf00UtilPuente.GuardarCancelarRenta(this, String.Empty, false, epResultadoError) )
					Hapf00UtilFunciones.CargarMarco(FormLlamante, Formulario.Resumen);
			}
			catch (PresentacionException)
			{
				// Presentation exceptions pass on without being reported here.
				throw;
			}
			catch (Exception ex)
			{
				// Other errors are reported with the method name added and then rethrown.
				HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HapfF8000VentasPrecioAplazado.BtnResumenClick", false, true);
				throw;
			}
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null-checked because it may be unset if InitializeComponent failed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HapfF8000VentasPrecioAplazado));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnResumen = new HAPF00.Presentacion.BotonConFormato();
            this.lblTitulo = new HAPF00.Presentacion.LabelConFormato();
            this.lblIdentificacion = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato2 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato3 = new HAPF00.Presentacion.LabelConFormato();
            this.lblAnyoUltimoPlazo = new HAPF00.Presentacion.LabelConFormato();
            this.txt1VALTRA = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IMAXI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1GANELE = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IDENTI = new HAPF00.Presentacion.TextBoxConFormato();
            this.labelConFormato5 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1VALADQ = new HAPF00.Presentacion.TextBoxConFormato();
            this.labelConFormato11 = new HAPF00.Presentacion.LabelConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelConFormato9 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato10 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1PEBIGE = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1GABIDE = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1FECTRA = new HAPF00.Presentacion.ControlFecha(this.components);
            this.labelConFormato1 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato6 = new HAPF00.Presentacion.LabelConFormato();
            this.cmdInformacionIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.txt1FECADQ = new HAPF00.Presentacion.ControlFecha(this.components);
            this.tabControlPaneles1 = new HAPF00.Presentacion.TabControlPaneles();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Location = new System.Drawing.Point(12, 109);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 521);
            this.panel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.ColumnCount = 10;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.91017F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.8519145F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.28988F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.49085F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.57073F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.38436F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.06819F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.441021F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.992891F));
            this.tableLayoutPanel2.Controls.Add(this.btnResumen, 7, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblTitulo, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblIdentificacion, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelConFormato2, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.labelConFormato3, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblAnyoUltimoPlazo, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.txt1VALTRA, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.txt1IMAXI, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.txt1GANELE, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.txt1IDENTI, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelConFormato5, 5, 5);
            this.tableLayoutPanel2.Controls.Add(this.txt1VALADQ, 7, 5);
            this.tableLayoutPanel2.Controls.Add(this.labelConFormato11, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.txt1FECTRA, 7, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelConFormato1, 5, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelConFormato6, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.cmdInformacionIndex0, 3, 8);
            this.tableLayoutPanel2.Controls.Add(this.txt1FECADQ, 3, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 12;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(951, 519);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.tableLayoutPanel2.SetColumnSpan(this.btnResumen, 2);
            this.btnResumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(741, 413);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(177, 40);
            this.btnResumen.TabIndex = 103;
            this.btnResumen.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnResumen.Text = "&Volver";
            this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.BtnResumenClick);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.lblTitulo, 8);
            this.lblTitulo.Euskera = "PREZIO ATZERATUKO SALMENTAK";
            this.lblTitulo.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTitulo.Location = new System.Drawing.Point(13, 20);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Obligatorio = false;
            this.lblTitulo.Size = new System.Drawing.Size(905, 20);
            this.lblTitulo.TabIndex = 71;
            this.lblTitulo.Text = "VENTAS CON PRECIO APLAZADO";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIdentificacion
            // 
            this.lblIdentificacion.Bloqueado = false;
            this.lblIdentificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIdentificacion.Euskera = "Eskubide edo ondasunaren identifikazioa";
            this.lblIdentificacion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIdentificacion.Location = new System.Drawing.Point(13, 60);
            this.lblIdentificacion.Name = "lblIdentificacion";
            this.lblIdentificacion.Obligatorio = true;
            this.lblIdentificacion.Size = new System.Drawing.Size(350, 32);
            this.lblIdentificacion.TabIndex = 1;
            this.lblIdentificacion.Text = "Identificación del bien o derecho vendido";
            this.lblIdentificacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato2
            // 
            this.labelConFormato2.Bloqueado = false;
            this.labelConFormato2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato2.Euskera = "Eskualdaketa balioa (zergadunari dagokiona)";
            this.labelConFormato2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato2.Location = new System.Drawing.Point(13, 124);
            this.labelConFormato2.Name = "labelConFormato2";
            this.labelConFormato2.Obligatorio = true;
            this.labelConFormato2.Size = new System.Drawing.Size(350, 32);
            this.labelConFormato2.TabIndex = 7;
            this.labelConFormato2.Text = "Valor de la transmisión (correspondiente al contribuyente)";
            this.labelConFormato2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato3
            // 
            this.labelConFormato3.Bloqueado = false;
            this.labelConFormato3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato3.Euskera = "<EJER> urtean jasotako zenbatekoa";
            this.labelConFormato3.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato3.Location = new System.Drawing.Point(13, 156);
            this.labelConFormato3.Name = "labelConFormato3";
            this.labelConFormato3.Obligatorio = false;
            this.labelConFormato3.Size = new System.Drawing.Size(350, 32);
            this.labelConFormato3.TabIndex = 11;
            this.labelConFormato3.Text = "Importe percibido en el año <EJER>";
            this.labelConFormato3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnyoUltimoPlazo
            // 
            this.lblAnyoUltimoPlazo.Bloqueado = false;
            this.lblAnyoUltimoPlazo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnyoUltimoPlazo.Euskera = "Jaso beharreko azken apearen urtea";
            this.lblAnyoUltimoPlazo.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnyoUltimoPlazo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAnyoUltimoPlazo.Location = new System.Drawing.Point(13, 188);
            this.lblAnyoUltimoPlazo.Name = "lblAnyoUltimoPlazo";
            this.lblAnyoUltimoPlazo.Obligatorio = true;
            this.lblAnyoUltimoPlazo.Size = new System.Drawing.Size(350, 32);
            this.lblAnyoUltimoPlazo.TabIndex = 13;
            this.lblAnyoUltimoPlazo.Text = "Año del último plazo a percibir";
            this.lblAnyoUltimoPlazo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1VALTRA
            // 
            this.txt1VALTRA.BackColor = System.Drawing.SystemColors.Window;
            this.txt1VALTRA.Decimals = 2;
            this.txt1VALTRA.DecSeparator = ',';
            this.txt1VALTRA.Error = "";
            this.txt1VALTRA.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1VALTRA.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1VALTRA.Guardar = true;
            this.txt1VALTRA.Location = new System.Drawing.Point(377, 127);
            this.txt1VALTRA.MaxLength = 21;
            this.txt1VALTRA.MoveNext = true;
            this.txt1VALTRA.Name = "txt1VALTRA";
            this.txt1VALTRA.Obligatorio = true;
            this.txt1VALTRA.PermitirGuardarCero = false;
            this.txt1VALTRA.Size = new System.Drawing.Size(145, 23);
            this.txt1VALTRA.TabIndex = 8;
            this.txt1VALTRA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALTRA.UserValues = "";
            // 
            // txt1IMAXI
            // 
            this.txt1IMAXI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMAXI.Decimals = 2;
            this.txt1IMAXI.DecSeparator = ',';
            this.txt1IMAXI.Error = "";
            this.txt1IMAXI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMAXI.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IMAXI.Guardar = true;
            this.txt1IMAXI.Location = new System.Drawing.Point(377, 159);
            this.txt1IMAXI.MaxLength = 21;
            this.txt1IMAXI.MoveNext = true;
            this.txt1IMAXI.Name = "txt1IMAXI";
            this.txt1IMAXI.Obligatorio = false;
            this.txt1IMAXI.PermitirGuardarCero = false;
            this.txt1IMAXI.Size = new System.Drawing.Size(145, 23);
            this.txt1IMAXI.TabIndex = 12;
            this.txt1IMAXI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMAXI.UserValues = "";
            // 
            // txt1GANELE
            // 
            this.txt1GANELE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GANELE.Decimals = 2;
            this.txt1GANELE.DecSeparator = ',';
            this.txt1GANELE.Error = "";
            this.txt1GANELE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GANELE.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1GANELE.Guardar = true;
            this.txt1GANELE.Location = new System.Drawing.Point(377, 191);
            this.txt1GANELE.MaxLength = 4;
            this.txt1GANELE.MoveNext = true;
            this.txt1GANELE.Name = "txt1GANELE";
            this.txt1GANELE.Obligatorio = true;
            this.txt1GANELE.PermitirGuardarCero = false;
            this.txt1GANELE.Size = new System.Drawing.Size(56, 23);
            this.txt1GANELE.TabIndex = 14;
            this.txt1GANELE.UserValues = "";
            // 
            // txt1IDENTI
            // 
            this.txt1IDENTI.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1IDENTI, 5);
            this.txt1IDENTI.Decimals = 2;
            this.txt1IDENTI.DecSeparator = ',';
            this.txt1IDENTI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IDENTI.Error = "";
            this.txt1IDENTI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IDENTI.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1IDENTI.Guardar = true;
            this.txt1IDENTI.Location = new System.Drawing.Point(377, 63);
            this.txt1IDENTI.MaxLength = 50;
            this.txt1IDENTI.MoveNext = true;
            this.txt1IDENTI.Name = "txt1IDENTI";
            this.txt1IDENTI.Obligatorio = true;
            this.txt1IDENTI.PermitirGuardarCero = false;
            this.txt1IDENTI.Size = new System.Drawing.Size(528, 23);
            this.txt1IDENTI.TabIndex = 2;
            this.txt1IDENTI.UserValues = "";
            // 
            // labelConFormato5
            // 
            this.labelConFormato5.Bloqueado = false;
            this.labelConFormato5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato5.Euskera = "Erosketa balioa";
            this.labelConFormato5.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato5.Location = new System.Drawing.Point(563, 124);
            this.labelConFormato5.Name = "labelConFormato5";
            this.labelConFormato5.Obligatorio = false;
            this.labelConFormato5.Size = new System.Drawing.Size(159, 32);
            this.labelConFormato5.TabIndex = 9;
            this.labelConFormato5.Text = "Valor de adquisición";
            this.labelConFormato5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1VALADQ
            // 
            this.txt1VALADQ.BackColor = System.Drawing.SystemColors.Window;
            this.txt1VALADQ.Decimals = 2;
            this.txt1VALADQ.DecSeparator = ',';
            this.txt1VALADQ.Error = "";
            this.txt1VALADQ.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1VALADQ.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1VALADQ.Guardar = true;
            this.txt1VALADQ.Location = new System.Drawing.Point(741, 127);
            this.txt1VALADQ.MaxLength = 21;
            this.txt1VALADQ.MoveNext = true;
            this.txt1VALADQ.Name = "txt1VALADQ";
            this.txt1VALADQ.Obligatorio = false;
            this.txt1VALADQ.PermitirGuardarCero = false;
            this.txt1VALADQ.Size = new System.Drawing.Size(145, 23);
            this.txt1VALADQ.TabIndex = 10;
            this.txt1VALADQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALADQ.UserValues = "";
            // 
            // labelConFormato11
            // 
            this.labelConFormato11.AutoSize = true;
            this.labelConFormato11.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.labelConFormato11, 3);
            this.labelConFormato11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato11.Euskera = "<EJER> urteko aitorpenean egozteko kopurua";
            this.labelConFormato11.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.labelConFormato11.Location = new System.Drawing.Point(3, 220);
            this.labelConFormato11.Name = "labelConFormato11";
            this.labelConFormato11.Obligatorio = false;
            this.labelConFormato11.Size = new System.Drawing.Size(368, 70);
            this.labelConFormato11.TabIndex = 15;
            this.labelConFormato11.Text = "Importe a imputar en la declaración del año <EJER>";
            this.labelConFormato11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.panel2, 8);
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(13, 293);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(905, 114);
            this.panel2.TabIndex = 17;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.359396F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.66224F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.8859358F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.04762F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.615109F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.03513F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.232861F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.39717F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.594901F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.007162F));
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato9, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato10, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt1PEBIGE, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt1GABIDE, 3, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(903, 112);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelConFormato9
            // 
            this.labelConFormato9.Bloqueado = false;
            this.labelConFormato9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato9.Euskera = "Ondare galera";
            this.labelConFormato9.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.labelConFormato9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato9.Location = new System.Drawing.Point(42, 32);
            this.labelConFormato9.Name = "labelConFormato9";
            this.labelConFormato9.Obligatorio = false;
            this.labelConFormato9.Size = new System.Drawing.Size(307, 32);
            this.labelConFormato9.TabIndex = 0;
            this.labelConFormato9.Text = "Pérdida Patrimonial";
            this.labelConFormato9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato10
            // 
            this.labelConFormato10.Bloqueado = false;
            this.labelConFormato10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato10.Euskera = "Ondare irabazia";
            this.labelConFormato10.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.labelConFormato10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato10.Location = new System.Drawing.Point(42, 64);
            this.labelConFormato10.Name = "labelConFormato10";
            this.labelConFormato10.Obligatorio = false;
            this.labelConFormato10.Size = new System.Drawing.Size(307, 32);
            this.labelConFormato10.TabIndex = 2;
            this.labelConFormato10.Text = "Ganancia Patrimonial";
            this.labelConFormato10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PEBIGE
            // 
            this.txt1PEBIGE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PEBIGE.Decimals = 2;
            this.txt1PEBIGE.DecSeparator = ',';
            this.txt1PEBIGE.Error = "";
            this.txt1PEBIGE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PEBIGE.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1PEBIGE.Guardar = true;
            this.txt1PEBIGE.Location = new System.Drawing.Point(363, 35);
            this.txt1PEBIGE.MaxLength = 21;
            this.txt1PEBIGE.MoveNext = true;
            this.txt1PEBIGE.Name = "txt1PEBIGE";
            this.txt1PEBIGE.Obligatorio = false;
            this.txt1PEBIGE.PermitirGuardarCero = false;
            this.txt1PEBIGE.Size = new System.Drawing.Size(146, 23);
            this.txt1PEBIGE.TabIndex = 1;
            this.txt1PEBIGE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PEBIGE.UserValues = "";
            this.txt1PEBIGE.TextChanged += new System.EventHandler(this.txt1PEBIGE_TextChanged);
            // 
            // txt1GABIDE
            // 
            this.txt1GABIDE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GABIDE.Decimals = 2;
            this.txt1GABIDE.DecSeparator = ',';
            this.txt1GABIDE.Error = "";
            this.txt1GABIDE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GABIDE.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1GABIDE.Guardar = true;
            this.txt1GABIDE.Location = new System.Drawing.Point(363, 67);
            this.txt1GABIDE.MaxLength = 21;
            this.txt1GABIDE.MoveNext = true;
            this.txt1GABIDE.Name = "txt1GABIDE";
            this.txt1GABIDE.Obligatorio = false;
            this.txt1GABIDE.PermitirGuardarCero = false;
            this.txt1GABIDE.Size = new System.Drawing.Size(146, 23);
            this.txt1GABIDE.TabIndex = 3;
            this.txt1GABIDE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GABIDE.UserValues = "";
            this.txt1GABIDE.TextChanged += new System.EventHandler(this.txt1GABIDE_TextChanged);
            // 
            // txt1FECTRA
            // 
            this.txt1FECTRA.Activo = true;
            this.txt1FECTRA.BackColor = System.Drawing.Color.White;
            this.txt1FECTRA.DevolverVacia = true;
            this.txt1FECTRA.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1FECTRA.Location = new System.Drawing.Point(741, 92);
            this.txt1FECTRA.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txt1FECTRA.Name = "txt1FECTRA";
            this.txt1FECTRA.Obligatorio = true;
            this.txt1FECTRA.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.txt1FECTRA.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FECTRA.Remarcar = true;
            this.txt1FECTRA.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECTRA.Size = new System.Drawing.Size(105, 32);
            this.txt1FECTRA.TabIndex = 6;
            this.txt1FECTRA.TabularALCompletar = true;
            this.txt1FECTRA.ValidarALSalir = true;
            this.txt1FECTRA.Leave += new System.EventHandler(this.FechasLeave);
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.Bloqueado = false;
            this.labelConFormato1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato1.Euskera = "Eskualdaketa data";
            this.labelConFormato1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato1.Location = new System.Drawing.Point(563, 92);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = true;
            this.labelConFormato1.Size = new System.Drawing.Size(159, 32);
            this.labelConFormato1.TabIndex = 3;
            this.labelConFormato1.Text = "Fecha transmisión";
            this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato6
            // 
            this.labelConFormato6.AutoSize = true;
            this.labelConFormato6.Bloqueado = false;
            this.labelConFormato6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato6.Euskera = "Erosketa data";
            this.labelConFormato6.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato6.Location = new System.Drawing.Point(13, 92);
            this.labelConFormato6.Name = "labelConFormato6";
            this.labelConFormato6.Obligatorio = false;
            this.labelConFormato6.Size = new System.Drawing.Size(350, 32);
            this.labelConFormato6.TabIndex = 5;
            this.labelConFormato6.Text = "Fecha adquisición";
            this.labelConFormato6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdInformacionIndex0
            // 
            this.cmdInformacionIndex0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdInformacionIndex0.AutoTeclaRapida = true;
            this.cmdInformacionIndex0.BackColor = System.Drawing.Color.White;
            this.cmdInformacionIndex0.Euskera = "";
            this.cmdInformacionIndex0.FlatAppearance.BorderSize = 0;
            this.cmdInformacionIndex0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.cmdInformacionIndex0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.cmdInformacionIndex0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdInformacionIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdInformacionIndex0.Image = ((System.Drawing.Image)(resources.GetObject("cmdInformacionIndex0.Image")));
            this.cmdInformacionIndex0.Location = new System.Drawing.Point(377, 267);
            this.cmdInformacionIndex0.Name = "cmdInformacionIndex0";
            this.cmdInformacionIndex0.Size = new System.Drawing.Size(20, 20);
            this.cmdInformacionIndex0.TabIndex = 16;
            this.cmdInformacionIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.cmdInformacionIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdInformacionIndex0.UseVisualStyleBackColor = true;
            this.cmdInformacionIndex0.Click += new System.EventHandler(this.cmdInformacionClick);
            // 
            // txt1FECADQ
            // 
            this.txt1FECADQ.Activo = true;
            this.txt1FECADQ.BackColor = System.Drawing.Color.White;
            this.txt1FECADQ.DevolverVacia = true;
            this.txt1FECADQ.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1FECADQ.Location = new System.Drawing.Point(377, 92);
            this.txt1FECADQ.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txt1FECADQ.Name = "txt1FECADQ";
            this.txt1FECADQ.Obligatorio = false;
            this.txt1FECADQ.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FECADQ.Remarcar = true;
            this.txt1FECADQ.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECADQ.Size = new System.Drawing.Size(105, 32);
            this.txt1FECADQ.TabIndex = 4;
            this.txt1FECADQ.TabularALCompletar = true;
            this.txt1FECADQ.ValidarALSalir = true;
            this.txt1FECADQ.Leave += new System.EventHandler(this.FechasLeave);
            // 
            // tabControlPaneles1
            // 
            this.tabControlPaneles1.Campo = "";
            this.tabControlPaneles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPaneles1.EpResultadoError = null;
            this.tabControlPaneles1.Location = new System.Drawing.Point(0, 0);
            this.tabControlPaneles1.MaxNumSec = 3;
            this.tabControlPaneles1.Name = "tabControlPaneles1";
            this.tabControlPaneles1.PaginasConAutoScroll = false;
            this.tabControlPaneles1.Size = new System.Drawing.Size(984, 642);
            this.tabControlPaneles1.TabIndex = 1;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HapfF8000VentasPrecioAplazado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlPaneles1);
            this.Name = "HapfF8000VentasPrecioAplazado";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HapfF8000VentasPrecioAplazadoLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
