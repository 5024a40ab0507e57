namespace HAPF00.Presentacion
{
	partial class HapfFrm13CerrarDeclaracion
	{
		/// <summary>
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlSuperior = new System.Windows.Forms.Panel();
			this.lblUrl = new HAPF00.Presentacion.LabelConFormato();
			this.txt0Cancelar = new HAPF00.Presentacion.TextBoxConFormato();
			this.btnBotoneraIndex3 = new HAPF00.Presentacion.BotonConFormato();
			this.btnBotoneraIndex2 = new HAPF00.Presentacion.BotonConFormato();
			this.btnBotoneraIndex1 = new HAPF00.Presentacion.BotonConFormato();
			this.btnBotoneraIndex0 = new HAPF00.Presentacion.BotonConFormato();
			this.rad0Euskera = new HAPF00.Presentacion.RadioButtonConFormato();
			this.rad0Castellano = new HAPF00.Presentacion.RadioButtonConFormato();
			this.lblAnular = new HAPF00.Presentacion.LabelConFormato();
			this.lblBorrador = new HAPF00.Presentacion.LabelConFormato();
			this.lblInternet = new HAPF00.Presentacion.LabelConFormato();
			this.lblListar = new HAPF00.Presentacion.LabelConFormato();
			this.pnlBotonera = new System.Windows.Forms.Panel();
			this.btnGuardarCancelar = new HAPF00.Presentacion.BotonConFormato();
			this.pnlSuperior.SuspendLayout();
			this.pnlBotonera.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlSuperior
			// 
			this.pnlSuperior.BackColor = System.Drawing.Color.Transparent;
			this.pnlSuperior.Controls.Add(this.lblUrl);
			this.pnlSuperior.Controls.Add(this.txt0Cancelar);
			this.pnlSuperior.Controls.Add(this.btnBotoneraIndex3);
			this.pnlSuperior.Controls.Add(this.btnBotoneraIndex2);
			this.pnlSuperior.Controls.Add(this.btnBotoneraIndex1);
			this.pnlSuperior.Controls.Add(this.btnBotoneraIndex0);
			this.pnlSuperior.Controls.Add(this.rad0Euskera);
			this.pnlSuperior.Controls.Add(this.rad0Castellano);
			this.pnlSuperior.Controls.Add(this.lblAnular);
			this.pnlSuperior.Controls.Add(this.lblBorrador);
			this.pnlSuperior.Controls.Add(this.lblInternet);
			this.pnlSuperior.Controls.Add(this.lblListar);
			this.pnlSuperior.Location = new System.Drawing.Point(12, 12);
			this.pnlSuperior.Name = "pnlSuperior";
			this.pnlSuperior.Size = new System.Drawing.Size(477, 300);
			this.pnlSuperior.TabIndex = 0;
			this.pnlSuperior.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PnlSuperiorMouseMove);
			// 
			// lblUrl
			// 
			this.lblUrl.AutoSize = true;
			this.lblUrl.BackColor = System.Drawing.Color.Transparent;
			this.lblUrl.Euskera = "Aurkezpena egiteko lekuak";
			this.lblUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUrl.ForeColor = System.Drawing.Color.Blue;
			this.lblUrl.Location = new System.Drawing.Point(326, 63);
			this.lblUrl.Name = "lblUrl";
			this.lblUrl.Size = new System.Drawing.Size(125, 13);
			this.lblUrl.TabIndex = 34;
			this.lblUrl.Text = "Lugares de Presentación";
			this.lblUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUrl.Click += new System.EventHandler(this.URLClick);
			this.lblUrl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.URLMouseMove);
			// 
			// txt0Cancelar
			// 
			this.txt0Cancelar.BackColor = System.Drawing.SystemColors.Window;
			this.txt0Cancelar.Decimals = 2;
			this.txt0Cancelar.DecSeparator = global::System.Convert.ToChar(",");
			this.txt0Cancelar.Error = "";
			this.txt0Cancelar.Format = HAPF00.Presentacion.TBFormats.Normal;
			this.txt0Cancelar.Location = new System.Drawing.Point(423, 149);
			this.txt0Cancelar.MoveNext = true;
			this.txt0Cancelar.Name = "txt0Cancelar";
			this.txt0Cancelar.Obligatorio = false;
			this.txt0Cancelar.Size = new System.Drawing.Size(28, 20);
			this.txt0Cancelar.TabIndex = 10;
			this.txt0Cancelar.UserValues = "";
			this.txt0Cancelar.Visible = false;
			// 
			// btnBotoneraIndex3
			// 
			this.btnBotoneraIndex3.AutoTeclaRapida = true;
			this.btnBotoneraIndex3.Euskera = "";
			this.btnBotoneraIndex3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBotoneraIndex3.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
			this.btnBotoneraIndex3.Location = new System.Drawing.Point(134, 208);
			this.btnBotoneraIndex3.Name = "btnBotoneraIndex3";
			this.btnBotoneraIndex3.Size = new System.Drawing.Size(55, 55);
			this.btnBotoneraIndex3.TabIndex = 8;
			this.btnBotoneraIndex3.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.BotonImagen;
			this.btnBotoneraIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBotoneraIndex3.UseVisualStyleBackColor = true;
			this.btnBotoneraIndex3.Click += new System.EventHandler(this.BtnBotoneraClick);
			// 
			// btnBotoneraIndex2
			// 
			this.btnBotoneraIndex2.AutoTeclaRapida = true;
			this.btnBotoneraIndex2.Euskera = "";
			this.btnBotoneraIndex2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBotoneraIndex2.Image = global::HAPF00.Presentacion.Properties.Resources.Guardar;
			this.btnBotoneraIndex2.Location = new System.Drawing.Point(134, 149);
			this.btnBotoneraIndex2.Name = "btnBotoneraIndex2";
			this.btnBotoneraIndex2.Size = new System.Drawing.Size(55, 55);
			this.btnBotoneraIndex2.TabIndex = 6;
			this.btnBotoneraIndex2.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.BotonImagen;
			this.btnBotoneraIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBotoneraIndex2.UseVisualStyleBackColor = true;
			this.btnBotoneraIndex2.Click += new System.EventHandler(this.BtnBotoneraClick);
			// 
			// btnBotoneraIndex1
			// 
			this.btnBotoneraIndex1.AutoTeclaRapida = true;
			this.btnBotoneraIndex1.Euskera = "";
			this.btnBotoneraIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBotoneraIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.Internet;
			this.btnBotoneraIndex1.Location = new System.Drawing.Point(134, 89);
			this.btnBotoneraIndex1.Name = "btnBotoneraIndex1";
			this.btnBotoneraIndex1.Size = new System.Drawing.Size(55, 55);
			this.btnBotoneraIndex1.TabIndex = 4;
			this.btnBotoneraIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.BotonImagen;
			this.btnBotoneraIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBotoneraIndex1.UseVisualStyleBackColor = true;
			this.btnBotoneraIndex1.Click += new System.EventHandler(this.BtnBotoneraClick);
			// 
			// btnBotoneraIndex0
			// 
			this.btnBotoneraIndex0.AutoTeclaRapida = true;
			this.btnBotoneraIndex0.Euskera = "";
			this.btnBotoneraIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBotoneraIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.Imprimir;
			this.btnBotoneraIndex0.Location = new System.Drawing.Point(134, 28);
			this.btnBotoneraIndex0.Name = "btnBotoneraIndex0";
			this.btnBotoneraIndex0.Size = new System.Drawing.Size(55, 55);
			this.btnBotoneraIndex0.TabIndex = 0;
			this.btnBotoneraIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.BotonImagen;
			this.btnBotoneraIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBotoneraIndex0.UseVisualStyleBackColor = true;
			this.btnBotoneraIndex0.Click += new System.EventHandler(this.BtnBotoneraClick);
			// 
			// rad0Euskera
			// 
			this.rad0Euskera.Euskera = "Euskaraz";
			this.rad0Euskera.Location = new System.Drawing.Point(384, 3);
			this.rad0Euskera.Name = "rad0Euskera";
			this.rad0Euskera.Obligatorio = false;
			this.rad0Euskera.Size = new System.Drawing.Size(67, 17);
			this.rad0Euskera.StrTextoAMostrar = "Euskera";
			this.rad0Euskera.TabIndex = 3;
			this.rad0Euskera.Texto = "Euskera";
			this.rad0Euskera.UseVisualStyleBackColor = true;
			// 
			// rad0Castellano
			// 
			this.rad0Castellano.Euskera = "Erderaz";
			this.rad0Castellano.Location = new System.Drawing.Point(300, 3);
			this.rad0Castellano.Name = "rad0Castellano";
			this.rad0Castellano.Obligatorio = false;
			this.rad0Castellano.Size = new System.Drawing.Size(70, 17);
			this.rad0Castellano.StrTextoAMostrar = "Castellano";
			this.rad0Castellano.TabIndex = 2;
			this.rad0Castellano.Texto = "Castellano";
			this.rad0Castellano.UseVisualStyleBackColor = true;
			// 
			// lblAnular
			// 
			this.lblAnular.AutoSize = true;
			this.lblAnular.Euskera = "Aitorpena edo aldaketak ezeztatu (galdu)";
			this.lblAnular.Location = new System.Drawing.Point(195, 229);
			this.lblAnular.Name = "lblAnular";
			this.lblAnular.Size = new System.Drawing.Size(212, 13);
			this.lblAnular.TabIndex = 9;
			this.lblAnular.Text = "Anular (perder) la declaración o los cambios";
			// 
			// lblBorrador
			// 
			this.lblBorrador.AutoSize = true;
			this.lblBorrador.Euskera = "Aitorpena gorde (Zirriborroa)";
			this.lblBorrador.Location = new System.Drawing.Point(195, 170);
			this.lblBorrador.Name = "lblBorrador";
			this.lblBorrador.Size = new System.Drawing.Size(163, 13);
			this.lblBorrador.TabIndex = 7;
			this.lblBorrador.Text = "Guardar la declaración (Borrador)";
			// 
			// lblInternet
			// 
			this.lblInternet.AutoSize = true;
			this.lblInternet.Euskera = "Fitxategia sortu aitorpenak interneten bidez bidaltzeko";
			this.lblInternet.Location = new System.Drawing.Point(195, 110);
			this.lblInternet.Name = "lblInternet";
			this.lblInternet.Size = new System.Drawing.Size(178, 13);
			this.lblInternet.TabIndex = 5;
			this.lblInternet.Text = "Transmitir la declaración por Internet";
			// 
			// lblListar
			// 
			this.lblListar.AutoSize = true;
			this.lblListar.Euskera = "Aitorpena zerrendatu eta gorde";
			this.lblListar.Location = new System.Drawing.Point(195, 49);
			this.lblListar.Name = "lblListar";
			this.lblListar.Size = new System.Drawing.Size(148, 13);
			this.lblListar.TabIndex = 1;
			this.lblListar.Text = "Listar y guardar la declaración";
			// 
			// pnlBotonera
			// 
			this.pnlBotonera.BackColor = System.Drawing.Color.Transparent;
			this.pnlBotonera.Controls.Add(this.btnGuardarCancelar);
			this.pnlBotonera.Location = new System.Drawing.Point(12, 326);
			this.pnlBotonera.Name = "pnlBotonera";
			this.pnlBotonera.Size = new System.Drawing.Size(477, 45);
			this.pnlBotonera.TabIndex = 1;
			// 
			// btnGuardarCancelar
			// 
			this.btnGuardarCancelar.AutoTeclaRapida = true;
			this.btnGuardarCancelar.Euskera = "&Kantzelatu";
			this.btnGuardarCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnGuardarCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
			this.btnGuardarCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGuardarCancelar.Location = new System.Drawing.Point(240, 4);
			this.btnGuardarCancelar.Name = "btnGuardarCancelar";
			this.btnGuardarCancelar.Size = new System.Drawing.Size(103, 36);
			this.btnGuardarCancelar.TabIndex = 0;
			this.btnGuardarCancelar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
			this.btnGuardarCancelar.Text = "&Cancelar";
			this.btnGuardarCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnGuardarCancelar.UseVisualStyleBackColor = true;
			this.btnGuardarCancelar.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
			// 
			// HapfFrm13CerrarDeclaracion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(501, 386);
			this.ControlBox = false;
			this.Controls.Add(this.pnlBotonera);
			this.Controls.Add(this.pnlSuperior);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HapfFrm13CerrarDeclaracion";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "1";
			this.Text = "Cerrar Declaración";
			this.Load += new System.EventHandler(this.HapfFrm13CerrarDeclaracionLoad);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HAPFFrm13CerrarDeclaracionMouseMove);
			this.pnlSuperior.ResumeLayout(false);
			this.pnlSuperior.PerformLayout();
			this.pnlBotonera.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel pnlSuperior;
		private System.Windows.Forms.Panel pnlBotonera;
		private BotonConFormato btnGuardarCancelar;
		private LabelConFormato lblAnular;
		private LabelConFormato lblBorrador;
		private LabelConFormato lblInternet;
		private LabelConFormato lblListar;
		private RadioButtonConFormato rad0Euskera;
		private RadioButtonConFormato rad0Castellano;
		private BotonConFormato btnBotoneraIndex0;
		private BotonConFormato btnBotoneraIndex3;
		private BotonConFormato btnBotoneraIndex2;
		private BotonConFormato btnBotoneraIndex1;
		private TextBoxConFormato txt0Cancelar;
		private LabelConFormato lblUrl;
	}
}
