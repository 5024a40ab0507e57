/*
 * Shows a set of amount boxes for each taxpayer tab and opens a detail screen for each row. On
 * Load the form ties its tab control to the data panel and error provider. It then resets the
 * shared state in Hapf00Declaraciones.Carpeta00.estado to table THAPF0CM and the active period,
 * fills the declarant tabs, selects a taxpayer, checks records and loads the screen. Every amount
 * box is disabled, so values reach the screen only through the shared helpers. Row buttons and
 * info buttons pass the index at the end of their names to a switch. Saving, summaries and
 * duplication hand off to Hapf00UtilPuente and Hapf00UtilFunciones.
 */
#region 

using System;
using System.Windows.Forms;
using HAPF00.Utilidades;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;

#endregion 

namespace HAPF00.Presentacion
{
	/// <summary>
	/// Screen class built on PantallaMarco; the framework calls its overrides for save, summaries
	/// and duplicate.
	/// </summary>
	public class Hapfe1000CapitalMobiliario : PantallaMarco
    {
        #region Declaraciones

        /// <summary>
        /// Scrolling container for the grid; Load gives it to the tab control through
        /// EstablecerPanelDatos.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// One error provider serves both the tab control and the save call in Guardar.
        /// </summary>
        private ErrorProviderConFormato epResultadoError;
		private TabControlContribuyentes tabControlContribuyentes;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato labelConFormato12;
        private LabelConFormato labelConFormato1;
        private LabelConFormato labelConFormato2;
        private LabelConFormato lblContriEmpEnt;
        private LabelConFormato labelConFormato3;
        private LabelConFormato labelConFormato4;
        private LabelConFormato labelConFormato5;
        private LabelConFormato labelConFormato6;
        private LabelConFormato labelConFormato7;
        private LabelConFormato labelConFormato8;
        private LabelConFormato labelConFormato9;
        private LabelConFormato labelConFormato10;
        /// <summary>
        /// Only indices 0 and 2 exist, matching the two non-default cases in BtnInfoIndexClick.
        /// </summary>
        private BotonConFormato btnInfoIndex0;
        private BotonConFormato btnInfoIndex2;
        /// <summary>
        /// Amount boxes are disabled, use two decimals with a comma separator and allow 21
        /// characters. They sit in column 4 (RETENCIÓN), 5 (RENDIMIENTOS ÍNTEGROS) or 6
        /// (RENDIMIENTO NETO), one grid row per label.
        /// </summary>
        private TextBoxConFormato txt1RDIVGE;
        private TextBoxConFormato txt1IDIVGE;
        private TextBoxConFormato txt1RINTCC;
        private TextBoxConFormato txt1IINTCC;
        private TextBoxConFormato txt1RINTOB;
        private TextBoxConFormato txt1IINTOB;
        private TextBoxConFormato txt1ROPERA;
        private TextBoxConFormato txt1IOPERA;
        private TextBoxConFormato txt1IRENDI;
        private TextBoxConFormato txt1ROTROS;
        private TextBoxConFormato txt1RDIVSO;
        private TextBoxConFormato txt1IDIVSO;
        private TextBoxConFormato txt1RRESTO;
        private TextBoxConFormato txt1IRESTO;
        private TextBoxConFormato txt1GRENDI;
        private TextBoxConFormato txt1GOTROS;
        private TextBoxConFormato txt1IOTROS;
        /// <summary>
        /// The number ending each name is the case in SSCmdBotonesClick, not the grid row:
        /// btnCapitalIndex7 is in row 8 and btnCapitalIndex6 in row 9.
        /// </summary>
        private BotonConFormato btnCapitalIndex0;
        private BotonConFormato btnCapitalIndex1;
        private BotonConFormato btnCapitalIndex2;
        private BotonConFormato btnCapitalIndex3;
        private BotonConFormato btnCapitalIndex4;
        private BotonConFormato btnCapitalIndex5;
        private BotonConFormato btnCapitalIndex7;
        private BotonConFormato btnCapitalIndex6;
        private BotonConFormato btnCapitalIndex8;
        private System.ComponentModel.IContainer components = null;

		#endregion 

        #region Constructores
        public Hapfe1000CapitalMobiliario()
		{
            // Any designer failure is rethrown unchanged.
            try
            { 
			    InitializeComponent();
			}
			catch(Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Order matters: RellenarDatosCarga sets the shared state before the helpers that take
		/// this form run, so they see table THAPF0CM and the active period.
		/// </summary>
		private void Hapfe1000CapitalMobiliarioLoad(object sender, System.EventArgs e)
		{
            try
            {
                // Subscribed here rather than in the designer, so the handler only exists once the
                // form has loaded.
                tabControlContribuyentes.SelectedIndexChanged += TabContribuyenteSelectedIndexChanged;
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(this.panel1);
                RellenarDatosCarga();
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);
                PreparaPantalla();
                Hapf00UtilFunciones.CargarPantalla(this, false);
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch(Exception)
            {
                throw;
            }
		}

		#endregion

        #region Metodos

        /// <summary>
        /// Selects a taxpayer tab first, then checks records against the general parameters and the
        /// shared state filled by RellenarDatosCarga.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                tabControlContribuyentes.SeleccionarContribuyente();
                
                Hapf00UtilFunciones.VerificarRegistrosCM(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado);
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Static because it writes only shared state. BorrarEstado runs first, so no field from an
        /// earlier screen survives apart from the ones set here.
        /// </summary>
        private static void RellenarDatosCarga()
        {
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CM";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
                Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                Hapf00Declaraciones.Carpeta00.estado.numSec = 0;
                // tipo, numSec and numEle all start at zero.
                Hapf00Declaraciones.Carpeta00.estado.numEle = 0;
            }
            catch(Exception)
            {
                throw;
            }
        }

		#endregion 

        #region Eventos

        /// <summary>
        /// Shows the wait cursor and returns true only when GuardarCancelarRenta reports success.
        /// On failure it returns false, and exceptions reach the caller.
        /// </summary>
        public override bool Guardar()
        {
            Boolean correcto = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                {
                    correcto = true;
                }
            }
            catch(Exception)
            {
                throw;
            }
            return correcto;
        }

        public override bool CalculaResumenIndividual()
        {
            // Delegates the whole calculation. The result comes straight from the bridge.
            return Hapf00UtilPuente.CalculaResumenIndividualE();
        }

        public override bool CalculaResumenConjunta()
        {
            return Hapf00UtilPuente.CalculaResumenConjuntaE();
        }

        /// <summary>
        /// Sets the shared Duplicar value to 6 before opening the duplicate screen from the calling
        /// form, and always returns true.
        /// </summary>
        public override bool Duplicar()
        {
            Hapf00Declaraciones.Duplicar = 6;
            Hapf00UtilFunciones.MostrarPantallaDuplicar(this.FormLlamante);
            return true;
        }



        #endregion 

        #region Eventos componentes

        private void TabContribuyenteSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any tab change resets Tag to "0".
            Tag = "0";
        }

        private void BtnInfoIndexClick(object sender, EventArgs e)
        {
            try
            {
                string sIndexName = string.Empty;
                int iIndexId = 0;
                // The cast requires sender to be a BotonConFormato; any other control throws
                // InvalidCastException. ObtenerNombreIndex fills iIndexId from the name, so
                // btnInfoIndex2 gives 2.
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref sIndexName, ref iIndexId);
                switch(iIndexId)
                {
                    // Indices other than 0 and 2 do nothing.
                    default:
                        break;
                    case 0:
                        Hapf00UtilFunciones.MsgError(377);
                        break;
                    case 2:
                        Hapf00UtilFunciones.MsgError(379);
                        break;
                }
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads a sub-screen on the calling form, with a code that rises with the grid row. For
        /// example, btnCapitalIndex0 in row 2 loads 61 and btnCapitalIndex8 in row 10 loads 69.
        /// Cases 6 and 7 cross over (6 loads 68, 7 loads 67) because button 7 sits above button 6.
        /// </summary>
        private void SSCmdBotonesClick(object sender, EventArgs e)
        {
            try
            {
                string sIndexName = string.Empty;
                int iIndexId = 0;

                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref sIndexName, ref iIndexId);
                switch(iIndexId)
                {
                    default:
                        break;
                    case 0:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 61, new object[0]);
                        break;
                    case 1:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 62, new object[0]);
                        break;
                    case 2: 
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 63, new object[0]);
                        break;
                    case 3:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 64, new object[0]);
                        break;
                    case 4: 
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 65, new object[0]);
                        break;
                    case 5:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 66, new object[0]);
                        break;
                    case 6: 
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 68, new object[0]);
                        break;
                    case 7: 
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 67, new object[0]);
                        break;
                    case 8: 
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 69, new object[0]);
                        break;
                }
            }
            catch(Exception)
            {
                throw;
            }
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Frees the components container, which owns epResultadoError, only when called with
        /// disposing true. base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary> 
		/// Método necesario para admitir el Diseñador. No se puede modificar 
		/// el contenido del método con el editor de código.
		/// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hapfe1000CapitalMobiliario));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelConFormato12 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato1 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblContriEmpEnt = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato3 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato4 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato5 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato6 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato7 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato8 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato9 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato10 = new HAPF00.Presentacion.LabelConFormato();
            this.btnInfoIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.btnInfoIndex2 = new HAPF00.Presentacion.BotonConFormato();
            this.txt1RDIVGE = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IDIVGE = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RINTCC = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IINTCC = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RINTOB = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IINTOB = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1ROPERA = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IOPERA = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IRENDI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1ROTROS = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IOTROS = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RDIVSO = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IDIVSO = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RRESTO = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IRESTO = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1GRENDI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1GOTROS = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnCapitalIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.btnCapitalIndex4 = new HAPF00.Presentacion.BotonConFormato();
            this.btnCapitalIndex3 = new HAPF00.Presentacion.BotonConFormato();
            this.btnCapitalIndex2 = new HAPF00.Presentacion.BotonConFormato();
            this.btnCapitalIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.btnCapitalIndex5 = new HAPF00.Presentacion.BotonConFormato();
            this.btnCapitalIndex7 = new HAPF00.Presentacion.BotonConFormato();
            this.btnCapitalIndex6 = new HAPF00.Presentacion.BotonConFormato();
            this.btnCapitalIndex8 = new HAPF00.Presentacion.BotonConFormato();
            this.tabControlContribuyentes = new HAPF00.Presentacion.TabControlContribuyentes();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(953, 575);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.686323F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.42722F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.686323F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.541667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.20833F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.16667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.39583F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.686323F));
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato12, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato1, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato2, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblContriEmpEnt, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.btnInfoIndex0, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnInfoIndex2, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.txt1RDIVGE, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt1IDIVGE, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt1RINTCC, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1IINTCC, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1RINTOB, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1IINTOB, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1ROPERA, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1IOPERA, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1IRENDI, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt1ROTROS, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt1IOTROS, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt1RDIVSO, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.txt1IDIVSO, 5, 9);
            this.tableLayoutPanel1.Controls.Add(this.txt1RRESTO, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.txt1IRESTO, 5, 10);
            this.tableLayoutPanel1.Controls.Add(this.txt1GRENDI, 6, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt1GOTROS, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnCapitalIndex0, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnCapitalIndex4, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnCapitalIndex3, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnCapitalIndex2, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnCapitalIndex1, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnCapitalIndex5, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnCapitalIndex7, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.btnCapitalIndex6, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.btnCapitalIndex8, 3, 10);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(960, 686);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelConFormato12
            // 
            this.labelConFormato12.AutoSize = true;
            this.labelConFormato12.Bloqueado = false;
            this.labelConFormato12.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelConFormato12.Euskera = "ATXIKIPENA";
            this.labelConFormato12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato12.Location = new System.Drawing.Point(524, 20);
            this.labelConFormato12.Name = "labelConFormato12";
            this.labelConFormato12.Obligatorio = false;
            this.labelConFormato12.Size = new System.Drawing.Size(140, 16);
            this.labelConFormato12.TabIndex = 61;
            this.labelConFormato12.Text = "RETENCIÓN";
            this.labelConFormato12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.AutoSize = true;
            this.labelConFormato1.Bloqueado = false;
            this.labelConFormato1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelConFormato1.Euskera = "ETEKIN OSOA";
            this.labelConFormato1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato1.Location = new System.Drawing.Point(670, 20);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = false;
            this.labelConFormato1.Size = new System.Drawing.Size(130, 32);
            this.labelConFormato1.TabIndex = 62;
            this.labelConFormato1.Text = "RENDIMIENTOS ÍNTEGROS";
            this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelConFormato2
            // 
            this.labelConFormato2.AutoSize = true;
            this.labelConFormato2.Bloqueado = false;
            this.labelConFormato2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelConFormato2.Euskera = "ETEKIN GARBIA";
            this.labelConFormato2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato2.Location = new System.Drawing.Point(806, 20);
            this.labelConFormato2.Name = "labelConFormato2";
            this.labelConFormato2.Obligatorio = false;
            this.labelConFormato2.Size = new System.Drawing.Size(113, 32);
            this.labelConFormato2.TabIndex = 63;
            this.labelConFormato2.Text = "RENDIMIENTO NETO";
            this.labelConFormato2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblContriEmpEnt
            // 
            this.lblContriEmpEnt.Bloqueado = false;
            this.lblContriEmpEnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContriEmpEnt.Euskera = "Funts propioetako partaidetza";
            this.lblContriEmpEnt.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContriEmpEnt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblContriEmpEnt.Location = new System.Drawing.Point(38, 81);
            this.lblContriEmpEnt.Name = "lblContriEmpEnt";
            this.lblContriEmpEnt.Obligatorio = false;
            this.lblContriEmpEnt.Size = new System.Drawing.Size(411, 61);
            this.lblContriEmpEnt.TabIndex = 64;
            this.lblContriEmpEnt.Text = "Participación en fondos propios";
            // 
            // labelConFormato3
            // 
            this.labelConFormato3.Bloqueado = false;
            this.labelConFormato3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato3.Euskera = "K/k, obligazio, eta abarren korrituak";
            this.labelConFormato3.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato3.Location = new System.Drawing.Point(38, 142);
            this.labelConFormato3.Name = "labelConFormato3";
            this.labelConFormato3.Obligatorio = false;
            this.labelConFormato3.Size = new System.Drawing.Size(411, 61);
            this.labelConFormato3.TabIndex = 65;
            this.labelConFormato3.Text = "Intereses de c/c, obligaciones";
            // 
            // labelConFormato4
            // 
            this.labelConFormato4.Bloqueado = false;
            this.labelConFormato4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato4.Euskera = "Hobaritutako obligazioen korrituak";
            this.labelConFormato4.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato4.Location = new System.Drawing.Point(38, 203);
            this.labelConFormato4.Name = "labelConFormato4";
            this.labelConFormato4.Obligatorio = false;
            this.labelConFormato4.Size = new System.Drawing.Size(411, 61);
            this.labelConFormato4.TabIndex = 66;
            this.labelConFormato4.Text = "Intereses de obligaciones bonificadas";
            // 
            // labelConFormato5
            // 
            this.labelConFormato5.Bloqueado = false;
            this.labelConFormato5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato5.Euskera = "Kapitalizazio eragiketak eta aseguru kontratuak";
            this.labelConFormato5.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato5.Location = new System.Drawing.Point(38, 264);
            this.labelConFormato5.Name = "labelConFormato5";
            this.labelConFormato5.Obligatorio = false;
            this.labelConFormato5.Size = new System.Drawing.Size(411, 61);
            this.labelConFormato5.TabIndex = 67;
            this.labelConFormato5.Text = "Operaciones de capitalización y contratos de seguro";
            // 
            // labelConFormato6
            // 
            this.labelConFormato6.Bloqueado = false;
            this.labelConFormato6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato6.Euskera = "Atxikipenik gabeko etekinak";
            this.labelConFormato6.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato6.Location = new System.Drawing.Point(38, 325);
            this.labelConFormato6.Name = "labelConFormato6";
            this.labelConFormato6.Obligatorio = false;
            this.labelConFormato6.Size = new System.Drawing.Size(411, 61);
            this.labelConFormato6.TabIndex = 68;
            this.labelConFormato6.Text = "Rendimientos no sujetos a retención";
            // 
            // labelConFormato7
            // 
            this.labelConFormato7.Bloqueado = false;
            this.labelConFormato7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato7.Euskera = "Kapital higikorraren bestelako etekinak";
            this.labelConFormato7.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato7.Location = new System.Drawing.Point(38, 386);
            this.labelConFormato7.Name = "labelConFormato7";
            this.labelConFormato7.Obligatorio = false;
            this.labelConFormato7.Size = new System.Drawing.Size(411, 61);
            this.labelConFormato7.TabIndex = 69;
            this.labelConFormato7.Text = "Otros rendimientos de capital mobiliario";
            // 
            // labelConFormato8
            // 
            this.labelConFormato8.Bloqueado = false;
            this.labelConFormato8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato8.Euskera = "Etxebizitza berralokatzea";
            this.labelConFormato8.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato8.Location = new System.Drawing.Point(38, 447);
            this.labelConFormato8.Name = "labelConFormato8";
            this.labelConFormato8.Obligatorio = false;
            this.labelConFormato8.Size = new System.Drawing.Size(411, 61);
            this.labelConFormato8.TabIndex = 70;
            this.labelConFormato8.Text = "Subarrendamiento de vivienda";
            // 
            // labelConFormato9
            // 
            this.labelConFormato9.Bloqueado = false;
            this.labelConFormato9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato9.Euskera = "Errenta egozketaren araubideko erakundeetako partaidetza";
            this.labelConFormato9.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato9.Location = new System.Drawing.Point(38, 508);
            this.labelConFormato9.Name = "labelConFormato9";
            this.labelConFormato9.Obligatorio = false;
            this.labelConFormato9.Size = new System.Drawing.Size(411, 61);
            this.labelConFormato9.TabIndex = 71;
            this.labelConFormato9.Text = "Participación en entidades en régimen de atribución de rentas";
            // 
            // labelConFormato10
            // 
            this.labelConFormato10.Bloqueado = false;
            this.labelConFormato10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato10.Euskera = "Finantza ekarpen mendekoak, lehentasunezko partizipazioak eta zor menderatua";
            this.labelConFormato10.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato10.Location = new System.Drawing.Point(38, 569);
            this.labelConFormato10.Name = "labelConFormato10";
            this.labelConFormato10.Obligatorio = false;
            this.labelConFormato10.Size = new System.Drawing.Size(411, 61);
            this.labelConFormato10.TabIndex = 72;
            this.labelConFormato10.Text = "Aportaciones financieras subordinadas, participaciones preferentes y deuda subord" +
                "inada";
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
            this.btnInfoIndex0.Location = new System.Drawing.Point(455, 389);
            this.btnInfoIndex0.Name = "btnInfoIndex0";
            this.btnInfoIndex0.Size = new System.Drawing.Size(20, 20);
            this.btnInfoIndex0.TabIndex = 73;
            this.btnInfoIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex0.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnInfoIndex0.UseVisualStyleBackColor = true;
            this.btnInfoIndex0.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // btnInfoIndex2
            // 
            this.btnInfoIndex2.AutoTeclaRapida = true;
            this.btnInfoIndex2.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex2.Euskera = "";
            this.btnInfoIndex2.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex2.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex2.Image")));
            this.btnInfoIndex2.Location = new System.Drawing.Point(455, 572);
            this.btnInfoIndex2.Name = "btnInfoIndex2";
            this.btnInfoIndex2.Size = new System.Drawing.Size(20, 20);
            this.btnInfoIndex2.TabIndex = 75;
            this.btnInfoIndex2.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnInfoIndex2.UseVisualStyleBackColor = true;
            this.btnInfoIndex2.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // txt1RDIVGE
            // 
            this.txt1RDIVGE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RDIVGE.Decimals = 2;
            this.txt1RDIVGE.DecSeparator = ',';
            this.txt1RDIVGE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RDIVGE.Enabled = false;
            this.txt1RDIVGE.Error = "";
            this.txt1RDIVGE.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RDIVGE.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RDIVGE.Location = new System.Drawing.Point(524, 84);
            this.txt1RDIVGE.MaxLength = 21;
            this.txt1RDIVGE.MoveNext = true;
            this.txt1RDIVGE.Name = "txt1RDIVGE";
            this.txt1RDIVGE.Obligatorio = false;
            this.txt1RDIVGE.Size = new System.Drawing.Size(140, 26);
            this.txt1RDIVGE.TabIndex = 85;
            this.txt1RDIVGE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RDIVGE.UserValues = "";
            // 
            // txt1IDIVGE
            // 
            this.txt1IDIVGE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IDIVGE.Decimals = 2;
            this.txt1IDIVGE.DecSeparator = ',';
            this.txt1IDIVGE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IDIVGE.Enabled = false;
            this.txt1IDIVGE.Error = "";
            this.txt1IDIVGE.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1IDIVGE.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IDIVGE.Location = new System.Drawing.Point(670, 84);
            this.txt1IDIVGE.MaxLength = 21;
            this.txt1IDIVGE.MoveNext = true;
            this.txt1IDIVGE.Name = "txt1IDIVGE";
            this.txt1IDIVGE.Obligatorio = false;
            this.txt1IDIVGE.Size = new System.Drawing.Size(130, 26);
            this.txt1IDIVGE.TabIndex = 86;
            this.txt1IDIVGE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IDIVGE.UserValues = "";
            // 
            // txt1RINTCC
            // 
            this.txt1RINTCC.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RINTCC.Decimals = 2;
            this.txt1RINTCC.DecSeparator = ',';
            this.txt1RINTCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RINTCC.Enabled = false;
            this.txt1RINTCC.Error = "";
            this.txt1RINTCC.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RINTCC.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RINTCC.Location = new System.Drawing.Point(524, 145);
            this.txt1RINTCC.MaxLength = 21;
            this.txt1RINTCC.MoveNext = true;
            this.txt1RINTCC.Name = "txt1RINTCC";
            this.txt1RINTCC.Obligatorio = false;
            this.txt1RINTCC.Size = new System.Drawing.Size(140, 26);
            this.txt1RINTCC.TabIndex = 87;
            this.txt1RINTCC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RINTCC.UserValues = "";
            // 
            // txt1IINTCC
            // 
            this.txt1IINTCC.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IINTCC.Decimals = 2;
            this.txt1IINTCC.DecSeparator = ',';
            this.txt1IINTCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IINTCC.Enabled = false;
            this.txt1IINTCC.Error = "";
            this.txt1IINTCC.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1IINTCC.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IINTCC.Location = new System.Drawing.Point(670, 145);
            this.txt1IINTCC.MaxLength = 21;
            this.txt1IINTCC.MoveNext = true;
            this.txt1IINTCC.Name = "txt1IINTCC";
            this.txt1IINTCC.Obligatorio = false;
            this.txt1IINTCC.Size = new System.Drawing.Size(130, 26);
            this.txt1IINTCC.TabIndex = 88;
            this.txt1IINTCC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IINTCC.UserValues = "";
            // 
            // txt1RINTOB
            // 
            this.txt1RINTOB.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RINTOB.Decimals = 2;
            this.txt1RINTOB.DecSeparator = ',';
            this.txt1RINTOB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RINTOB.Enabled = false;
            this.txt1RINTOB.Error = "";
            this.txt1RINTOB.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RINTOB.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RINTOB.Location = new System.Drawing.Point(524, 206);
            this.txt1RINTOB.MaxLength = 21;
            this.txt1RINTOB.MoveNext = true;
            this.txt1RINTOB.Name = "txt1RINTOB";
            this.txt1RINTOB.Obligatorio = false;
            this.txt1RINTOB.Size = new System.Drawing.Size(140, 26);
            this.txt1RINTOB.TabIndex = 89;
            this.txt1RINTOB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RINTOB.UserValues = "";
            // 
            // txt1IINTOB
            // 
            this.txt1IINTOB.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IINTOB.Decimals = 2;
            this.txt1IINTOB.DecSeparator = ',';
            this.txt1IINTOB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IINTOB.Enabled = false;
            this.txt1IINTOB.Error = "";
            this.txt1IINTOB.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1IINTOB.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IINTOB.Location = new System.Drawing.Point(670, 206);
            this.txt1IINTOB.MaxLength = 21;
            this.txt1IINTOB.MoveNext = true;
            this.txt1IINTOB.Name = "txt1IINTOB";
            this.txt1IINTOB.Obligatorio = false;
            this.txt1IINTOB.Size = new System.Drawing.Size(130, 26);
            this.txt1IINTOB.TabIndex = 90;
            this.txt1IINTOB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IINTOB.UserValues = "";
            // 
            // txt1ROPERA
            // 
            this.txt1ROPERA.BackColor = System.Drawing.SystemColors.Window;
            this.txt1ROPERA.Decimals = 2;
            this.txt1ROPERA.DecSeparator = ',';
            this.txt1ROPERA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1ROPERA.Enabled = false;
            this.txt1ROPERA.Error = "";
            this.txt1ROPERA.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1ROPERA.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1ROPERA.Location = new System.Drawing.Point(524, 267);
            this.txt1ROPERA.MaxLength = 21;
            this.txt1ROPERA.MoveNext = true;
            this.txt1ROPERA.Name = "txt1ROPERA";
            this.txt1ROPERA.Obligatorio = false;
            this.txt1ROPERA.Size = new System.Drawing.Size(140, 26);
            this.txt1ROPERA.TabIndex = 91;
            this.txt1ROPERA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1ROPERA.UserValues = "";
            // 
            // txt1IOPERA
            // 
            this.txt1IOPERA.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IOPERA.Decimals = 2;
            this.txt1IOPERA.DecSeparator = ',';
            this.txt1IOPERA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IOPERA.Enabled = false;
            this.txt1IOPERA.Error = "";
            this.txt1IOPERA.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1IOPERA.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IOPERA.Location = new System.Drawing.Point(670, 267);
            this.txt1IOPERA.MaxLength = 21;
            this.txt1IOPERA.MoveNext = true;
            this.txt1IOPERA.Name = "txt1IOPERA";
            this.txt1IOPERA.Obligatorio = false;
            this.txt1IOPERA.Size = new System.Drawing.Size(130, 26);
            this.txt1IOPERA.TabIndex = 92;
            this.txt1IOPERA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IOPERA.UserValues = "";
            // 
            // txt1IRENDI
            // 
            this.txt1IRENDI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IRENDI.Decimals = 2;
            this.txt1IRENDI.DecSeparator = ',';
            this.txt1IRENDI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IRENDI.Enabled = false;
            this.txt1IRENDI.Error = "";
            this.txt1IRENDI.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1IRENDI.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IRENDI.Location = new System.Drawing.Point(670, 328);
            this.txt1IRENDI.MaxLength = 21;
            this.txt1IRENDI.MoveNext = true;
            this.txt1IRENDI.Name = "txt1IRENDI";
            this.txt1IRENDI.Obligatorio = false;
            this.txt1IRENDI.Size = new System.Drawing.Size(130, 26);
            this.txt1IRENDI.TabIndex = 94;
            this.txt1IRENDI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IRENDI.UserValues = "";
            // 
            // txt1ROTROS
            // 
            this.txt1ROTROS.BackColor = System.Drawing.SystemColors.Window;
            this.txt1ROTROS.Decimals = 2;
            this.txt1ROTROS.DecSeparator = ',';
            this.txt1ROTROS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1ROTROS.Enabled = false;
            this.txt1ROTROS.Error = "";
            this.txt1ROTROS.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1ROTROS.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1ROTROS.Location = new System.Drawing.Point(524, 389);
            this.txt1ROTROS.MaxLength = 21;
            this.txt1ROTROS.MoveNext = true;
            this.txt1ROTROS.Name = "txt1ROTROS";
            this.txt1ROTROS.Obligatorio = false;
            this.txt1ROTROS.Size = new System.Drawing.Size(140, 26);
            this.txt1ROTROS.TabIndex = 95;
            this.txt1ROTROS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1ROTROS.UserValues = "";
            // 
            // txt1IOTROS
            // 
            this.txt1IOTROS.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IOTROS.Decimals = 2;
            this.txt1IOTROS.DecSeparator = ',';
            this.txt1IOTROS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IOTROS.Enabled = false;
            this.txt1IOTROS.Error = "";
            this.txt1IOTROS.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1IOTROS.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IOTROS.Location = new System.Drawing.Point(670, 389);
            this.txt1IOTROS.MaxLength = 21;
            this.txt1IOTROS.MoveNext = true;
            this.txt1IOTROS.Name = "txt1IOTROS";
            this.txt1IOTROS.Obligatorio = false;
            this.txt1IOTROS.Size = new System.Drawing.Size(130, 26);
            this.txt1IOTROS.TabIndex = 96;
            this.txt1IOTROS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IOTROS.UserValues = "";
            // 
            // txt1RDIVSO
            // 
            this.txt1RDIVSO.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RDIVSO.Decimals = 2;
            this.txt1RDIVSO.DecSeparator = ',';
            this.txt1RDIVSO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RDIVSO.Enabled = false;
            this.txt1RDIVSO.Error = "";
            this.txt1RDIVSO.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RDIVSO.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RDIVSO.Location = new System.Drawing.Point(524, 511);
            this.txt1RDIVSO.MaxLength = 21;
            this.txt1RDIVSO.MoveNext = true;
            this.txt1RDIVSO.Name = "txt1RDIVSO";
            this.txt1RDIVSO.Obligatorio = false;
            this.txt1RDIVSO.Size = new System.Drawing.Size(140, 26);
            this.txt1RDIVSO.TabIndex = 99;
            this.txt1RDIVSO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RDIVSO.UserValues = "";
            // 
            // txt1IDIVSO
            // 
            this.txt1IDIVSO.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IDIVSO.Decimals = 2;
            this.txt1IDIVSO.DecSeparator = ',';
            this.txt1IDIVSO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IDIVSO.Enabled = false;
            this.txt1IDIVSO.Error = "";
            this.txt1IDIVSO.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1IDIVSO.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IDIVSO.Location = new System.Drawing.Point(670, 511);
            this.txt1IDIVSO.MaxLength = 21;
            this.txt1IDIVSO.MoveNext = true;
            this.txt1IDIVSO.Name = "txt1IDIVSO";
            this.txt1IDIVSO.Obligatorio = false;
            this.txt1IDIVSO.Size = new System.Drawing.Size(130, 26);
            this.txt1IDIVSO.TabIndex = 100;
            this.txt1IDIVSO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IDIVSO.UserValues = "";
            // 
            // txt1RRESTO
            // 
            this.txt1RRESTO.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RRESTO.Decimals = 2;
            this.txt1RRESTO.DecSeparator = ',';
            this.txt1RRESTO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RRESTO.Enabled = false;
            this.txt1RRESTO.Error = "";
            this.txt1RRESTO.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RRESTO.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RRESTO.Location = new System.Drawing.Point(524, 572);
            this.txt1RRESTO.MaxLength = 21;
            this.txt1RRESTO.MoveNext = true;
            this.txt1RRESTO.Name = "txt1RRESTO";
            this.txt1RRESTO.Obligatorio = false;
            this.txt1RRESTO.Size = new System.Drawing.Size(140, 26);
            this.txt1RRESTO.TabIndex = 101;
            this.txt1RRESTO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RRESTO.UserValues = "";
            // 
            // txt1IRESTO
            // 
            this.txt1IRESTO.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IRESTO.Decimals = 2;
            this.txt1IRESTO.DecSeparator = ',';
            this.txt1IRESTO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IRESTO.Enabled = false;
            this.txt1IRESTO.Error = "";
            this.txt1IRESTO.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1IRESTO.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IRESTO.Location = new System.Drawing.Point(670, 572);
            this.txt1IRESTO.MaxLength = 21;
            this.txt1IRESTO.MoveNext = true;
            this.txt1IRESTO.Name = "txt1IRESTO";
            this.txt1IRESTO.Obligatorio = false;
            this.txt1IRESTO.Size = new System.Drawing.Size(130, 26);
            this.txt1IRESTO.TabIndex = 102;
            this.txt1IRESTO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IRESTO.UserValues = "";
            // 
            // txt1GRENDI
            // 
            this.txt1GRENDI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GRENDI.Decimals = 2;
            this.txt1GRENDI.DecSeparator = ',';
            this.txt1GRENDI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GRENDI.Enabled = false;
            this.txt1GRENDI.Error = "";
            this.txt1GRENDI.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1GRENDI.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1GRENDI.Location = new System.Drawing.Point(806, 450);
            this.txt1GRENDI.MaxLength = 21;
            this.txt1GRENDI.MoveNext = true;
            this.txt1GRENDI.Name = "txt1GRENDI";
            this.txt1GRENDI.Obligatorio = false;
            this.txt1GRENDI.Size = new System.Drawing.Size(113, 26);
            this.txt1GRENDI.TabIndex = 103;
            this.txt1GRENDI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GRENDI.UserValues = "";
            // 
            // txt1GOTROS
            // 
            this.txt1GOTROS.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GOTROS.Decimals = 2;
            this.txt1GOTROS.DecSeparator = ',';
            this.txt1GOTROS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GOTROS.Enabled = false;
            this.txt1GOTROS.Error = "";
            this.txt1GOTROS.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1GOTROS.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1GOTROS.Location = new System.Drawing.Point(806, 389);
            this.txt1GOTROS.MaxLength = 21;
            this.txt1GOTROS.MoveNext = true;
            this.txt1GOTROS.Name = "txt1GOTROS";
            this.txt1GOTROS.Obligatorio = false;
            this.txt1GOTROS.Size = new System.Drawing.Size(113, 26);
            this.txt1GOTROS.TabIndex = 104;
            this.txt1GOTROS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GOTROS.UserValues = "";
            // 
            // btnCapitalIndex0
            // 
            this.btnCapitalIndex0.AutoTeclaRapida = true;
            this.btnCapitalIndex0.Euskera = "";
            this.btnCapitalIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapitalIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnCapitalIndex0.Image")));
            this.btnCapitalIndex0.Location = new System.Drawing.Point(490, 84);
            this.btnCapitalIndex0.Name = "btnCapitalIndex0";
            this.btnCapitalIndex0.Size = new System.Drawing.Size(24, 21);
            this.btnCapitalIndex0.TabIndex = 105;
            this.btnCapitalIndex0.TabStop = false;
            this.btnCapitalIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnCapitalIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalIndex0.Click += new System.EventHandler(this.SSCmdBotonesClick);
            // 
            // btnCapitalIndex4
            // 
            this.btnCapitalIndex4.AutoTeclaRapida = true;
            this.btnCapitalIndex4.Euskera = "";
            this.btnCapitalIndex4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapitalIndex4.Image = ((System.Drawing.Image)(resources.GetObject("btnCapitalIndex4.Image")));
            this.btnCapitalIndex4.Location = new System.Drawing.Point(490, 328);
            this.btnCapitalIndex4.Name = "btnCapitalIndex4";
            this.btnCapitalIndex4.Size = new System.Drawing.Size(24, 21);
            this.btnCapitalIndex4.TabIndex = 109;
            this.btnCapitalIndex4.TabStop = false;
            this.btnCapitalIndex4.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnCapitalIndex4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalIndex4.Click += new System.EventHandler(this.SSCmdBotonesClick);
            // 
            // btnCapitalIndex3
            // 
            this.btnCapitalIndex3.AutoTeclaRapida = true;
            this.btnCapitalIndex3.Euskera = "";
            this.btnCapitalIndex3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapitalIndex3.Image = ((System.Drawing.Image)(resources.GetObject("btnCapitalIndex3.Image")));
            this.btnCapitalIndex3.Location = new System.Drawing.Point(490, 267);
            this.btnCapitalIndex3.Name = "btnCapitalIndex3";
            this.btnCapitalIndex3.Size = new System.Drawing.Size(24, 21);
            this.btnCapitalIndex3.TabIndex = 108;
            this.btnCapitalIndex3.TabStop = false;
            this.btnCapitalIndex3.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnCapitalIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalIndex3.Click += new System.EventHandler(this.SSCmdBotonesClick);
            // 
            // btnCapitalIndex2
            // 
            this.btnCapitalIndex2.AutoTeclaRapida = true;
            this.btnCapitalIndex2.Euskera = "";
            this.btnCapitalIndex2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapitalIndex2.Image = ((System.Drawing.Image)(resources.GetObject("btnCapitalIndex2.Image")));
            this.btnCapitalIndex2.Location = new System.Drawing.Point(490, 206);
            this.btnCapitalIndex2.Name = "btnCapitalIndex2";
            this.btnCapitalIndex2.Size = new System.Drawing.Size(24, 21);
            this.btnCapitalIndex2.TabIndex = 107;
            this.btnCapitalIndex2.TabStop = false;
            this.btnCapitalIndex2.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnCapitalIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalIndex2.Click += new System.EventHandler(this.SSCmdBotonesClick);
            // 
            // btnCapitalIndex1
            // 
            this.btnCapitalIndex1.AutoTeclaRapida = true;
            this.btnCapitalIndex1.Euskera = "";
            this.btnCapitalIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapitalIndex1.Image = ((System.Drawing.Image)(resources.GetObject("btnCapitalIndex1.Image")));
            this.btnCapitalIndex1.Location = new System.Drawing.Point(490, 145);
            this.btnCapitalIndex1.Name = "btnCapitalIndex1";
            this.btnCapitalIndex1.Size = new System.Drawing.Size(24, 21);
            this.btnCapitalIndex1.TabIndex = 106;
            this.btnCapitalIndex1.TabStop = false;
            this.btnCapitalIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnCapitalIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalIndex1.Click += new System.EventHandler(this.SSCmdBotonesClick);
            // 
            // btnCapitalIndex5
            // 
            this.btnCapitalIndex5.AutoTeclaRapida = true;
            this.btnCapitalIndex5.Euskera = "";
            this.btnCapitalIndex5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapitalIndex5.Image = ((System.Drawing.Image)(resources.GetObject("btnCapitalIndex5.Image")));
            this.btnCapitalIndex5.Location = new System.Drawing.Point(490, 389);
            this.btnCapitalIndex5.Name = "btnCapitalIndex5";
            this.btnCapitalIndex5.Size = new System.Drawing.Size(24, 21);
            this.btnCapitalIndex5.TabIndex = 110;
            this.btnCapitalIndex5.TabStop = false;
            this.btnCapitalIndex5.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnCapitalIndex5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalIndex5.Click += new System.EventHandler(this.SSCmdBotonesClick);
            // 
            // btnCapitalIndex7
            // 
            this.btnCapitalIndex7.AutoTeclaRapida = true;
            this.btnCapitalIndex7.Euskera = "";
            this.btnCapitalIndex7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapitalIndex7.Image = ((System.Drawing.Image)(resources.GetObject("btnCapitalIndex7.Image")));
            this.btnCapitalIndex7.Location = new System.Drawing.Point(490, 450);
            this.btnCapitalIndex7.Name = "btnCapitalIndex7";
            this.btnCapitalIndex7.Size = new System.Drawing.Size(24, 21);
            this.btnCapitalIndex7.TabIndex = 111;
            this.btnCapitalIndex7.TabStop = false;
            this.btnCapitalIndex7.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnCapitalIndex7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalIndex7.Click += new System.EventHandler(this.SSCmdBotonesClick);
            // 
            // btnCapitalIndex6
            // 
            this.btnCapitalIndex6.AutoTeclaRapida = true;
            this.btnCapitalIndex6.Euskera = "";
            this.btnCapitalIndex6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapitalIndex6.Image = ((System.Drawing.Image)(resources.GetObject("btnCapitalIndex6.Image")));
            this.btnCapitalIndex6.Location = new System.Drawing.Point(490, 511);
            this.btnCapitalIndex6.Name = "btnCapitalIndex6";
            this.btnCapitalIndex6.Size = new System.Drawing.Size(24, 21);
            this.btnCapitalIndex6.TabIndex = 112;
            this.btnCapitalIndex6.TabStop = false;
            this.btnCapitalIndex6.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnCapitalIndex6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalIndex6.Click += new System.EventHandler(this.SSCmdBotonesClick);
            // 
            // btnCapitalIndex8
            // 
            this.btnCapitalIndex8.AutoTeclaRapida = true;
            this.btnCapitalIndex8.Euskera = "";
            this.btnCapitalIndex8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapitalIndex8.Image = ((System.Drawing.Image)(resources.GetObject("btnCapitalIndex8.Image")));
            this.btnCapitalIndex8.Location = new System.Drawing.Point(490, 572);
            this.btnCapitalIndex8.Name = "btnCapitalIndex8";
            this.btnCapitalIndex8.Size = new System.Drawing.Size(24, 21);
            this.btnCapitalIndex8.TabIndex = 113;
            this.btnCapitalIndex8.TabStop = false;
            this.btnCapitalIndex8.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnCapitalIndex8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalIndex8.Click += new System.EventHandler(this.SSCmdBotonesClick);
            // 
            // tabControlContribuyentes
            // 
            this.tabControlContribuyentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlContribuyentes.Campo = "";
            this.tabControlContribuyentes.Location = new System.Drawing.Point(0, 0);
            this.tabControlContribuyentes.Name = "tabControlContribuyentes";
            this.tabControlContribuyentes.Size = new System.Drawing.Size(984, 642);
            this.tabControlContribuyentes.TabIndex = 0;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapfe1000CapitalMobiliario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 642);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapfe1000CapitalMobiliario";
            this.Load += new System.EventHandler(this.Hapfe1000CapitalMobiliarioLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
	}
}
