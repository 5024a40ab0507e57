namespace HAPF00.Presentacion
{
    /// <summary>
    /// Description of HAPF00003LecturaDnisPart.
    /// </summary>
    public partial class HAPF00003LecturaDnisPart : PantallaMarco
    {
        #region Campos

        #region Controles privados

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.Panel pnlCertificado;
        private System.Windows.Forms.TableLayoutPanel tlpCertificado;
        private HAPF00.Presentacion.LabelConFormato lblParrafo0;
        private System.Windows.Forms.Panel pnlReprVolunCert;
        private System.Windows.Forms.TableLayoutPanel tlpReprVolunCert;
        private HAPF00.Presentacion.LabelConFormato lblParrafo1;
        private HAPF00.Presentacion.LabelConFormato lblParrafo2;
        private HAPF00.Presentacion.LabelConFormato lblDniTitularIndex0;
        private HAPF00.Presentacion.LabelConFormato lblDniConyugeIndex0;
        private HAPF00.Presentacion.TextBoxConFormato txt0CodNIFDIndex0;
        private HAPF00.Presentacion.TextBoxConFormato txt0CodNIFDIndex1;
        private HAPF00.Presentacion.CheckBoxConFormato chk0NifAutorizador;
        private HAPF00.Presentacion.LabelConFormato lblDniRVIndex0;
        private HAPF00.Presentacion.LabelConFormato lblDniRVIndex1;
        private HAPF00.Presentacion.TextBoxConFormato txt0NifRvIndex0;
        private System.Windows.Forms.Panel pnlBotones;
        private System.Windows.Forms.TableLayoutPanel tlpBotones;
        private HAPF00.Presentacion.BotonConFormato btnAnteriorSiguienteIndex0;
        private HAPF00.Presentacion.BotonConFormato btnAnteriorSiguienteIndex1;
        private System.Windows.Forms.Panel pnlSinConexion;
        private System.Windows.Forms.TableLayoutPanel tlpSinConexion;
        private HAPF00.Presentacion.LabelConFormato lblParrafoSinConexion;
        private HAPF00.Presentacion.BotonConFormato btnSinConexion;
        private System.Windows.Forms.Panel pnlUsuarioClaveSinRv;
        private System.Windows.Forms.Panel pnlDescripcion;
        private System.Windows.Forms.TableLayoutPanel tlpDescripcion;
        private System.Windows.Forms.TableLayoutPanel tlpUsuarioClaveSinRv;
        private HAPF00.Presentacion.LabelConFormato lblTitular0;
        private HAPF00.Presentacion.LabelConFormato lblConyuge1;
        private HAPF00.Presentacion.LabelConFormato lblUsuario1;
        private HAPF00.Presentacion.LabelConFormato lblContrasena1;
        private HAPF00.Presentacion.LabelConFormato lblUsuario2;
        private HAPF00.Presentacion.LabelConFormato lblContrasena2;
        private HAPF00.Presentacion.TextBoxConFormato txt0CodNIFDIndex2;
        private HAPF00.Presentacion.TextBoxConFormato txt0CodNIFDIndex3;
        private HAPF00.Presentacion.TextBoxConFormato txt0PasswordIndex0;
        private HAPF00.Presentacion.TextBoxConFormato txt0PasswordIndex1;
        private System.Windows.Forms.Panel pnlUsuarioClaveConRv;
        private System.Windows.Forms.TableLayoutPanel tlpUsuarioClaveConRv;
        private HAPF00.Presentacion.LabelConFormato lblRepresentanteVol;
        private HAPF00.Presentacion.LabelConFormato lblUsuario3;
        private HAPF00.Presentacion.LabelConFormato lblContrasena3;
        private HAPF00.Presentacion.LabelConFormato labelConFormato1;
        private HAPF00.Presentacion.LabelConFormato labelConFormato2;
        private HAPF00.Presentacion.LabelConFormato lblDeclarantes;
        private HAPF00.Presentacion.TextBoxConFormato txt0NifRvIndex1;
        private HAPF00.Presentacion.TextBoxConFormato txt0ContrasenaRv;
        private HAPF00.Presentacion.TextBoxConFormato txt0CodNIFDIndex4;
        private HAPF00.Presentacion.TextBoxConFormato txt0CodNIFDIndex5;
        private System.Windows.Forms.Panel pnlDatosFiscalesSinConexion;
        private System.Windows.Forms.TableLayoutPanel tlpDatosFiscalesSinConexion;
        private HAPF00.Presentacion.LabelConFormato lblDescripcion1;
        private HAPF00.Presentacion.LabelConFormato lblDescripcion3;
        private HAPF00.Presentacion.LabelConFormato lblDescripcion2;
        private HAPF00.Presentacion.LabelConFormato lblDescripcion4;
        private HAPF00.Presentacion.LabelConFormato lblUrl;
        private HAPF00.Presentacion.LabelConFormato lblDescripcion5;
        private HAPF00.Presentacion.LabelConFormato lblDescripcion6;
        private HAPF00.Presentacion.LabelConFormato lblDescripcion7;
        private HAPF00.Presentacion.TextBoxConFormato txt0RutaDescarga;
        private HAPF00.Presentacion.BotonConFormato btnBuscarRuta;
        private HAPF00.Presentacion.LabelConFormato lblDescripcion8;
        private HAPF00.Presentacion.LabelConFormato lblDescripcion9;
        private HAPF00.Presentacion.BotonConFormato btnAyuda2;
        private System.Windows.Forms.Panel pnlTitularConyuge;
        private System.Windows.Forms.TableLayoutPanel tlpTitularConyuge;
        private HAPF00.Presentacion.LabelConFormato labelConFormato3;
        private HAPF00.Presentacion.LabelConFormato labelConFormato4;
        private HAPF00.Presentacion.TextBoxConFormato txt0CodNIFDIndex6;
        private HAPF00.Presentacion.TextBoxConFormato txt0CodNIFDIndex7;
        private HAPF00.Presentacion.LabelConFormato lblDescripcion10;
        private System.Windows.Forms.Panel pnlModoObtencion;
        private System.Windows.Forms.TableLayoutPanel tlpModoObtencion;
        private HAPF00.Presentacion.LabelConFormato lblParrafo3;
        private HAPF00.Presentacion.ErrorProviderConFormato epResultadoError;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel pnlPrecreacionDatosFiscales;
        private System.Windows.Forms.TableLayoutPanel tlpPrecreacionDatosFiscales;
        private HAPF00.Presentacion.LabelConFormato lblNota1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private HAPF00.Presentacion.LabelConFormato lblNota2;
        private HAPF00.Presentacion.LabelConFormato lblNota3;
        private HAPF00.Presentacion.LabelConFormato lblNota4;
        private HAPF00.Presentacion.LabelConFormato lblNota5;
        private HAPF00.Presentacion.LabelConFormato lblNota6;
        private HAPF00.Presentacion.BotonConFormato btnNoImportar;
        private System.Windows.Forms.Panel pnlAyuda;
        private System.Windows.Forms.TableLayoutPanel tlpAyuda;
        private HAPF00.Presentacion.BotonConFormato btnAyuda;
        private HAPF00.Presentacion.LabelConFormato lblDescargando;

        #endregion

        #region Generales

        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HAPF00003LecturaDnisPart));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescargando = new HAPF00.Presentacion.LabelConFormato();
            this.pnlCertificado = new System.Windows.Forms.Panel();
            this.tlpCertificado = new System.Windows.Forms.TableLayoutPanel();
            this.pnlReprVolunCert = new System.Windows.Forms.Panel();
            this.tlpReprVolunCert = new System.Windows.Forms.TableLayoutPanel();
            this.lblParrafo1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDniTitularIndex0 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDniConyugeIndex0 = new HAPF00.Presentacion.LabelConFormato();
            this.txt0CodNIFDIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodNIFDIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.chk0NifAutorizador = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblDniRVIndex0 = new HAPF00.Presentacion.LabelConFormato();
            this.txt0NifRvIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblDniRVIndex1 = new HAPF00.Presentacion.LabelConFormato();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.tlpDescripcion = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAyuda = new System.Windows.Forms.Panel();
            this.tlpAyuda = new System.Windows.Forms.TableLayoutPanel();
            this.btnAyuda = new HAPF00.Presentacion.BotonConFormato();
            this.pnlModoObtencion = new System.Windows.Forms.Panel();
            this.tlpModoObtencion = new System.Windows.Forms.TableLayoutPanel();
            this.lblParrafo3 = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo0 = new HAPF00.Presentacion.LabelConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.tlpBotones = new System.Windows.Forms.TableLayoutPanel();
            this.btnNoImportar = new HAPF00.Presentacion.BotonConFormato();
            this.btnAnteriorSiguienteIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.btnAnteriorSiguienteIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.pnlSinConexion = new System.Windows.Forms.Panel();
            this.tlpSinConexion = new System.Windows.Forms.TableLayoutPanel();
            this.lblParrafoSinConexion = new HAPF00.Presentacion.LabelConFormato();
            this.btnSinConexion = new HAPF00.Presentacion.BotonConFormato();
            this.pnlUsuarioClaveSinRv = new System.Windows.Forms.Panel();
            this.tlpUsuarioClaveSinRv = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitular0 = new HAPF00.Presentacion.LabelConFormato();
            this.lblConyuge1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblUsuario1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblContrasena1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblUsuario2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblContrasena2 = new HAPF00.Presentacion.LabelConFormato();
            this.txt0CodNIFDIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodNIFDIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0PasswordIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0PasswordIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.pnlUsuarioClaveConRv = new System.Windows.Forms.Panel();
            this.tlpUsuarioClaveConRv = new System.Windows.Forms.TableLayoutPanel();
            this.lblRepresentanteVol = new HAPF00.Presentacion.LabelConFormato();
            this.lblUsuario3 = new HAPF00.Presentacion.LabelConFormato();
            this.lblContrasena3 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato1 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDeclarantes = new HAPF00.Presentacion.LabelConFormato();
            this.txt0NifRvIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ContrasenaRv = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodNIFDIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodNIFDIndex5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.pnlDatosFiscalesSinConexion = new System.Windows.Forms.Panel();
            this.tlpDatosFiscalesSinConexion = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescripcion10 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDescripcion1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDescripcion3 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDescripcion2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDescripcion4 = new HAPF00.Presentacion.LabelConFormato();
            this.lblUrl = new HAPF00.Presentacion.LabelConFormato();
            this.lblDescripcion5 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDescripcion6 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDescripcion7 = new HAPF00.Presentacion.LabelConFormato();
            this.txt0RutaDescarga = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnBuscarRuta = new HAPF00.Presentacion.BotonConFormato();
            this.lblDescripcion8 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDescripcion9 = new HAPF00.Presentacion.LabelConFormato();
            this.btnAyuda2 = new HAPF00.Presentacion.BotonConFormato();
            this.pnlTitularConyuge = new System.Windows.Forms.Panel();
            this.tlpTitularConyuge = new System.Windows.Forms.TableLayoutPanel();
            this.labelConFormato3 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato4 = new HAPF00.Presentacion.LabelConFormato();
            this.txt0CodNIFDIndex6 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodNIFDIndex7 = new HAPF00.Presentacion.TextBoxConFormato();
            this.pnlPrecreacionDatosFiscales = new System.Windows.Forms.Panel();
            this.tlpPrecreacionDatosFiscales = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblNota1 = new HAPF00.Presentacion.LabelConFormato();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lblNota2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblNota3 = new HAPF00.Presentacion.LabelConFormato();
            this.lblNota4 = new HAPF00.Presentacion.LabelConFormato();
            this.lblNota5 = new HAPF00.Presentacion.LabelConFormato();
            this.lblNota6 = new HAPF00.Presentacion.LabelConFormato();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tlpPrincipal.SuspendLayout();
            this.pnlCertificado.SuspendLayout();
            this.tlpCertificado.SuspendLayout();
            this.pnlReprVolunCert.SuspendLayout();
            this.tlpReprVolunCert.SuspendLayout();
            this.pnlDescripcion.SuspendLayout();
            this.tlpDescripcion.SuspendLayout();
            this.pnlAyuda.SuspendLayout();
            this.tlpAyuda.SuspendLayout();
            this.pnlModoObtencion.SuspendLayout();
            this.tlpModoObtencion.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.tlpBotones.SuspendLayout();
            this.pnlSinConexion.SuspendLayout();
            this.tlpSinConexion.SuspendLayout();
            this.pnlUsuarioClaveSinRv.SuspendLayout();
            this.tlpUsuarioClaveSinRv.SuspendLayout();
            this.pnlUsuarioClaveConRv.SuspendLayout();
            this.tlpUsuarioClaveConRv.SuspendLayout();
            this.pnlDatosFiscalesSinConexion.SuspendLayout();
            this.tlpDatosFiscalesSinConexion.SuspendLayout();
            this.pnlTitularConyuge.SuspendLayout();
            this.tlpTitularConyuge.SuspendLayout();
            this.pnlPrecreacionDatosFiscales.SuspendLayout();
            this.tlpPrecreacionDatosFiscales.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.lblDescargando, 1, 10);
            this.tlpPrincipal.Controls.Add(this.pnlCertificado, 1, 2);
            this.tlpPrincipal.Controls.Add(this.pnlDescripcion, 1, 1);
            this.tlpPrincipal.Controls.Add(this.pnlBotones, 1, 7);
            this.tlpPrincipal.Controls.Add(this.pnlSinConexion, 1, 8);
            this.tlpPrincipal.Controls.Add(this.pnlUsuarioClaveSinRv, 1, 3);
            this.tlpPrincipal.Controls.Add(this.pnlUsuarioClaveConRv, 1, 4);
            this.tlpPrincipal.Controls.Add(this.pnlDatosFiscalesSinConexion, 1, 5);
            this.tlpPrincipal.Controls.Add(this.pnlPrecreacionDatosFiscales, 1, 6);
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 11;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.tlpPrincipal.Size = new System.Drawing.Size(984, 2000);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // lblDescargando
            // 
            this.lblDescargando.BackColor = System.Drawing.Color.Transparent;
            this.lblDescargando.Bloqueado = false;
            this.lblDescargando.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescargando.Euskera = "Datu fiskalak behera kargatzen. Itxaron une bat, mesedez ...";
            this.lblDescargando.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescargando.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescargando.Location = new System.Drawing.Point(3, 1760);
            this.lblDescargando.Name = "lblDescargando";
            this.lblDescargando.Obligatorio = false;
            this.lblDescargando.Size = new System.Drawing.Size(978, 240);
            this.lblDescargando.TabIndex = 156;
            this.lblDescargando.Text = "Descargando datos fiscales. Espere un momento por favor …";
            this.lblDescargando.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDescargando.Visible = false;
            // 
            // pnlCertificado
            // 
            this.pnlCertificado.Controls.Add(this.tlpCertificado);
            this.pnlCertificado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCertificado.Location = new System.Drawing.Point(3, 90);
            this.pnlCertificado.Name = "pnlCertificado";
            this.pnlCertificado.Size = new System.Drawing.Size(978, 224);
            this.pnlCertificado.TabIndex = 0;
            // 
            // tlpCertificado
            // 
            this.tlpCertificado.ColumnCount = 1;
            this.tlpCertificado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCertificado.Controls.Add(this.pnlReprVolunCert, 0, 0);
            this.tlpCertificado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCertificado.Location = new System.Drawing.Point(0, 0);
            this.tlpCertificado.Name = "tlpCertificado";
            this.tlpCertificado.RowCount = 1;
            this.tlpCertificado.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCertificado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCertificado.Size = new System.Drawing.Size(978, 224);
            this.tlpCertificado.TabIndex = 0;
            // 
            // pnlReprVolunCert
            // 
            this.pnlReprVolunCert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReprVolunCert.Controls.Add(this.tlpReprVolunCert);
            this.pnlReprVolunCert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReprVolunCert.Location = new System.Drawing.Point(3, 3);
            this.pnlReprVolunCert.Name = "pnlReprVolunCert";
            this.pnlReprVolunCert.Size = new System.Drawing.Size(972, 221);
            this.pnlReprVolunCert.TabIndex = 142;
            // 
            // tlpReprVolunCert
            // 
            this.tlpReprVolunCert.ColumnCount = 7;
            this.tlpReprVolunCert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpReprVolunCert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.959431F));
            this.tlpReprVolunCert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.395859F));
            this.tlpReprVolunCert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.31744F));
            this.tlpReprVolunCert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.36358F));
            this.tlpReprVolunCert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.98184F));
            this.tlpReprVolunCert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.98184F));
            this.tlpReprVolunCert.Controls.Add(this.lblParrafo1, 0, 0);
            this.tlpReprVolunCert.Controls.Add(this.lblParrafo2, 1, 1);
            this.tlpReprVolunCert.Controls.Add(this.lblDniTitularIndex0, 3, 3);
            this.tlpReprVolunCert.Controls.Add(this.lblDniConyugeIndex0, 3, 5);
            this.tlpReprVolunCert.Controls.Add(this.txt0CodNIFDIndex0, 4, 3);
            this.tlpReprVolunCert.Controls.Add(this.txt0CodNIFDIndex1, 4, 5);
            this.tlpReprVolunCert.Controls.Add(this.chk0NifAutorizador, 1, 6);
            this.tlpReprVolunCert.Controls.Add(this.lblDniRVIndex0, 2, 6);
            this.tlpReprVolunCert.Controls.Add(this.txt0NifRvIndex0, 4, 7);
            this.tlpReprVolunCert.Controls.Add(this.lblDniRVIndex1, 3, 7);
            this.tlpReprVolunCert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpReprVolunCert.Location = new System.Drawing.Point(0, 0);
            this.tlpReprVolunCert.Name = "tlpReprVolunCert";
            this.tlpReprVolunCert.RowCount = 8;
            this.tlpReprVolunCert.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpReprVolunCert.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpReprVolunCert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpReprVolunCert.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpReprVolunCert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpReprVolunCert.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpReprVolunCert.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpReprVolunCert.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpReprVolunCert.Size = new System.Drawing.Size(970, 219);
            this.tlpReprVolunCert.TabIndex = 0;
            // 
            // lblParrafo1
            // 
            this.lblParrafo1.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo1.Bloqueado = false;
            this.tlpReprVolunCert.SetColumnSpan(this.lblParrafo1, 7);
            this.lblParrafo1.Euskera = "Borondatezko ordezkariaren ziurtagiri digitala sartu behar duzu, eta zergadunen NA" +
                "Nak idatzi:";
            this.lblParrafo1.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblParrafo1.Location = new System.Drawing.Point(3, 0);
            this.lblParrafo1.Name = "lblParrafo1";
            this.lblParrafo1.Obligatorio = false;
            this.lblParrafo1.Size = new System.Drawing.Size(878, 31);
            this.lblParrafo1.TabIndex = 137;
            this.lblParrafo1.Text = "Debe introducir el certificado digital del  Representante voluntario y teclear lo" +
                "s DNIs de los contribuyentes:";
            this.lblParrafo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblParrafo2
            // 
            this.lblParrafo2.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo2.Bloqueado = false;
            this.tlpReprVolunCert.SetColumnSpan(this.lblParrafo2, 3);
            this.lblParrafo2.Euskera = "Zergadunen datuak";
            this.lblParrafo2.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblParrafo2.Location = new System.Drawing.Point(43, 31);
            this.lblParrafo2.Name = "lblParrafo2";
            this.lblParrafo2.Obligatorio = false;
            this.lblParrafo2.Size = new System.Drawing.Size(293, 24);
            this.lblParrafo2.TabIndex = 138;
            this.lblParrafo2.Text = "Datos de los contribuyentes";
            this.lblParrafo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDniTitularIndex0
            // 
            this.lblDniTitularIndex0.BackColor = System.Drawing.Color.Transparent;
            this.lblDniTitularIndex0.Bloqueado = false;
            this.lblDniTitularIndex0.Euskera = "Titularraren NAN";
            this.lblDniTitularIndex0.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDniTitularIndex0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDniTitularIndex0.Location = new System.Drawing.Point(129, 65);
            this.lblDniTitularIndex0.Name = "lblDniTitularIndex0";
            this.lblDniTitularIndex0.Obligatorio = false;
            this.lblDniTitularIndex0.Size = new System.Drawing.Size(210, 24);
            this.lblDniTitularIndex0.TabIndex = 139;
            this.lblDniTitularIndex0.Text = "DNI del titular";
            this.lblDniTitularIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDniConyugeIndex0
            // 
            this.lblDniConyugeIndex0.BackColor = System.Drawing.Color.Transparent;
            this.lblDniConyugeIndex0.Bloqueado = false;
            this.lblDniConyugeIndex0.Euskera = "Ezkontidearen NAN";
            this.lblDniConyugeIndex0.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDniConyugeIndex0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDniConyugeIndex0.Location = new System.Drawing.Point(129, 107);
            this.lblDniConyugeIndex0.Name = "lblDniConyugeIndex0";
            this.lblDniConyugeIndex0.Obligatorio = false;
            this.lblDniConyugeIndex0.Size = new System.Drawing.Size(161, 24);
            this.lblDniConyugeIndex0.TabIndex = 140;
            this.lblDniConyugeIndex0.Text = "DNI del cónyuge";
            this.lblDniConyugeIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0CodNIFDIndex0
            // 
            this.txt0CodNIFDIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex0.Decimals = ((byte)(2));
            this.txt0CodNIFDIndex0.DecSeparator = ',';
            this.txt0CodNIFDIndex0.Error = "";
            this.txt0CodNIFDIndex0.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CodNIFDIndex0.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex0.Guardar = true;
            this.txt0CodNIFDIndex0.Location = new System.Drawing.Point(355, 68);
            this.txt0CodNIFDIndex0.MaxLength = 9;
            this.txt0CodNIFDIndex0.MoveNext = true;
            this.txt0CodNIFDIndex0.Name = "txt0CodNIFDIndex0";
            this.txt0CodNIFDIndex0.Obligatorio = false;
            this.txt0CodNIFDIndex0.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex0.Size = new System.Drawing.Size(115, 26);
            this.txt0CodNIFDIndex0.TabIndex = 141;
            this.txt0CodNIFDIndex0.UserValues = "";
            this.txt0CodNIFDIndex0.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex0Validating);
            // 
            // txt0CodNIFDIndex1
            // 
            this.txt0CodNIFDIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex1.Decimals = ((byte)(2));
            this.txt0CodNIFDIndex1.DecSeparator = ',';
            this.txt0CodNIFDIndex1.Error = "";
            this.txt0CodNIFDIndex1.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CodNIFDIndex1.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex1.Guardar = true;
            this.txt0CodNIFDIndex1.Location = new System.Drawing.Point(355, 110);
            this.txt0CodNIFDIndex1.MaxLength = 9;
            this.txt0CodNIFDIndex1.MoveNext = true;
            this.txt0CodNIFDIndex1.Name = "txt0CodNIFDIndex1";
            this.txt0CodNIFDIndex1.Obligatorio = false;
            this.txt0CodNIFDIndex1.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex1.Size = new System.Drawing.Size(115, 26);
            this.txt0CodNIFDIndex1.TabIndex = 142;
            this.txt0CodNIFDIndex1.UserValues = "";
            this.txt0CodNIFDIndex1.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex1Validating);
            // 
            // chk0NifAutorizador
            // 
            this.chk0NifAutorizador.BolPrimeraVez = true;
            this.chk0NifAutorizador.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk0NifAutorizador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0NifAutorizador.Euskera = "";
            this.chk0NifAutorizador.Location = new System.Drawing.Point(43, 142);
            this.chk0NifAutorizador.Name = "chk0NifAutorizador";
            this.chk0NifAutorizador.Obligatorio = false;
            this.chk0NifAutorizador.Size = new System.Drawing.Size(40, 24);
            this.chk0NifAutorizador.StrTextoAMostrar = "";
            this.chk0NifAutorizador.TabIndex = 143;
            this.chk0NifAutorizador.Texto = "";
            this.chk0NifAutorizador.UseVisualStyleBackColor = true;
            this.chk0NifAutorizador.Click += new System.EventHandler(this.Chk0NifAutorizadorClick);
            // 
            // lblDniRVIndex0
            // 
            this.lblDniRVIndex0.BackColor = System.Drawing.Color.Transparent;
            this.lblDniRVIndex0.Bloqueado = false;
            this.tlpReprVolunCert.SetColumnSpan(this.lblDniRVIndex0, 4);
            this.lblDniRVIndex0.Euskera = "Ziurtagiri digitala borondatezko ordezkari baimendu bati dagokio.";
            this.lblDniRVIndex0.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDniRVIndex0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDniRVIndex0.Location = new System.Drawing.Point(89, 139);
            this.lblDniRVIndex0.Name = "lblDniRVIndex0";
            this.lblDniRVIndex0.Obligatorio = false;
            this.lblDniRVIndex0.Size = new System.Drawing.Size(705, 27);
            this.lblDniRVIndex0.TabIndex = 144;
            this.lblDniRVIndex0.Text = "El certificado digital corresponde a un autorizado del Representante Voluntario.";
            this.lblDniRVIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0NifRvIndex0
            // 
            this.txt0NifRvIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NifRvIndex0.Decimals = ((byte)(2));
            this.txt0NifRvIndex0.DecSeparator = ',';
            this.txt0NifRvIndex0.Error = "";
            this.txt0NifRvIndex0.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0NifRvIndex0.ForeColor = System.Drawing.Color.Black;
            this.txt0NifRvIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NifRvIndex0.Guardar = true;
            this.txt0NifRvIndex0.Location = new System.Drawing.Point(355, 172);
            this.txt0NifRvIndex0.MaxLength = 9;
            this.txt0NifRvIndex0.MoveNext = true;
            this.txt0NifRvIndex0.Name = "txt0NifRvIndex0";
            this.txt0NifRvIndex0.Obligatorio = false;
            this.txt0NifRvIndex0.PermitirGuardarCero = false;
            this.txt0NifRvIndex0.Size = new System.Drawing.Size(115, 26);
            this.txt0NifRvIndex0.TabIndex = 146;
            this.txt0NifRvIndex0.UserValues = "";
            this.txt0NifRvIndex0.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0NifRvIndex0Validating);
            // 
            // lblDniRVIndex1
            // 
            this.lblDniRVIndex1.BackColor = System.Drawing.Color.Transparent;
            this.lblDniRVIndex1.Bloqueado = false;
            this.lblDniRVIndex1.Euskera = "Baimen emailearen NANa/IFZ (Borondatezko Ordezkaria)";
            this.lblDniRVIndex1.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDniRVIndex1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDniRVIndex1.Location = new System.Drawing.Point(129, 169);
            this.lblDniRVIndex1.Name = "lblDniRVIndex1";
            this.lblDniRVIndex1.Obligatorio = false;
            this.lblDniRVIndex1.Size = new System.Drawing.Size(207, 44);
            this.lblDniRVIndex1.TabIndex = 145;
            this.lblDniRVIndex1.Text = "DNI/NIF del autorizador (Representante Voluntario)";
            this.lblDniRVIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDescripcion
            // 
            this.pnlDescripcion.Controls.Add(this.tlpDescripcion);
            this.pnlDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDescripcion.Location = new System.Drawing.Point(0, 12);
            this.pnlDescripcion.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDescripcion.Name = "pnlDescripcion";
            this.pnlDescripcion.Size = new System.Drawing.Size(984, 75);
            this.pnlDescripcion.TabIndex = 143;
            // 
            // tlpDescripcion
            // 
            this.tlpDescripcion.ColumnCount = 2;
            this.tlpDescripcion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpDescripcion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpDescripcion.Controls.Add(this.pnlAyuda, 1, 0);
            this.tlpDescripcion.Controls.Add(this.pnlModoObtencion, 0, 0);
            this.tlpDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDescripcion.Location = new System.Drawing.Point(0, 0);
            this.tlpDescripcion.Name = "tlpDescripcion";
            this.tlpDescripcion.RowCount = 1;
            this.tlpDescripcion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDescripcion.Size = new System.Drawing.Size(984, 75);
            this.tlpDescripcion.TabIndex = 0;
            // 
            // pnlAyuda
            // 
            this.pnlAyuda.Controls.Add(this.tlpAyuda);
            this.pnlAyuda.Location = new System.Drawing.Point(787, 0);
            this.pnlAyuda.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAyuda.Name = "pnlAyuda";
            this.pnlAyuda.Size = new System.Drawing.Size(189, 75);
            this.pnlAyuda.TabIndex = 137;
            // 
            // tlpAyuda
            // 
            this.tlpAyuda.ColumnCount = 3;
            this.tlpAyuda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAyuda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpAyuda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAyuda.Controls.Add(this.btnAyuda, 1, 1);
            this.tlpAyuda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAyuda.Location = new System.Drawing.Point(0, 0);
            this.tlpAyuda.Name = "tlpAyuda";
            this.tlpAyuda.RowCount = 3;
            this.tlpAyuda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlpAyuda.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpAyuda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAyuda.Size = new System.Drawing.Size(189, 75);
            this.tlpAyuda.TabIndex = 0;
            // 
            // btnAyuda
            // 
            this.btnAyuda.AutoTeclaRapida = true;
            this.btnAyuda.BackColor = System.Drawing.Color.White;
            this.btnAyuda.Euskera = "Laguntza";
            this.btnAyuda.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnAyuda.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnAyuda.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnAyuda.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAyuda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyuda.Location = new System.Drawing.Point(42, 33);
            this.btnAyuda.Margin = new System.Windows.Forms.Padding(0);
            this.btnAyuda.Name = "btnAyuda";
            this.btnAyuda.Size = new System.Drawing.Size(105, 30);
            this.btnAyuda.TabIndex = 141;
            this.btnAyuda.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreC;
            this.btnAyuda.Text = "Ayuda";
            this.btnAyuda.UseVisualStyleBackColor = true;
            this.btnAyuda.Click += new System.EventHandler(this.BtnAyudaClick);
            // 
            // pnlModoObtencion
            // 
            this.pnlModoObtencion.Controls.Add(this.tlpModoObtencion);
            this.pnlModoObtencion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlModoObtencion.Location = new System.Drawing.Point(0, 0);
            this.pnlModoObtencion.Margin = new System.Windows.Forms.Padding(0);
            this.pnlModoObtencion.Name = "pnlModoObtencion";
            this.pnlModoObtencion.Size = new System.Drawing.Size(787, 75);
            this.pnlModoObtencion.TabIndex = 138;
            // 
            // tlpModoObtencion
            // 
            this.tlpModoObtencion.ColumnCount = 1;
            this.tlpModoObtencion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpModoObtencion.Controls.Add(this.lblParrafo3, 0, 1);
            this.tlpModoObtencion.Controls.Add(this.lblParrafo0, 0, 0);
            this.tlpModoObtencion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpModoObtencion.Location = new System.Drawing.Point(0, 0);
            this.tlpModoObtencion.Name = "tlpModoObtencion";
            this.tlpModoObtencion.RowCount = 2;
            this.tlpModoObtencion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpModoObtencion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpModoObtencion.Size = new System.Drawing.Size(787, 75);
            this.tlpModoObtencion.TabIndex = 0;
            // 
            // lblParrafo3
            // 
            this.lblParrafo3.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo3.Bloqueado = false;
            this.lblParrafo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParrafo3.Euskera = "Modalitate hau....";
            this.lblParrafo3.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblParrafo3.Location = new System.Drawing.Point(3, 18);
            this.lblParrafo3.Name = "lblParrafo3";
            this.lblParrafo3.Obligatorio = false;
            this.lblParrafo3.Size = new System.Drawing.Size(781, 57);
            this.lblParrafo3.TabIndex = 137;
            this.lblParrafo3.Text = "Para poder utilizar esta modalidad.....";
            this.lblParrafo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblParrafo0
            // 
            this.lblParrafo0.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo0.Bloqueado = false;
            this.lblParrafo0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParrafo0.Euskera = "Datu fiskalak eskuratzea ziurtagiri digitala erabiliz";
            this.lblParrafo0.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblParrafo0.Location = new System.Drawing.Point(3, 0);
            this.lblParrafo0.Name = "lblParrafo0";
            this.lblParrafo0.Obligatorio = false;
            this.lblParrafo0.Size = new System.Drawing.Size(781, 18);
            this.lblParrafo0.TabIndex = 136;
            this.lblParrafo0.Text = "Obtención de Datos Fiscales utilizando un certificado digital";
            this.lblParrafo0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.tlpBotones);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBotones.Location = new System.Drawing.Point(3, 1605);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(978, 54);
            this.pnlBotones.TabIndex = 1;
            // 
            // tlpBotones
            // 
            this.tlpBotones.ColumnCount = 3;
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.09402F));
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.74359F));
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.05556F));
            this.tlpBotones.Controls.Add(this.btnNoImportar, 0, 0);
            this.tlpBotones.Controls.Add(this.btnAnteriorSiguienteIndex0, 1, 0);
            this.tlpBotones.Controls.Add(this.btnAnteriorSiguienteIndex1, 2, 0);
            this.tlpBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBotones.Location = new System.Drawing.Point(0, 0);
            this.tlpBotones.Name = "tlpBotones";
            this.tlpBotones.RowCount = 1;
            this.tlpBotones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBotones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBotones.Size = new System.Drawing.Size(976, 52);
            this.tlpBotones.TabIndex = 0;
            // 
            // btnNoImportar
            // 
            this.btnNoImportar.AutoTeclaRapida = true;
            this.btnNoImportar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNoImportar.Euskera = "Ez inportatu ezkontidearen datu fiskalak";
            this.btnNoImportar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNoImportar.Image = global::HAPF00.Presentacion.Properties.Resources.NoImportarConyuge;
            this.btnNoImportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNoImportar.Location = new System.Drawing.Point(3, 3);
            this.btnNoImportar.Name = "btnNoImportar";
            this.btnNoImportar.Size = new System.Drawing.Size(195, 46);
            this.btnNoImportar.TabIndex = 5;
            this.btnNoImportar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreR;
            this.btnNoImportar.Text = "No importar datos \r\nfiscales del cónyuge";
            this.btnNoImportar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNoImportar.UseVisualStyleBackColor = true;
            this.btnNoImportar.Visible = false;
            this.btnNoImportar.Click += new System.EventHandler(this.BtnNoImportarClick);
            // 
            // btnAnteriorSiguienteIndex0
            // 
            this.btnAnteriorSiguienteIndex0.AutoTeclaRapida = true;
            this.btnAnteriorSiguienteIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAnteriorSiguienteIndex0.Euskera = "Aurrekoa";
            this.btnAnteriorSiguienteIndex0.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnteriorSiguienteIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Anterior;
            this.btnAnteriorSiguienteIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnteriorSiguienteIndex0.Location = new System.Drawing.Point(658, 3);
            this.btnAnteriorSiguienteIndex0.Name = "btnAnteriorSiguienteIndex0";
            this.btnAnteriorSiguienteIndex0.Size = new System.Drawing.Size(135, 46);
            this.btnAnteriorSiguienteIndex0.TabIndex = 3;
            this.btnAnteriorSiguienteIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnAnteriorSiguienteIndex0.Text = "Anterior";
            this.btnAnteriorSiguienteIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnteriorSiguienteIndex0.UseVisualStyleBackColor = true;
            this.btnAnteriorSiguienteIndex0.Click += new System.EventHandler(this.BtnAnteriorSiguienteClick);
            // 
            // btnAnteriorSiguienteIndex1
            // 
            this.btnAnteriorSiguienteIndex1.AutoTeclaRapida = true;
            this.btnAnteriorSiguienteIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAnteriorSiguienteIndex1.Euskera = "Hurrengoa";
            this.btnAnteriorSiguienteIndex1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnteriorSiguienteIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Siguiente;
            this.btnAnteriorSiguienteIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnteriorSiguienteIndex1.Location = new System.Drawing.Point(802, 3);
            this.btnAnteriorSiguienteIndex1.Name = "btnAnteriorSiguienteIndex1";
            this.btnAnteriorSiguienteIndex1.Size = new System.Drawing.Size(135, 46);
            this.btnAnteriorSiguienteIndex1.TabIndex = 4;
            this.btnAnteriorSiguienteIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnAnteriorSiguienteIndex1.Text = "Siguiente";
            this.btnAnteriorSiguienteIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnteriorSiguienteIndex1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAnteriorSiguienteIndex1.UseVisualStyleBackColor = true;
            this.btnAnteriorSiguienteIndex1.Click += new System.EventHandler(this.BtnAnteriorSiguienteClick);
            // 
            // pnlSinConexion
            // 
            this.pnlSinConexion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSinConexion.Controls.Add(this.tlpSinConexion);
            this.pnlSinConexion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSinConexion.Location = new System.Drawing.Point(3, 1665);
            this.pnlSinConexion.Name = "pnlSinConexion";
            this.pnlSinConexion.Size = new System.Drawing.Size(978, 92);
            this.pnlSinConexion.TabIndex = 2;
            // 
            // tlpSinConexion
            // 
            this.tlpSinConexion.ColumnCount = 5;
            this.tlpSinConexion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpSinConexion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.75812F));
            this.tlpSinConexion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.23457F));
            this.tlpSinConexion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00731F));
            this.tlpSinConexion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpSinConexion.Controls.Add(this.lblParrafoSinConexion, 1, 0);
            this.tlpSinConexion.Controls.Add(this.btnSinConexion, 2, 1);
            this.tlpSinConexion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSinConexion.Location = new System.Drawing.Point(0, 0);
            this.tlpSinConexion.Name = "tlpSinConexion";
            this.tlpSinConexion.RowCount = 2;
            this.tlpSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSinConexion.Size = new System.Drawing.Size(976, 90);
            this.tlpSinConexion.TabIndex = 0;
            // 
            // lblParrafoSinConexion
            // 
            this.lblParrafoSinConexion.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafoSinConexion.Bloqueado = false;
            this.tlpSinConexion.SetColumnSpan(this.lblParrafoSinConexion, 3);
            this.lblParrafoSinConexion.Euskera = resources.GetString("lblParrafoSinConexion.Euskera");
            this.lblParrafoSinConexion.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafoSinConexion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblParrafoSinConexion.Location = new System.Drawing.Point(43, 0);
            this.lblParrafoSinConexion.Name = "lblParrafoSinConexion";
            this.lblParrafoSinConexion.Obligatorio = false;
            this.lblParrafoSinConexion.Size = new System.Drawing.Size(849, 44);
            this.lblParrafoSinConexion.TabIndex = 139;
            this.lblParrafoSinConexion.Text = "Le informamos que tiene disponible la obtención de Datos Fiscales sin conexión d" +
                "irecta del programa de ayuda. En esta modalidad, se realizará la obtención de lo" +
                "s datos a través de su navegador.";
            this.lblParrafoSinConexion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSinConexion
            // 
            this.btnSinConexion.AutoTeclaRapida = true;
            this.btnSinConexion.BackColor = System.Drawing.Color.White;
            this.btnSinConexion.Euskera = "Eskuratu zerga datuak zuzeneko konexiorik gabe";
            this.btnSinConexion.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnSinConexion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnSinConexion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnSinConexion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSinConexion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSinConexion.Location = new System.Drawing.Point(333, 44);
            this.btnSinConexion.Margin = new System.Windows.Forms.Padding(0);
            this.btnSinConexion.Name = "btnSinConexion";
            this.btnSinConexion.Size = new System.Drawing.Size(351, 38);
            this.btnSinConexion.TabIndex = 142;
            this.btnSinConexion.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreC;
            this.btnSinConexion.Text = "Obtención Datos Fiscales sin conexión directa";
            this.btnSinConexion.UseVisualStyleBackColor = true;
            this.btnSinConexion.Click += new System.EventHandler(this.BtnSinConexionClick);
            // 
            // pnlUsuarioClaveSinRv
            // 
            this.pnlUsuarioClaveSinRv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUsuarioClaveSinRv.Controls.Add(this.tlpUsuarioClaveSinRv);
            this.pnlUsuarioClaveSinRv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUsuarioClaveSinRv.Location = new System.Drawing.Point(3, 320);
            this.pnlUsuarioClaveSinRv.Name = "pnlUsuarioClaveSinRv";
            this.pnlUsuarioClaveSinRv.Size = new System.Drawing.Size(978, 129);
            this.pnlUsuarioClaveSinRv.TabIndex = 3;
            // 
            // tlpUsuarioClaveSinRv
            // 
            this.tlpUsuarioClaveSinRv.ColumnCount = 7;
            this.tlpUsuarioClaveSinRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUsuarioClaveSinRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpUsuarioClaveSinRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpUsuarioClaveSinRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpUsuarioClaveSinRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpUsuarioClaveSinRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpUsuarioClaveSinRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUsuarioClaveSinRv.Controls.Add(this.lblTitular0, 1, 1);
            this.tlpUsuarioClaveSinRv.Controls.Add(this.lblConyuge1, 1, 3);
            this.tlpUsuarioClaveSinRv.Controls.Add(this.lblUsuario1, 3, 0);
            this.tlpUsuarioClaveSinRv.Controls.Add(this.lblContrasena1, 5, 0);
            this.tlpUsuarioClaveSinRv.Controls.Add(this.lblUsuario2, 3, 2);
            this.tlpUsuarioClaveSinRv.Controls.Add(this.lblContrasena2, 5, 2);
            this.tlpUsuarioClaveSinRv.Controls.Add(this.txt0CodNIFDIndex2, 3, 1);
            this.tlpUsuarioClaveSinRv.Controls.Add(this.txt0CodNIFDIndex3, 3, 3);
            this.tlpUsuarioClaveSinRv.Controls.Add(this.txt0PasswordIndex0, 5, 1);
            this.tlpUsuarioClaveSinRv.Controls.Add(this.txt0PasswordIndex1, 5, 3);
            this.tlpUsuarioClaveSinRv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpUsuarioClaveSinRv.Location = new System.Drawing.Point(0, 0);
            this.tlpUsuarioClaveSinRv.Name = "tlpUsuarioClaveSinRv";
            this.tlpUsuarioClaveSinRv.RowCount = 4;
            this.tlpUsuarioClaveSinRv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpUsuarioClaveSinRv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpUsuarioClaveSinRv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpUsuarioClaveSinRv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpUsuarioClaveSinRv.Size = new System.Drawing.Size(976, 127);
            this.tlpUsuarioClaveSinRv.TabIndex = 0;
            // 
            // lblTitular0
            // 
            this.lblTitular0.BackColor = System.Drawing.Color.Transparent;
            this.lblTitular0.Bloqueado = false;
            this.lblTitular0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitular0.Euskera = "Titularra";
            this.lblTitular0.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitular0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTitular0.Location = new System.Drawing.Point(301, 31);
            this.lblTitular0.Name = "lblTitular0";
            this.lblTitular0.Obligatorio = false;
            this.lblTitular0.Size = new System.Drawing.Size(112, 31);
            this.lblTitular0.TabIndex = 140;
            this.lblTitular0.Text = "Titular";
            this.lblTitular0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblConyuge1
            // 
            this.lblConyuge1.BackColor = System.Drawing.Color.Transparent;
            this.lblConyuge1.Bloqueado = false;
            this.lblConyuge1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConyuge1.Euskera = "Ezkontidea";
            this.lblConyuge1.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConyuge1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblConyuge1.Location = new System.Drawing.Point(301, 93);
            this.lblConyuge1.Name = "lblConyuge1";
            this.lblConyuge1.Obligatorio = false;
            this.lblConyuge1.Size = new System.Drawing.Size(112, 34);
            this.lblConyuge1.TabIndex = 141;
            this.lblConyuge1.Text = "Cónyuge";
            this.lblConyuge1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUsuario1
            // 
            this.lblUsuario1.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuario1.Bloqueado = false;
            this.lblUsuario1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUsuario1.Euskera = "Erabiltzea";
            this.lblUsuario1.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblUsuario1.Location = new System.Drawing.Point(429, 0);
            this.lblUsuario1.Name = "lblUsuario1";
            this.lblUsuario1.Obligatorio = false;
            this.lblUsuario1.Size = new System.Drawing.Size(115, 31);
            this.lblUsuario1.TabIndex = 142;
            this.lblUsuario1.Text = "Usuario";
            this.lblUsuario1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblContrasena1
            // 
            this.lblContrasena1.BackColor = System.Drawing.Color.Transparent;
            this.lblContrasena1.Bloqueado = false;
            this.lblContrasena1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContrasena1.Euskera = "Gakoa";
            this.lblContrasena1.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContrasena1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblContrasena1.Location = new System.Drawing.Point(560, 0);
            this.lblContrasena1.Name = "lblContrasena1";
            this.lblContrasena1.Obligatorio = false;
            this.lblContrasena1.Size = new System.Drawing.Size(115, 31);
            this.lblContrasena1.TabIndex = 143;
            this.lblContrasena1.Text = "Contraseña";
            this.lblContrasena1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUsuario2
            // 
            this.lblUsuario2.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuario2.Bloqueado = false;
            this.lblUsuario2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUsuario2.Euskera = "Erabiltzea";
            this.lblUsuario2.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblUsuario2.Location = new System.Drawing.Point(429, 62);
            this.lblUsuario2.Name = "lblUsuario2";
            this.lblUsuario2.Obligatorio = false;
            this.lblUsuario2.Size = new System.Drawing.Size(115, 31);
            this.lblUsuario2.TabIndex = 144;
            this.lblUsuario2.Text = "Usuario";
            this.lblUsuario2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblContrasena2
            // 
            this.lblContrasena2.BackColor = System.Drawing.Color.Transparent;
            this.lblContrasena2.Bloqueado = false;
            this.lblContrasena2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContrasena2.Euskera = "Gakoa";
            this.lblContrasena2.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContrasena2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblContrasena2.Location = new System.Drawing.Point(560, 62);
            this.lblContrasena2.Name = "lblContrasena2";
            this.lblContrasena2.Obligatorio = false;
            this.lblContrasena2.Size = new System.Drawing.Size(115, 31);
            this.lblContrasena2.TabIndex = 145;
            this.lblContrasena2.Text = "Contraseña";
            this.lblContrasena2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0CodNIFDIndex2
            // 
            this.txt0CodNIFDIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex2.Decimals = ((byte)(2));
            this.txt0CodNIFDIndex2.DecSeparator = ',';
            this.txt0CodNIFDIndex2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CodNIFDIndex2.Error = "";
            this.txt0CodNIFDIndex2.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CodNIFDIndex2.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex2.Guardar = true;
            this.txt0CodNIFDIndex2.Location = new System.Drawing.Point(429, 34);
            this.txt0CodNIFDIndex2.MaxLength = 9;
            this.txt0CodNIFDIndex2.MoveNext = true;
            this.txt0CodNIFDIndex2.Name = "txt0CodNIFDIndex2";
            this.txt0CodNIFDIndex2.Obligatorio = false;
            this.txt0CodNIFDIndex2.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex2.Size = new System.Drawing.Size(115, 26);
            this.txt0CodNIFDIndex2.TabIndex = 146;
            this.txt0CodNIFDIndex2.UserValues = "";
            this.txt0CodNIFDIndex2.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex2Validating);
            // 
            // txt0CodNIFDIndex3
            // 
            this.txt0CodNIFDIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex3.Decimals = ((byte)(2));
            this.txt0CodNIFDIndex3.DecSeparator = ',';
            this.txt0CodNIFDIndex3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CodNIFDIndex3.Error = "";
            this.txt0CodNIFDIndex3.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CodNIFDIndex3.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex3.Guardar = true;
            this.txt0CodNIFDIndex3.Location = new System.Drawing.Point(429, 96);
            this.txt0CodNIFDIndex3.MaxLength = 9;
            this.txt0CodNIFDIndex3.MoveNext = true;
            this.txt0CodNIFDIndex3.Name = "txt0CodNIFDIndex3";
            this.txt0CodNIFDIndex3.Obligatorio = false;
            this.txt0CodNIFDIndex3.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex3.Size = new System.Drawing.Size(115, 26);
            this.txt0CodNIFDIndex3.TabIndex = 148;
            this.txt0CodNIFDIndex3.UserValues = "";
            this.txt0CodNIFDIndex3.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex3Validating);
            // 
            // txt0PasswordIndex0
            // 
            this.txt0PasswordIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PasswordIndex0.Decimals = ((byte)(2));
            this.txt0PasswordIndex0.DecSeparator = ',';
            this.txt0PasswordIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0PasswordIndex0.Error = "";
            this.txt0PasswordIndex0.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0PasswordIndex0.ForeColor = System.Drawing.Color.Black;
            this.txt0PasswordIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0PasswordIndex0.Guardar = true;
            this.txt0PasswordIndex0.Location = new System.Drawing.Point(560, 34);
            this.txt0PasswordIndex0.MaxLength = 8;
            this.txt0PasswordIndex0.MoveNext = true;
            this.txt0PasswordIndex0.Name = "txt0PasswordIndex0";
            this.txt0PasswordIndex0.Obligatorio = false;
            this.txt0PasswordIndex0.PermitirGuardarCero = false;
            this.txt0PasswordIndex0.Size = new System.Drawing.Size(115, 26);
            this.txt0PasswordIndex0.TabIndex = 147;
            this.txt0PasswordIndex0.UserValues = "";
            this.txt0PasswordIndex0.UseSystemPasswordChar = true;
            // 
            // txt0PasswordIndex1
            // 
            this.txt0PasswordIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PasswordIndex1.Decimals = ((byte)(2));
            this.txt0PasswordIndex1.DecSeparator = ',';
            this.txt0PasswordIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0PasswordIndex1.Error = "";
            this.txt0PasswordIndex1.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0PasswordIndex1.ForeColor = System.Drawing.Color.Black;
            this.txt0PasswordIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0PasswordIndex1.Guardar = true;
            this.txt0PasswordIndex1.Location = new System.Drawing.Point(560, 96);
            this.txt0PasswordIndex1.MaxLength = 8;
            this.txt0PasswordIndex1.MoveNext = true;
            this.txt0PasswordIndex1.Name = "txt0PasswordIndex1";
            this.txt0PasswordIndex1.Obligatorio = false;
            this.txt0PasswordIndex1.PermitirGuardarCero = false;
            this.txt0PasswordIndex1.Size = new System.Drawing.Size(115, 26);
            this.txt0PasswordIndex1.TabIndex = 149;
            this.txt0PasswordIndex1.UserValues = "";
            this.txt0PasswordIndex1.UseSystemPasswordChar = true;
            // 
            // pnlUsuarioClaveConRv
            // 
            this.pnlUsuarioClaveConRv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUsuarioClaveConRv.Controls.Add(this.tlpUsuarioClaveConRv);
            this.pnlUsuarioClaveConRv.Location = new System.Drawing.Point(3, 455);
            this.pnlUsuarioClaveConRv.Name = "pnlUsuarioClaveConRv";
            this.pnlUsuarioClaveConRv.Size = new System.Drawing.Size(978, 129);
            this.pnlUsuarioClaveConRv.TabIndex = 144;
            // 
            // tlpUsuarioClaveConRv
            // 
            this.tlpUsuarioClaveConRv.ColumnCount = 8;
            this.tlpUsuarioClaveConRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUsuarioClaveConRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpUsuarioClaveConRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpUsuarioClaveConRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpUsuarioClaveConRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpUsuarioClaveConRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpUsuarioClaveConRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpUsuarioClaveConRv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUsuarioClaveConRv.Controls.Add(this.lblRepresentanteVol, 1, 0);
            this.tlpUsuarioClaveConRv.Controls.Add(this.lblUsuario3, 3, 1);
            this.tlpUsuarioClaveConRv.Controls.Add(this.lblContrasena3, 5, 1);
            this.tlpUsuarioClaveConRv.Controls.Add(this.labelConFormato1, 3, 3);
            this.tlpUsuarioClaveConRv.Controls.Add(this.labelConFormato2, 5, 3);
            this.tlpUsuarioClaveConRv.Controls.Add(this.lblDeclarantes, 1, 2);
            this.tlpUsuarioClaveConRv.Controls.Add(this.txt0NifRvIndex1, 4, 1);
            this.tlpUsuarioClaveConRv.Controls.Add(this.txt0ContrasenaRv, 6, 1);
            this.tlpUsuarioClaveConRv.Controls.Add(this.txt0CodNIFDIndex4, 4, 3);
            this.tlpUsuarioClaveConRv.Controls.Add(this.txt0CodNIFDIndex5, 6, 3);
            this.tlpUsuarioClaveConRv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpUsuarioClaveConRv.Location = new System.Drawing.Point(0, 0);
            this.tlpUsuarioClaveConRv.Name = "tlpUsuarioClaveConRv";
            this.tlpUsuarioClaveConRv.RowCount = 4;
            this.tlpUsuarioClaveConRv.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUsuarioClaveConRv.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUsuarioClaveConRv.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUsuarioClaveConRv.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUsuarioClaveConRv.Size = new System.Drawing.Size(976, 127);
            this.tlpUsuarioClaveConRv.TabIndex = 0;
            // 
            // lblRepresentanteVol
            // 
            this.lblRepresentanteVol.BackColor = System.Drawing.Color.Transparent;
            this.lblRepresentanteVol.Bloqueado = false;
            this.tlpUsuarioClaveConRv.SetColumnSpan(this.lblRepresentanteVol, 3);
            this.lblRepresentanteVol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRepresentanteVol.Euskera = "Borondatezko Ordezkariarenaren datuak";
            this.lblRepresentanteVol.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRepresentanteVol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblRepresentanteVol.Location = new System.Drawing.Point(137, 0);
            this.lblRepresentanteVol.Name = "lblRepresentanteVol";
            this.lblRepresentanteVol.Obligatorio = false;
            this.lblRepresentanteVol.Size = new System.Drawing.Size(293, 24);
            this.lblRepresentanteVol.TabIndex = 139;
            this.lblRepresentanteVol.Text = "Datos del representante voluntario";
            this.lblRepresentanteVol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUsuario3
            // 
            this.lblUsuario3.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuario3.Bloqueado = false;
            this.lblUsuario3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUsuario3.Euskera = "Erabiltzea";
            this.lblUsuario3.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblUsuario3.Location = new System.Drawing.Point(288, 24);
            this.lblUsuario3.Name = "lblUsuario3";
            this.lblUsuario3.Obligatorio = false;
            this.lblUsuario3.Size = new System.Drawing.Size(142, 32);
            this.lblUsuario3.TabIndex = 143;
            this.lblUsuario3.Text = "Usuario";
            this.lblUsuario3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContrasena3
            // 
            this.lblContrasena3.BackColor = System.Drawing.Color.Transparent;
            this.lblContrasena3.Bloqueado = false;
            this.lblContrasena3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContrasena3.Euskera = "Gakoa";
            this.lblContrasena3.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContrasena3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblContrasena3.Location = new System.Drawing.Point(557, 24);
            this.lblContrasena3.Name = "lblContrasena3";
            this.lblContrasena3.Obligatorio = false;
            this.lblContrasena3.Size = new System.Drawing.Size(161, 32);
            this.lblContrasena3.TabIndex = 144;
            this.lblContrasena3.Text = "Contraseña";
            this.lblContrasena3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.BackColor = System.Drawing.Color.Transparent;
            this.labelConFormato1.Bloqueado = false;
            this.labelConFormato1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato1.Euskera = "Titularraren NAN";
            this.labelConFormato1.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato1.Location = new System.Drawing.Point(288, 80);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = false;
            this.labelConFormato1.Size = new System.Drawing.Size(142, 47);
            this.labelConFormato1.TabIndex = 145;
            this.labelConFormato1.Text = "DNI del titular";
            this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato2
            // 
            this.labelConFormato2.BackColor = System.Drawing.Color.Transparent;
            this.labelConFormato2.Bloqueado = false;
            this.labelConFormato2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato2.Euskera = "Ezkontidearen NAN";
            this.labelConFormato2.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato2.Location = new System.Drawing.Point(557, 80);
            this.labelConFormato2.Name = "labelConFormato2";
            this.labelConFormato2.Obligatorio = false;
            this.labelConFormato2.Size = new System.Drawing.Size(161, 47);
            this.labelConFormato2.TabIndex = 146;
            this.labelConFormato2.Text = "DNI del cónyuge";
            this.labelConFormato2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeclarantes
            // 
            this.lblDeclarantes.BackColor = System.Drawing.Color.Transparent;
            this.lblDeclarantes.Bloqueado = false;
            this.tlpUsuarioClaveConRv.SetColumnSpan(this.lblDeclarantes, 3);
            this.lblDeclarantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeclarantes.Euskera = "Aitortzaileen datuak";
            this.lblDeclarantes.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclarantes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblDeclarantes.Location = new System.Drawing.Point(137, 56);
            this.lblDeclarantes.Name = "lblDeclarantes";
            this.lblDeclarantes.Obligatorio = false;
            this.lblDeclarantes.Size = new System.Drawing.Size(293, 24);
            this.lblDeclarantes.TabIndex = 147;
            this.lblDeclarantes.Text = "Datos de los declarantes";
            this.lblDeclarantes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0NifRvIndex1
            // 
            this.txt0NifRvIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NifRvIndex1.Decimals = ((byte)(2));
            this.txt0NifRvIndex1.DecSeparator = ',';
            this.txt0NifRvIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0NifRvIndex1.Error = "";
            this.txt0NifRvIndex1.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0NifRvIndex1.ForeColor = System.Drawing.Color.Black;
            this.txt0NifRvIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NifRvIndex1.Guardar = true;
            this.txt0NifRvIndex1.Location = new System.Drawing.Point(436, 27);
            this.txt0NifRvIndex1.MaxLength = 9;
            this.txt0NifRvIndex1.MoveNext = true;
            this.txt0NifRvIndex1.Name = "txt0NifRvIndex1";
            this.txt0NifRvIndex1.Obligatorio = false;
            this.txt0NifRvIndex1.PermitirGuardarCero = false;
            this.txt0NifRvIndex1.Size = new System.Drawing.Size(115, 26);
            this.txt0NifRvIndex1.TabIndex = 148;
            this.txt0NifRvIndex1.UserValues = "";
            this.txt0NifRvIndex1.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0NifRvIndex1Validating);
            // 
            // txt0ContrasenaRv
            // 
            this.txt0ContrasenaRv.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ContrasenaRv.Decimals = ((byte)(2));
            this.txt0ContrasenaRv.DecSeparator = ',';
            this.txt0ContrasenaRv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ContrasenaRv.Error = "";
            this.txt0ContrasenaRv.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0ContrasenaRv.ForeColor = System.Drawing.Color.Black;
            this.txt0ContrasenaRv.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ContrasenaRv.Guardar = true;
            this.txt0ContrasenaRv.Location = new System.Drawing.Point(724, 27);
            this.txt0ContrasenaRv.MaxLength = 8;
            this.txt0ContrasenaRv.MoveNext = true;
            this.txt0ContrasenaRv.Name = "txt0ContrasenaRv";
            this.txt0ContrasenaRv.Obligatorio = false;
            this.txt0ContrasenaRv.PermitirGuardarCero = false;
            this.txt0ContrasenaRv.Size = new System.Drawing.Size(115, 26);
            this.txt0ContrasenaRv.TabIndex = 149;
            this.txt0ContrasenaRv.UserValues = "";
            this.txt0ContrasenaRv.UseSystemPasswordChar = true;
            // 
            // txt0CodNIFDIndex4
            // 
            this.txt0CodNIFDIndex4.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex4.Decimals = ((byte)(2));
            this.txt0CodNIFDIndex4.DecSeparator = ',';
            this.txt0CodNIFDIndex4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CodNIFDIndex4.Error = "";
            this.txt0CodNIFDIndex4.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CodNIFDIndex4.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex4.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex4.Guardar = true;
            this.txt0CodNIFDIndex4.Location = new System.Drawing.Point(436, 83);
            this.txt0CodNIFDIndex4.MaxLength = 9;
            this.txt0CodNIFDIndex4.MoveNext = true;
            this.txt0CodNIFDIndex4.Name = "txt0CodNIFDIndex4";
            this.txt0CodNIFDIndex4.Obligatorio = false;
            this.txt0CodNIFDIndex4.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex4.Size = new System.Drawing.Size(115, 26);
            this.txt0CodNIFDIndex4.TabIndex = 150;
            this.txt0CodNIFDIndex4.UserValues = "";
            this.txt0CodNIFDIndex4.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex4Validating);
            // 
            // txt0CodNIFDIndex5
            // 
            this.txt0CodNIFDIndex5.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex5.Decimals = ((byte)(2));
            this.txt0CodNIFDIndex5.DecSeparator = ',';
            this.txt0CodNIFDIndex5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CodNIFDIndex5.Error = "";
            this.txt0CodNIFDIndex5.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CodNIFDIndex5.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex5.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex5.Guardar = true;
            this.txt0CodNIFDIndex5.Location = new System.Drawing.Point(724, 83);
            this.txt0CodNIFDIndex5.MaxLength = 9;
            this.txt0CodNIFDIndex5.MoveNext = true;
            this.txt0CodNIFDIndex5.Name = "txt0CodNIFDIndex5";
            this.txt0CodNIFDIndex5.Obligatorio = false;
            this.txt0CodNIFDIndex5.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex5.Size = new System.Drawing.Size(115, 26);
            this.txt0CodNIFDIndex5.TabIndex = 151;
            this.txt0CodNIFDIndex5.UserValues = "";
            this.txt0CodNIFDIndex5.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex5Validating);
            // 
            // pnlDatosFiscalesSinConexion
            // 
            this.pnlDatosFiscalesSinConexion.Controls.Add(this.tlpDatosFiscalesSinConexion);
            this.pnlDatosFiscalesSinConexion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDatosFiscalesSinConexion.Location = new System.Drawing.Point(0, 587);
            this.pnlDatosFiscalesSinConexion.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDatosFiscalesSinConexion.Name = "pnlDatosFiscalesSinConexion";
            this.pnlDatosFiscalesSinConexion.Size = new System.Drawing.Size(984, 515);
            this.pnlDatosFiscalesSinConexion.TabIndex = 145;
            // 
            // tlpDatosFiscalesSinConexion
            // 
            this.tlpDatosFiscalesSinConexion.ColumnCount = 2;
            this.tlpDatosFiscalesSinConexion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.13089F));
            this.tlpDatosFiscalesSinConexion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.86911F));
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.lblDescripcion10, 0, 6);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.lblDescripcion1, 0, 0);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.lblDescripcion3, 0, 2);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.lblDescripcion2, 0, 1);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.lblDescripcion4, 0, 3);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.lblUrl, 0, 4);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.lblDescripcion5, 0, 5);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.lblDescripcion6, 0, 7);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.lblDescripcion7, 0, 8);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.txt0RutaDescarga, 0, 9);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.btnBuscarRuta, 1, 9);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.lblDescripcion8, 0, 10);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.lblDescripcion9, 0, 11);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.btnAyuda2, 1, 11);
            this.tlpDatosFiscalesSinConexion.Controls.Add(this.pnlTitularConyuge, 0, 12);
            this.tlpDatosFiscalesSinConexion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDatosFiscalesSinConexion.Location = new System.Drawing.Point(0, 0);
            this.tlpDatosFiscalesSinConexion.Name = "tlpDatosFiscalesSinConexion";
            this.tlpDatosFiscalesSinConexion.RowCount = 13;
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosFiscalesSinConexion.Size = new System.Drawing.Size(984, 515);
            this.tlpDatosFiscalesSinConexion.TabIndex = 0;
            // 
            // lblDescripcion10
            // 
            this.lblDescripcion10.BackColor = System.Drawing.Color.Transparent;
            this.lblDescripcion10.Bloqueado = false;
            this.tlpDatosFiscalesSinConexion.SetColumnSpan(this.lblDescripcion10, 2);
            this.lblDescripcion10.Euskera = "Fitxategia zure ordenagailuan gorde behar duzu.";
            this.lblDescripcion10.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescripcion10.Location = new System.Drawing.Point(3, 237);
            this.lblDescripcion10.Name = "lblDescripcion10";
            this.lblDescripcion10.Obligatorio = false;
            this.lblDescripcion10.Size = new System.Drawing.Size(949, 26);
            this.lblDescripcion10.TabIndex = 152;
            this.lblDescripcion10.Text = "Debe guardar el fichero en su ordenador.";
            this.lblDescripcion10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescripcion1
            // 
            this.lblDescripcion1.BackColor = System.Drawing.Color.Transparent;
            this.lblDescripcion1.Bloqueado = false;
            this.tlpDatosFiscalesSinConexion.SetColumnSpan(this.lblDescripcion1, 2);
            this.lblDescripcion1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcion1.Euskera = "Datu fiskalak eskuratzea laguntza programaren zuzeneko konexiorik gabe";
            this.lblDescripcion1.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescripcion1.Location = new System.Drawing.Point(3, 0);
            this.lblDescripcion1.Name = "lblDescripcion1";
            this.lblDescripcion1.Obligatorio = false;
            this.lblDescripcion1.Size = new System.Drawing.Size(978, 31);
            this.lblDescripcion1.TabIndex = 138;
            this.lblDescripcion1.Text = "Obtención de Datos Fiscales sin conexión directa del programa de ayuda.";
            this.lblDescripcion1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescripcion3
            // 
            this.lblDescripcion3.BackColor = System.Drawing.Color.Transparent;
            this.lblDescripcion3.Bloqueado = false;
            this.tlpDatosFiscalesSinConexion.SetColumnSpan(this.lblDescripcion3, 2);
            this.lblDescripcion3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcion3.Euskera = "Zer egin behar dut datu fiskalak behera kargatzeko?";
            this.lblDescripcion3.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescripcion3.Location = new System.Drawing.Point(3, 83);
            this.lblDescripcion3.Name = "lblDescripcion3";
            this.lblDescripcion3.Obligatorio = false;
            this.lblDescripcion3.Size = new System.Drawing.Size(978, 31);
            this.lblDescripcion3.TabIndex = 139;
            this.lblDescripcion3.Text = "¿Cómo me descargo los datos fiscales?";
            this.lblDescripcion3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescripcion2
            // 
            this.lblDescripcion2.BackColor = System.Drawing.Color.Transparent;
            this.lblDescripcion2.Bloqueado = false;
            this.tlpDatosFiscalesSinConexion.SetColumnSpan(this.lblDescripcion2, 2);
            this.lblDescripcion2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcion2.Euskera = "Modalitate hau erabili ahal izateko aurretik Egoitza Elektronikotik datu fiskalak" +
                " behera kargatu beharko dituzu (www.ralbevex.eus).";
            this.lblDescripcion2.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescripcion2.Location = new System.Drawing.Point(3, 31);
            this.lblDescripcion2.Name = "lblDescripcion2";
            this.lblDescripcion2.Obligatorio = false;
            this.lblDescripcion2.Size = new System.Drawing.Size(978, 52);
            this.lblDescripcion2.TabIndex = 140;
            this.lblDescripcion2.Text = "Para poder utilizar esta modalidad, debe descargarse previamente los datos fiscal" +
                "es de la Sede Electrónica (www.ralbevex.eus).";
            this.lblDescripcion2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescripcion4
            // 
            this.lblDescripcion4.AutoSize = true;
            this.lblDescripcion4.BackColor = System.Drawing.Color.Transparent;
            this.lblDescripcion4.Bloqueado = false;
            this.tlpDatosFiscalesSinConexion.SetColumnSpan(this.lblDescripcion4, 2);
            this.lblDescripcion4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcion4.Euskera = "Interneten sartu eta Egoitza Elektronikora joan.";
            this.lblDescripcion4.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescripcion4.Location = new System.Drawing.Point(3, 114);
            this.lblDescripcion4.Name = "lblDescripcion4";
            this.lblDescripcion4.Obligatorio = false;
            this.lblDescripcion4.Size = new System.Drawing.Size(978, 18);
            this.lblDescripcion4.TabIndex = 141;
            this.lblDescripcion4.Text = "Debe abrir una sesión de Internet y acceder a la Sede Electrónica.";
            this.lblDescripcion4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.BackColor = System.Drawing.Color.Transparent;
            this.lblUrl.Bloqueado = false;
            this.lblUrl.Euskera = "www.ralbevex.eus";
            this.lblUrl.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUrl.ForeColor = System.Drawing.Color.Blue;
            this.lblUrl.Location = new System.Drawing.Point(3, 132);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Obligatorio = false;
            this.lblUrl.Size = new System.Drawing.Size(109, 18);
            this.lblUrl.TabIndex = 142;
            this.lblUrl.Text = "www.ralbevex.eus";
            this.lblUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUrl.Click += new System.EventHandler(this.URLClick);
            this.lblUrl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.URLMouseMove);
            // 
            // lblDescripcion5
            // 
            this.lblDescripcion5.BackColor = System.Drawing.Color.Transparent;
            this.lblDescripcion5.Bloqueado = false;
            this.tlpDatosFiscalesSinConexion.SetColumnSpan(this.lblDescripcion5, 2);
            this.lblDescripcion5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcion5.Euskera = resources.GetString("lblDescripcion5.Euskera");
            this.lblDescripcion5.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescripcion5.Location = new System.Drawing.Point(3, 150);
            this.lblDescripcion5.Name = "lblDescripcion5";
            this.lblDescripcion5.Obligatorio = false;
            this.lblDescripcion5.Size = new System.Drawing.Size(978, 87);
            this.lblDescripcion5.TabIndex = 143;
            this.lblDescripcion5.Text = resources.GetString("lblDescripcion5.Text");
            this.lblDescripcion5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescripcion6
            // 
            this.lblDescripcion6.BackColor = System.Drawing.Color.Transparent;
            this.lblDescripcion6.Bloqueado = false;
            this.tlpDatosFiscalesSinConexion.SetColumnSpan(this.lblDescripcion6, 2);
            this.lblDescripcion6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcion6.Euskera = "Nire datu fiskalak behera kargatu ditut, nola erantsi ditzaket nire aitorpenean?";
            this.lblDescripcion6.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescripcion6.Location = new System.Drawing.Point(3, 263);
            this.lblDescripcion6.Name = "lblDescripcion6";
            this.lblDescripcion6.Obligatorio = false;
            this.lblDescripcion6.Size = new System.Drawing.Size(978, 31);
            this.lblDescripcion6.TabIndex = 144;
            this.lblDescripcion6.Text = "Ya tengo descargados mis datos fiscales ¿Cómo los incorporo a mi declaración?";
            this.lblDescripcion6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescripcion7
            // 
            this.lblDescripcion7.BackColor = System.Drawing.Color.Transparent;
            this.lblDescripcion7.Bloqueado = false;
            this.tlpDatosFiscalesSinConexion.SetColumnSpan(this.lblDescripcion7, 2);
            this.lblDescripcion7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcion7.Euskera = "Adierazi zein ibilbidetan gorde dituzun fitxategiak.";
            this.lblDescripcion7.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescripcion7.Location = new System.Drawing.Point(3, 294);
            this.lblDescripcion7.Name = "lblDescripcion7";
            this.lblDescripcion7.Obligatorio = false;
            this.lblDescripcion7.Size = new System.Drawing.Size(978, 26);
            this.lblDescripcion7.TabIndex = 145;
            this.lblDescripcion7.Text = "Indique la ruta en la que ha guardado los ficheros.";
            this.lblDescripcion7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0RutaDescarga
            // 
            this.txt0RutaDescarga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0RutaDescarga.Decimals = ((byte)(2));
            this.txt0RutaDescarga.DecSeparator = ',';
            this.txt0RutaDescarga.Error = "";
            this.txt0RutaDescarga.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0RutaDescarga.Guardar = true;
            this.txt0RutaDescarga.Location = new System.Drawing.Point(20, 323);
            this.txt0RutaDescarga.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.txt0RutaDescarga.MaxLength = 50;
            this.txt0RutaDescarga.MoveNext = true;
            this.txt0RutaDescarga.Name = "txt0RutaDescarga";
            this.txt0RutaDescarga.Obligatorio = false;
            this.txt0RutaDescarga.PermitirGuardarCero = false;
            this.txt0RutaDescarga.ReadOnly = true;
            this.txt0RutaDescarga.Size = new System.Drawing.Size(575, 23);
            this.txt0RutaDescarga.TabIndex = 146;
            this.txt0RutaDescarga.TabStop = false;
            this.txt0RutaDescarga.UserValues = "";
            // 
            // btnBuscarRuta
            // 
            this.btnBuscarRuta.AutoTeclaRapida = true;
            this.btnBuscarRuta.Euskera = "";
            this.btnBuscarRuta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscarRuta.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscarRuta.Image")));
            this.btnBuscarRuta.Location = new System.Drawing.Point(643, 323);
            this.btnBuscarRuta.Name = "btnBuscarRuta";
            this.btnBuscarRuta.Size = new System.Drawing.Size(24, 23);
            this.btnBuscarRuta.TabIndex = 147;
            this.btnBuscarRuta.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SoloImagen;
            this.btnBuscarRuta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscarRuta.UseVisualStyleBackColor = true;
            this.btnBuscarRuta.Click += new System.EventHandler(this.BtnBuscarRutaClick);
            // 
            // lblDescripcion8
            // 
            this.lblDescripcion8.BackColor = System.Drawing.Color.Transparent;
            this.lblDescripcion8.Bloqueado = false;
            this.tlpDatosFiscalesSinConexion.SetColumnSpan(this.lblDescripcion8, 2);
            this.lblDescripcion8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcion8.Euskera = "Gero, zergadunaren NANa zehaztu eta “Hurrengoa\' sakatu. Zure ezkontidearen Datu F" +
                "iskalak ere erantsi ditzakezu dagokion fitxategia behera kargatu baduzu.";
            this.lblDescripcion8.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescripcion8.Location = new System.Drawing.Point(3, 349);
            this.lblDescripcion8.Name = "lblDescripcion8";
            this.lblDescripcion8.Obligatorio = false;
            this.lblDescripcion8.Size = new System.Drawing.Size(978, 52);
            this.lblDescripcion8.TabIndex = 148;
            this.lblDescripcion8.Text = "A continuación debe especificar el DNI del contribuyente y pulsar \'Siguiente\'. Ta" +
                "mbién puede incorporar los Datos Fiscales del cónyuge si se ha descargado el fich" +
                "ero correspondiente.";
            this.lblDescripcion8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescripcion9
            // 
            this.lblDescripcion9.BackColor = System.Drawing.Color.Transparent;
            this.lblDescripcion9.Bloqueado = false;
            this.lblDescripcion9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcion9.Euskera = "Kontsultatu Laguntza informazio zehatzagoa eskuratzeko.";
            this.lblDescripcion9.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescripcion9.Location = new System.Drawing.Point(3, 401);
            this.lblDescripcion9.Name = "lblDescripcion9";
            this.lblDescripcion9.Obligatorio = false;
            this.lblDescripcion9.Size = new System.Drawing.Size(634, 30);
            this.lblDescripcion9.TabIndex = 149;
            this.lblDescripcion9.Text = "Consulte la Ayuda para obtener información más detallada.";
            this.lblDescripcion9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAyuda2
            // 
            this.btnAyuda2.AutoTeclaRapida = true;
            this.btnAyuda2.BackColor = System.Drawing.Color.White;
            this.btnAyuda2.Euskera = "Laguntza";
            this.btnAyuda2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnAyuda2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnAyuda2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnAyuda2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAyuda2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyuda2.Location = new System.Drawing.Point(640, 401);
            this.btnAyuda2.Margin = new System.Windows.Forms.Padding(0);
            this.btnAyuda2.Name = "btnAyuda2";
            this.btnAyuda2.Size = new System.Drawing.Size(105, 30);
            this.btnAyuda2.TabIndex = 150;
            this.btnAyuda2.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreC;
            this.btnAyuda2.Text = "Ayuda";
            this.btnAyuda2.UseVisualStyleBackColor = true;
            this.btnAyuda2.Click += new System.EventHandler(this.BtnAyudaClick);
            // 
            // pnlTitularConyuge
            // 
            this.pnlTitularConyuge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpDatosFiscalesSinConexion.SetColumnSpan(this.pnlTitularConyuge, 2);
            this.pnlTitularConyuge.Controls.Add(this.tlpTitularConyuge);
            this.pnlTitularConyuge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitularConyuge.Location = new System.Drawing.Point(3, 434);
            this.pnlTitularConyuge.Name = "pnlTitularConyuge";
            this.pnlTitularConyuge.Size = new System.Drawing.Size(978, 78);
            this.pnlTitularConyuge.TabIndex = 151;
            // 
            // tlpTitularConyuge
            // 
            this.tlpTitularConyuge.ColumnCount = 4;
            this.tlpTitularConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTitularConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTitularConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTitularConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTitularConyuge.Controls.Add(this.labelConFormato3, 1, 0);
            this.tlpTitularConyuge.Controls.Add(this.labelConFormato4, 2, 0);
            this.tlpTitularConyuge.Controls.Add(this.txt0CodNIFDIndex6, 1, 1);
            this.tlpTitularConyuge.Controls.Add(this.txt0CodNIFDIndex7, 2, 1);
            this.tlpTitularConyuge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTitularConyuge.Location = new System.Drawing.Point(0, 0);
            this.tlpTitularConyuge.Name = "tlpTitularConyuge";
            this.tlpTitularConyuge.RowCount = 2;
            this.tlpTitularConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTitularConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTitularConyuge.Size = new System.Drawing.Size(976, 76);
            this.tlpTitularConyuge.TabIndex = 0;
            // 
            // labelConFormato3
            // 
            this.labelConFormato3.BackColor = System.Drawing.Color.Transparent;
            this.labelConFormato3.Bloqueado = false;
            this.labelConFormato3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato3.Euskera = "Titularraren NAN";
            this.labelConFormato3.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato3.Location = new System.Drawing.Point(341, 0);
            this.labelConFormato3.Name = "labelConFormato3";
            this.labelConFormato3.Obligatorio = false;
            this.labelConFormato3.Size = new System.Drawing.Size(136, 24);
            this.labelConFormato3.TabIndex = 140;
            this.labelConFormato3.Text = "DNI del titular";
            this.labelConFormato3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConFormato4
            // 
            this.labelConFormato4.BackColor = System.Drawing.Color.Transparent;
            this.labelConFormato4.Bloqueado = false;
            this.labelConFormato4.Euskera = "Ezkontidearen NAN";
            this.labelConFormato4.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato4.Location = new System.Drawing.Point(483, 0);
            this.labelConFormato4.Name = "labelConFormato4";
            this.labelConFormato4.Obligatorio = false;
            this.labelConFormato4.Size = new System.Drawing.Size(152, 24);
            this.labelConFormato4.TabIndex = 141;
            this.labelConFormato4.Text = "DNI del cónyuge";
            this.labelConFormato4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0CodNIFDIndex6
            // 
            this.txt0CodNIFDIndex6.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex6.Decimals = ((byte)(2));
            this.txt0CodNIFDIndex6.DecSeparator = ',';
            this.txt0CodNIFDIndex6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CodNIFDIndex6.Error = "";
            this.txt0CodNIFDIndex6.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CodNIFDIndex6.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex6.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex6.Guardar = true;
            this.txt0CodNIFDIndex6.Location = new System.Drawing.Point(341, 27);
            this.txt0CodNIFDIndex6.MaxLength = 9;
            this.txt0CodNIFDIndex6.MoveNext = true;
            this.txt0CodNIFDIndex6.Name = "txt0CodNIFDIndex6";
            this.txt0CodNIFDIndex6.Obligatorio = false;
            this.txt0CodNIFDIndex6.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex6.Size = new System.Drawing.Size(136, 26);
            this.txt0CodNIFDIndex6.TabIndex = 151;
            this.txt0CodNIFDIndex6.UserValues = "";
            this.txt0CodNIFDIndex6.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex6Validating);
            // 
            // txt0CodNIFDIndex7
            // 
            this.txt0CodNIFDIndex7.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex7.Decimals = ((byte)(2));
            this.txt0CodNIFDIndex7.DecSeparator = ',';
            this.txt0CodNIFDIndex7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CodNIFDIndex7.Error = "";
            this.txt0CodNIFDIndex7.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CodNIFDIndex7.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex7.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex7.Guardar = true;
            this.txt0CodNIFDIndex7.Location = new System.Drawing.Point(483, 27);
            this.txt0CodNIFDIndex7.MaxLength = 9;
            this.txt0CodNIFDIndex7.MoveNext = true;
            this.txt0CodNIFDIndex7.Name = "txt0CodNIFDIndex7";
            this.txt0CodNIFDIndex7.Obligatorio = false;
            this.txt0CodNIFDIndex7.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex7.Size = new System.Drawing.Size(152, 26);
            this.txt0CodNIFDIndex7.TabIndex = 152;
            this.txt0CodNIFDIndex7.UserValues = "";
            this.txt0CodNIFDIndex7.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex7Validating);
            // 
            // pnlPrecreacionDatosFiscales
            // 
            this.pnlPrecreacionDatosFiscales.Controls.Add(this.tlpPrecreacionDatosFiscales);
            this.pnlPrecreacionDatosFiscales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrecreacionDatosFiscales.Location = new System.Drawing.Point(0, 1102);
            this.pnlPrecreacionDatosFiscales.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrecreacionDatosFiscales.Name = "pnlPrecreacionDatosFiscales";
            this.pnlPrecreacionDatosFiscales.Size = new System.Drawing.Size(984, 500);
            this.pnlPrecreacionDatosFiscales.TabIndex = 146;
            // 
            // tlpPrecreacionDatosFiscales
            // 
            this.tlpPrecreacionDatosFiscales.ColumnCount = 4;
            this.tlpPrecreacionDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrecreacionDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrecreacionDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrecreacionDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.tableLayoutPanel6, 1, 6);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.tableLayoutPanel4, 1, 4);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.lblNota1, 2, 1);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.tableLayoutPanel2, 1, 2);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.tableLayoutPanel3, 1, 3);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.tableLayoutPanel5, 1, 5);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.lblNota2, 2, 2);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.lblNota3, 2, 3);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.lblNota4, 2, 4);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.lblNota5, 2, 5);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.lblNota6, 2, 6);
            this.tlpPrecreacionDatosFiscales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrecreacionDatosFiscales.Location = new System.Drawing.Point(0, 0);
            this.tlpPrecreacionDatosFiscales.Name = "tlpPrecreacionDatosFiscales";
            this.tlpPrecreacionDatosFiscales.RowCount = 8;
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrecreacionDatosFiscales.Size = new System.Drawing.Size(984, 500);
            this.tlpPrecreacionDatosFiscales.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.pictureBox6, 1, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(20, 400);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(94, 76);
            this.tableLayoutPanel6.TabIndex = 148;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(35, 26);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(23, 24);
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.pictureBox4, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 248);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(94, 76);
            this.tableLayoutPanel4.TabIndex = 148;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(35, 26);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(23, 24);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // lblNota1
            // 
            this.lblNota1.BackColor = System.Drawing.Color.Transparent;
            this.lblNota1.Bloqueado = false;
            this.tlpPrecreacionDatosFiscales.SetColumnSpan(this.lblNota1, 2);
            this.lblNota1.Euskera = "Hurrengo pantailan, Egoitza Elektronikotik behera kargatu dituzun datu fiskalak ag" +
                "ertzen dira.";
            this.lblNota1.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNota1.Location = new System.Drawing.Point(117, 20);
            this.lblNota1.Name = "lblNota1";
            this.lblNota1.Obligatorio = false;
            this.lblNota1.Size = new System.Drawing.Size(838, 76);
            this.lblNota1.TabIndex = 144;
            this.lblNota1.Text = "En la siguiente pantalla se muestran los Datos Fiscales que se ha descargado de l" +
                "a Sede Electrónica.";
            this.lblNota1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 20);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(94, 76);
            this.tableLayoutPanel1.TabIndex = 145;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(35, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 24);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.pictureBox2, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(20, 96);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(94, 76);
            this.tableLayoutPanel2.TabIndex = 146;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(35, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 24);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.pictureBox3, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(20, 172);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(94, 76);
            this.tableLayoutPanel3.TabIndex = 147;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(35, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(23, 24);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.pictureBox5, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(20, 324);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(94, 76);
            this.tableLayoutPanel5.TabIndex = 149;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(35, 26);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(23, 24);
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // lblNota2
            // 
            this.lblNota2.BackColor = System.Drawing.Color.Transparent;
            this.lblNota2.Bloqueado = false;
            this.tlpPrecreacionDatosFiscales.SetColumnSpan(this.lblNota2, 2);
            this.lblNota2.Euskera = "Kolore berdez azaltzen diren datuak, programak gero zure aitorpenean kargatuko di" +
                "tuenak dira.";
            this.lblNota2.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNota2.Location = new System.Drawing.Point(117, 96);
            this.lblNota2.Name = "lblNota2";
            this.lblNota2.Obligatorio = false;
            this.lblNota2.Size = new System.Drawing.Size(838, 76);
            this.lblNota2.TabIndex = 150;
            this.lblNota2.Text = "Los datos que se muestran en color verde son los que el programa cargará posterio" +
                "rmente en su declaración.";
            this.lblNota2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNota3
            // 
            this.lblNota3.BackColor = System.Drawing.Color.Transparent;
            this.lblNota3.Bloqueado = false;
            this.tlpPrecreacionDatosFiscales.SetColumnSpan(this.lblNota3, 2);
            this.lblNota3.Euskera = resources.GetString("lblNota3.Euskera");
            this.lblNota3.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNota3.Location = new System.Drawing.Point(117, 172);
            this.lblNota3.Name = "lblNota3";
            this.lblNota3.Obligatorio = false;
            this.lblNota3.Size = new System.Drawing.Size(838, 76);
            this.lblNota3.TabIndex = 151;
            this.lblNota3.Text = resources.GetString("lblNota3.Text");
            this.lblNota3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNota4
            // 
            this.lblNota4.BackColor = System.Drawing.Color.Transparent;
            this.lblNota4.Bloqueado = false;
            this.tlpPrecreacionDatosFiscales.SetColumnSpan(this.lblNota4, 2);
            this.lblNota4.Euskera = "Ondoren, zure aitorpenean kargatu daitezkeen modulu desberdinak azaltzen dira. E" +
                "rantsi nahi dituzun moduluak aukeratu beharko dituzu, esaterako: Familia datuak" +
                ", kapital higikorraren etekinak, etab.";
            this.lblNota4.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNota4.Location = new System.Drawing.Point(117, 248);
            this.lblNota4.Name = "lblNota4";
            this.lblNota4.Obligatorio = false;
            this.lblNota4.Size = new System.Drawing.Size(838, 76);
            this.lblNota4.TabIndex = 152;
            this.lblNota4.Text = resources.GetString("lblNota4.Text");
            this.lblNota4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNota5
            // 
            this.lblNota5.BackColor = System.Drawing.Color.Transparent;
            this.lblNota5.Bloqueado = false;
            this.tlpPrecreacionDatosFiscales.SetColumnSpan(this.lblNota5, 2);
            this.lblNota5.Euskera = resources.GetString("lblNota5.Euskera");
            this.lblNota5.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNota5.Location = new System.Drawing.Point(117, 324);
            this.lblNota5.Name = "lblNota5";
            this.lblNota5.Obligatorio = false;
            this.lblNota5.Size = new System.Drawing.Size(838, 76);
            this.lblNota5.TabIndex = 153;
            this.lblNota5.Text = resources.GetString("lblNota5.Text");
            this.lblNota5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNota6
            // 
            this.lblNota6.BackColor = System.Drawing.Color.Transparent;
            this.lblNota6.Bloqueado = false;
            this.tlpPrecreacionDatosFiscales.SetColumnSpan(this.lblNota6, 2);
            this.lblNota6.Euskera = "Ekitaldian zehar egoera zibilean aldaketaren bat gertatu bada, familia unitateko " +
                "datuak EZ dira aitorpenera ekarriko. Datuak eskuz sartu beharko dira.";
            this.lblNota6.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNota6.Location = new System.Drawing.Point(117, 400);
            this.lblNota6.Name = "lblNota6";
            this.lblNota6.Obligatorio = false;
            this.lblNota6.Size = new System.Drawing.Size(838, 76);
            this.lblNota6.TabIndex = 154;
            this.lblNota6.Text = resources.GetString("lblNota6.Text");
            this.lblNota6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HAPF00003LecturaDnisPart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.tlpPrincipal);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "HAPF00003LecturaDnisPart";
            this.Size = new System.Drawing.Size(985, 592);
            this.Load += new System.EventHandler(this.HAPF00003LecturaDnisPartLoad);
            this.tlpPrincipal.ResumeLayout(false);
            this.pnlCertificado.ResumeLayout(false);
            this.tlpCertificado.ResumeLayout(false);
            this.pnlReprVolunCert.ResumeLayout(false);
            this.tlpReprVolunCert.ResumeLayout(false);
            this.tlpReprVolunCert.PerformLayout();
            this.pnlDescripcion.ResumeLayout(false);
            this.tlpDescripcion.ResumeLayout(false);
            this.pnlAyuda.ResumeLayout(false);
            this.tlpAyuda.ResumeLayout(false);
            this.pnlModoObtencion.ResumeLayout(false);
            this.tlpModoObtencion.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            this.tlpBotones.ResumeLayout(false);
            this.pnlSinConexion.ResumeLayout(false);
            this.tlpSinConexion.ResumeLayout(false);
            this.pnlUsuarioClaveSinRv.ResumeLayout(false);
            this.tlpUsuarioClaveSinRv.ResumeLayout(false);
            this.tlpUsuarioClaveSinRv.PerformLayout();
            this.pnlUsuarioClaveConRv.ResumeLayout(false);
            this.tlpUsuarioClaveConRv.ResumeLayout(false);
            this.tlpUsuarioClaveConRv.PerformLayout();
            this.pnlDatosFiscalesSinConexion.ResumeLayout(false);
            this.tlpDatosFiscalesSinConexion.ResumeLayout(false);
            this.tlpDatosFiscalesSinConexion.PerformLayout();
            this.pnlTitularConyuge.ResumeLayout(false);
            this.tlpTitularConyuge.ResumeLayout(false);
            this.tlpTitularConyuge.PerformLayout();
            this.pnlPrecreacionDatosFiscales.ResumeLayout(false);
            this.tlpPrecreacionDatosFiscales.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
