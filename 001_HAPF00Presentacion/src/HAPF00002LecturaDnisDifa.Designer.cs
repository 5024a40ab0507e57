namespace HAPF00.Presentacion
{
    partial class HAPF00002LecturaDnisDifa
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.pnlContribuyentes = new System.Windows.Forms.Panel();
            this.lblDescripcion = new LabelConFormato();
            this.lblNIF = new LabelConFormato();
            this.lblDeclarante = new LabelConFormato();
            this.txt0CodNIFDIndex0 = new TextBoxConFormato();
            this.lblConyuge = new LabelConFormato();
            this.txt0CodNIFDIndex1 = new TextBoxConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnAnterior = new BotonConFormato();
            this.btnSiguiente = new BotonConFormato();
            this.pnlContribuyentes.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContribuyentes
            // 
            this.pnlContribuyentes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContribuyentes.Controls.Add(this.lblDescripcion);
            this.pnlContribuyentes.Controls.Add(this.lblNIF);
            this.pnlContribuyentes.Controls.Add(this.lblDeclarante);
            this.pnlContribuyentes.Controls.Add(this.txt0CodNIFDIndex0);
            this.pnlContribuyentes.Controls.Add(this.lblConyuge);
            this.pnlContribuyentes.Controls.Add(this.txt0CodNIFDIndex1);
            this.pnlContribuyentes.Location = new System.Drawing.Point(12, 12);
            this.pnlContribuyentes.Name = "pnlContribuyentes";
            this.pnlContribuyentes.Size = new System.Drawing.Size(760, 190);
            this.pnlContribuyentes.TabIndex = 0;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Bloqueado = false;
            this.lblDescripcion.Euskera = "Tekleatu edo irakurgailuarekin irakurri aitortzailearen IFZ eta, baldin badago, ezkontidearena.";
            this.lblDescripcion.Location = new System.Drawing.Point(20, 16);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Obligatorio = false;
            this.lblDescripcion.Size = new System.Drawing.Size(720, 40);
            this.lblDescripcion.TabIndex = 0;
            this.lblDescripcion.Text = "Teclee o lea con el lector el NIF del declarante y, si lo hay, del cónyuge.";
            // 
            // lblNIF
            // 
            this.lblNIF.Bloqueado = false;
            this.lblNIF.Euskera = "IFZ";
            this.lblNIF.Location = new System.Drawing.Point(200, 70);
            this.lblNIF.Size = new System.Drawing.Size(72, 20);
            this.lblNIF.Name = "lblNIF";
            this.lblNIF.Obligatorio = false;
            this.lblNIF.TabIndex = 1;
            this.lblNIF.Text = "N.I.F.";
            // 
            // lblDeclarante
            // 
            this.lblDeclarante.Bloqueado = false;
            this.lblDeclarante.Euskera = "Aitortzailea";
            this.lblDeclarante.Location = new System.Drawing.Point(20, 100);
            this.lblDeclarante.Size = new System.Drawing.Size(104, 20);
            this.lblDeclarante.Name = "lblDeclarante";
            this.lblDeclarante.Obligatorio = true;
            this.lblDeclarante.TabIndex = 2;
            this.lblDeclarante.Text = "Declarante";
            // 
            // txt0CodNIFDIndex0
            // 
            this.txt0CodNIFDIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex0.Decimals = 0;
            this.txt0CodNIFDIndex0.DecSeparator = ',';
            this.txt0CodNIFDIndex0.Error = "";
            this.txt0CodNIFDIndex0.Format = TBFormats.AlfanumericoSinEspacio;
            this.txt0CodNIFDIndex0.Guardar = false;
            this.txt0CodNIFDIndex0.Location = new System.Drawing.Point(200, 96);
            this.txt0CodNIFDIndex0.MaxLength = 9;
            this.txt0CodNIFDIndex0.Name = "txt0CodNIFDIndex0";
            this.txt0CodNIFDIndex0.Obligatorio = true;
            this.txt0CodNIFDIndex0.Size = new System.Drawing.Size(150, 20);
            this.txt0CodNIFDIndex0.TabIndex = 3;
            this.txt0CodNIFDIndex0.UserValues = "";
            this.txt0CodNIFDIndex0.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDValidating);
            // 
            // lblConyuge
            // 
            this.lblConyuge.Bloqueado = false;
            this.lblConyuge.Euskera = "Ezkontidea";
            this.lblConyuge.Location = new System.Drawing.Point(20, 140);
            this.lblConyuge.Size = new System.Drawing.Size(80, 20);
            this.lblConyuge.Name = "lblConyuge";
            this.lblConyuge.Obligatorio = false;
            this.lblConyuge.TabIndex = 4;
            this.lblConyuge.Text = "Cónyuge";
            // 
            // txt0CodNIFDIndex1
            // 
            this.txt0CodNIFDIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex1.Decimals = 0;
            this.txt0CodNIFDIndex1.DecSeparator = ',';
            this.txt0CodNIFDIndex1.Error = "";
            this.txt0CodNIFDIndex1.Format = TBFormats.AlfanumericoSinEspacio;
            this.txt0CodNIFDIndex1.Guardar = false;
            this.txt0CodNIFDIndex1.Location = new System.Drawing.Point(200, 136);
            this.txt0CodNIFDIndex1.MaxLength = 9;
            this.txt0CodNIFDIndex1.Name = "txt0CodNIFDIndex1";
            this.txt0CodNIFDIndex1.Obligatorio = false;
            this.txt0CodNIFDIndex1.Size = new System.Drawing.Size(150, 20);
            this.txt0CodNIFDIndex1.TabIndex = 5;
            this.txt0CodNIFDIndex1.UserValues = "";
            this.txt0CodNIFDIndex1.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDValidating);
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnAnterior);
            this.pnlBotones.Controls.Add(this.btnSiguiente);
            this.pnlBotones.Location = new System.Drawing.Point(12, 214);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(760, 54);
            this.pnlBotones.TabIndex = 1;
            // 
            // btnAnterior
            // 
            this.btnAnterior.AutoTeclaRapida = true;
            this.btnAnterior.BackColor = System.Drawing.Color.Transparent;
            this.btnAnterior.Euskera = "Aurrekoa";
            this.btnAnterior.CausesValidation = false;
            this.btnAnterior.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnAnterior.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Anterior;
            this.btnAnterior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnterior.Location = new System.Drawing.Point(500, 8);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(120, 36);
            this.btnAnterior.TabIndex = 1;
            this.btnAnterior.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnAnterior.Text = "Anterior";
            this.btnAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnterior.UseVisualStyleBackColor = false;
            this.btnAnterior.Click += new System.EventHandler(this.BtnAnteriorClick);
            // 
            // btnSiguiente
            // 
            this.btnSiguiente.AutoTeclaRapida = true;
            this.btnSiguiente.BackColor = System.Drawing.Color.Transparent;
            this.btnSiguiente.Euskera = "Hurrengoa";
            this.btnSiguiente.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnSiguiente.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Siguiente;
            this.btnSiguiente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSiguiente.Location = new System.Drawing.Point(630, 8);
            this.btnSiguiente.Name = "btnSiguiente";
            this.btnSiguiente.Size = new System.Drawing.Size(120, 36);
            this.btnSiguiente.TabIndex = 0;
            this.btnSiguiente.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnSiguiente.Text = "Siguiente";
            this.btnSiguiente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguiente.UseVisualStyleBackColor = false;
            this.btnSiguiente.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // HAPF00002LecturaDnisDifa
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlContribuyentes);
            this.Controls.Add(this.pnlBotones);
            this.Name = "HAPF00002LecturaDnisDifa";
            this.Size = new System.Drawing.Size(790, 280);
            this.Load += new System.EventHandler(this.HAPF00002LecturaDnisDifaLoad);
            this.pnlContribuyentes.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlContribuyentes;
        private LabelConFormato lblDescripcion;
        private LabelConFormato lblNIF;
        private LabelConFormato lblDeclarante;
        private TextBoxConFormato txt0CodNIFDIndex0;
        private LabelConFormato lblConyuge;
        private TextBoxConFormato txt0CodNIFDIndex1;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnAnterior;
        private BotonConFormato btnSiguiente;
    }
}
