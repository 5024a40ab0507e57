namespace HAPF00.Presentacion
{
    partial class HAPF00015DesbloquearDeclaraciones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HAPF00015DesbloquearDeclaraciones));
            this.tlpPantalla = new System.Windows.Forms.TableLayoutPanel();
            this.gbDeclaraciones = new System.Windows.Forms.GroupBox();
            this.txtDni = new TextBoxConFormato();
            this.lblAviso = new LabelConFormato();
            this.lblDni = new LabelConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnAceptar = new BotonConFormato();
            this.btnCancelar = new BotonConFormato();
            this.tlpPantalla.SuspendLayout();
            this.gbDeclaraciones.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPantalla
            // 
            this.tlpPantalla.ColumnCount = 3;
            this.tlpPantalla.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpPantalla.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPantalla.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpPantalla.Controls.Add(this.gbDeclaraciones, 1, 1);
            this.tlpPantalla.Controls.Add(this.pnlBotones, 1, 3);
            this.tlpPantalla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPantalla.Location = new System.Drawing.Point(0, 0);
            this.tlpPantalla.Name = "tlpPantalla";
            this.tlpPantalla.RowCount = 6;
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpPantalla.Size = new System.Drawing.Size(614, 310);
            this.tlpPantalla.TabIndex = 0;
            // 
            // gbDeclaraciones
            // 
            this.gbDeclaraciones.Controls.Add(this.txtDni);
            this.gbDeclaraciones.Controls.Add(this.lblAviso);
            this.gbDeclaraciones.Controls.Add(this.lblDni);
            this.gbDeclaraciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDeclaraciones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.gbDeclaraciones.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.gbDeclaraciones.Location = new System.Drawing.Point(13, 25);
            this.gbDeclaraciones.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.gbDeclaraciones.Name = "gbDeclaraciones";
            this.gbDeclaraciones.Size = new System.Drawing.Size(588, 182);
            this.gbDeclaraciones.TabIndex = 0;
            this.gbDeclaraciones.TabStop = false;
            this.gbDeclaraciones.Text = "Declaraciones";
            // 
            // txtDni
            // 
            this.txtDni.BackColor = System.Drawing.SystemColors.Window;
            this.txtDni.Decimals = 0;
            this.txtDni.DecSeparator = ',';
            this.txtDni.Error = "";
            this.txtDni.Format = TBFormats.AlfanumericoSinEspacio;
            this.txtDni.Guardar = true;
            this.txtDni.Location = new System.Drawing.Point(259, 40);
            this.txtDni.MaxLength = 9;
            this.txtDni.MoveNext = true;
            this.txtDni.Name = "txtDni";
            this.txtDni.Obligatorio = false;
            this.txtDni.PermitirGuardarCero = false;
            this.txtDni.Size = new System.Drawing.Size(185, 23);
            this.txtDni.TabIndex = 2;
            this.txtDni.UserValues = "";
            this.txtDni.Validating += new System.ComponentModel.CancelEventHandler(this.txtDniValidating);
            // 
            // lblAviso
            // 
            this.lblAviso.Bloqueado = false;
            this.lblAviso.Euskera = resources.GetString("lblAviso.Euskera");
            this.lblAviso.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAviso.ForeColor = System.Drawing.Color.Red;
            this.lblAviso.Location = new System.Drawing.Point(27, 96);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Obligatorio = false;
            this.lblAviso.Size = new System.Drawing.Size(530, 70);
            this.lblAviso.TabIndex = 1;
            this.lblAviso.Text = resources.GetString("lblAviso.Text");
            // 
            // lblDni
            // 
            this.lblDni.AutoSize = true;
            this.lblDni.Bloqueado = false;
            this.lblDni.Euskera = "Tekleatu desmarkatzeko NANa:";
            this.lblDni.Location = new System.Drawing.Point(24, 46);
            this.lblDni.Name = "lblDni";
            this.lblDni.Obligatorio = false;
            this.lblDni.Size = new System.Drawing.Size(147, 15);
            this.lblDni.TabIndex = 0;
            this.lblDni.Text = "Teclee DNI a desmarcar:";
            // 
            // pnlBotones
            // 
            this.pnlBotones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBotones.BackColor = System.Drawing.Color.Transparent;
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnAceptar);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.pnlBotones.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pnlBotones.Location = new System.Drawing.Point(13, 233);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(588, 54);
            this.pnlBotones.TabIndex = 1;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.BackColor = System.Drawing.Color.Transparent;
            this.btnAceptar.Euskera = "&Onartu";
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAceptar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.Location = new System.Drawing.Point(338, 10);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(105, 36);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnAceptar.Text = "Ace&ptar";
            this.btnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAceptar.UseVisualStyleBackColor = false;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.Euskera = "&Kantzelatu";
            this.btnCancelar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Cancelar;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(458, 10);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(105, 36);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // HAPF00015DesbloquearDeclaraciones
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(614, 310);
            this.ControlBox = false;
            this.Controls.Add(this.tlpPantalla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPF00015DesbloquearDeclaraciones";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Desbloquear declaraciones";
            this.Load += new System.EventHandler(this.HAPF00015DesbloquearDeclaraciones_Load);
            this.tlpPantalla.ResumeLayout(false);
            this.gbDeclaraciones.ResumeLayout(false);
            this.gbDeclaraciones.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPantalla;
        private System.Windows.Forms.GroupBox gbDeclaraciones;
        private BotonConFormato btnCancelar;
        private BotonConFormato btnAceptar;
        private TextBoxConFormato txtDni;
        private LabelConFormato lblAviso;
        private LabelConFormato lblDni;
        private System.Windows.Forms.Panel pnlBotones;
    }
}
