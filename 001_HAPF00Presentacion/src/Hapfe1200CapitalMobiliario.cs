/*
 * A Windows Forms screen that is built on PantallaMarco and collects one subletting entry: an
 * identification text, an amount, an ownership percentage and three more amounts. On Load it gives
 * the contributor tab control the error provider and the data panel, and fills the declarant tabs.
 * It then writes the shared Carpeta00.estado keys (table THAPF0MO, tipo 12, numSec 1, active
 * person) before CargarPantalla runs. The base-class overrides save through
 * Hapf00UtilPuente.GuardarCancelarRenta and calculate through Hapf00Puente.CalculaE1200, reporting
 * its error and warnings with MsgError. The error and avisos fields are created only in Load, so
 * the calculation overrides depend on Load having run first.
 */
#region
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion.Properties;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using LabelConFormato = HAPF00.Presentacion.LabelConFormato;
using ErrorProviderConFormato = HAPF00.Presentacion.ErrorProviderConFormato;
using BotonConFormato = HAPF00.Presentacion.BotonConFormato;
using PresentacionException = HAPF00.Presentacion.PresentacionException;
using System.Collections.ObjectModel;
#endregion

namespace HAPF00.Presentacion
{
    /// <summary>
    ///   Descripción breve de Hapfe1200CapitalMobiliario.
    /// </summary>
    public class Hapfe1200CapitalMobiliario : PantallaMarco
    {
        #region Campos

        /// <summary>
        /// Passed by ref to CalculaE1200 and read afterwards; a nonzero Codigo is shown as a single
        /// message and suppresses the warning loop.
        /// </summary>
        private AvisoError error;

        /// <summary>
        /// Warnings filled by CalculaE1200 through ref; each code is shown only when error.Codigo
        /// is zero.
        /// </summary>
        private Collection<AvisoError> avisos;

        /// <summary>
        /// Owns epResultadoError, which InitializeComponent creates with this container, and is
        /// released in Dispose.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region Constructores y destructores

        /// <summary>
        ///   Constructor.
        /// </summary>
        public Hapfe1200CapitalMobiliario()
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

        #endregion

        #region Metodos del evento Load

        /// <summary>
        ///   Evento Load de la pantalla " Rendimiento".
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Contiene los datos del evento.</param>
        private void HAPFE1200CapitalMobiliarioLoad(object sender, EventArgs e)
        {
            try
            {
                // New instances on every Load, so the ref arguments in the calculation methods are
                // never null once the screen has loaded.
                error = new AvisoError();
                avisos = new Collection<AvisoError>();

                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                // Runs after the tab control has its error provider and data panel, so the filled
                // tabs can use both.
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);

                // The shared estado is set before CargarPantalla, which loads the screen with the
                // keys written there.
                RellenarDatosCarga();

                Hapf00UtilFunciones.CargarPantalla(this, false);

                this.PreparaPantalla();

                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Selects the current contributor and replaces the designer caption "&amp;Volver" of
        /// btnResumen with the literal for key HAPFE1000_Resumen.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                tabControlContribuyentes.SeleccionarContribuyente();
                btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFE1000_Resumen");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        ///   Rellena la clase estado, que se usará para cargar y grabar los datos de la pantalla.
        /// </summary>
        private static void RellenarDatosCarga()
        {
            try
            {
                // estado is shared through Hapf00Declaraciones, so it is cleared first; any field
                // not set below keeps whatever BorrarEstado leaves.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
                // tipo 12 and numSec 1 are the exact values that CalculaPantalla checks before it
                // runs CalculaE1200.
                Hapf00Declaraciones.Carpeta00.estado.tipo = 12;
                Hapf00Declaraciones.Carpeta00.estado.numSec = 1;
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
                Hapf00Declaraciones.Carpeta00.estado.numEle = 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Métodos de la superclase

        /// <summary>
        ///   Comprueba si se han de obligar los datos.
        /// </summary>
        private void ObligarDatos()
        {
            // The three inputs form a group: all are optional while all are empty or zero, and all
            // become required as soon as one has content. Example: txt1PORTIR "50" gives Val 50,
            // not 0, so all three boxes and their three labels become Obligatorio.
            if (String.IsNullOrEmpty(txt1TEXTO1.Text) && HAPFUtilFunciones.Val(txt1REPNOI.Text) == 0 && HAPFUtilFunciones.Val(txt1PORTIR.Text) == 0)
            {
                txt1TEXTO1.Obligatorio = false;
                txt1REPNOI.Obligatorio = false;
                txt1PORTIR.Obligatorio = false;
                lblIdentificacion.Obligatorio = false;
                lblImporteSubArren.Obligatorio = false;
                lblTitularidad.Obligatorio = false;
            }
            else
            {
                txt1TEXTO1.Obligatorio = true;
                txt1REPNOI.Obligatorio = true;
                txt1PORTIR.Obligatorio = true;
                lblIdentificacion.Obligatorio = true;
                lblImporteSubArren.Obligatorio = true;
                lblTitularidad.Obligatorio = true;
            }
        }

        /// <summary>
        ///   Guarda los datos de la pantalla.
        /// </summary>
        /// <returns> True para continuar.</returns>
        public override bool Guardar()
        {
            bool returnValue = false;

            try
            {
                // Sets the wait cursor; the method returns true only if GuardarCancelarRenta
                // succeeds.
                Hapf00UtilFunciones.CursorEspera();

                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                {
                    returnValue = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return returnValue;
        }

        /// <summary>
        /// Calcular Resumen de la pantalla actual.
        /// </summary>
        /// <returns>True si todo ha ido ok</returns>
        public override bool CalculaResumenIndividual()
        {
            bool returnValue = false;

            // Unlike CalculaPantalla, this path does not call error.Borrar(), so a nonzero Codigo
            // stays in the field after it is shown.
            returnValue = Hapf00Puente.CalculaE1200(ref error, ref avisos);

            if (error.Codigo != 0)
            {
                Hapf00UtilFunciones.MsgError(error.Codigo);
            }
            else if (avisos.Count > 0)
            {
                foreach (var aviso in avisos)
                {
                    Hapf00UtilFunciones.MsgError(aviso.Codigo);
                }
            }

            // The individual summary runs only after a successful E1200 calculation, and its
            // result becomes the return value.
            if(returnValue)
                return Hapf00UtilPuente.CalculaResumenIndividualE();

            return returnValue;
        }

        /// <summary>
        /// Calcular Resumen de la pantalla actual.
        /// </summary>
        /// <returns>True si todo ha ido ok</returns>
        public override bool CalculaResumenConjunta()
        {   
            // Delegates straight to the joint summary without running CalculaE1200.
            return Hapf00UtilPuente.CalculaResumenConjuntaE();
        }

        /// <summary>
        ///   Comprueba los datos y llama al cálculo del resumen si es necesario y procede.
        /// </summary>
        /// <returns> True para proceder.</returns>
        public override bool CalculaPantalla()
        {
            bool returnValue = false;

            try
            {
                // If another screen has left different tipo or numSec values in the shared estado,
                // returnValue stays false and the summary call below is skipped.
                if (Hapf00Declaraciones.Carpeta00.estado.tipo == 12 &&
                    Hapf00Declaraciones.Carpeta00.estado.numSec == 1)
                {
                    returnValue = Hapf00Puente.CalculaE1200(ref error, ref avisos);

                    if (error.Codigo != 0)
                    {
                        Hapf00UtilFunciones.MsgError(error.Codigo);
                        // Resets the error so the next calculation starts from Codigo 0.
                        error.Borrar();
                    }
                    else if (avisos.Count > 0)
                    {
                        foreach (var aviso in avisos)
                        {
                            Hapf00UtilFunciones.MsgError(aviso.Codigo);
                        }
                    }
                }

                if (returnValue)
                {
                    // Reached only when CalculaE1200 returned true; the summary result replaces
                    // returnValue.
                    returnValue = Hapf00UtilFunciones.LlamadaCalculoResumen(Hapf00Declaraciones.ParametrosGenerales, this);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return returnValue;
        }

        /// <summary>
        ///   Calcular Renta de la pantalla actual.
        /// </summary>
        /// <returns> True si todo ha ido ok.</returns>
        public override bool CalcularRenta()
        {
            try
            {
                // The same call as Guardar, without setting the wait cursor.
                return Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        ///   Método Duplicar.
        /// </summary>
        /// <returns> True, si todo esta ok.</returns>
        public override bool Duplicar()
        {
            // Sets the global Duplicar value to 6 before the duplicate screen opens for
            // FormLlamante; always returns true.
            Hapf00Declaraciones.Duplicar = 6;
            Hapf00UtilFunciones.MostrarPantallaDuplicar(FormLlamante);
            return true;
        }

        #endregion

        #region Métodos de los eventos del objeto

        /// <summary>
        /// Handles TextChanged for txt1TEXTO1, txt1REPNOI and txt1PORTIR, so every edit
        /// recalculates which fields are required.
        /// </summary>
        private void TxtSubarrendamientoTextChanged(object sender, EventArgs e)
        {
            this.ObligarDatos();
        }

        private void Txt1PORTIRLeave(object sender, EventArgs e)
        {
            // A value above 100 shows message 1 and empties the box; a value of 0 empties it
            // silently. Example: "150" is rejected and "0" becomes "". Emptying the text raises
            // TextChanged, which runs ObligarDatos again.
            if (HAPFUtilFunciones.Val(txt1PORTIR.Text) > 100)
            {
                Hapf00UtilFunciones.MsgError(1);
                txt1PORTIR.Focus();
                txt1PORTIR.Text = string.Empty;
            }
            else if (HAPFUtilFunciones.Val(txt1PORTIR.Text) == 0)
            {
                txt1PORTIR.Text = string.Empty;
            }
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // Saves first; marco 1124 is loaded only if the save succeeds.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                {
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 1124);
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(
                                                                    ex.Message + Environment.NewLine +
                                                                    "Hapfe1100CapitalMobiliario.BtnResumenClick", false, true);
                throw;
            }
        }

        #endregion

        #region Destructor

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then always lets the base
            // class finish.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato lblIdentificacion;
        private LabelConFormato lblImporteSubArren;
        private LabelConFormato lblTitularidad;
        private LabelConFormato lblImporteComputar;
        private LabelConFormato lblBonificacion;
        private LabelConFormato lblRendimientoNerto;
        /// <summary>
        /// Free text limited to 50 characters; unlike the amount boxes, it uses the Normal format.
        /// </summary>
        private TextBoxConFormato txt1TEXTO1;
        private TextBoxConFormato txt1REPNOI;
        /// <summary>
        /// Percentage box with MaxLength 6, checked against 100 in Txt1PORTIRLeave.
        /// </summary>
        private TextBoxConFormato txt1PORTIR;
        /// <summary>
        /// txt1REPINV, txt1IMPGAS and txt1RENINT are created with Enabled false, so the user cannot
        /// type in them.
        /// </summary>
        private TextBoxConFormato txt1REPINV;
        private TextBoxConFormato txt1IMPGAS;
        private TextBoxConFormato txt1RENINT;
        private Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private LabelConFormato lblGastos;
        private TextBoxConFormato txt1RETATR;
        private LabelConFormato lblTitulo;
        private BotonConFormato btnResumen;
        /// <summary>
        /// Passed to GuardarCancelarRenta and to the tab control in Load.
        /// </summary>
        private ErrorProviderConFormato epResultadoError;
        private TabControlContribuyentes tabControlContribuyentes;

        /// <summary>
        ///   Inicializa los componentes.
        /// </summary>

        #endregion
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitulo = new HAPF00.Presentacion.LabelConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblGastos = new HAPF00.Presentacion.LabelConFormato();
            this.txt1RENINT = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IMPGAS = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1REPINV = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1PORTIR = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1REPNOI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1TEXTO1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblRendimientoNerto = new HAPF00.Presentacion.LabelConFormato();
            this.lblBonificacion = new HAPF00.Presentacion.LabelConFormato();
            this.lblImporteComputar = new HAPF00.Presentacion.LabelConFormato();
            this.lblTitularidad = new HAPF00.Presentacion.LabelConFormato();
            this.lblImporteSubArren = new HAPF00.Presentacion.LabelConFormato();
            this.lblIdentificacion = new HAPF00.Presentacion.LabelConFormato();
            this.txt1RETATR = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnResumen = new HAPF00.Presentacion.BotonConFormato();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.tabControlContribuyentes = new HAPF00.Presentacion.TabControlContribuyentes();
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
            this.panel1.Location = new System.Drawing.Point(10, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(962, 688);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.145833F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.625F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.22917F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel1.Controls.Add(this.lblTitulo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnResumen, 2, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.337309F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.33731F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.856557F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.856557F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.856557F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.856557F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.856557F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.856557F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.860538F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.07385F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.25165F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(960, 686);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lblTitulo, 2);
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Euskera = "ETXEBIZITZA BERRALOKATZEA";
            this.lblTitulo.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTitulo.Location = new System.Drawing.Point(58, 57);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Obligatorio = false;
            this.lblTitulo.Size = new System.Drawing.Size(840, 57);
            this.lblTitulo.TabIndex = 15;
            this.lblTitulo.Text = "SUBARRENDAMIENTO DE VIVIENDA";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(58, 117);
            this.panel2.Name = "panel2";
            this.tableLayoutPanel1.SetRowSpan(this.panel2, 7);
            this.panel2.Size = new System.Drawing.Size(840, 274);
            this.panel2.TabIndex = 14;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.57143F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.42857F));
            this.tableLayoutPanel2.Controls.Add(this.lblGastos, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1RENINT, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.txt1IMPGAS, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.txt1REPINV, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.txt1PORTIR, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt1REPNOI, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1TEXTO1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblRendimientoNerto, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblBonificacion, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblImporteComputar, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblTitularidad, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblImporteSubArren, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblIdentificacion, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1RETATR, 1, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28816F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(838, 272);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblGastos
            // 
            this.lblGastos.AutoSize = true;
            this.lblGastos.Bloqueado = false;
            this.lblGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGastos.Euskera = "Gastuak";
            this.lblGastos.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblGastos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGastos.Location = new System.Drawing.Point(3, 81);
            this.lblGastos.Name = "lblGastos";
            this.lblGastos.Obligatorio = false;
            this.lblGastos.Size = new System.Drawing.Size(266, 38);
            this.lblGastos.TabIndex = 15;
            this.lblGastos.Text = "Gastos";
            this.lblGastos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RENINT
            // 
            this.txt1RENINT.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt1RENINT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RENINT.Decimals = 2;
            this.txt1RENINT.DecSeparator = ',';
            this.txt1RENINT.Enabled = false;
            this.txt1RENINT.Error = "";
            this.txt1RENINT.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1RENINT.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RENINT.Guardar = true;
            this.txt1RENINT.Location = new System.Drawing.Point(275, 240);
            this.txt1RENINT.MaxLength = 21;
            this.txt1RENINT.MoveNext = true;
            this.txt1RENINT.Name = "txt1RENINT";
            this.txt1RENINT.Obligatorio = false;
            this.txt1RENINT.Size = new System.Drawing.Size(216, 24);
            this.txt1RENINT.TabIndex = 11;
            this.txt1RENINT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENINT.UserValues = "";
            // 
            // txt1IMPGAS
            // 
            this.txt1IMPGAS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt1IMPGAS.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPGAS.Decimals = 2;
            this.txt1IMPGAS.DecSeparator = ',';
            this.txt1IMPGAS.Enabled = false;
            this.txt1IMPGAS.Error = "";
            this.txt1IMPGAS.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1IMPGAS.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IMPGAS.Guardar = true;
            this.txt1IMPGAS.Location = new System.Drawing.Point(275, 202);
            this.txt1IMPGAS.MaxLength = 21;
            this.txt1IMPGAS.MoveNext = true;
            this.txt1IMPGAS.Name = "txt1IMPGAS";
            this.txt1IMPGAS.Obligatorio = false;
            this.txt1IMPGAS.Size = new System.Drawing.Size(216, 24);
            this.txt1IMPGAS.TabIndex = 10;
            this.txt1IMPGAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPGAS.UserValues = "";
            // 
            // txt1REPINV
            // 
            this.txt1REPINV.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt1REPINV.BackColor = System.Drawing.SystemColors.Window;
            this.txt1REPINV.Decimals = 2;
            this.txt1REPINV.DecSeparator = ',';
            this.txt1REPINV.Enabled = false;
            this.txt1REPINV.Error = "";
            this.txt1REPINV.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1REPINV.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1REPINV.Guardar = true;
            this.txt1REPINV.Location = new System.Drawing.Point(275, 164);
            this.txt1REPINV.MaxLength = 21;
            this.txt1REPINV.MoveNext = true;
            this.txt1REPINV.Name = "txt1REPINV";
            this.txt1REPINV.Obligatorio = false;
            this.txt1REPINV.Size = new System.Drawing.Size(216, 24);
            this.txt1REPINV.TabIndex = 9;
            this.txt1REPINV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1REPINV.UserValues = "";
            // 
            // txt1PORTIR
            // 
            this.txt1PORTIR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt1PORTIR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORTIR.Decimals = 2;
            this.txt1PORTIR.DecSeparator = ',';
            this.txt1PORTIR.Error = "";
            this.txt1PORTIR.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1PORTIR.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1PORTIR.Guardar = true;
            this.txt1PORTIR.Location = new System.Drawing.Point(275, 126);
            this.txt1PORTIR.MaxLength = 6;
            this.txt1PORTIR.MoveNext = true;
            this.txt1PORTIR.Name = "txt1PORTIR";
            this.txt1PORTIR.Obligatorio = false;
            this.txt1PORTIR.Size = new System.Drawing.Size(60, 24);
            this.txt1PORTIR.TabIndex = 3;
            this.txt1PORTIR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORTIR.UserValues = "";
            this.txt1PORTIR.TextChanged += new System.EventHandler(this.TxtSubarrendamientoTextChanged);
            this.txt1PORTIR.Leave += new System.EventHandler(this.Txt1PORTIRLeave);
            // 
            // txt1REPNOI
            // 
            this.txt1REPNOI.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt1REPNOI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1REPNOI.Decimals = 2;
            this.txt1REPNOI.DecSeparator = ',';
            this.txt1REPNOI.Error = "";
            this.txt1REPNOI.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1REPNOI.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1REPNOI.Guardar = true;
            this.txt1REPNOI.Location = new System.Drawing.Point(275, 50);
            this.txt1REPNOI.MaxLength = 21;
            this.txt1REPNOI.MoveNext = true;
            this.txt1REPNOI.Name = "txt1REPNOI";
            this.txt1REPNOI.Obligatorio = false;
            this.txt1REPNOI.Size = new System.Drawing.Size(216, 24);
            this.txt1REPNOI.TabIndex = 1;
            this.txt1REPNOI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1REPNOI.UserValues = "";
            this.txt1REPNOI.TextChanged += new System.EventHandler(this.TxtSubarrendamientoTextChanged);
            // 
            // txt1TEXTO1
            // 
            this.txt1TEXTO1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt1TEXTO1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1TEXTO1.Decimals = 2;
            this.txt1TEXTO1.DecSeparator = ',';
            this.txt1TEXTO1.Error = "";
            this.txt1TEXTO1.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1TEXTO1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1TEXTO1.Guardar = true;
            this.txt1TEXTO1.Location = new System.Drawing.Point(275, 12);
            this.txt1TEXTO1.MaxLength = 50;
            this.txt1TEXTO1.MoveNext = true;
            this.txt1TEXTO1.Name = "txt1TEXTO1";
            this.txt1TEXTO1.Obligatorio = false;
            this.txt1TEXTO1.Size = new System.Drawing.Size(560, 24);
            this.txt1TEXTO1.TabIndex = 0;
            this.txt1TEXTO1.UserValues = "";
            this.txt1TEXTO1.TextChanged += new System.EventHandler(this.TxtSubarrendamientoTextChanged);
            // 
            // lblRendimientoNerto
            // 
            this.lblRendimientoNerto.AutoSize = true;
            this.lblRendimientoNerto.Bloqueado = false;
            this.lblRendimientoNerto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRendimientoNerto.Euskera = "Etekin garbia";
            this.lblRendimientoNerto.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRendimientoNerto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRendimientoNerto.Location = new System.Drawing.Point(3, 233);
            this.lblRendimientoNerto.Name = "lblRendimientoNerto";
            this.lblRendimientoNerto.Obligatorio = false;
            this.lblRendimientoNerto.Size = new System.Drawing.Size(266, 39);
            this.lblRendimientoNerto.TabIndex = 5;
            this.lblRendimientoNerto.Text = "Rendimiento Neto";
            this.lblRendimientoNerto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBonificacion
            // 
            this.lblBonificacion.AutoSize = true;
            this.lblBonificacion.Bloqueado = false;
            this.lblBonificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBonificacion.Euskera = "Hobaria";
            this.lblBonificacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblBonificacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBonificacion.Location = new System.Drawing.Point(3, 195);
            this.lblBonificacion.Name = "lblBonificacion";
            this.lblBonificacion.Obligatorio = false;
            this.lblBonificacion.Size = new System.Drawing.Size(266, 38);
            this.lblBonificacion.TabIndex = 4;
            this.lblBonificacion.Text = "Bonificación";
            this.lblBonificacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblImporteComputar
            // 
            this.lblImporteComputar.AutoSize = true;
            this.lblImporteComputar.Bloqueado = false;
            this.lblImporteComputar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImporteComputar.Euskera = "Konputatzeko zenbatekoa";
            this.lblImporteComputar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblImporteComputar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImporteComputar.Location = new System.Drawing.Point(3, 157);
            this.lblImporteComputar.Name = "lblImporteComputar";
            this.lblImporteComputar.Obligatorio = false;
            this.lblImporteComputar.Size = new System.Drawing.Size(266, 38);
            this.lblImporteComputar.TabIndex = 3;
            this.lblImporteComputar.Text = "Importe a computar";
            this.lblImporteComputar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitularidad
            // 
            this.lblTitularidad.AutoSize = true;
            this.lblTitularidad.Bloqueado = false;
            this.lblTitularidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitularidad.Euskera = "% Titulartasuna";
            this.lblTitularidad.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblTitularidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTitularidad.Location = new System.Drawing.Point(3, 119);
            this.lblTitularidad.Name = "lblTitularidad";
            this.lblTitularidad.Obligatorio = false;
            this.lblTitularidad.Size = new System.Drawing.Size(266, 38);
            this.lblTitularidad.TabIndex = 2;
            this.lblTitularidad.Text = "% Titularidad";
            this.lblTitularidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblImporteSubArren
            // 
            this.lblImporteSubArren.AutoSize = true;
            this.lblImporteSubArren.Bloqueado = false;
            this.lblImporteSubArren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImporteSubArren.Euskera = "Berralokairuaren zenbatekoa";
            this.lblImporteSubArren.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblImporteSubArren.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImporteSubArren.Location = new System.Drawing.Point(3, 43);
            this.lblImporteSubArren.Name = "lblImporteSubArren";
            this.lblImporteSubArren.Obligatorio = false;
            this.lblImporteSubArren.Size = new System.Drawing.Size(266, 38);
            this.lblImporteSubArren.TabIndex = 1;
            this.lblImporteSubArren.Text = "Importe del subarrendamiento";
            this.lblImporteSubArren.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIdentificacion
            // 
            this.lblIdentificacion.AutoSize = true;
            this.lblIdentificacion.Bloqueado = false;
            this.lblIdentificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIdentificacion.Euskera = "Identifikazioa";
            this.lblIdentificacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIdentificacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIdentificacion.Location = new System.Drawing.Point(3, 5);
            this.lblIdentificacion.Name = "lblIdentificacion";
            this.lblIdentificacion.Obligatorio = false;
            this.lblIdentificacion.Size = new System.Drawing.Size(266, 38);
            this.lblIdentificacion.TabIndex = 0;
            this.lblIdentificacion.Text = "Identificación";
            this.lblIdentificacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RETATR
            // 
            this.txt1RETATR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt1RETATR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RETATR.Decimals = 2;
            this.txt1RETATR.DecSeparator = ',';
            this.txt1RETATR.Error = "";
            this.txt1RETATR.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1RETATR.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RETATR.Guardar = true;
            this.txt1RETATR.Location = new System.Drawing.Point(275, 88);
            this.txt1RETATR.MaxLength = 21;
            this.txt1RETATR.MoveNext = true;
            this.txt1RETATR.Name = "txt1RETATR";
            this.txt1RETATR.Obligatorio = false;
            this.txt1RETATR.Size = new System.Drawing.Size(216, 24);
            this.txt1RETATR.TabIndex = 2;
            this.txt1RETATR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RETATR.UserValues = "";
            // 
            // btnResumen
            // 
            this.btnResumen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(763, 397);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(135, 40);
            this.btnResumen.TabIndex = 36;
            this.btnResumen.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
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
            this.tabControlContribuyentes.Size = new System.Drawing.Size(984, 730);
            this.tabControlContribuyentes.TabIndex = 0;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapfe1200CapitalMobiliario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapfe1200CapitalMobiliario";
            this.Size = new System.Drawing.Size(984, 730);
            this.Load += new System.EventHandler(this.HAPFE1200CapitalMobiliarioLoad);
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
