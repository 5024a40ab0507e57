namespace HAPF00.Presentacion
{
    partial class HAPF00023FechasInfo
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
            this.components = new System.ComponentModel.Container();
            this.txt0Mensaje = new TextBoxConFormato();
            this.lblNif = new LabelConFormato();
            this.lblFecNac = new LabelConFormato();
            this.lblTitular = new LabelConFormato();
            this.txt0DniTitular = new TextBoxConFormato();
            this.txt0FecNaciTitular = new ControlFecha(this.components);
            this.lblConyuge = new LabelConFormato();
            this.txt0DniConyuge = new TextBoxConFormato();
            this.txt0FecNaciConyuge = new ControlFecha(this.components);
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnAceptar = new BotonConFormato();
            this.btnCancelar = new BotonConFormato();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt0Mensaje
            // 
            this.txt0Mensaje.BackColor = System.Drawing.Color.White;
            this.txt0Mensaje.Decimals = 0;
            this.txt0Mensaje.DecSeparator = ',';
            this.txt0Mensaje.Error = "";
            this.txt0Mensaje.Format = TBFormats.Normal;
            this.txt0Mensaje.Guardar = false;
            this.txt0Mensaje.Location = new System.Drawing.Point(12, 12);
            this.txt0Mensaje.MaxLength = 0;
            this.txt0Mensaje.Multiline = true;
            this.txt0Mensaje.Name = "txt0Mensaje";
            this.txt0Mensaje.Obligatorio = false;
            this.txt0Mensaje.ReadOnly = true;
            this.txt0Mensaje.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt0Mensaje.Size = new System.Drawing.Size(500, 90);
            this.txt0Mensaje.TabIndex = 0;
            this.txt0Mensaje.TabStop = false;
            this.txt0Mensaje.UserValues = "";
            // 
            // lblNif
            // 
            this.lblNif.Bloqueado = false;
            this.lblNif.Euskera = "IFZ";
            this.lblNif.Location = new System.Drawing.Point(150, 114);
            this.lblNif.Size = new System.Drawing.Size(60, 20);
            this.lblNif.Name = "lblNif";
            this.lblNif.Obligatorio = false;
            this.lblNif.TabIndex = 1;
            this.lblNif.Text = "NIF";
            // 
            // lblFecNac
            // 
            this.lblFecNac.Bloqueado = false;
            this.lblFecNac.Euskera = "Jaiotze-data";
            this.lblFecNac.Location = new System.Drawing.Point(320, 114);
            this.lblFecNac.Size = new System.Drawing.Size(176, 20);
            this.lblFecNac.Name = "lblFecNac";
            this.lblFecNac.Obligatorio = false;
            this.lblFecNac.TabIndex = 2;
            this.lblFecNac.Text = "Fecha de nacimiento";
            // 
            // lblTitular
            // 
            this.lblTitular.Bloqueado = false;
            this.lblTitular.Euskera = "Aitortzailea";
            this.lblTitular.Location = new System.Drawing.Point(12, 140);
            this.lblTitular.Size = new System.Drawing.Size(104, 20);
            this.lblTitular.Name = "lblTitular";
            this.lblTitular.Obligatorio = false;
            this.lblTitular.TabIndex = 3;
            this.lblTitular.Text = "Declarante";
            // 
            // txt0DniTitular
            // 
            this.txt0DniTitular.BackColor = System.Drawing.Color.LightGray;
            this.txt0DniTitular.Decimals = 0;
            this.txt0DniTitular.DecSeparator = ',';
            this.txt0DniTitular.Error = "";
            this.txt0DniTitular.Format = TBFormats.Normal;
            this.txt0DniTitular.Guardar = false;
            this.txt0DniTitular.Location = new System.Drawing.Point(150, 136);
            this.txt0DniTitular.Name = "txt0DniTitular";
            this.txt0DniTitular.Obligatorio = false;
            this.txt0DniTitular.ReadOnly = true;
            this.txt0DniTitular.Size = new System.Drawing.Size(120, 20);
            this.txt0DniTitular.TabIndex = 4;
            this.txt0DniTitular.TabStop = false;
            this.txt0DniTitular.UserValues = "";
            // 
            // txt0FecNaciTitular
            // 
            this.txt0FecNaciTitular.Activo = true;
            this.txt0FecNaciTitular.BackColor = System.Drawing.Color.Salmon;
            this.txt0FecNaciTitular.DevolverVacia = true;
            this.txt0FecNaciTitular.Location = new System.Drawing.Point(320, 136);
            this.txt0FecNaciTitular.Name = "txt0FecNaciTitular";
            this.txt0FecNaciTitular.Obligatorio = true;
            this.txt0FecNaciTitular.Remarcar = true;
            this.txt0FecNaciTitular.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FecNaciTitular.Size = new System.Drawing.Size(89, 20);
            this.txt0FecNaciTitular.TabIndex = 5;
            this.txt0FecNaciTitular.TabularALCompletar = true;
            this.txt0FecNaciTitular.ValidarALSalir = false;
            // 
            // lblConyuge
            // 
            this.lblConyuge.Bloqueado = false;
            this.lblConyuge.Euskera = "Ezkontidea";
            this.lblConyuge.Location = new System.Drawing.Point(12, 170);
            this.lblConyuge.Size = new System.Drawing.Size(80, 20);
            this.lblConyuge.Name = "lblConyuge";
            this.lblConyuge.Obligatorio = false;
            this.lblConyuge.TabIndex = 6;
            this.lblConyuge.Text = "Cónyuge";
            // 
            // txt0DniConyuge
            // 
            this.txt0DniConyuge.BackColor = System.Drawing.Color.LightGray;
            this.txt0DniConyuge.Decimals = 0;
            this.txt0DniConyuge.DecSeparator = ',';
            this.txt0DniConyuge.Error = "";
            this.txt0DniConyuge.Format = TBFormats.Normal;
            this.txt0DniConyuge.Guardar = false;
            this.txt0DniConyuge.Location = new System.Drawing.Point(150, 166);
            this.txt0DniConyuge.Name = "txt0DniConyuge";
            this.txt0DniConyuge.Obligatorio = false;
            this.txt0DniConyuge.ReadOnly = true;
            this.txt0DniConyuge.Size = new System.Drawing.Size(120, 20);
            this.txt0DniConyuge.TabIndex = 7;
            this.txt0DniConyuge.TabStop = false;
            this.txt0DniConyuge.UserValues = "";
            // 
            // txt0FecNaciConyuge
            // 
            this.txt0FecNaciConyuge.Activo = true;
            this.txt0FecNaciConyuge.BackColor = System.Drawing.Color.Salmon;
            this.txt0FecNaciConyuge.DevolverVacia = true;
            this.txt0FecNaciConyuge.Location = new System.Drawing.Point(320, 166);
            this.txt0FecNaciConyuge.Name = "txt0FecNaciConyuge";
            this.txt0FecNaciConyuge.Obligatorio = true;
            this.txt0FecNaciConyuge.Remarcar = true;
            this.txt0FecNaciConyuge.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FecNaciConyuge.Size = new System.Drawing.Size(89, 20);
            this.txt0FecNaciConyuge.TabIndex = 8;
            this.txt0FecNaciConyuge.TabularALCompletar = true;
            this.txt0FecNaciConyuge.ValidarALSalir = false;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnAceptar);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Location = new System.Drawing.Point(12, 204);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(500, 54);
            this.pnlBotones.TabIndex = 9;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.BackColor = System.Drawing.Color.Transparent;
            this.btnAceptar.Euskera = "&Onartu";
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnAceptar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.Location = new System.Drawing.Point(260, 8);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(105, 36);
            this.btnAceptar.TabIndex = 0;
            this.btnAceptar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnAceptar.Text = "Ace&ptar";
            this.btnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAceptar.UseVisualStyleBackColor = false;
            this.btnAceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.Euskera = "&Kantzelatu";
            this.btnCancelar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Cancelar;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(380, 8);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(105, 36);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // HAPF00023FechasInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(524, 270);
            this.ControlBox = false;
            this.Controls.Add(this.txt0Mensaje);
            this.Controls.Add(this.lblNif);
            this.Controls.Add(this.lblFecNac);
            this.Controls.Add(this.lblTitular);
            this.Controls.Add(this.txt0DniTitular);
            this.Controls.Add(this.txt0FecNaciTitular);
            this.Controls.Add(this.lblConyuge);
            this.Controls.Add(this.txt0DniConyuge);
            this.Controls.Add(this.txt0FecNaciConyuge);
            this.Controls.Add(this.pnlBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPF00023FechasInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fechas de nacimiento";
            this.Load += new System.EventHandler(this.HAPF00023FechasInfoLoad);
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TextBoxConFormato txt0Mensaje;
        private LabelConFormato lblNif;
        private LabelConFormato lblFecNac;
        private LabelConFormato lblTitular;
        private TextBoxConFormato txt0DniTitular;
        private ControlFecha txt0FecNaciTitular;
        private LabelConFormato lblConyuge;
        private TextBoxConFormato txt0DniConyuge;
        private ControlFecha txt0FecNaciConyuge;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnAceptar;
        private BotonConFormato btnCancelar;
    }
}
