namespace HAPF00.Presentacion
{
    partial class HAPFFrm36AltaIntermedia1
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            this.ImgSinDatosFiscalesEusOn = new System.Windows.Forms.PictureBox();
            this.ImgSinDatosFiscalesEusOver = new System.Windows.Forms.PictureBox();
            this.ImgSinDatosFiscalesEusOff = new System.Windows.Forms.PictureBox();
            this.ImgSinDatosFiscalesCasOn = new System.Windows.Forms.PictureBox();
            this.ImgSinDatosFiscalesCasOver = new System.Windows.Forms.PictureBox();
            this.ImgSinDatosFiscalesCasOff = new System.Windows.Forms.PictureBox();
            this.ImgSinInternetEusOn = new System.Windows.Forms.PictureBox();
            this.ImgSinInternetEusOver = new System.Windows.Forms.PictureBox();
            this.ImgSinInternetEusOff = new System.Windows.Forms.PictureBox();
            this.ImgConInternetEusOn = new System.Windows.Forms.PictureBox();
            this.ImgConInternetEusOver = new System.Windows.Forms.PictureBox();
            this.ImgConInternetEusOff = new System.Windows.Forms.PictureBox();
            this.imgSinDatosFiscales = new System.Windows.Forms.PictureBox();
            this.ImgSinInternetCasOn = new System.Windows.Forms.PictureBox();
            this.ImgConInternetCasOn = new System.Windows.Forms.PictureBox();
            this.ImgSinInternetCasOver = new System.Windows.Forms.PictureBox();
            this.ImgConInternetCasOver = new System.Windows.Forms.PictureBox();
            this.ImgSinInternetCasOff = new System.Windows.Forms.PictureBox();
            this.ImgConInternetCasOff = new System.Windows.Forms.PictureBox();
            this.imgSinInternet = new System.Windows.Forms.PictureBox();
            this.imgConInternet = new System.Windows.Forms.PictureBox();
            this.imgVerMas = new System.Windows.Forms.PictureBox();
            this.imgAyuda = new System.Windows.Forms.PictureBox();
            this.ImgVerMasCasOff = new System.Windows.Forms.PictureBox();
            this.ImgVerMasCasOver = new System.Windows.Forms.PictureBox();
            this.ImgVerMasCasOn = new System.Windows.Forms.PictureBox();
            this.ImgVerMasEusOff = new System.Windows.Forms.PictureBox();
            this.ImgVerMasEusOver = new System.Windows.Forms.PictureBox();
            this.ImgVerMasEusOn = new System.Windows.Forms.PictureBox();
            this.lblParrafo4 = new LabelConFormato();
            this.lblParrafo3 = new LabelConFormato();
            this.lblParrafo2 = new LabelConFormato();
            this.lblParrafo1 = new LabelConFormato();
            this.lblParrafo0 = new LabelConFormato();
            this.ImgAyudaEusOn = new System.Windows.Forms.PictureBox();
            this.ImgAyudaEusOver = new System.Windows.Forms.PictureBox();
            this.ImgAyudaEusOff = new System.Windows.Forms.PictureBox();
            this.ImgAyudaCasOn = new System.Windows.Forms.PictureBox();
            this.ImgAyudaCasOver = new System.Windows.Forms.PictureBox();
            this.ImgAyudaCasOff = new System.Windows.Forms.PictureBox();
            this.imgCertificado = new System.Windows.Forms.PictureBox();
            this.imgClaves = new System.Windows.Forms.PictureBox();
            this.ImgCertificadoEusOn = new System.Windows.Forms.PictureBox();
            this.ImgCertificadoEusOver = new System.Windows.Forms.PictureBox();
            this.ImgCertificadoEusOff = new System.Windows.Forms.PictureBox();
            this.ImgCertificadoCasOn = new System.Windows.Forms.PictureBox();
            this.ImgCertificadoCasOver = new System.Windows.Forms.PictureBox();
            this.ImgCertificadoCasOff = new System.Windows.Forms.PictureBox();
            this.ImgClavesEusOn = new System.Windows.Forms.PictureBox();
            this.ImgClavesEusOver = new System.Windows.Forms.PictureBox();
            this.ImgClavesEusOff = new System.Windows.Forms.PictureBox();
            this.ImgClavesCasOn = new System.Windows.Forms.PictureBox();
            this.ImgClavesCasOver = new System.Windows.Forms.PictureBox();
            this.ImgClavesCasOff = new System.Windows.Forms.PictureBox();
            this.chk0RVoluntaria = new CheckBoxConFormato();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinDatosFiscalesEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinDatosFiscalesEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinDatosFiscalesEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinDatosFiscalesCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinDatosFiscalesCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinDatosFiscalesCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinInternetEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinInternetEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinInternetEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConInternetEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConInternetEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConInternetEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSinDatosFiscales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinInternetCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConInternetCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinInternetCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConInternetCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinInternetCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConInternetCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSinInternet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgConInternet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVerMas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCertificado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClaves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgClavesEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgClavesEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgClavesEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgClavesCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgClavesCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgClavesCasOff)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgSinDatosFiscalesEusOn
            // 
            this.ImgSinDatosFiscalesEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.SinDatosFiscalesBigE_ON;
            this.ImgSinDatosFiscalesEusOn.Location = new System.Drawing.Point(12, 158);
            this.ImgSinDatosFiscalesEusOn.Name = "ImgSinDatosFiscalesEusOn";
            this.ImgSinDatosFiscalesEusOn.Size = new System.Drawing.Size(217, 67);
            this.ImgSinDatosFiscalesEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSinDatosFiscalesEusOn.TabIndex = 31;
            this.ImgSinDatosFiscalesEusOn.TabStop = false;
            this.ImgSinDatosFiscalesEusOn.Visible = false;
            // 
            // ImgSinDatosFiscalesEusOver
            // 
            this.ImgSinDatosFiscalesEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.SinDatosFiscalesBigE_OVER;
            this.ImgSinDatosFiscalesEusOver.Location = new System.Drawing.Point(12, 158);
            this.ImgSinDatosFiscalesEusOver.Name = "ImgSinDatosFiscalesEusOver";
            this.ImgSinDatosFiscalesEusOver.Size = new System.Drawing.Size(217, 67);
            this.ImgSinDatosFiscalesEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSinDatosFiscalesEusOver.TabIndex = 29;
            this.ImgSinDatosFiscalesEusOver.TabStop = false;
            this.ImgSinDatosFiscalesEusOver.Visible = false;
            // 
            // ImgSinDatosFiscalesEusOff
            // 
            this.ImgSinDatosFiscalesEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.SinDatosFiscalesBigE_OFF;
            this.ImgSinDatosFiscalesEusOff.Location = new System.Drawing.Point(12, 158);
            this.ImgSinDatosFiscalesEusOff.Name = "ImgSinDatosFiscalesEusOff";
            this.ImgSinDatosFiscalesEusOff.Size = new System.Drawing.Size(217, 67);
            this.ImgSinDatosFiscalesEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSinDatosFiscalesEusOff.TabIndex = 27;
            this.ImgSinDatosFiscalesEusOff.TabStop = false;
            this.ImgSinDatosFiscalesEusOff.Visible = false;
            // 
            // ImgSinDatosFiscalesCasOn
            // 
            this.ImgSinDatosFiscalesCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.SinDatosFiscalesBigC_ON;
            this.ImgSinDatosFiscalesCasOn.Location = new System.Drawing.Point(12, 158);
            this.ImgSinDatosFiscalesCasOn.Name = "ImgSinDatosFiscalesCasOn";
            this.ImgSinDatosFiscalesCasOn.Size = new System.Drawing.Size(217, 67);
            this.ImgSinDatosFiscalesCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSinDatosFiscalesCasOn.TabIndex = 30;
            this.ImgSinDatosFiscalesCasOn.TabStop = false;
            this.ImgSinDatosFiscalesCasOn.Visible = false;
            // 
            // ImgSinDatosFiscalesCasOver
            // 
            this.ImgSinDatosFiscalesCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.SinDatosFiscalesBigC_OVER;
            this.ImgSinDatosFiscalesCasOver.Location = new System.Drawing.Point(12, 158);
            this.ImgSinDatosFiscalesCasOver.Name = "ImgSinDatosFiscalesCasOver";
            this.ImgSinDatosFiscalesCasOver.Size = new System.Drawing.Size(217, 67);
            this.ImgSinDatosFiscalesCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSinDatosFiscalesCasOver.TabIndex = 28;
            this.ImgSinDatosFiscalesCasOver.TabStop = false;
            this.ImgSinDatosFiscalesCasOver.Visible = false;
            // 
            // ImgSinDatosFiscalesCasOff
            // 
            this.ImgSinDatosFiscalesCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.SinDatosFiscalesBigC_OFF;
            this.ImgSinDatosFiscalesCasOff.Location = new System.Drawing.Point(12, 158);
            this.ImgSinDatosFiscalesCasOff.Name = "ImgSinDatosFiscalesCasOff";
            this.ImgSinDatosFiscalesCasOff.Size = new System.Drawing.Size(217, 67);
            this.ImgSinDatosFiscalesCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSinDatosFiscalesCasOff.TabIndex = 26;
            this.ImgSinDatosFiscalesCasOff.TabStop = false;
            this.ImgSinDatosFiscalesCasOff.Visible = false;
            // 
            // ImgSinInternetEusOn
            // 
            this.ImgSinInternetEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoBigE_ON;
            this.ImgSinInternetEusOn.Location = new System.Drawing.Point(12, 231);
            this.ImgSinInternetEusOn.Name = "ImgSinInternetEusOn";
            this.ImgSinInternetEusOn.Size = new System.Drawing.Size(217, 67);
            this.ImgSinInternetEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSinInternetEusOn.TabIndex = 24;
            this.ImgSinInternetEusOn.TabStop = false;
            this.ImgSinInternetEusOn.Visible = false;
            // 
            // ImgSinInternetEusOver
            // 
            this.ImgSinInternetEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoBigE_OVER;
            this.ImgSinInternetEusOver.Location = new System.Drawing.Point(12, 231);
            this.ImgSinInternetEusOver.Name = "ImgSinInternetEusOver";
            this.ImgSinInternetEusOver.Size = new System.Drawing.Size(217, 67);
            this.ImgSinInternetEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSinInternetEusOver.TabIndex = 20;
            this.ImgSinInternetEusOver.TabStop = false;
            this.ImgSinInternetEusOver.Visible = false;
            // 
            // ImgSinInternetEusOff
            // 
            this.ImgSinInternetEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoBigE_OFF;
            this.ImgSinInternetEusOff.Location = new System.Drawing.Point(12, 231);
            this.ImgSinInternetEusOff.Name = "ImgSinInternetEusOff";
            this.ImgSinInternetEusOff.Size = new System.Drawing.Size(217, 67);
            this.ImgSinInternetEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSinInternetEusOff.TabIndex = 16;
            this.ImgSinInternetEusOff.TabStop = false;
            this.ImgSinInternetEusOff.Visible = false;
            // 
            // ImgConInternetEusOn
            // 
            this.ImgConInternetEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoBigE_ON;
            this.ImgConInternetEusOn.Location = new System.Drawing.Point(12, 304);
            this.ImgConInternetEusOn.Name = "ImgConInternetEusOn";
            this.ImgConInternetEusOn.Size = new System.Drawing.Size(217, 67);
            this.ImgConInternetEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgConInternetEusOn.TabIndex = 23;
            this.ImgConInternetEusOn.TabStop = false;
            this.ImgConInternetEusOn.Visible = false;
            // 
            // ImgConInternetEusOver
            // 
            this.ImgConInternetEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoBigE_OVER;
            this.ImgConInternetEusOver.Location = new System.Drawing.Point(12, 304);
            this.ImgConInternetEusOver.Name = "ImgConInternetEusOver";
            this.ImgConInternetEusOver.Size = new System.Drawing.Size(217, 67);
            this.ImgConInternetEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgConInternetEusOver.TabIndex = 19;
            this.ImgConInternetEusOver.TabStop = false;
            this.ImgConInternetEusOver.Visible = false;
            // 
            // ImgConInternetEusOff
            // 
            this.ImgConInternetEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoBigE_OFF;
            this.ImgConInternetEusOff.Location = new System.Drawing.Point(12, 304);
            this.ImgConInternetEusOff.Name = "ImgConInternetEusOff";
            this.ImgConInternetEusOff.Size = new System.Drawing.Size(217, 67);
            this.ImgConInternetEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgConInternetEusOff.TabIndex = 15;
            this.ImgConInternetEusOff.TabStop = false;
            this.ImgConInternetEusOff.Visible = false;
            // 
            // imgSinDatosFiscales
            // 
            this.imgSinDatosFiscales.Location = new System.Drawing.Point(398, 346);
            this.imgSinDatosFiscales.Name = "imgSinDatosFiscales";
            this.imgSinDatosFiscales.Size = new System.Drawing.Size(230, 74);
            this.imgSinDatosFiscales.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgSinDatosFiscales.TabIndex = 25;
            this.imgSinDatosFiscales.TabStop = false;
            this.imgSinDatosFiscales.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgSinDatosFiscalesMouseMove);
            this.imgSinDatosFiscales.Click += new System.EventHandler(this.ImgSinDatosFiscalesClick);
            this.imgSinDatosFiscales.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgSinDatosFiscalesMouseDown);
            this.imgSinDatosFiscales.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgSinDatosFiscalesMouseUp);
            // 
            // ImgSinInternetCasOn
            // 
            this.ImgSinInternetCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoBigC_ON;
            this.ImgSinInternetCasOn.Location = new System.Drawing.Point(12, 231);
            this.ImgSinInternetCasOn.Name = "ImgSinInternetCasOn";
            this.ImgSinInternetCasOn.Size = new System.Drawing.Size(217, 67);
            this.ImgSinInternetCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSinInternetCasOn.TabIndex = 22;
            this.ImgSinInternetCasOn.TabStop = false;
            this.ImgSinInternetCasOn.Visible = false;
            // 
            // ImgConInternetCasOn
            // 
            this.ImgConInternetCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoBigC_ON;
            this.ImgConInternetCasOn.Location = new System.Drawing.Point(12, 304);
            this.ImgConInternetCasOn.Name = "ImgConInternetCasOn";
            this.ImgConInternetCasOn.Size = new System.Drawing.Size(217, 67);
            this.ImgConInternetCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgConInternetCasOn.TabIndex = 21;
            this.ImgConInternetCasOn.TabStop = false;
            this.ImgConInternetCasOn.Visible = false;
            // 
            // ImgSinInternetCasOver
            // 
            this.ImgSinInternetCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoBigC_OVER;
            this.ImgSinInternetCasOver.Location = new System.Drawing.Point(12, 231);
            this.ImgSinInternetCasOver.Name = "ImgSinInternetCasOver";
            this.ImgSinInternetCasOver.Size = new System.Drawing.Size(217, 67);
            this.ImgSinInternetCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSinInternetCasOver.TabIndex = 18;
            this.ImgSinInternetCasOver.TabStop = false;
            this.ImgSinInternetCasOver.Visible = false;
            // 
            // ImgConInternetCasOver
            // 
            this.ImgConInternetCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoBigC_OVER;
            this.ImgConInternetCasOver.Location = new System.Drawing.Point(12, 304);
            this.ImgConInternetCasOver.Name = "ImgConInternetCasOver";
            this.ImgConInternetCasOver.Size = new System.Drawing.Size(217, 67);
            this.ImgConInternetCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgConInternetCasOver.TabIndex = 17;
            this.ImgConInternetCasOver.TabStop = false;
            this.ImgConInternetCasOver.Visible = false;
            // 
            // ImgSinInternetCasOff
            // 
            this.ImgSinInternetCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoBigC_OFF;
            this.ImgSinInternetCasOff.Location = new System.Drawing.Point(12, 231);
            this.ImgSinInternetCasOff.Name = "ImgSinInternetCasOff";
            this.ImgSinInternetCasOff.Size = new System.Drawing.Size(217, 67);
            this.ImgSinInternetCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSinInternetCasOff.TabIndex = 14;
            this.ImgSinInternetCasOff.TabStop = false;
            this.ImgSinInternetCasOff.Visible = false;
            // 
            // ImgConInternetCasOff
            // 
            this.ImgConInternetCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoBigC_OFF;
            this.ImgConInternetCasOff.Location = new System.Drawing.Point(12, 304);
            this.ImgConInternetCasOff.Name = "ImgConInternetCasOff";
            this.ImgConInternetCasOff.Size = new System.Drawing.Size(217, 67);
            this.ImgConInternetCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgConInternetCasOff.TabIndex = 13;
            this.ImgConInternetCasOff.TabStop = false;
            this.ImgConInternetCasOff.Visible = false;
            // 
            // imgSinInternet
            // 
            this.imgSinInternet.Location = new System.Drawing.Point(510, 178);
            this.imgSinInternet.Name = "imgSinInternet";
            this.imgSinInternet.Size = new System.Drawing.Size(230, 74);
            this.imgSinInternet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgSinInternet.TabIndex = 12;
            this.imgSinInternet.TabStop = false;
            this.imgSinInternet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgSinInternetMouseMove);
            this.imgSinInternet.Click += new System.EventHandler(this.ImgSinInternetClick);
            this.imgSinInternet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgSinInternetMouseDown);
            this.imgSinInternet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgSinInternetMouseUp);
            // 
            // imgConInternet
            // 
            this.imgConInternet.Location = new System.Drawing.Point(264, 178);
            this.imgConInternet.Name = "imgConInternet";
            this.imgConInternet.Size = new System.Drawing.Size(230, 74);
            this.imgConInternet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgConInternet.TabIndex = 11;
            this.imgConInternet.TabStop = false;
            this.imgConInternet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgConInternetMouseMove);
            this.imgConInternet.Click += new System.EventHandler(this.ImgConInternetClick);
            this.imgConInternet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgConInternetMouseDown);
            this.imgConInternet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgConInternetMouseUp);
            // 
            // imgVerMas
            // 
            this.imgVerMas.Location = new System.Drawing.Point(472, 104);
            this.imgVerMas.Name = "imgVerMas";
            this.imgVerMas.Size = new System.Drawing.Size(84, 25);
            this.imgVerMas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgVerMas.TabIndex = 38;
            this.imgVerMas.TabStop = false;
            this.imgVerMas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgVerMasMouseMove);
            this.imgVerMas.Click += new System.EventHandler(this.ImgVerMasClick);
            this.imgVerMas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgVerMasMouseDown);
            this.imgVerMas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgVerMasMouseUp);
            // 
            // imgAyuda
            // 
            this.imgAyuda.Location = new System.Drawing.Point(592, 280);
            this.imgAyuda.Name = "imgAyuda";
            this.imgAyuda.Size = new System.Drawing.Size(84, 25);
            this.imgAyuda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyuda.TabIndex = 45;
            this.imgAyuda.TabStop = false;
            this.imgAyuda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgAyudaMouseMove);
            this.imgAyuda.Click += new System.EventHandler(this.ImgAyudaClick);
            this.imgAyuda.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgAyudaMouseDown);
            this.imgAyuda.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgAyudaMouseUp);
            // 
            // ImgVerMasCasOff
            // 
            this.ImgVerMasCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.VerMasC_OFF;
            this.ImgVerMasCasOff.Location = new System.Drawing.Point(12, 408);
            this.ImgVerMasCasOff.Name = "ImgVerMasCasOff";
            this.ImgVerMasCasOff.Size = new System.Drawing.Size(84, 25);
            this.ImgVerMasCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgVerMasCasOff.TabIndex = 46;
            this.ImgVerMasCasOff.TabStop = false;
            this.ImgVerMasCasOff.Visible = false;
            // 
            // ImgVerMasCasOver
            // 
            this.ImgVerMasCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.VerMasC_OVER;
            this.ImgVerMasCasOver.Location = new System.Drawing.Point(12, 408);
            this.ImgVerMasCasOver.Name = "ImgVerMasCasOver";
            this.ImgVerMasCasOver.Size = new System.Drawing.Size(84, 25);
            this.ImgVerMasCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgVerMasCasOver.TabIndex = 47;
            this.ImgVerMasCasOver.TabStop = false;
            this.ImgVerMasCasOver.Visible = false;
            // 
            // ImgVerMasCasOn
            // 
            this.ImgVerMasCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.VerMasC_ON;
            this.ImgVerMasCasOn.Location = new System.Drawing.Point(12, 408);
            this.ImgVerMasCasOn.Name = "ImgVerMasCasOn";
            this.ImgVerMasCasOn.Size = new System.Drawing.Size(84, 25);
            this.ImgVerMasCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgVerMasCasOn.TabIndex = 48;
            this.ImgVerMasCasOn.TabStop = false;
            this.ImgVerMasCasOn.Visible = false;
            // 
            // ImgVerMasEusOff
            // 
            this.ImgVerMasEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.VerMasE_OFF;
            this.ImgVerMasEusOff.Location = new System.Drawing.Point(12, 408);
            this.ImgVerMasEusOff.Name = "ImgVerMasEusOff";
            this.ImgVerMasEusOff.Size = new System.Drawing.Size(84, 25);
            this.ImgVerMasEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgVerMasEusOff.TabIndex = 49;
            this.ImgVerMasEusOff.TabStop = false;
            this.ImgVerMasEusOff.Visible = false;
            // 
            // ImgVerMasEusOver
            // 
            this.ImgVerMasEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.VerMasE_OVER;
            this.ImgVerMasEusOver.Location = new System.Drawing.Point(12, 408);
            this.ImgVerMasEusOver.Name = "ImgVerMasEusOver";
            this.ImgVerMasEusOver.Size = new System.Drawing.Size(84, 25);
            this.ImgVerMasEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgVerMasEusOver.TabIndex = 50;
            this.ImgVerMasEusOver.TabStop = false;
            this.ImgVerMasEusOver.Visible = false;
            // 
            // ImgVerMasEusOn
            // 
            this.ImgVerMasEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.VerMasE_ON;
            this.ImgVerMasEusOn.Location = new System.Drawing.Point(12, 408);
            this.ImgVerMasEusOn.Name = "ImgVerMasEusOn";
            this.ImgVerMasEusOn.Size = new System.Drawing.Size(84, 25);
            this.ImgVerMasEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgVerMasEusOn.TabIndex = 51;
            this.ImgVerMasEusOn.TabStop = false;
            this.ImgVerMasEusOn.Visible = false;
            // 
            // lblParrafo4
            // 
            this.lblParrafo4.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo4.Euskera = "lblParrafo4";
            this.lblParrafo4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo4.Location = new System.Drawing.Point(235, 48);
            this.lblParrafo4.Name = "lblParrafo4";
            this.lblParrafo4.Size = new System.Drawing.Size(516, 54);
            this.lblParrafo4.TabIndex = 43;
            this.lblParrafo4.Text = "lblParrafo4";
            // 
            // lblParrafo3
            // 
            this.lblParrafo3.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo3.Euskera = "lblParrafo3";
            this.lblParrafo3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo3.Location = new System.Drawing.Point(235, 96);
            this.lblParrafo3.Name = "lblParrafo3";
            this.lblParrafo3.Size = new System.Drawing.Size(532, 46);
            this.lblParrafo3.TabIndex = 42;
            this.lblParrafo3.Text = "lblParrafo3";
            // 
            // lblParrafo2
            // 
            this.lblParrafo2.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo2.Euskera = "lblParrafo2";
            this.lblParrafo2.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo2.Location = new System.Drawing.Point(255, 319);
            this.lblParrafo2.Name = "lblParrafo2";
            this.lblParrafo2.Size = new System.Drawing.Size(482, 20);
            this.lblParrafo2.TabIndex = 41;
            this.lblParrafo2.Text = "lblParrafo2";
            this.lblParrafo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblParrafo1
            // 
            this.lblParrafo1.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo1.Euskera = "lblParrafo1";
            this.lblParrafo1.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo1.Location = new System.Drawing.Point(255, 152);
            this.lblParrafo1.Name = "lblParrafo1";
            this.lblParrafo1.Size = new System.Drawing.Size(482, 20);
            this.lblParrafo1.TabIndex = 40;
            this.lblParrafo1.Text = "lblParrafo1";
            this.lblParrafo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblParrafo0
            // 
            this.lblParrafo0.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo0.Euskera = "lblParrafo0";
            this.lblParrafo0.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo0.Location = new System.Drawing.Point(235, 7);
            this.lblParrafo0.Name = "lblParrafo0";
            this.lblParrafo0.Size = new System.Drawing.Size(532, 150);
            this.lblParrafo0.TabIndex = 39;
            this.lblParrafo0.Text = "lblParrafo0";
            // 
            // ImgAyudaEusOn
            // 
            this.ImgAyudaEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqE_ON;
            this.ImgAyudaEusOn.Location = new System.Drawing.Point(12, 377);
            this.ImgAyudaEusOn.Name = "ImgAyudaEusOn";
            this.ImgAyudaEusOn.Size = new System.Drawing.Size(84, 25);
            this.ImgAyudaEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaEusOn.TabIndex = 57;
            this.ImgAyudaEusOn.TabStop = false;
            this.ImgAyudaEusOn.Visible = false;
            // 
            // ImgAyudaEusOver
            // 
            this.ImgAyudaEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqE_OVER;
            this.ImgAyudaEusOver.Location = new System.Drawing.Point(12, 377);
            this.ImgAyudaEusOver.Name = "ImgAyudaEusOver";
            this.ImgAyudaEusOver.Size = new System.Drawing.Size(84, 25);
            this.ImgAyudaEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaEusOver.TabIndex = 56;
            this.ImgAyudaEusOver.TabStop = false;
            this.ImgAyudaEusOver.Visible = false;
            // 
            // ImgAyudaEusOff
            // 
            this.ImgAyudaEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqE_OFF;
            this.ImgAyudaEusOff.Location = new System.Drawing.Point(12, 377);
            this.ImgAyudaEusOff.Name = "ImgAyudaEusOff";
            this.ImgAyudaEusOff.Size = new System.Drawing.Size(84, 25);
            this.ImgAyudaEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaEusOff.TabIndex = 55;
            this.ImgAyudaEusOff.TabStop = false;
            this.ImgAyudaEusOff.Visible = false;
            // 
            // ImgAyudaCasOn
            // 
            this.ImgAyudaCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqC_ON;
            this.ImgAyudaCasOn.Location = new System.Drawing.Point(12, 377);
            this.ImgAyudaCasOn.Name = "ImgAyudaCasOn";
            this.ImgAyudaCasOn.Size = new System.Drawing.Size(84, 25);
            this.ImgAyudaCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaCasOn.TabIndex = 54;
            this.ImgAyudaCasOn.TabStop = false;
            this.ImgAyudaCasOn.Visible = false;
            // 
            // ImgAyudaCasOver
            // 
            this.ImgAyudaCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqC_OVER;
            this.ImgAyudaCasOver.Location = new System.Drawing.Point(12, 377);
            this.ImgAyudaCasOver.Name = "ImgAyudaCasOver";
            this.ImgAyudaCasOver.Size = new System.Drawing.Size(84, 25);
            this.ImgAyudaCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaCasOver.TabIndex = 53;
            this.ImgAyudaCasOver.TabStop = false;
            this.ImgAyudaCasOver.Visible = false;
            // 
            // ImgAyudaCasOff
            // 
            this.ImgAyudaCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqC_OFF;
            this.ImgAyudaCasOff.Location = new System.Drawing.Point(12, 377);
            this.ImgAyudaCasOff.Name = "ImgAyudaCasOff";
            this.ImgAyudaCasOff.Size = new System.Drawing.Size(84, 25);
            this.ImgAyudaCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaCasOff.TabIndex = 52;
            this.ImgAyudaCasOff.TabStop = false;
            this.ImgAyudaCasOff.Visible = false;
            // 
            // imgCertificado
            // 
            this.imgCertificado.Location = new System.Drawing.Point(376, 406);
            this.imgCertificado.Name = "imgCertificado";
            this.imgCertificado.Size = new System.Drawing.Size(230, 74);
            this.imgCertificado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCertificado.TabIndex = 58;
            this.imgCertificado.TabStop = false;
            this.imgCertificado.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgCertificadoMouseMove);
            this.imgCertificado.Click += new System.EventHandler(this.ImgCertificadoClick);
            this.imgCertificado.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgCertificadoMouseDown);
            this.imgCertificado.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgCertificadoMouseUp);
            // 
            // imgClaves
            // 
            this.imgClaves.Location = new System.Drawing.Point(376, 272);
            this.imgClaves.Name = "imgClaves";
            this.imgClaves.Size = new System.Drawing.Size(230, 74);
            this.imgClaves.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgClaves.TabIndex = 59;
            this.imgClaves.TabStop = false;
            this.imgClaves.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgClavesMouseMove);
            this.imgClaves.Click += new System.EventHandler(this.ImgClavesClick);
            this.imgClaves.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgClavesMouseDown);
            this.imgClaves.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgClavesMouseUp);
            // 
            // ImgCertificadoEusOn
            // 
            this.ImgCertificadoEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.CertificadoBigE_ON;
            this.ImgCertificadoEusOn.Location = new System.Drawing.Point(12, 85);
            this.ImgCertificadoEusOn.Name = "ImgCertificadoEusOn";
            this.ImgCertificadoEusOn.Size = new System.Drawing.Size(250, 67);
            this.ImgCertificadoEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadoEusOn.TabIndex = 65;
            this.ImgCertificadoEusOn.TabStop = false;
            this.ImgCertificadoEusOn.Visible = false;
            // 
            // ImgCertificadoEusOver
            // 
            this.ImgCertificadoEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.CertificadoBigE_OVER;
            this.ImgCertificadoEusOver.Location = new System.Drawing.Point(12, 85);
            this.ImgCertificadoEusOver.Name = "ImgCertificadoEusOver";
            this.ImgCertificadoEusOver.Size = new System.Drawing.Size(250, 67);
            this.ImgCertificadoEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadoEusOver.TabIndex = 63;
            this.ImgCertificadoEusOver.TabStop = false;
            this.ImgCertificadoEusOver.Visible = false;
            // 
            // ImgCertificadoEusOff
            // 
            this.ImgCertificadoEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.CertificadoBigE_OFF;
            this.ImgCertificadoEusOff.Location = new System.Drawing.Point(12, 85);
            this.ImgCertificadoEusOff.Name = "ImgCertificadoEusOff";
            this.ImgCertificadoEusOff.Size = new System.Drawing.Size(250, 67);
            this.ImgCertificadoEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadoEusOff.TabIndex = 61;
            this.ImgCertificadoEusOff.TabStop = false;
            this.ImgCertificadoEusOff.Visible = false;
            // 
            // ImgCertificadoCasOn
            // 
            this.ImgCertificadoCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.CertificadoBigC_ON;
            this.ImgCertificadoCasOn.Location = new System.Drawing.Point(12, 85);
            this.ImgCertificadoCasOn.Name = "ImgCertificadoCasOn";
            this.ImgCertificadoCasOn.Size = new System.Drawing.Size(250, 67);
            this.ImgCertificadoCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadoCasOn.TabIndex = 64;
            this.ImgCertificadoCasOn.TabStop = false;
            this.ImgCertificadoCasOn.Visible = false;
            // 
            // ImgCertificadoCasOver
            // 
            this.ImgCertificadoCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.CertificadoBigC_OVER;
            this.ImgCertificadoCasOver.Location = new System.Drawing.Point(12, 85);
            this.ImgCertificadoCasOver.Name = "ImgCertificadoCasOver";
            this.ImgCertificadoCasOver.Size = new System.Drawing.Size(250, 67);
            this.ImgCertificadoCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadoCasOver.TabIndex = 62;
            this.ImgCertificadoCasOver.TabStop = false;
            this.ImgCertificadoCasOver.Visible = false;
            // 
            // ImgCertificadoCasOff
            // 
            this.ImgCertificadoCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.CertificadoBigC_OFF;
            this.ImgCertificadoCasOff.Location = new System.Drawing.Point(12, 85);
            this.ImgCertificadoCasOff.Name = "ImgCertificadoCasOff";
            this.ImgCertificadoCasOff.Size = new System.Drawing.Size(250, 67);
            this.ImgCertificadoCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadoCasOff.TabIndex = 60;
            this.ImgCertificadoCasOff.TabStop = false;
            this.ImgCertificadoCasOff.Visible = false;
            // 
            // ImgClavesEusOn
            // 
            this.ImgClavesEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.ClavesDDBigE_ON;
            this.ImgClavesEusOn.Location = new System.Drawing.Point(12, 12);
            this.ImgClavesEusOn.Name = "ImgClavesEusOn";
            this.ImgClavesEusOn.Size = new System.Drawing.Size(250, 67);
            this.ImgClavesEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgClavesEusOn.TabIndex = 71;
            this.ImgClavesEusOn.TabStop = false;
            this.ImgClavesEusOn.Visible = false;
            // 
            // ImgClavesEusOver
            // 
            this.ImgClavesEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.ClavesDDBigE_OVER;
            this.ImgClavesEusOver.Location = new System.Drawing.Point(12, 12);
            this.ImgClavesEusOver.Name = "ImgClavesEusOver";
            this.ImgClavesEusOver.Size = new System.Drawing.Size(250, 67);
            this.ImgClavesEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgClavesEusOver.TabIndex = 69;
            this.ImgClavesEusOver.TabStop = false;
            this.ImgClavesEusOver.Visible = false;
            // 
            // ImgClavesEusOff
            // 
            this.ImgClavesEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.ClavesDDBigE_OFF;
            this.ImgClavesEusOff.Location = new System.Drawing.Point(12, 12);
            this.ImgClavesEusOff.Name = "ImgClavesEusOff";
            this.ImgClavesEusOff.Size = new System.Drawing.Size(250, 67);
            this.ImgClavesEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgClavesEusOff.TabIndex = 67;
            this.ImgClavesEusOff.TabStop = false;
            this.ImgClavesEusOff.Visible = false;
            // 
            // ImgClavesCasOn
            // 
            this.ImgClavesCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.ClavesDDBigC_ON;
            this.ImgClavesCasOn.Location = new System.Drawing.Point(12, 12);
            this.ImgClavesCasOn.Name = "ImgClavesCasOn";
            this.ImgClavesCasOn.Size = new System.Drawing.Size(250, 67);
            this.ImgClavesCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgClavesCasOn.TabIndex = 70;
            this.ImgClavesCasOn.TabStop = false;
            this.ImgClavesCasOn.Visible = false;
            // 
            // ImgClavesCasOver
            // 
            this.ImgClavesCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.ClavesDDBigC_OVER;
            this.ImgClavesCasOver.Location = new System.Drawing.Point(12, 12);
            this.ImgClavesCasOver.Name = "ImgClavesCasOver";
            this.ImgClavesCasOver.Size = new System.Drawing.Size(250, 67);
            this.ImgClavesCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgClavesCasOver.TabIndex = 68;
            this.ImgClavesCasOver.TabStop = false;
            this.ImgClavesCasOver.Visible = false;
            // 
            // ImgClavesCasOff
            // 
            this.ImgClavesCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.ClavesDDBigC_OFF;
            this.ImgClavesCasOff.Location = new System.Drawing.Point(12, 12);
            this.ImgClavesCasOff.Name = "ImgClavesCasOff";
            this.ImgClavesCasOff.Size = new System.Drawing.Size(250, 67);
            this.ImgClavesCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgClavesCasOff.TabIndex = 66;
            this.ImgClavesCasOff.TabStop = false;
            this.ImgClavesCasOff.Visible = false;
            // 
            // chk0RVoluntaria
            // 
            this.chk0RVoluntaria.BackColor = System.Drawing.Color.Transparent;
            this.chk0RVoluntaria.BolPrimeraVez = true;
            this.chk0RVoluntaria.Euskera = "";
            this.chk0RVoluntaria.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk0RVoluntaria.Location = new System.Drawing.Point(329, 284);
            this.chk0RVoluntaria.Name = "chk0RVoluntaria";
            this.chk0RVoluntaria.Obligatorio = false;
            this.chk0RVoluntaria.Size = new System.Drawing.Size(245, 24);
            this.chk0RVoluntaria.StrTextoAMostrar = "";
            this.chk0RVoluntaria.TabIndex = 72;
            this.chk0RVoluntaria.Texto = "";
            this.chk0RVoluntaria.UseVisualStyleBackColor = false;
            // 
            // HAPFFrm36AltaIntermedia1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(954, 529);
            this.Controls.Add(this.imgVerMas);
            this.Controls.Add(this.imgAyuda);
            this.Controls.Add(this.imgSinInternet);
            this.Controls.Add(this.imgConInternet);
            this.Controls.Add(this.imgClaves);
            this.Controls.Add(this.imgSinDatosFiscales);
            this.Controls.Add(this.imgCertificado);
            this.Controls.Add(this.lblParrafo2);
            this.Controls.Add(this.lblParrafo1);
            this.Controls.Add(this.ImgClavesEusOn);
            this.Controls.Add(this.ImgClavesEusOver);
            this.Controls.Add(this.ImgClavesEusOff);
            this.Controls.Add(this.ImgClavesCasOn);
            this.Controls.Add(this.ImgClavesCasOver);
            this.Controls.Add(this.ImgClavesCasOff);
            this.Controls.Add(this.ImgCertificadoEusOn);
            this.Controls.Add(this.ImgCertificadoEusOver);
            this.Controls.Add(this.ImgCertificadoEusOff);
            this.Controls.Add(this.ImgCertificadoCasOn);
            this.Controls.Add(this.ImgCertificadoCasOver);
            this.Controls.Add(this.ImgCertificadoCasOff);
            this.Controls.Add(this.ImgAyudaEusOn);
            this.Controls.Add(this.ImgAyudaEusOver);
            this.Controls.Add(this.ImgAyudaEusOff);
            this.Controls.Add(this.ImgAyudaCasOn);
            this.Controls.Add(this.ImgAyudaCasOver);
            this.Controls.Add(this.ImgAyudaCasOff);
            this.Controls.Add(this.ImgVerMasEusOn);
            this.Controls.Add(this.ImgVerMasEusOver);
            this.Controls.Add(this.ImgVerMasEusOff);
            this.Controls.Add(this.ImgVerMasCasOn);
            this.Controls.Add(this.ImgVerMasCasOver);
            this.Controls.Add(this.ImgVerMasCasOff);
            this.Controls.Add(this.ImgSinDatosFiscalesEusOn);
            this.Controls.Add(this.ImgSinDatosFiscalesEusOver);
            this.Controls.Add(this.ImgSinDatosFiscalesEusOff);
            this.Controls.Add(this.ImgSinDatosFiscalesCasOn);
            this.Controls.Add(this.ImgSinDatosFiscalesCasOver);
            this.Controls.Add(this.ImgSinDatosFiscalesCasOff);
            this.Controls.Add(this.ImgSinInternetEusOn);
            this.Controls.Add(this.ImgSinInternetEusOver);
            this.Controls.Add(this.ImgSinInternetEusOff);
            this.Controls.Add(this.ImgConInternetEusOn);
            this.Controls.Add(this.ImgConInternetEusOver);
            this.Controls.Add(this.ImgConInternetEusOff);
            this.Controls.Add(this.ImgSinInternetCasOn);
            this.Controls.Add(this.ImgConInternetCasOn);
            this.Controls.Add(this.ImgSinInternetCasOver);
            this.Controls.Add(this.ImgConInternetCasOver);
            this.Controls.Add(this.ImgSinInternetCasOff);
            this.Controls.Add(this.ImgConInternetCasOff);
            this.Controls.Add(this.chk0RVoluntaria);
            this.Controls.Add(this.lblParrafo3);
            this.Controls.Add(this.lblParrafo4);
            this.Controls.Add(this.lblParrafo0);
            this.Name = "HAPFFrm36AltaIntermedia1";
            this.Tag = "1";
            this.Load += new System.EventHandler(this.HAPFFrm36AltaIntermedia1Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HAPFFrm36AltaIntermedia1MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinDatosFiscalesEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinDatosFiscalesEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinDatosFiscalesEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinDatosFiscalesCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinDatosFiscalesCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinDatosFiscalesCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinInternetEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinInternetEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinInternetEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConInternetEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConInternetEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConInternetEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSinDatosFiscales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinInternetCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConInternetCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinInternetCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConInternetCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSinInternetCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConInternetCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSinInternet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgConInternet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVerMas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCertificado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClaves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgClavesEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgClavesEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgClavesEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgClavesCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgClavesCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgClavesCasOff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox imgSinInternet;
        private System.Windows.Forms.PictureBox imgConInternet;
        private System.Windows.Forms.PictureBox ImgSinInternetEusOff;
        private System.Windows.Forms.PictureBox ImgConInternetEusOff;
        private System.Windows.Forms.PictureBox ImgSinInternetCasOff;
        private System.Windows.Forms.PictureBox ImgConInternetCasOff;
        private System.Windows.Forms.PictureBox ImgSinInternetEusOver;
        private System.Windows.Forms.PictureBox ImgConInternetEusOver;
        private System.Windows.Forms.PictureBox ImgSinInternetCasOver;
        private System.Windows.Forms.PictureBox ImgConInternetCasOver;
        private System.Windows.Forms.PictureBox ImgSinInternetEusOn;
        private System.Windows.Forms.PictureBox ImgConInternetEusOn;
        private System.Windows.Forms.PictureBox ImgSinInternetCasOn;
        private System.Windows.Forms.PictureBox ImgConInternetCasOn;
        private System.Windows.Forms.PictureBox imgSinDatosFiscales;
        private System.Windows.Forms.PictureBox ImgSinDatosFiscalesEusOn;
        private System.Windows.Forms.PictureBox ImgSinDatosFiscalesEusOver;
        private System.Windows.Forms.PictureBox ImgSinDatosFiscalesEusOff;
        private System.Windows.Forms.PictureBox ImgSinDatosFiscalesCasOn;
        private System.Windows.Forms.PictureBox ImgSinDatosFiscalesCasOver;
        private System.Windows.Forms.PictureBox ImgSinDatosFiscalesCasOff;
        private System.Windows.Forms.PictureBox imgVerMas;
        private LabelConFormato lblParrafo0;
        private LabelConFormato lblParrafo1;
        private LabelConFormato lblParrafo2;
        private LabelConFormato lblParrafo3;
        private LabelConFormato lblParrafo4;
        private System.Windows.Forms.PictureBox imgAyuda;
        private System.Windows.Forms.PictureBox ImgVerMasCasOff;
        private System.Windows.Forms.PictureBox ImgVerMasCasOver;
        private System.Windows.Forms.PictureBox ImgVerMasCasOn;
        private System.Windows.Forms.PictureBox ImgVerMasEusOff;
        private System.Windows.Forms.PictureBox ImgVerMasEusOver;
        private System.Windows.Forms.PictureBox ImgVerMasEusOn;
        private System.Windows.Forms.PictureBox ImgAyudaEusOn;
        private System.Windows.Forms.PictureBox ImgAyudaEusOver;
        private System.Windows.Forms.PictureBox ImgAyudaEusOff;
        private System.Windows.Forms.PictureBox ImgAyudaCasOn;
        private System.Windows.Forms.PictureBox ImgAyudaCasOver;
        private System.Windows.Forms.PictureBox ImgAyudaCasOff;
        private System.Windows.Forms.PictureBox imgCertificado;
        private System.Windows.Forms.PictureBox imgClaves;
        private System.Windows.Forms.PictureBox ImgCertificadoEusOn;
        private System.Windows.Forms.PictureBox ImgCertificadoEusOver;
        private System.Windows.Forms.PictureBox ImgCertificadoEusOff;
        private System.Windows.Forms.PictureBox ImgCertificadoCasOn;
        private System.Windows.Forms.PictureBox ImgCertificadoCasOver;
        private System.Windows.Forms.PictureBox ImgCertificadoCasOff;
        private System.Windows.Forms.PictureBox ImgClavesEusOn;
        private System.Windows.Forms.PictureBox ImgClavesEusOver;
        private System.Windows.Forms.PictureBox ImgClavesEusOff;
        private System.Windows.Forms.PictureBox ImgClavesCasOn;
        private System.Windows.Forms.PictureBox ImgClavesCasOver;
        private System.Windows.Forms.PictureBox ImgClavesCasOff;
        private CheckBoxConFormato chk0RVoluntaria;
    }
}
