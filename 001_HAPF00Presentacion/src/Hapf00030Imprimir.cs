/*
 * Lets the user choose and print a report for the current declaration. On load, the combo is
 * filled with a displayed literal and a stored key per report; which entries appear depends on the
 * Hapf00Declaraciones origin flags, on ExisteRegistro0TL checks and on EsBorrador. Imprimir reads
 * the stored key back through TextBD and branches on it. CartaPago opens the payment gateway.
 * Borrador and CopiaContribuyente save the frame and reload it, unless esResumen is set. The
 * remaining keys ask for confirmation and print through ImprimirInformeRenta. The caller's frame,
 * FormLlamante, is needed by both the gateway and the reload paths, and esResumen must be set
 * before the user clicks Imprimir.
 */
using System;
using System.Windows.Forms;
using HAPF00.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Pantalla para tener la opción de imprimir los diferentes informes.
    /// </summary>
    public class Hapf00030Imprimir : FormBase
    {
        private BotonConFormato btnSalir;
        /// <summary>
        /// Etiqueta con la descripción del apartado.
        /// </summary>
        public LabelConFormato lblInforme;
        /// <summary>
        /// Each entry pairs a localized caption with a fixed key, and the click handler compares
        /// against those keys, so the strings added at load and in the switch must stay in step.
        /// </summary>
        private ComboBoxConFormato cbo0Informes;
        private BotonConFormato btnImprimir;
        private ErrorProviderConFormato epResultadoError;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Indica el origen es un resumen de la declaración
        /// </summary>
        public bool esResumen = false;

        /// <summary>
        /// Carga la pantalla hapf00030.
        /// </summary>
        /// <param name="pFormLlamante">Pantalla Base a la que desea vuelva
        /// una vez procesada esta.</param>
        public Hapf00030Imprimir(HAPFFrmVentanaMarco pFormLlamante)
        {
            try
            {
                // Stored before building the controls; the CartaPago and Borrador branches depend
                // on it later.
                this.FormLlamante = pFormLlamante;
                this.InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Carga los datos de inicialización de la pantalla.
        /// </summary>
        /// <param name="sender">Contiene una referencia al control/objeto que
        /// generó el evento.</param>
        /// <param name="e">Contiene el evento a controlar.</param>
        private void Hapf00030ImprimirLoad(object sender, EventArgs e)
        {
            try
            {
                // The combo is reset before any entries are added; Borrador is added for every
                // origin, so the list is never empty.
                this.cbo0Informes.Inicializar();
                this.cbo0Informes.CargarDato(
                    Logica.Hapf00Puente.ObtenerLiteral("HAPF00030_t01"),
                    "Borrador");
                {
                    // CartaPago appears only for gestoría or user origins when
                    // ExisteRegistro0TL(29, "C", empty string) returns true.
                    if ((Hapf00Declaraciones.OrigenGestoria 
                        || Hapf00Declaraciones.OrigenUsuario)
                        && Logica.Hapf00Funciones.ExisteRegistro0TL(29, "C", string.Empty)
                        )
                        this.cbo0Informes.CargarDato(
                            Logica.Hapf00Puente.ObtenerLiteral("HAPF00030_t02"),
                            "CartaPago");
                    // Matches four digits, a slash, one or more digits, then "/SAS", for example
                    // "1234/56/SAS".
                    var esJustificanteSAS = new System.Text.RegularExpressions.Regex(@"\d\d\d\d/\d+/SAS");
                    // For a user origin with a matching type-35 record, only JustificanteSAS is
                    // added, and both acuse entries in the else branch are skipped.
                    if (Hapf00Declaraciones.OrigenUsuario &&
                        Logica.Hapf00Funciones
                            .ExisteRegistro0TL(35, esJustificanteSAS.IsMatch)
                        )
                        this.cbo0Informes.CargarDato(
                            Logica.Hapf00Puente.ObtenerLiteral("HAPF00030_t08"),
                            "JustificanteSAS");
                    else
                    {
                        // IsMatch is unanchored, so "1234/56/SAS" also matches here; in this
                        // branch, SAS-style records count as envíos.
                        var esEnvio = new System.Text.RegularExpressions.Regex(@"\d\d\d\d/\d+");
                        if ((Hapf00Declaraciones.OrigenBanco
                             || Hapf00Declaraciones.OrigenGestoria
                             || Hapf00Declaraciones.OrigenUsuario
                             )
                            && Logica.Hapf00Funciones.ExisteRegistro0TL(35, esEnvio.IsMatch))
                            this.cbo0Informes.CargarDato(
                                Logica.Hapf00Puente.ObtenerLiteral("HAPF00030_t03"),
                                "AcuseEnvio");
                        // Uses the complement of esEnvio, so AcuseEnvio and AcuseFichero are
                        // checked independently and can both be added.
                        if ((Hapf00Declaraciones.OrigenBanco
                             || Hapf00Declaraciones.OrigenGestoria
                             || Hapf00Declaraciones.OrigenUsuario
                            )
                            && Logica.Hapf00Funciones.ExisteRegistro0TL(35, s => !esEnvio.IsMatch(s)))
                            this.cbo0Informes.CargarDato(
                                Logica.Hapf00Puente.ObtenerLiteral("HAPF00030_t07"),
                                "AcuseFichero");
                    
                    }
                    
                }
                // CopiaContribuyente is offered only when the declaration is not a draft and the
                // origin is not the user.
                if (!Logica.Hapf00Puente.EsBorrador() && !Hapf00Declaraciones.OrigenUsuario)
                {
                       this.cbo0Informes.CargarDato(
                            Logica.Hapf00Puente.ObtenerLiteral("HAPF00030_t05"),
                            "CopiaContribuyente");
                }

                this.PreparaPantalla();
                Hapf00UtilFunciones.InicializarSinConsulta(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Preparación de los datos de la pantalla.
        /// </summary>
        private void PreparaPantalla()
        {
            this.Text = Logica.Hapf00Puente.ObtenerLiteral("btnMdiImprimir");
            // Clears any error icon left on the combo, such as the one set after an empty
            // selection.
            this.epResultadoError.SetError(this.cbo0Informes, String.Empty);
        }

        /// <summary>
        /// Evento salida de la pantalla. Cerrar la pantalla actual.
        /// </summary>
        /// <param name="sender">Contiene una referencia al control/objeto que
        /// generó el evento.</param>
        /// <param name="e">Contiene el evento a controlar.</param>
        private void BtnSalirClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lanza el informe seleccionado en el combo.
        /// </summary>
        /// <param name="sender">Contiene una referencia al control/objeto que
        /// generó el evento.</param>
        /// <param name="e">Contiene el evento a controlar.</param>
        private void BtnImprimirClick(object sender, EventArgs e)
        {
            try
            {
                // An empty stored key means nothing is selected; the else branch then shows
                // message "msg_0006" next to the combo.
                if (!string.IsNullOrEmpty(this.cbo0Informes.TextBD()))
                {
                    this.epResultadoError.SetError(this.cbo0Informes, string.Empty);
                    if (this.cbo0Informes.TextBD() == "CartaPago")
                    {
                        // The dialog is hidden while the gateway runs modally over it, and closed
                        // once the gateway returns.
                        this.Hide();
                        // The gateway settings, the current folder number and modality "C", are
                        // written to shared state before the gateway form is created.
                        Negocio.Hapf00Declaraciones.EnvioInternet.CarpetaPasarela =
                            Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar;
                        Negocio.Hapf00Declaraciones.EnvioInternet.Modalidad = "C";
                        HAPFFrm28PasarelaPagos hapfFrm28PasarelaPagos =
                            new HAPFFrm28PasarelaPagos();
                        hapfFrm28PasarelaPagos.FormLlamante = this.FormLlamante;
                        hapfFrm28PasarelaPagos.ShowDialog(this);
                        this.Close();
                    }
                    else
                    {
                        DialogResult result;
                        if ((this.cbo0Informes.TextBD() == "Borrador" || this.cbo0Informes.TextBD() == "CopiaContribuyente")&& !this.esResumen)
                        {
                            DialogResult resultBorrador = MessageBox.Show(
                                Logica.Hapf00Puente.ObtenerLiteral("HAPF00030_t09"),
                                Logica.Hapf00Puente.ObtenerLiteral("litSelec"),
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question);
                            // Cancel leaves this dialog open so the user can choose again.
                            if (resultBorrador == DialogResult.Cancel) return;
                            // This dialog closes before the save. The frame is reloaded with code
                            // 100 and the chosen key only if Guardar returns true, and the early
                            // return skips the Close at the end.
                            this.Close();
                            if (this.FormLlamante.PantallaMarco.Guardar())
                            {
                                Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 100,this.cbo0Informes.TextBD());
                            }
                            return;
                        }
                            // Reached by every key except CartaPago, and by Borrador and
                            // CopiaContribuyente when esResumen is true.
                            result = MessageBox.Show(
                                Logica.Hapf00Puente.ObtenerLiteral("HAPF00030_t04"),
                                Logica.Hapf00Puente.ObtenerLiteral("litSelec"),
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question);
                       
                            if (result == DialogResult.OK)
                            {
                                string abreviatura =
                                    Hapf00UtilFunciones.ObtenerIdiomaDeclaracion();
                                // CartaPago cannot reach this switch. The three acuse keys print
                                // with 'I', CopiaContribuyente prints with 'D', and both use the
                                // declaration's language abbreviation.
                                switch (this.cbo0Informes.TextBD())
                                {
                                    case "Borrador":
                                        Hapf00UtilFunciones.ImprimirBorrador();
                                        break;
                                    case "JustificanteSAS":
                                    case "AcuseEnvio":
                                    case "AcuseFichero":
                                        Hapf00UtilFunciones.ImprimirInformeRenta('I', abreviatura);
                                        break;
                                    case "CopiaContribuyente":
                                        Hapf00UtilFunciones.ImprimirInformeRenta('D', abreviatura);
                                        break;
                                }
                            }
                        
                    }
                    // Runs whether the confirmation was accepted or cancelled.
                    this.Close();
                }
                else
                {
                    this.epResultadoError.SetError(this.cbo0Informes,
                        Logica.Hapf00Puente.ObtenerLiteral("msg_0006"));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container, which owns the error provider, is released here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSalir = new HAPF00.Presentacion.BotonConFormato();
            this.lblInforme = new HAPF00.Presentacion.LabelConFormato();
            this.cbo0Informes = new HAPF00.Presentacion.ComboBoxConFormato();
            this.btnImprimir = new HAPF00.Presentacion.BotonConFormato();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSalir
            // 
            this.btnSalir.AutoTeclaRapida = true;
            this.btnSalir.Euskera = "&Itzuli";
            this.btnSalir.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnSalir.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(616, 79);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(105, 36);
            this.btnSalir.TabIndex = 125;
            this.btnSalir.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.PeqR;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.BtnSalirClick);
            // 
            // lblInforme
            // 
            this.lblInforme.Bloqueado = false;
            this.lblInforme.Euskera = "Inprimatu nahi duzun txostena";
            this.lblInforme.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblInforme.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblInforme.Location = new System.Drawing.Point(12, 17);
            this.lblInforme.Name = "lblInforme";
            this.lblInforme.Obligatorio = true;
            this.lblInforme.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblInforme.Size = new System.Drawing.Size(212, 30);
            this.lblInforme.TabIndex = 126;
            this.lblInforme.Text = "Informe que desea imprimir";
            this.lblInforme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo0Informes
            // 
            this.cbo0Informes.BackColor = System.Drawing.SystemColors.Window;
            this.cbo0Informes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0Informes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0Informes.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.cbo0Informes.Location = new System.Drawing.Point(259, 23);
            this.cbo0Informes.Name = "cbo0Informes";
            this.cbo0Informes.Obligatorio = true;
            this.cbo0Informes.Size = new System.Drawing.Size(462, 24);
            this.cbo0Informes.TabIndex = 127;
            // 
            // btnImprimir
            // 
            this.btnImprimir.AutoTeclaRapida = true;
            this.btnImprimir.Euskera = "&Imprimatu";
            this.btnImprimir.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnImprimir.Image = global::HAPF00.Presentacion.Properties.Resources.ico_BotonVistaPrevia;
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(495, 79);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(105, 36);
            this.btnImprimir.TabIndex = 128;
            this.btnImprimir.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.PeqR;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.BtnImprimirClick);
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapf00030Imprimir
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(743, 150);
            this.ControlBox = false;
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.cbo0Informes);
            this.Controls.Add(this.lblInforme);
            this.Controls.Add(this.btnSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hapf00030Imprimir";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            this.Text = "Imprimir";
            this.Load += new System.EventHandler(this.Hapf00030ImprimirLoad);
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
