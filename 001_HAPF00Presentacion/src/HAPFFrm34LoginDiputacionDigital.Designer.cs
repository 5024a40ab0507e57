using HAPF00.Presentacion.Properties;

namespace HAPF00.Presentacion
{
    partial class HAPFFrm34LoginDiputacionDigital
    {
        private System.Windows.Forms.Panel panel4;
        private LabelConFormato lblTitulo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox imgCancelar;
        private System.Windows.Forms.PictureBox imgContinuar;
        private System.Windows.Forms.PictureBox imgAyuda;
        private LabelConFormato lblParrafoHelp;
        private LabelConFormato lblPassword;
        private LabelConFormato lblUsuario;
        private TextBoxConFormato txt0Usuario;
        private TextBoxConFormato txt0Clave;
        private System.Windows.Forms.PictureBox imgAyudaEusOVER;
        private System.Windows.Forms.PictureBox imgAyudaEusON;
        private System.Windows.Forms.PictureBox imgAyudaEusOFF;
        private System.Windows.Forms.PictureBox imgAyudaCasOVER;
        private System.Windows.Forms.PictureBox imgAyudaCasON;
        private System.Windows.Forms.PictureBox imgAyudaCasOFF;
        private System.Windows.Forms.PictureBox imgEnviarEusOVER;
        private System.Windows.Forms.PictureBox imgEnviarEusON;
        private System.Windows.Forms.PictureBox imgEnviarEusOFF;
        private System.Windows.Forms.PictureBox imgEnviarCasOVER;
        private System.Windows.Forms.PictureBox imgEnviarCasON;
        private System.Windows.Forms.PictureBox imgEnviarCasOFF;
        private System.Windows.Forms.PictureBox imgOtroMomentoEusOVER;
        private System.Windows.Forms.PictureBox imgOtroMomentoEusON;
        private System.Windows.Forms.PictureBox imgOtroMomentoEusOFF;
        private System.Windows.Forms.PictureBox imgOtroMomentoCasOVER;
        private System.Windows.Forms.PictureBox imgOtroMomentoCasON;
        private System.Windows.Forms.PictureBox imgOtroMomentoCasOFF;
        private System.Windows.Forms.PictureBox imgCancelarEusOVER;
        private System.Windows.Forms.PictureBox imgCancelarEusON;
        private System.Windows.Forms.PictureBox imgCancelarEusOFF;
        private System.Windows.Forms.PictureBox imgCancelarCasOVER;
        private System.Windows.Forms.PictureBox imgCancelarCasON;
        private System.Windows.Forms.PictureBox imgCancelarCasOFF;
        private System.Windows.Forms.PictureBox imgContinuarEusOVER;
        private System.Windows.Forms.PictureBox imgContinuarEusON;
        private System.Windows.Forms.PictureBox imgContinuarEusOFF;
        private System.Windows.Forms.PictureBox imgContinuarCasOVER;
        private System.Windows.Forms.PictureBox imgContinuarCasON;
        private System.Windows.Forms.PictureBox imgContinuarCasOFF;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.imgContinuarEusOVER = new System.Windows.Forms.PictureBox();
            this.imgContinuarEusON = new System.Windows.Forms.PictureBox();
            this.imgContinuarEusOFF = new System.Windows.Forms.PictureBox();
            this.imgContinuarCasOVER = new System.Windows.Forms.PictureBox();
            this.imgContinuarCasON = new System.Windows.Forms.PictureBox();
            this.imgContinuarCasOFF = new System.Windows.Forms.PictureBox();
            this.imgCancelarEusOVER = new System.Windows.Forms.PictureBox();
            this.imgCancelarEusON = new System.Windows.Forms.PictureBox();
            this.imgCancelarEusOFF = new System.Windows.Forms.PictureBox();
            this.imgCancelarCasOVER = new System.Windows.Forms.PictureBox();
            this.imgCancelarCasON = new System.Windows.Forms.PictureBox();
            this.imgCancelarCasOFF = new System.Windows.Forms.PictureBox();
            this.imgOtroMomentoEusOVER = new System.Windows.Forms.PictureBox();
            this.imgOtroMomentoEusON = new System.Windows.Forms.PictureBox();
            this.imgOtroMomentoEusOFF = new System.Windows.Forms.PictureBox();
            this.imgOtroMomentoCasOVER = new System.Windows.Forms.PictureBox();
            this.imgOtroMomentoCasON = new System.Windows.Forms.PictureBox();
            this.imgOtroMomentoCasOFF = new System.Windows.Forms.PictureBox();
            this.imgEnviarEusOVER = new System.Windows.Forms.PictureBox();
            this.imgEnviarEusON = new System.Windows.Forms.PictureBox();
            this.imgEnviarEusOFF = new System.Windows.Forms.PictureBox();
            this.imgEnviarCasOVER = new System.Windows.Forms.PictureBox();
            this.imgEnviarCasON = new System.Windows.Forms.PictureBox();
            this.imgEnviarCasOFF = new System.Windows.Forms.PictureBox();
            this.imgAyudaEusOVER = new System.Windows.Forms.PictureBox();
            this.imgAyudaEusON = new System.Windows.Forms.PictureBox();
            this.imgAyudaEusOFF = new System.Windows.Forms.PictureBox();
            this.imgAyudaCasOVER = new System.Windows.Forms.PictureBox();
            this.imgAyudaCasON = new System.Windows.Forms.PictureBox();
            this.imgAyudaCasOFF = new System.Windows.Forms.PictureBox();
            this.lblPassword = new LabelConFormato();
            this.lblUsuario = new LabelConFormato();
            this.txt0Usuario = new TextBoxConFormato();
            this.txt0Clave = new TextBoxConFormato();
            this.imgAyuda = new System.Windows.Forms.PictureBox();
            this.lblParrafoHelp = new LabelConFormato();
            this.lblTitulo = new LabelConFormato();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imgContinuar = new System.Windows.Forms.PictureBox();
            this.imgCancelar = new System.Windows.Forms.PictureBox();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuarEusOVER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuarEusON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuarEusOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuarCasOVER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuarCasON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuarCasOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelarEusOVER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelarEusON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelarEusOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelarCasOVER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelarCasON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelarCasOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoEusOVER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoEusON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoEusOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoCasOVER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoCasON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoCasOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnviarEusOVER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnviarEusON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnviarEusOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnviarCasOVER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnviarCasON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnviarCasOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusOVER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasOVER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.imgContinuarEusOVER);
            this.panel4.Controls.Add(this.imgContinuarEusON);
            this.panel4.Controls.Add(this.imgContinuarEusOFF);
            this.panel4.Controls.Add(this.imgContinuarCasOVER);
            this.panel4.Controls.Add(this.imgContinuarCasON);
            this.panel4.Controls.Add(this.imgContinuarCasOFF);
            this.panel4.Controls.Add(this.imgCancelarEusOVER);
            this.panel4.Controls.Add(this.imgCancelarEusON);
            this.panel4.Controls.Add(this.imgCancelarEusOFF);
            this.panel4.Controls.Add(this.imgCancelarCasOVER);
            this.panel4.Controls.Add(this.imgCancelarCasON);
            this.panel4.Controls.Add(this.imgCancelarCasOFF);
            this.panel4.Controls.Add(this.imgOtroMomentoEusOVER);
            this.panel4.Controls.Add(this.imgOtroMomentoEusON);
            this.panel4.Controls.Add(this.imgOtroMomentoEusOFF);
            this.panel4.Controls.Add(this.imgOtroMomentoCasOVER);
            this.panel4.Controls.Add(this.imgOtroMomentoCasON);
            this.panel4.Controls.Add(this.imgOtroMomentoCasOFF);
            this.panel4.Controls.Add(this.imgEnviarEusOVER);
            this.panel4.Controls.Add(this.imgEnviarEusON);
            this.panel4.Controls.Add(this.imgEnviarEusOFF);
            this.panel4.Controls.Add(this.imgEnviarCasOVER);
            this.panel4.Controls.Add(this.imgEnviarCasON);
            this.panel4.Controls.Add(this.imgEnviarCasOFF);
            this.panel4.Controls.Add(this.imgAyudaEusOVER);
            this.panel4.Controls.Add(this.imgAyudaEusON);
            this.panel4.Controls.Add(this.imgAyudaEusOFF);
            this.panel4.Controls.Add(this.imgAyudaCasOVER);
            this.panel4.Controls.Add(this.imgAyudaCasON);
            this.panel4.Controls.Add(this.imgAyudaCasOFF);
            this.panel4.Controls.Add(this.lblPassword);
            this.panel4.Controls.Add(this.lblUsuario);
            this.panel4.Controls.Add(this.txt0Usuario);
            this.panel4.Controls.Add(this.txt0Clave);
            this.panel4.Controls.Add(this.imgAyuda);
            this.panel4.Controls.Add(this.lblParrafoHelp);
            this.panel4.Controls.Add(this.lblTitulo);
            this.panel4.Location = new System.Drawing.Point(12, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(728, 405);
            this.panel4.TabIndex = 4;
            this.panel4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
            // 
            // imgContinuarEusOVER
            // 
            this.imgContinuarEusOVER.Image = Resources.ContinuarE_OVER;
            this.imgContinuarEusOVER.Location = new System.Drawing.Point(124, 155);
            this.imgContinuarEusOVER.Name = "imgContinuarEusOVER";
            this.imgContinuarEusOVER.Size = new System.Drawing.Size(113, 31);
            this.imgContinuarEusOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgContinuarEusOVER.TabIndex = 47;
            this.imgContinuarEusOVER.TabStop = false;
            this.imgContinuarEusOVER.Visible = false;
            // 
            // imgContinuarEusON
            // 
            this.imgContinuarEusON.Image = Resources.ContinuarE_ON;
            this.imgContinuarEusON.Location = new System.Drawing.Point(124, 155);
            this.imgContinuarEusON.Name = "imgContinuarEusON";
            this.imgContinuarEusON.Size = new System.Drawing.Size(113, 31);
            this.imgContinuarEusON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgContinuarEusON.TabIndex = 46;
            this.imgContinuarEusON.TabStop = false;
            this.imgContinuarEusON.Visible = false;
            // 
            // imgContinuarEusOFF
            // 
            this.imgContinuarEusOFF.Image = Resources.ContinuarE_OFF;
            this.imgContinuarEusOFF.Location = new System.Drawing.Point(124, 155);
            this.imgContinuarEusOFF.Name = "imgContinuarEusOFF";
            this.imgContinuarEusOFF.Size = new System.Drawing.Size(113, 31);
            this.imgContinuarEusOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgContinuarEusOFF.TabIndex = 45;
            this.imgContinuarEusOFF.TabStop = false;
            this.imgContinuarEusOFF.Visible = false;
            // 
            // imgContinuarCasOVER
            // 
            this.imgContinuarCasOVER.Image = Resources.ContinuarC_OVER;
            this.imgContinuarCasOVER.Location = new System.Drawing.Point(124, 155);
            this.imgContinuarCasOVER.Name = "imgContinuarCasOVER";
            this.imgContinuarCasOVER.Size = new System.Drawing.Size(113, 31);
            this.imgContinuarCasOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgContinuarCasOVER.TabIndex = 44;
            this.imgContinuarCasOVER.TabStop = false;
            this.imgContinuarCasOVER.Visible = false;
            // 
            // imgContinuarCasON
            // 
            this.imgContinuarCasON.Image = Resources.ContinuarC_ON;
            this.imgContinuarCasON.Location = new System.Drawing.Point(124, 155);
            this.imgContinuarCasON.Name = "imgContinuarCasON";
            this.imgContinuarCasON.Size = new System.Drawing.Size(113, 31);
            this.imgContinuarCasON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgContinuarCasON.TabIndex = 43;
            this.imgContinuarCasON.TabStop = false;
            this.imgContinuarCasON.Visible = false;
            // 
            // imgContinuarCasOFF
            // 
            this.imgContinuarCasOFF.Image = Resources.ContinuarC_OFF;
            this.imgContinuarCasOFF.Location = new System.Drawing.Point(124, 155);
            this.imgContinuarCasOFF.Name = "imgContinuarCasOFF";
            this.imgContinuarCasOFF.Size = new System.Drawing.Size(113, 31);
            this.imgContinuarCasOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgContinuarCasOFF.TabIndex = 42;
            this.imgContinuarCasOFF.TabStop = false;
            this.imgContinuarCasOFF.Visible = false;
            // 
            // imgCancelarEusOVER
            // 
            this.imgCancelarEusOVER.Image = Resources.CancelarE_OVER;
            this.imgCancelarEusOVER.Location = new System.Drawing.Point(3, 155);
            this.imgCancelarEusOVER.Name = "imgCancelarEusOVER";
            this.imgCancelarEusOVER.Size = new System.Drawing.Size(113, 31);
            this.imgCancelarEusOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCancelarEusOVER.TabIndex = 41;
            this.imgCancelarEusOVER.TabStop = false;
            this.imgCancelarEusOVER.Visible = false;
            // 
            // imgCancelarEusON
            // 
            this.imgCancelarEusON.Image = Resources.CancelarE_ON;
            this.imgCancelarEusON.Location = new System.Drawing.Point(3, 155);
            this.imgCancelarEusON.Name = "imgCancelarEusON";
            this.imgCancelarEusON.Size = new System.Drawing.Size(113, 31);
            this.imgCancelarEusON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCancelarEusON.TabIndex = 40;
            this.imgCancelarEusON.TabStop = false;
            this.imgCancelarEusON.Visible = false;
            // 
            // imgCancelarEusOFF
            // 
            this.imgCancelarEusOFF.Image = Resources.CancelarE_OFF;
            this.imgCancelarEusOFF.Location = new System.Drawing.Point(3, 155);
            this.imgCancelarEusOFF.Name = "imgCancelarEusOFF";
            this.imgCancelarEusOFF.Size = new System.Drawing.Size(113, 31);
            this.imgCancelarEusOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCancelarEusOFF.TabIndex = 39;
            this.imgCancelarEusOFF.TabStop = false;
            this.imgCancelarEusOFF.Visible = false;
            // 
            // imgCancelarCasOVER
            // 
            this.imgCancelarCasOVER.Image = Resources.CancelarC_OVER;
            this.imgCancelarCasOVER.Location = new System.Drawing.Point(3, 155);
            this.imgCancelarCasOVER.Name = "imgCancelarCasOVER";
            this.imgCancelarCasOVER.Size = new System.Drawing.Size(113, 31);
            this.imgCancelarCasOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCancelarCasOVER.TabIndex = 38;
            this.imgCancelarCasOVER.TabStop = false;
            this.imgCancelarCasOVER.Visible = false;
            // 
            // imgCancelarCasON
            // 
            this.imgCancelarCasON.Image = Resources.CancelarC_ON;
            this.imgCancelarCasON.Location = new System.Drawing.Point(3, 155);
            this.imgCancelarCasON.Name = "imgCancelarCasON";
            this.imgCancelarCasON.Size = new System.Drawing.Size(113, 31);
            this.imgCancelarCasON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCancelarCasON.TabIndex = 37;
            this.imgCancelarCasON.TabStop = false;
            this.imgCancelarCasON.Visible = false;
            // 
            // imgCancelarCasOFF
            // 
            this.imgCancelarCasOFF.Image = Resources.CancelarC_OFF;
            this.imgCancelarCasOFF.Location = new System.Drawing.Point(3, 155);
            this.imgCancelarCasOFF.Name = "imgCancelarCasOFF";
            this.imgCancelarCasOFF.Size = new System.Drawing.Size(113, 31);
            this.imgCancelarCasOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCancelarCasOFF.TabIndex = 36;
            this.imgCancelarCasOFF.TabStop = false;
            this.imgCancelarCasOFF.Visible = false;
            // 
            // imgOtroMomentoEusOVER
            // 
            this.imgOtroMomentoEusOVER.Image = Resources.OtroMomentoE_OVER;
            this.imgOtroMomentoEusOVER.Location = new System.Drawing.Point(3, 195);
            this.imgOtroMomentoEusOVER.Name = "imgOtroMomentoEusOVER";
            this.imgOtroMomentoEusOVER.Size = new System.Drawing.Size(113, 31);
            this.imgOtroMomentoEusOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgOtroMomentoEusOVER.TabIndex = 35;
            this.imgOtroMomentoEusOVER.TabStop = false;
            this.imgOtroMomentoEusOVER.Visible = false;
            // 
            // imgOtroMomentoEusON
            // 
            this.imgOtroMomentoEusON.Image = Resources.OtroMomentoE_ON;
            this.imgOtroMomentoEusON.Location = new System.Drawing.Point(3, 196);
            this.imgOtroMomentoEusON.Name = "imgOtroMomentoEusON";
            this.imgOtroMomentoEusON.Size = new System.Drawing.Size(113, 31);
            this.imgOtroMomentoEusON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgOtroMomentoEusON.TabIndex = 34;
            this.imgOtroMomentoEusON.TabStop = false;
            this.imgOtroMomentoEusON.Visible = false;
            // 
            // imgOtroMomentoEusOFF
            // 
            this.imgOtroMomentoEusOFF.Image = Resources.OtroMomentoE_OFF;
            this.imgOtroMomentoEusOFF.Location = new System.Drawing.Point(3, 198);
            this.imgOtroMomentoEusOFF.Name = "imgOtroMomentoEusOFF";
            this.imgOtroMomentoEusOFF.Size = new System.Drawing.Size(113, 31);
            this.imgOtroMomentoEusOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgOtroMomentoEusOFF.TabIndex = 33;
            this.imgOtroMomentoEusOFF.TabStop = false;
            this.imgOtroMomentoEusOFF.Visible = false;
            // 
            // imgOtroMomentoCasOVER
            // 
            this.imgOtroMomentoCasOVER.Image = Resources.OtroMomentoC_OVER;
            this.imgOtroMomentoCasOVER.Location = new System.Drawing.Point(3, 196);
            this.imgOtroMomentoCasOVER.Name = "imgOtroMomentoCasOVER";
            this.imgOtroMomentoCasOVER.Size = new System.Drawing.Size(113, 31);
            this.imgOtroMomentoCasOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgOtroMomentoCasOVER.TabIndex = 32;
            this.imgOtroMomentoCasOVER.TabStop = false;
            this.imgOtroMomentoCasOVER.Visible = false;
            // 
            // imgOtroMomentoCasON
            // 
            this.imgOtroMomentoCasON.Image = Resources.OtroMomentoC_ON;
            this.imgOtroMomentoCasON.Location = new System.Drawing.Point(3, 195);
            this.imgOtroMomentoCasON.Name = "imgOtroMomentoCasON";
            this.imgOtroMomentoCasON.Size = new System.Drawing.Size(113, 31);
            this.imgOtroMomentoCasON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgOtroMomentoCasON.TabIndex = 31;
            this.imgOtroMomentoCasON.TabStop = false;
            this.imgOtroMomentoCasON.Visible = false;
            // 
            // imgOtroMomentoCasOFF
            // 
            this.imgOtroMomentoCasOFF.Image = Resources.OtroMomentoC_OFF;
            this.imgOtroMomentoCasOFF.Location = new System.Drawing.Point(3, 195);
            this.imgOtroMomentoCasOFF.Name = "imgOtroMomentoCasOFF";
            this.imgOtroMomentoCasOFF.Size = new System.Drawing.Size(113, 31);
            this.imgOtroMomentoCasOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgOtroMomentoCasOFF.TabIndex = 30;
            this.imgOtroMomentoCasOFF.TabStop = false;
            this.imgOtroMomentoCasOFF.Visible = false;
            // 
            // imgEnviarEusOVER
            // 
            this.imgEnviarEusOVER.Image = Resources.EnviarPagarAhoraE_OVER;
            this.imgEnviarEusOVER.Location = new System.Drawing.Point(3, 236);
            this.imgEnviarEusOVER.Name = "imgEnviarEusOVER";
            this.imgEnviarEusOVER.Size = new System.Drawing.Size(113, 31);
            this.imgEnviarEusOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgEnviarEusOVER.TabIndex = 29;
            this.imgEnviarEusOVER.TabStop = false;
            this.imgEnviarEusOVER.Visible = false;
            // 
            // imgEnviarEusON
            // 
            this.imgEnviarEusON.Image = Resources.EnviarPagarAhoraE_ON;
            this.imgEnviarEusON.Location = new System.Drawing.Point(3, 236);
            this.imgEnviarEusON.Name = "imgEnviarEusON";
            this.imgEnviarEusON.Size = new System.Drawing.Size(113, 31);
            this.imgEnviarEusON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgEnviarEusON.TabIndex = 28;
            this.imgEnviarEusON.TabStop = false;
            this.imgEnviarEusON.Visible = false;
            // 
            // imgEnviarEusOFF
            // 
            this.imgEnviarEusOFF.Image = Resources.EnviarPagarAhoraE_OFF;
            this.imgEnviarEusOFF.Location = new System.Drawing.Point(3, 236);
            this.imgEnviarEusOFF.Name = "imgEnviarEusOFF";
            this.imgEnviarEusOFF.Size = new System.Drawing.Size(113, 31);
            this.imgEnviarEusOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgEnviarEusOFF.TabIndex = 27;
            this.imgEnviarEusOFF.TabStop = false;
            this.imgEnviarEusOFF.Visible = false;
            // 
            // imgEnviarCasOVER
            // 
            this.imgEnviarCasOVER.Image = Resources.EnviarPagarAhoraC_OVER;
            this.imgEnviarCasOVER.Location = new System.Drawing.Point(3, 236);
            this.imgEnviarCasOVER.Name = "imgEnviarCasOVER";
            this.imgEnviarCasOVER.Size = new System.Drawing.Size(113, 31);
            this.imgEnviarCasOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgEnviarCasOVER.TabIndex = 26;
            this.imgEnviarCasOVER.TabStop = false;
            this.imgEnviarCasOVER.Visible = false;
            // 
            // imgEnviarCasON
            // 
            this.imgEnviarCasON.Image = Resources.EnviarPagarAhoraC_ON;
            this.imgEnviarCasON.Location = new System.Drawing.Point(3, 236);
            this.imgEnviarCasON.Name = "imgEnviarCasON";
            this.imgEnviarCasON.Size = new System.Drawing.Size(113, 31);
            this.imgEnviarCasON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgEnviarCasON.TabIndex = 25;
            this.imgEnviarCasON.TabStop = false;
            this.imgEnviarCasON.Visible = false;
            // 
            // imgEnviarCasOFF
            // 
            this.imgEnviarCasOFF.Image = Resources.EnviarPagarAhoraC_OFF;
            this.imgEnviarCasOFF.Location = new System.Drawing.Point(3, 236);
            this.imgEnviarCasOFF.Name = "imgEnviarCasOFF";
            this.imgEnviarCasOFF.Size = new System.Drawing.Size(113, 31);
            this.imgEnviarCasOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgEnviarCasOFF.TabIndex = 24;
            this.imgEnviarCasOFF.TabStop = false;
            this.imgEnviarCasOFF.Visible = false;
            // 
            // imgAyudaEusOVER
            // 
            this.imgAyudaEusOVER.Image = Resources.Ayuda_blanco_peqE_OVER;
            this.imgAyudaEusOVER.Location = new System.Drawing.Point(3, 276);
            this.imgAyudaEusOVER.Name = "imgAyudaEusOVER";
            this.imgAyudaEusOVER.Size = new System.Drawing.Size(84, 25);
            this.imgAyudaEusOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyudaEusOVER.TabIndex = 23;
            this.imgAyudaEusOVER.TabStop = false;
            this.imgAyudaEusOVER.Visible = false;
            // 
            // imgAyudaEusON
            // 
            this.imgAyudaEusON.Image = Resources.Ayuda_blanco_peqE_ON;
            this.imgAyudaEusON.Location = new System.Drawing.Point(3, 276);
            this.imgAyudaEusON.Name = "imgAyudaEusON";
            this.imgAyudaEusON.Size = new System.Drawing.Size(84, 25);
            this.imgAyudaEusON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyudaEusON.TabIndex = 22;
            this.imgAyudaEusON.TabStop = false;
            this.imgAyudaEusON.Visible = false;
            // 
            // imgAyudaEusOFF
            // 
            this.imgAyudaEusOFF.Image = Resources.Ayuda_blanco_peqE_OFF;
            this.imgAyudaEusOFF.Location = new System.Drawing.Point(3, 276);
            this.imgAyudaEusOFF.Name = "imgAyudaEusOFF";
            this.imgAyudaEusOFF.Size = new System.Drawing.Size(84, 25);
            this.imgAyudaEusOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyudaEusOFF.TabIndex = 21;
            this.imgAyudaEusOFF.TabStop = false;
            this.imgAyudaEusOFF.Visible = false;
            // 
            // imgAyudaCasOVER
            // 
            this.imgAyudaCasOVER.Image = Resources.Ayuda_blanco_peqC_OVER;
            this.imgAyudaCasOVER.Location = new System.Drawing.Point(3, 276);
            this.imgAyudaCasOVER.Name = "imgAyudaCasOVER";
            this.imgAyudaCasOVER.Size = new System.Drawing.Size(84, 25);
            this.imgAyudaCasOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyudaCasOVER.TabIndex = 20;
            this.imgAyudaCasOVER.TabStop = false;
            this.imgAyudaCasOVER.Visible = false;
            // 
            // imgAyudaCasON
            // 
            this.imgAyudaCasON.Image = Resources.Ayuda_blanco_peqC_ON;
            this.imgAyudaCasON.Location = new System.Drawing.Point(3, 276);
            this.imgAyudaCasON.Name = "imgAyudaCasON";
            this.imgAyudaCasON.Size = new System.Drawing.Size(84, 25);
            this.imgAyudaCasON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyudaCasON.TabIndex = 19;
            this.imgAyudaCasON.TabStop = false;
            this.imgAyudaCasON.Visible = false;
            // 
            // imgAyudaCasOFF
            // 
            this.imgAyudaCasOFF.Image = Resources.Ayuda_blanco_peqC_OFF;
            this.imgAyudaCasOFF.Location = new System.Drawing.Point(3, 276);
            this.imgAyudaCasOFF.Name = "imgAyudaCasOFF";
            this.imgAyudaCasOFF.Size = new System.Drawing.Size(84, 25);
            this.imgAyudaCasOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyudaCasOFF.TabIndex = 18;
            this.imgAyudaCasOFF.TabStop = false;
            this.imgAyudaCasOFF.Visible = false;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Euskera = "Sarbide gakoa";
            this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new System.Drawing.Point(388, 250);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(85, 13);
            this.lblPassword.TabIndex = 16;
            this.lblPassword.Text = "Clave Acceso";
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Euskera = "Erabiltzaile";
            this.lblUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario.Location = new System.Drawing.Point(388, 215);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(50, 13);
            this.lblUsuario.TabIndex = 14;
            this.lblUsuario.Text = "Usuario";
            // 
            // txt0Usuario
            // 
            this.txt0Usuario.BackColor = System.Drawing.Color.Salmon;
            this.txt0Usuario.Decimals = 2;
            this.txt0Usuario.DecSeparator = ',';
            this.txt0Usuario.Error = "";
            this.txt0Usuario.Format = TBFormats.Normal;
            this.txt0Usuario.Location = new System.Drawing.Point(506, 212);
            this.txt0Usuario.MaxLength = 9;
            this.txt0Usuario.MoveNext = true;
            this.txt0Usuario.Name = "txt0Usuario";
            this.txt0Usuario.Obligatorio = true;
            this.txt0Usuario.Size = new System.Drawing.Size(101, 20);
            this.txt0Usuario.TabIndex = 15;
            this.txt0Usuario.UserValues = "";
            this.txt0Usuario.Validating += new System.ComponentModel.CancelEventHandler(this.txt0Usuario_Validating);
            // 
            // txt0Clave
            // 
            this.txt0Clave.BackColor = System.Drawing.Color.Salmon;
            this.txt0Clave.Decimals = 2;
            this.txt0Clave.DecSeparator = ',';
            this.txt0Clave.Error = "";
            this.txt0Clave.Format = TBFormats.Normal;
            this.txt0Clave.Location = new System.Drawing.Point(506, 247);
            this.txt0Clave.MaxLength = 8;
            this.txt0Clave.MoveNext = true;
            this.txt0Clave.Name = "txt0Clave";
            this.txt0Clave.Obligatorio = true;
            this.txt0Clave.PasswordChar = '*';
            this.txt0Clave.Size = new System.Drawing.Size(101, 20);
            this.txt0Clave.TabIndex = 17;
            this.txt0Clave.UserValues = "";
            // 
            // imgAyuda
            // 
            this.imgAyuda.Location = new System.Drawing.Point(616, 111);
            this.imgAyuda.Name = "imgAyuda";
            this.imgAyuda.Size = new System.Drawing.Size(84, 25);
            this.imgAyuda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyuda.TabIndex = 13;
            this.imgAyuda.TabStop = false;
            this.imgAyuda.Click += new System.EventHandler(this.imgAyuda_Click);
            this.imgAyuda.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgAyuda_MouseDown);
            this.imgAyuda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgAyuda_MouseMove);
            // 
            // lblParrafoHelp
            // 
            this.lblParrafoHelp.Euskera = "Nahi izanez gero, laguntza kontsultatu dezakezu informazio gehiago eskuratzeko.";
            this.lblParrafoHelp.Location = new System.Drawing.Point(201, 106);
            this.lblParrafoHelp.Name = "lblParrafoHelp";
            this.lblParrafoHelp.Size = new System.Drawing.Size(402, 30);
            this.lblParrafoHelp.TabIndex = 2;
            this.lblParrafoHelp.Text = "Si lo desea, puede consultar la ayuda para obtener más información.";
            this.lblParrafoHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParrafoHelp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Euskera = "Idatzi Egoitza Elektroniko-ko erabiltzaile izena eta sarbide gakoa";
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(201, 34);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(499, 51);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Introduzca su Usuario y Clave de Acceso de Sede Electrónica";
            this.lblTitulo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.imgContinuar);
            this.panel1.Controls.Add(this.imgCancelar);
            this.panel1.Location = new System.Drawing.Point(12, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(728, 45);
            this.panel1.TabIndex = 15;
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
            // 
            // imgContinuar
            // 
            this.imgContinuar.Location = new System.Drawing.Point(482, 5);
            this.imgContinuar.Name = "imgContinuar";
            this.imgContinuar.Size = new System.Drawing.Size(115, 34);
            this.imgContinuar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgContinuar.TabIndex = 16;
            this.imgContinuar.TabStop = false;
            this.imgContinuar.Click += new System.EventHandler(this.imgContinuar_Click);
            this.imgContinuar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgContinuar_MouseDown);
            this.imgContinuar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgContinuar_MouseMove);
            // 
            // imgCancelar
            // 
            this.imgCancelar.Location = new System.Drawing.Point(338, 5);
            this.imgCancelar.Name = "imgCancelar";
            this.imgCancelar.Size = new System.Drawing.Size(115, 34);
            this.imgCancelar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCancelar.TabIndex = 15;
            this.imgCancelar.TabStop = false;
            this.imgCancelar.Click += new System.EventHandler(this.imgCancelar_Click);
            this.imgCancelar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgCancelar_MouseDown);
            this.imgCancelar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgCancelar_MouseMove);
            // 
            // HAPFFrm34LoginDiputacionDigital
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(752, 484);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPFFrm34LoginDiputacionDigital";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Login Diputación Digital";
            this.Load += new System.EventHandler(this.HAPFFrm34LoginDiputacionDigitalLoad);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuarEusOVER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuarEusON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuarEusOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuarCasOVER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuarCasON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuarCasOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelarEusOVER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelarEusON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelarEusOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelarCasOVER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelarCasON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelarCasOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoEusOVER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoEusON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoEusOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoCasOVER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoCasON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoCasOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnviarEusOVER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnviarEusON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnviarEusOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnviarCasOVER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnviarCasON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnviarCasOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusOVER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasOVER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgContinuar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
