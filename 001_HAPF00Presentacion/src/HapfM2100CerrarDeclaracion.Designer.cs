namespace HAPF00.Presentacion
{
    partial class HapfM2100CerrarDeclaracion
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
            this.pnlOpciones = new System.Windows.Forms.Panel();
            this.btnOpcionIndex0 = new BotonConFormato();
            this.lblOpcionIndex0 = new LabelConFormato();
            this.btnOpcionIndex1 = new BotonConFormato();
            this.lblOpcionIndex1 = new LabelConFormato();
            this.btnOpcionIndex2 = new BotonConFormato();
            this.lblOpcionIndex2 = new LabelConFormato();
            this.btnOpcionIndex3 = new BotonConFormato();
            this.lblOpcionIndex3 = new LabelConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnVolver = new BotonConFormato();
            this.pnlOpciones.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOpciones
            // 
            this.pnlOpciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOpciones.Controls.Add(this.btnOpcionIndex0);
            this.pnlOpciones.Controls.Add(this.lblOpcionIndex0);
            this.pnlOpciones.Controls.Add(this.btnOpcionIndex1);
            this.pnlOpciones.Controls.Add(this.lblOpcionIndex1);
            this.pnlOpciones.Controls.Add(this.btnOpcionIndex2);
            this.pnlOpciones.Controls.Add(this.lblOpcionIndex2);
            this.pnlOpciones.Controls.Add(this.btnOpcionIndex3);
            this.pnlOpciones.Controls.Add(this.lblOpcionIndex3);
            this.pnlOpciones.Location = new System.Drawing.Point(12, 12);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(760, 260);
            this.pnlOpciones.TabIndex = 0;
            // 
            // btnOpcionIndex0
            // 
            this.btnOpcionIndex0.AutoTeclaRapida = true;
            this.btnOpcionIndex0.BackColor = System.Drawing.Color.Transparent;
            this.btnOpcionIndex0.Euskera = "";
            this.btnOpcionIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnOpcionIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnOpcionIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpcionIndex0.Location = new System.Drawing.Point(20, 20);
            this.btnOpcionIndex0.Name = "btnOpcionIndex0";
            this.btnOpcionIndex0.Size = new System.Drawing.Size(50, 36);
            this.btnOpcionIndex0.TabIndex = 0;
            this.btnOpcionIndex0.Tamanio = BotonConFormato.TipoTamanio.NormalSinTexto;
            this.btnOpcionIndex0.Text = "";
            this.btnOpcionIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpcionIndex0.UseVisualStyleBackColor = false;
            this.btnOpcionIndex0.Click += new System.EventHandler(this.BtnOpcionClick);
            // 
            // lblOpcionIndex0
            // 
            this.lblOpcionIndex0.Bloqueado = false;
            this.lblOpcionIndex0.Euskera = "Aitorpena aurkeztu";
            this.lblOpcionIndex0.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOpcionIndex0.Location = new System.Drawing.Point(90, 29);
            this.lblOpcionIndex0.Name = "lblOpcionIndex0";
            this.lblOpcionIndex0.Obligatorio = false;
            this.lblOpcionIndex0.Size = new System.Drawing.Size(640, 24);
            this.lblOpcionIndex0.TabIndex = 1;
            this.lblOpcionIndex0.Text = "Presentar la declaración";
            // 
            // btnOpcionIndex1
            // 
            this.btnOpcionIndex1.AutoTeclaRapida = true;
            this.btnOpcionIndex1.BackColor = System.Drawing.Color.Transparent;
            this.btnOpcionIndex1.Euskera = "";
            this.btnOpcionIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnOpcionIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnOpcionIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpcionIndex1.Location = new System.Drawing.Point(20, 80);
            this.btnOpcionIndex1.Name = "btnOpcionIndex1";
            this.btnOpcionIndex1.Size = new System.Drawing.Size(50, 36);
            this.btnOpcionIndex1.TabIndex = 2;
            this.btnOpcionIndex1.Tamanio = BotonConFormato.TipoTamanio.NormalSinTexto;
            this.btnOpcionIndex1.Text = "";
            this.btnOpcionIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpcionIndex1.UseVisualStyleBackColor = false;
            this.btnOpcionIndex1.Click += new System.EventHandler(this.BtnOpcionClick);
            // 
            // lblOpcionIndex1
            // 
            this.lblOpcionIndex1.Bloqueado = false;
            this.lblOpcionIndex1.Euskera = "Aitorpena epez kanpo edo osagarri gisa aurkeztu";
            this.lblOpcionIndex1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOpcionIndex1.Location = new System.Drawing.Point(90, 89);
            this.lblOpcionIndex1.Name = "lblOpcionIndex1";
            this.lblOpcionIndex1.Obligatorio = false;
            this.lblOpcionIndex1.Size = new System.Drawing.Size(640, 24);
            this.lblOpcionIndex1.TabIndex = 3;
            this.lblOpcionIndex1.Text = "Presentar la declaración fuera de plazo o complementaria";
            // 
            // btnOpcionIndex2
            // 
            this.btnOpcionIndex2.AutoTeclaRapida = true;
            this.btnOpcionIndex2.BackColor = System.Drawing.Color.Transparent;
            this.btnOpcionIndex2.Euskera = "";
            this.btnOpcionIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnOpcionIndex2.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnOpcionIndex2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpcionIndex2.Location = new System.Drawing.Point(20, 140);
            this.btnOpcionIndex2.Name = "btnOpcionIndex2";
            this.btnOpcionIndex2.Size = new System.Drawing.Size(50, 36);
            this.btnOpcionIndex2.TabIndex = 4;
            this.btnOpcionIndex2.Tamanio = BotonConFormato.TipoTamanio.NormalSinTexto;
            this.btnOpcionIndex2.Text = "";
            this.btnOpcionIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpcionIndex2.UseVisualStyleBackColor = false;
            this.btnOpcionIndex2.Click += new System.EventHandler(this.BtnOpcionClick);
            // 
            // lblOpcionIndex2
            // 
            this.lblOpcionIndex2.Bloqueado = false;
            this.lblOpcionIndex2.Euskera = "Aitorpena gorde (Zirriborroa) eta irten";
            this.lblOpcionIndex2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOpcionIndex2.Location = new System.Drawing.Point(90, 149);
            this.lblOpcionIndex2.Name = "lblOpcionIndex2";
            this.lblOpcionIndex2.Obligatorio = false;
            this.lblOpcionIndex2.Size = new System.Drawing.Size(640, 24);
            this.lblOpcionIndex2.TabIndex = 5;
            this.lblOpcionIndex2.Text = "Guardar la declaración (Borrador) y salir";
            // 
            // btnOpcionIndex3
            // 
            this.btnOpcionIndex3.AutoTeclaRapida = true;
            this.btnOpcionIndex3.BackColor = System.Drawing.Color.Transparent;
            this.btnOpcionIndex3.Euskera = "";
            this.btnOpcionIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnOpcionIndex3.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Cancelar;
            this.btnOpcionIndex3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpcionIndex3.Location = new System.Drawing.Point(20, 200);
            this.btnOpcionIndex3.Name = "btnOpcionIndex3";
            this.btnOpcionIndex3.Size = new System.Drawing.Size(50, 36);
            this.btnOpcionIndex3.TabIndex = 6;
            this.btnOpcionIndex3.Tamanio = BotonConFormato.TipoTamanio.NormalSinTexto;
            this.btnOpcionIndex3.Text = "";
            this.btnOpcionIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpcionIndex3.UseVisualStyleBackColor = false;
            this.btnOpcionIndex3.Click += new System.EventHandler(this.BtnOpcionClick);
            // 
            // lblOpcionIndex3
            // 
            this.lblOpcionIndex3.Bloqueado = false;
            this.lblOpcionIndex3.Euskera = "Aldaketak ezeztatu (galdu) eta irten";
            this.lblOpcionIndex3.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOpcionIndex3.Location = new System.Drawing.Point(90, 209);
            this.lblOpcionIndex3.Name = "lblOpcionIndex3";
            this.lblOpcionIndex3.Obligatorio = false;
            this.lblOpcionIndex3.Size = new System.Drawing.Size(640, 24);
            this.lblOpcionIndex3.TabIndex = 7;
            this.lblOpcionIndex3.Text = "Anular (perder) los cambios y salir";
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnVolver);
            this.pnlBotones.Location = new System.Drawing.Point(12, 284);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(760, 54);
            this.pnlBotones.TabIndex = 1;
            // 
            // btnVolver
            // 
            this.btnVolver.AutoTeclaRapida = true;
            this.btnVolver.BackColor = System.Drawing.Color.Transparent;
            this.btnVolver.Euskera = "&Laburpenera itzuli";
            this.btnVolver.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnVolver.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnVolver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVolver.Location = new System.Drawing.Point(600, 8);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(150, 36);
            this.btnVolver.TabIndex = 0;
            this.btnVolver.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnVolver.Text = "&Volver al resumen";
            this.btnVolver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVolver.UseVisualStyleBackColor = false;
            this.btnVolver.Click += new System.EventHandler(this.BtnVolverClick);
            // 
            // HapfM2100CerrarDeclaracion
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlOpciones);
            this.Controls.Add(this.pnlBotones);
            this.Name = "HapfM2100CerrarDeclaracion";
            this.Size = new System.Drawing.Size(790, 350);
            this.Load += new System.EventHandler(this.HapfM2100CerrarDeclaracionLoad);
            this.pnlOpciones.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlOpciones;
        private BotonConFormato btnOpcionIndex0;
        private LabelConFormato lblOpcionIndex0;
        private BotonConFormato btnOpcionIndex1;
        private LabelConFormato lblOpcionIndex1;
        private BotonConFormato btnOpcionIndex2;
        private LabelConFormato lblOpcionIndex2;
        private BotonConFormato btnOpcionIndex3;
        private LabelConFormato lblOpcionIndex3;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnVolver;
    }
}
