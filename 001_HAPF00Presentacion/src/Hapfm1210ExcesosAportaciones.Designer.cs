namespace HAPF00.Presentacion
{
    partial class Hapfm1210ExcesosAportaciones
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblIndividual = new HAPF00.Presentacion.LabelConFormato();
            this.lblConjunta = new HAPF00.Presentacion.LabelConFormato();
            this.lblExcesoIndex0 = new HAPF00.Presentacion.LabelConFormato();
            this.btnIndividualIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.btnConjuntaIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.lblExcesoIndex1 = new HAPF00.Presentacion.LabelConFormato();
            this.btnIndividualIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.btnConjuntaIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.lblExcesoIndex2 = new HAPF00.Presentacion.LabelConFormato();
            this.btnIndividualIndex2 = new HAPF00.Presentacion.BotonConFormato();
            this.btnConjuntaIndex2 = new HAPF00.Presentacion.BotonConFormato();
            this.lblExcesoIndex3 = new HAPF00.Presentacion.LabelConFormato();
            this.btnIndividualIndex3 = new HAPF00.Presentacion.BotonConFormato();
            this.btnConjuntaIndex3 = new HAPF00.Presentacion.BotonConFormato();
            this.lblExcesoIndex4 = new HAPF00.Presentacion.LabelConFormato();
            this.btnIndividualIndex4 = new HAPF00.Presentacion.BotonConFormato();
            this.btnConjuntaIndex4 = new HAPF00.Presentacion.BotonConFormato();
            this.btnVolver = new HAPF00.Presentacion.BotonConFormato();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIndividual
            // 
            this.lblIndividual.Bloqueado = false;
            this.lblIndividual.Euskera = "";
            this.lblIndividual.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIndividual.Location = new System.Drawing.Point(520, 20);
            this.lblIndividual.Name = "lblIndividual";
            this.lblIndividual.Obligatorio = false;
            this.lblIndividual.Size = new System.Drawing.Size(100, 23);
            this.lblIndividual.TabIndex = 1;
            this.lblIndividual.Text = "Individual";
            this.lblIndividual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblConjunta
            // 
            this.lblConjunta.Bloqueado = false;
            this.lblConjunta.Euskera = "";
            this.lblConjunta.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblConjunta.Location = new System.Drawing.Point(630, 20);
            this.lblConjunta.Name = "lblConjunta";
            this.lblConjunta.Obligatorio = false;
            this.lblConjunta.Size = new System.Drawing.Size(100, 23);
            this.lblConjunta.TabIndex = 2;
            this.lblConjunta.Text = "Conjunta";
            this.lblConjunta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExcesoIndex0
            // 
            this.lblExcesoIndex0.Bloqueado = false;
            this.lblExcesoIndex0.Euskera = "";
            this.lblExcesoIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblExcesoIndex0.Location = new System.Drawing.Point(40, 55);
            this.lblExcesoIndex0.Name = "lblExcesoIndex0";
            this.lblExcesoIndex0.Obligatorio = false;
            this.lblExcesoIndex0.Size = new System.Drawing.Size(470, 30);
            this.lblExcesoIndex0.TabIndex = 3;
            this.lblExcesoIndex0.Text = "";
            this.lblExcesoIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnIndividualIndex0
            // 
            this.btnIndividualIndex0.AutoTeclaRapida = true;
            this.btnIndividualIndex0.Euskera = "";
            this.btnIndividualIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnIndividualIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
            this.btnIndividualIndex0.Location = new System.Drawing.Point(550, 55);
            this.btnIndividualIndex0.Name = "btnIndividualIndex0";
            this.btnIndividualIndex0.Size = new System.Drawing.Size(30, 30);
            this.btnIndividualIndex0.TabIndex = 4;
            this.btnIndividualIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnIndividualIndex0.Text = "";
            this.btnIndividualIndex0.UseVisualStyleBackColor = true;
            this.btnIndividualIndex0.Click += new System.EventHandler(this.BtnExcesoClick);
            // 
            // btnConjuntaIndex0
            // 
            this.btnConjuntaIndex0.AutoTeclaRapida = true;
            this.btnConjuntaIndex0.Euskera = "";
            this.btnConjuntaIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnConjuntaIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
            this.btnConjuntaIndex0.Location = new System.Drawing.Point(660, 55);
            this.btnConjuntaIndex0.Name = "btnConjuntaIndex0";
            this.btnConjuntaIndex0.Size = new System.Drawing.Size(30, 30);
            this.btnConjuntaIndex0.TabIndex = 5;
            this.btnConjuntaIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnConjuntaIndex0.Text = "";
            this.btnConjuntaIndex0.UseVisualStyleBackColor = true;
            this.btnConjuntaIndex0.Click += new System.EventHandler(this.BtnExcesoClick);
            // 
            // lblExcesoIndex1
            // 
            this.lblExcesoIndex1.Bloqueado = false;
            this.lblExcesoIndex1.Euskera = "";
            this.lblExcesoIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblExcesoIndex1.Location = new System.Drawing.Point(40, 100);
            this.lblExcesoIndex1.Name = "lblExcesoIndex1";
            this.lblExcesoIndex1.Obligatorio = false;
            this.lblExcesoIndex1.Size = new System.Drawing.Size(470, 30);
            this.lblExcesoIndex1.TabIndex = 6;
            this.lblExcesoIndex1.Text = "";
            this.lblExcesoIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnIndividualIndex1
            // 
            this.btnIndividualIndex1.AutoTeclaRapida = true;
            this.btnIndividualIndex1.Euskera = "";
            this.btnIndividualIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnIndividualIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
            this.btnIndividualIndex1.Location = new System.Drawing.Point(550, 100);
            this.btnIndividualIndex1.Name = "btnIndividualIndex1";
            this.btnIndividualIndex1.Size = new System.Drawing.Size(30, 30);
            this.btnIndividualIndex1.TabIndex = 7;
            this.btnIndividualIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnIndividualIndex1.Text = "";
            this.btnIndividualIndex1.UseVisualStyleBackColor = true;
            this.btnIndividualIndex1.Click += new System.EventHandler(this.BtnExcesoClick);
            // 
            // btnConjuntaIndex1
            // 
            this.btnConjuntaIndex1.AutoTeclaRapida = true;
            this.btnConjuntaIndex1.Euskera = "";
            this.btnConjuntaIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnConjuntaIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
            this.btnConjuntaIndex1.Location = new System.Drawing.Point(660, 100);
            this.btnConjuntaIndex1.Name = "btnConjuntaIndex1";
            this.btnConjuntaIndex1.Size = new System.Drawing.Size(30, 30);
            this.btnConjuntaIndex1.TabIndex = 8;
            this.btnConjuntaIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnConjuntaIndex1.Text = "";
            this.btnConjuntaIndex1.UseVisualStyleBackColor = true;
            this.btnConjuntaIndex1.Click += new System.EventHandler(this.BtnExcesoClick);
            // 
            // lblExcesoIndex2
            // 
            this.lblExcesoIndex2.Bloqueado = false;
            this.lblExcesoIndex2.Euskera = "";
            this.lblExcesoIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblExcesoIndex2.Location = new System.Drawing.Point(40, 145);
            this.lblExcesoIndex2.Name = "lblExcesoIndex2";
            this.lblExcesoIndex2.Obligatorio = false;
            this.lblExcesoIndex2.Size = new System.Drawing.Size(470, 30);
            this.lblExcesoIndex2.TabIndex = 9;
            this.lblExcesoIndex2.Text = "";
            this.lblExcesoIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnIndividualIndex2
            // 
            this.btnIndividualIndex2.AutoTeclaRapida = true;
            this.btnIndividualIndex2.Euskera = "";
            this.btnIndividualIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnIndividualIndex2.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
            this.btnIndividualIndex2.Location = new System.Drawing.Point(550, 145);
            this.btnIndividualIndex2.Name = "btnIndividualIndex2";
            this.btnIndividualIndex2.Size = new System.Drawing.Size(30, 30);
            this.btnIndividualIndex2.TabIndex = 10;
            this.btnIndividualIndex2.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnIndividualIndex2.Text = "";
            this.btnIndividualIndex2.UseVisualStyleBackColor = true;
            this.btnIndividualIndex2.Click += new System.EventHandler(this.BtnExcesoClick);
            // 
            // btnConjuntaIndex2
            // 
            this.btnConjuntaIndex2.AutoTeclaRapida = true;
            this.btnConjuntaIndex2.Euskera = "";
            this.btnConjuntaIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnConjuntaIndex2.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
            this.btnConjuntaIndex2.Location = new System.Drawing.Point(660, 145);
            this.btnConjuntaIndex2.Name = "btnConjuntaIndex2";
            this.btnConjuntaIndex2.Size = new System.Drawing.Size(30, 30);
            this.btnConjuntaIndex2.TabIndex = 11;
            this.btnConjuntaIndex2.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnConjuntaIndex2.Text = "";
            this.btnConjuntaIndex2.UseVisualStyleBackColor = true;
            this.btnConjuntaIndex2.Click += new System.EventHandler(this.BtnExcesoClick);
            // 
            // lblExcesoIndex3
            // 
            this.lblExcesoIndex3.Bloqueado = false;
            this.lblExcesoIndex3.Euskera = "";
            this.lblExcesoIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblExcesoIndex3.Location = new System.Drawing.Point(40, 190);
            this.lblExcesoIndex3.Name = "lblExcesoIndex3";
            this.lblExcesoIndex3.Obligatorio = false;
            this.lblExcesoIndex3.Size = new System.Drawing.Size(470, 30);
            this.lblExcesoIndex3.TabIndex = 12;
            this.lblExcesoIndex3.Text = "";
            this.lblExcesoIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnIndividualIndex3
            // 
            this.btnIndividualIndex3.AutoTeclaRapida = true;
            this.btnIndividualIndex3.Euskera = "";
            this.btnIndividualIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnIndividualIndex3.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
            this.btnIndividualIndex3.Location = new System.Drawing.Point(550, 190);
            this.btnIndividualIndex3.Name = "btnIndividualIndex3";
            this.btnIndividualIndex3.Size = new System.Drawing.Size(30, 30);
            this.btnIndividualIndex3.TabIndex = 13;
            this.btnIndividualIndex3.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnIndividualIndex3.Text = "";
            this.btnIndividualIndex3.UseVisualStyleBackColor = true;
            this.btnIndividualIndex3.Click += new System.EventHandler(this.BtnExcesoClick);
            // 
            // btnConjuntaIndex3
            // 
            this.btnConjuntaIndex3.AutoTeclaRapida = true;
            this.btnConjuntaIndex3.Euskera = "";
            this.btnConjuntaIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnConjuntaIndex3.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
            this.btnConjuntaIndex3.Location = new System.Drawing.Point(660, 190);
            this.btnConjuntaIndex3.Name = "btnConjuntaIndex3";
            this.btnConjuntaIndex3.Size = new System.Drawing.Size(30, 30);
            this.btnConjuntaIndex3.TabIndex = 14;
            this.btnConjuntaIndex3.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnConjuntaIndex3.Text = "";
            this.btnConjuntaIndex3.UseVisualStyleBackColor = true;
            this.btnConjuntaIndex3.Click += new System.EventHandler(this.BtnExcesoClick);
            // 
            // lblExcesoIndex4
            // 
            this.lblExcesoIndex4.Bloqueado = false;
            this.lblExcesoIndex4.Euskera = "";
            this.lblExcesoIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblExcesoIndex4.Location = new System.Drawing.Point(40, 235);
            this.lblExcesoIndex4.Name = "lblExcesoIndex4";
            this.lblExcesoIndex4.Obligatorio = false;
            this.lblExcesoIndex4.Size = new System.Drawing.Size(470, 30);
            this.lblExcesoIndex4.TabIndex = 15;
            this.lblExcesoIndex4.Text = "";
            this.lblExcesoIndex4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnIndividualIndex4
            // 
            this.btnIndividualIndex4.AutoTeclaRapida = true;
            this.btnIndividualIndex4.Euskera = "";
            this.btnIndividualIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnIndividualIndex4.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
            this.btnIndividualIndex4.Location = new System.Drawing.Point(550, 235);
            this.btnIndividualIndex4.Name = "btnIndividualIndex4";
            this.btnIndividualIndex4.Size = new System.Drawing.Size(30, 30);
            this.btnIndividualIndex4.TabIndex = 16;
            this.btnIndividualIndex4.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnIndividualIndex4.Text = "";
            this.btnIndividualIndex4.UseVisualStyleBackColor = true;
            this.btnIndividualIndex4.Click += new System.EventHandler(this.BtnExcesoClick);
            // 
            // btnConjuntaIndex4
            // 
            this.btnConjuntaIndex4.AutoTeclaRapida = true;
            this.btnConjuntaIndex4.Euskera = "";
            this.btnConjuntaIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnConjuntaIndex4.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
            this.btnConjuntaIndex4.Location = new System.Drawing.Point(660, 235);
            this.btnConjuntaIndex4.Name = "btnConjuntaIndex4";
            this.btnConjuntaIndex4.Size = new System.Drawing.Size(30, 30);
            this.btnConjuntaIndex4.TabIndex = 17;
            this.btnConjuntaIndex4.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnConjuntaIndex4.Text = "";
            this.btnConjuntaIndex4.UseVisualStyleBackColor = true;
            this.btnConjuntaIndex4.Click += new System.EventHandler(this.BtnExcesoClick);
            // 
            // btnVolver
            // 
            this.btnVolver.AutoTeclaRapida = true;
            this.btnVolver.Euskera = "";
            this.btnVolver.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnVolver.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnVolver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVolver.Location = new System.Drawing.Point(548, 300);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(182, 40);
            this.btnVolver.TabIndex = 18;
            this.btnVolver.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnVolver.Text = "&Volver";
            this.btnVolver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVolver.UseVisualStyleBackColor = true;
            this.btnVolver.Click += new System.EventHandler(this.BtnVolverClick);
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapfm1210ExcesosAportaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblIndividual);
            this.Controls.Add(this.lblConjunta);
            this.Controls.Add(this.lblExcesoIndex0);
            this.Controls.Add(this.btnIndividualIndex0);
            this.Controls.Add(this.btnConjuntaIndex0);
            this.Controls.Add(this.lblExcesoIndex1);
            this.Controls.Add(this.btnIndividualIndex1);
            this.Controls.Add(this.btnConjuntaIndex1);
            this.Controls.Add(this.lblExcesoIndex2);
            this.Controls.Add(this.btnIndividualIndex2);
            this.Controls.Add(this.btnConjuntaIndex2);
            this.Controls.Add(this.lblExcesoIndex3);
            this.Controls.Add(this.btnIndividualIndex3);
            this.Controls.Add(this.btnConjuntaIndex3);
            this.Controls.Add(this.lblExcesoIndex4);
            this.Controls.Add(this.btnIndividualIndex4);
            this.Controls.Add(this.btnConjuntaIndex4);
            this.Controls.Add(this.btnVolver);
            this.Name = "Hapfm1210ExcesosAportaciones";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.Hapfm1210ExcesosAportacionesLoad);
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        private ErrorProviderConFormato epResultadoError;
        private LabelConFormato lblIndividual;
        private LabelConFormato lblConjunta;
        private LabelConFormato lblExcesoIndex0;
        private BotonConFormato btnIndividualIndex0;
        private BotonConFormato btnConjuntaIndex0;
        private LabelConFormato lblExcesoIndex1;
        private BotonConFormato btnIndividualIndex1;
        private BotonConFormato btnConjuntaIndex1;
        private LabelConFormato lblExcesoIndex2;
        private BotonConFormato btnIndividualIndex2;
        private BotonConFormato btnConjuntaIndex2;
        private LabelConFormato lblExcesoIndex3;
        private BotonConFormato btnIndividualIndex3;
        private BotonConFormato btnConjuntaIndex3;
        private LabelConFormato lblExcesoIndex4;
        private BotonConFormato btnIndividualIndex4;
        private BotonConFormato btnConjuntaIndex4;
        private BotonConFormato btnVolver;
    }
}
