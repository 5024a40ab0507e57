/*
 * Implements the screen for a single amount field, shown beside a contributor tab control that
 * hosts the data panel. On load, it resets the shared Carpeta00 state to table THAPF0LQ and the
 * current declaration number, fills the contributor tabs, and runs the shared load and
 * initialisation routines. CalculaPantalla first runs the I3000 calculation and runs the summary
 * calculation only if that succeeds, then reports any warnings. CalcularRenta and Guardar both go
 * through GuardarCancelarRenta with the same arguments.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary> Form para crear el estado de la i3000 Compensacion patrimonial. </summary>
    public class Hapfi3000CompensacionPatrimonial : PantallaMarco
    {
        #region Controles

        private ErrorProviderConFormato epResultadoError;
        private TabControlContribuyentes tabControlContribuyentes;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato lblGanancia;
        private TextBoxConFormato txt1GANPNI;
        private IContainer components = null;

        #endregion Controles

        #region Constructor

        /// <inheritdoc />
        /// <summary> Inicializa la clase con los valores por defecto. </summary>
        public Hapfi3000CompensacionPatrimonial()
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

        #endregion Constructor

        #region Form_Load

        private void Hapfi3000CompensacionPatrimonialLoad(object sender, EventArgs e)
        {
            try
            {
                // Evento para cambiar de contribuyente
                tabControlContribuyentes.SelectedIndexChanged += TabContribuyenteSelectedIndexChanged;
                // The error provider and the data panel are handed to the tab control before the
                // tabs are filled, so the control has them ready when RellenarTabDeclarantes runs.
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);
                // The shared estado is cleared and refilled here, before the tabs are filled and
                // the screen is loaded, so those later calls see this screen's table and
                // declaration number.
                RellenarDatosCarga();
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);
                Hapf00UtilFunciones.CargarPantalla(this);
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Form_Load

        #region Preparar pantalla

        /// <inheritdoc />
        /// <summary> Método que prepara la pantalla para empezar a trabajar: Pinta la pantalla anterior, carga los datos de "carga",..  </summary>
        private void PreparaPantalla()
        {
            try
            {
                tabControlContribuyentes.SeleccionarContribuyente();

            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Preparar pantalla

        #region Rellenar Carga

        private static void RellenarDatosCarga()
        {
            try
            {
                // BorrarEstado runs first so that nothing left in the shared estado by an earlier
                // screen survives into this one.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
                Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Funciones.DameNumPerActivo();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Rellenar Carga

        #region Calcular Pantalla

        /// <inheritdoc />
        /// <summary> Se realiza el proceso de recalcular la pantalla en caso de que exista en la pantalla
        /// algún campo erróneo, el cálculo se para en el campo erroróneo y muestra el aviso.  </summary>
        public override bool CalculaPantalla()
        {
            try
            {
                var aviso = new AvisoError();
                var listaAvisos = new Collection<AvisoError>();
                // The same aviso and listaAvisos objects are passed to both calculations, so
                // warnings from the summary step add to those from I3000.
                bool calculaPantallaOk = Hapf00Puente.CalculaI3000(ref aviso, ref listaAvisos);
                if (calculaPantallaOk)
                {
                    // The value 3 is set on the shared ParametroCalculo just before CalculaResumen
                    // reads it. The summary runs only when I3000 reported success.
                    Hapf00Declaraciones.ParametroCalculo.InicioCalculoResumen = 3;
                    calculaPantallaOk = Hapf00Puente.CalculaResumen(Hapf00Declaraciones.ParametroCalculo, ref aviso, ref listaAvisos);
                }
                // A nonzero single code takes precedence: when it is set, the list of warnings is
                // not shown at all. Otherwise, each listed code is shown in turn.
                if (aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(aviso.Codigo);
                }
                else if (listaAvisos.Count > 0)
                {
                    foreach (AvisoError registroError in listaAvisos)
                    {
                        Hapf00UtilFunciones.MsgError(registroError.Codigo);
                    }
                }
                // The result is the outcome of the last calculation that ran. For example, if
                // I3000 succeeds but the summary fails, the method returns false.
                return calculaPantallaOk;
            }
            catch (Exception e)
            {
                // The exception is logged before it is rethrown, so the caller still receives it.
                Variables.FicheroLog.AsignarLog(e);
                throw;
            }
        }

        #endregion Calcular Pantalla

        #region Calcular Renta
        public override bool CalcularRenta()
        {
            try
            {
                return Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Guardar y Cancelar

        /// <inheritdoc />
        /// <summary> Se guardan y en su caso, bloquean las declaraciones de los miembros del cálculo  </summary>
        public override bool Guardar()
        {
            bool valido = false;
            try
            {
                // The wait cursor is set before the save. Valido stays false unless
                // GuardarCancelarRenta returns true.
                Hapf00UtilFunciones.CursorEspera();
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                    valido = true;
            }
            catch (Exception)
            {
                throw;
            }

            return valido;
        }

        #endregion Guardar y Cancelar

        //----------------------------------------------------------------------//
        //-------------------- PROCEDIMIENTOS --------------------------------//
        //----------------------------------------------------------------------//

        #region Tab_Contribuyente_SelectedIndexChanged

        private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of the selected contributor tab resets the form's Tag to "0".
            Tag = "0";
        }

        #endregion Tab_Contribuyente_SelectedIndexChanged

        #region Diseñador

        /// <summary> Libera los recursos utilizados. </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// epResultadoError is created with the components container, so the Dispose override
        /// releases it. Its BeginInit and EndInit calls bracket the property setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panel1 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblGanancia = new LabelConFormato();
            txt1GANPNI = new TextBoxConFormato();
            tabControlContribuyentes = new TabControlContribuyentes();
            epResultadoError = new ErrorProviderConFormato(components);
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize) epResultadoError).BeginInit();
            SuspendLayout();
            //
            // panel1
            //
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.AutoScroll = true;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Location = new Point(20, 55);
            panel1.Name = "panel1";
            panel1.Size = new Size(953, 654);
            panel1.TabIndex = 3;
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27F));
            tableLayoutPanel1.Controls.Add(lblGanancia, 1, 1);
            tableLayoutPanel1.Controls.Add(txt1GANPNI, 3, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 75F));
            tableLayoutPanel1.Size = new Size(951, 652);
            tableLayoutPanel1.TabIndex = 0;
            //
            // lblGanancia
            //
            lblGanancia.Bloqueado = false;
            lblGanancia.Euskera = "Justifikatu gabeko ondare irabaziak";
            lblGanancia.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGanancia.ForeColor = Color.FromArgb(102, 102, 102);
            lblGanancia.Location = new Point(254, 155);
            lblGanancia.Name = "lblGanancia";
            lblGanancia.Obligatorio = false;
            lblGanancia.Size = new Size(254, 23);
            lblGanancia.TabIndex = 0;
            lblGanancia.Text = "Ganancias patrimoniales no justificadas";
            //
            // txt1GANPNI
            //
            txt1GANPNI.BackColor = SystemColors.Window;
            txt1GANPNI.Decimals = 2;
            txt1GANPNI.DecSeparator = ',';
            txt1GANPNI.Error = "";
            txt1GANPNI.Font = new Font("Roboto", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt1GANPNI.Format = TBFormats.Importe;
            txt1GANPNI.Location = new Point(534, 158);
            txt1GANPNI.MaxLength = 21;
            txt1GANPNI.MoveNext = true;
            txt1GANPNI.Name = "txt1GANPNI";
            txt1GANPNI.Obligatorio = false;
            txt1GANPNI.Size = new Size(161, 26);
            txt1GANPNI.TabIndex = 1;
            txt1GANPNI.TextAlign = HorizontalAlignment.Right;
            txt1GANPNI.UserValues = "";
            //
            // tabControlContribuyentes
            //
            tabControlContribuyentes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControlContribuyentes.Campo = "";
            tabControlContribuyentes.Location = new Point(0, 0);
            tabControlContribuyentes.Name = "tabControlContribuyentes";
            tabControlContribuyentes.Size = new Size(984, 730);
            tabControlContribuyentes.TabIndex = 4;
            //
            // epResultadoError
            //
            epResultadoError.ContainerControl = this;
            //
            // Hapfi3000CompensacionPatrimonial
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 730);
            Controls.Add(panel1);
            Controls.Add(tabControlContribuyentes);
            Name = "Hapfi3000CompensacionPatrimonial";
            Load += Hapfi3000CompensacionPatrimonialLoad;
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize) epResultadoError).EndInit();
            ResumeLayout(false);
        }

        #endregion Diseñador
    }
}
