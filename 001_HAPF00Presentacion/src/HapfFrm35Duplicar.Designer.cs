namespace HAPF00.Presentacion
{
    partial class HapfFrm35Duplicar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCancelar = new BotonConFormato();
            this.btnDuplicar = new BotonConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt1CODDNI = new TextBoxConFormato();
            this.txt0DNI = new TextBoxConFormato();
            this.txt0APELL1 = new TextBoxConFormato();
            this.txt0APELL2 = new TextBoxConFormato();
            this.txt0NOMBRE = new TextBoxConFormato();
            this.txt1LETNIF = new TextBoxConFormato();
            this.cbo0SEXO = new ComboBoxConFormato();
            this.labelConFormato41 = new LabelConFormato();
            this.labelConFormato4 = new LabelConFormato();
            this.labelConFormato3 = new LabelConFormato();
            this.txt1CODCTR = new TextBoxConFormato();
            this.labelConFormato2 = new LabelConFormato();
            this.labelConFormato1 = new LabelConFormato();
            this.txt0Pistola = new TextBoxConFormato();
            this.timLector = new System.Windows.Forms.Timer(this.components);
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnCancelar);
            this.panel4.Controls.Add(this.btnDuplicar);
            this.panel4.Location = new System.Drawing.Point(12, 608);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(994, 46);
            this.panel4.TabIndex = 2;
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.Euskera = "&Kantzelatu";
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(885, 3);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(103, 36);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.AutoTeclaRapida = true;
            this.btnDuplicar.Euskera = "&Bikoiztu";
            this.btnDuplicar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDuplicar.Image = global::HAPF00.Presentacion.Properties.Resources.Duplicado;
            this.btnDuplicar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuplicar.Location = new System.Drawing.Point(776, 3);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(103, 36);
            this.btnDuplicar.TabIndex = 0;
            this.btnDuplicar.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDuplicar.UseVisualStyleBackColor = true;
            this.btnDuplicar.Click += new System.EventHandler(this.BtnDuplicarClick);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txt1CODDNI);
            this.panel2.Controls.Add(this.txt0DNI);
            this.panel2.Controls.Add(this.txt0APELL1);
            this.panel2.Controls.Add(this.txt0APELL2);
            this.panel2.Controls.Add(this.txt0NOMBRE);
            this.panel2.Controls.Add(this.txt1LETNIF);
            this.panel2.Controls.Add(this.cbo0SEXO);
            this.panel2.Controls.Add(this.labelConFormato41);
            this.panel2.Controls.Add(this.labelConFormato4);
            this.panel2.Controls.Add(this.labelConFormato3);
            this.panel2.Controls.Add(this.txt1CODCTR);
            this.panel2.Controls.Add(this.labelConFormato2);
            this.panel2.Controls.Add(this.labelConFormato1);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(994, 590);
            this.panel2.TabIndex = 1;
            // 
            // txt1CODDNI
            // 
            this.txt1CODDNI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1CODDNI.Decimals = 2;
            this.txt1CODDNI.DecSeparator = ',';
            this.txt1CODDNI.Error = "";
            this.txt1CODDNI.Format = TBFormats.Normal;
            this.txt1CODDNI.Location = new System.Drawing.Point(519, 181);
            this.txt1CODDNI.MaxLength = 0;
            this.txt1CODDNI.MoveNext = true;
            this.txt1CODDNI.Name = "txt1CODDNI";
            this.txt1CODDNI.Obligatorio = false;
            this.txt1CODDNI.Size = new System.Drawing.Size(72, 20);
            this.txt1CODDNI.TabIndex = 3;
            this.txt1CODDNI.UserValues = "";
            this.txt1CODDNI.Visible = false;
            // 
            // txt0DNI
            // 
            this.txt0DNI.BackColor = System.Drawing.Color.Salmon;
            this.txt0DNI.Decimals = 2;
            this.txt0DNI.DecSeparator = ',';
            this.txt0DNI.Error = "";
            this.txt0DNI.Format = TBFormats.Normal;
            this.txt0DNI.Location = new System.Drawing.Point(374, 181);
            this.txt0DNI.MaxLength = 9;
            this.txt0DNI.MoveNext = true;
            this.txt0DNI.Name = "txt0DNI";
            this.txt0DNI.Obligatorio = true;
            this.txt0DNI.Size = new System.Drawing.Size(69, 20);
            this.txt0DNI.TabIndex = 1;
            this.txt0DNI.UserValues = "";
            this.txt0DNI.Click += new System.EventHandler(this.MoverFoco);
            this.txt0DNI.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0DNIValidating);
            // 
            // txt0APELL1
            // 
            this.txt0APELL1.BackColor = System.Drawing.Color.Salmon;
            this.txt0APELL1.Decimals = 2;
            this.txt0APELL1.DecSeparator = ',';
            this.txt0APELL1.Error = "";
            this.txt0APELL1.Format = TBFormats.Normal;
            this.txt0APELL1.Location = new System.Drawing.Point(375, 236);
            this.txt0APELL1.MaxLength = 50;
            this.txt0APELL1.MoveNext = true;
            this.txt0APELL1.Name = "txt0APELL1";
            this.txt0APELL1.Obligatorio = true;
            this.txt0APELL1.Size = new System.Drawing.Size(246, 20);
            this.txt0APELL1.TabIndex = 6;
            this.txt0APELL1.UserValues = "";
            this.txt0APELL1.Click += new System.EventHandler(this.MoverFoco);
            // 
            // txt0APELL2
            // 
            this.txt0APELL2.BackColor = System.Drawing.Color.Salmon;
            this.txt0APELL2.Decimals = 2;
            this.txt0APELL2.DecSeparator = ',';
            this.txt0APELL2.Error = "";
            this.txt0APELL2.Format = TBFormats.Normal;
            this.txt0APELL2.Location = new System.Drawing.Point(374, 290);
            this.txt0APELL2.MaxLength = 25;
            this.txt0APELL2.MoveNext = true;
            this.txt0APELL2.Name = "txt0APELL2";
            this.txt0APELL2.Obligatorio = true;
            this.txt0APELL2.Size = new System.Drawing.Size(247, 20);
            this.txt0APELL2.TabIndex = 8;
            this.txt0APELL2.UserValues = "";
            this.txt0APELL2.Click += new System.EventHandler(this.MoverFoco);
            // 
            // txt0NOMBRE
            // 
            this.txt0NOMBRE.BackColor = System.Drawing.Color.Salmon;
            this.txt0NOMBRE.Decimals = 2;
            this.txt0NOMBRE.DecSeparator = ',';
            this.txt0NOMBRE.Error = "";
            this.txt0NOMBRE.Format = TBFormats.Normal;
            this.txt0NOMBRE.Location = new System.Drawing.Point(374, 347);
            this.txt0NOMBRE.MaxLength = 19;
            this.txt0NOMBRE.MoveNext = true;
            this.txt0NOMBRE.Name = "txt0NOMBRE";
            this.txt0NOMBRE.Obligatorio = true;
            this.txt0NOMBRE.Size = new System.Drawing.Size(170, 20);
            this.txt0NOMBRE.TabIndex = 10;
            this.txt0NOMBRE.UserValues = "";
            this.txt0NOMBRE.Click += new System.EventHandler(this.MoverFoco);
            // 
            // txt1LETNIF
            // 
            this.txt1LETNIF.BackColor = System.Drawing.SystemColors.Window;
            this.txt1LETNIF.Decimals = 2;
            this.txt1LETNIF.DecSeparator = ',';
            this.txt1LETNIF.Error = "";
            this.txt1LETNIF.Format = TBFormats.Normal;
            this.txt1LETNIF.Location = new System.Drawing.Point(489, 181);
            this.txt1LETNIF.MaxLength = 0;
            this.txt1LETNIF.MoveNext = true;
            this.txt1LETNIF.Name = "txt1LETNIF";
            this.txt1LETNIF.Obligatorio = false;
            this.txt1LETNIF.Size = new System.Drawing.Size(24, 20);
            this.txt1LETNIF.TabIndex = 2;
            this.txt1LETNIF.UserValues = "";
            this.txt1LETNIF.Visible = false;
            // 
            // cbo0SEXO
            // 
            this.cbo0SEXO.BackColor = System.Drawing.Color.Salmon;
            this.cbo0SEXO.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0SEXO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0SEXO.FormattingEnabled = true;
            this.cbo0SEXO.Location = new System.Drawing.Point(374, 402);
            this.cbo0SEXO.Name = "cbo0SEXO";
            this.cbo0SEXO.Obligatorio = true;
            this.cbo0SEXO.Size = new System.Drawing.Size(75, 21);
            this.cbo0SEXO.TabIndex = 12;
            this.cbo0SEXO.Click += new System.EventHandler(this.MoverFoco);
            // 
            // labelConFormato41
            // 
            this.labelConFormato41.AutoSize = true;
            this.labelConFormato41.Euskera = "Sexua";
            this.labelConFormato41.Location = new System.Drawing.Point(371, 386);
            this.labelConFormato41.Name = "labelConFormato41";
            this.labelConFormato41.Size = new System.Drawing.Size(31, 13);
            this.labelConFormato41.TabIndex = 11;
            this.labelConFormato41.Text = "Sexo";
            // 
            // labelConFormato4
            // 
            this.labelConFormato4.AutoSize = true;
            this.labelConFormato4.Euskera = "Izena";
            this.labelConFormato4.Location = new System.Drawing.Point(372, 331);
            this.labelConFormato4.Name = "labelConFormato4";
            this.labelConFormato4.Size = new System.Drawing.Size(44, 13);
            this.labelConFormato4.TabIndex = 9;
            this.labelConFormato4.Text = "Nombre";
            // 
            // labelConFormato3
            // 
            this.labelConFormato3.AutoSize = true;
            this.labelConFormato3.Euskera = "2. Deitura";
            this.labelConFormato3.Location = new System.Drawing.Point(372, 274);
            this.labelConFormato3.Name = "labelConFormato3";
            this.labelConFormato3.Size = new System.Drawing.Size(57, 13);
            this.labelConFormato3.TabIndex = 7;
            this.labelConFormato3.Text = "Apellido 2º";
            // 
            // txt1CODCTR
            // 
            this.txt1CODCTR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1CODCTR.Decimals = 2;
            this.txt1CODCTR.DecSeparator = ',';
            this.txt1CODCTR.Error = "";
            this.txt1CODCTR.Format = TBFormats.Normal;
            this.txt1CODCTR.Location = new System.Drawing.Point(597, 181);
            this.txt1CODCTR.MaxLength = 0;
            this.txt1CODCTR.MoveNext = true;
            this.txt1CODCTR.Name = "txt1CODCTR";
            this.txt1CODCTR.Obligatorio = false;
            this.txt1CODCTR.Size = new System.Drawing.Size(24, 20);
            this.txt1CODCTR.TabIndex = 4;
            this.txt1CODCTR.UserValues = "";
            this.txt1CODCTR.Visible = false;
            // 
            // labelConFormato2
            // 
            this.labelConFormato2.AutoSize = true;
            this.labelConFormato2.Euskera = "1. Deitura";
            this.labelConFormato2.Location = new System.Drawing.Point(372, 220);
            this.labelConFormato2.Name = "labelConFormato2";
            this.labelConFormato2.Size = new System.Drawing.Size(57, 13);
            this.labelConFormato2.TabIndex = 5;
            this.labelConFormato2.Text = "Apellido 1º";
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.AutoSize = true;
            this.labelConFormato1.Euskera = "IFZ";
            this.labelConFormato1.Location = new System.Drawing.Point(372, 165);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Size = new System.Drawing.Size(33, 13);
            this.labelConFormato1.TabIndex = 0;
            this.labelConFormato1.Text = "N.I.F.";
            // 
            // txt0Pistola
            // 
            this.txt0Pistola.BackColor = System.Drawing.SystemColors.Window;
            this.txt0Pistola.Decimals = 2;
            this.txt0Pistola.DecSeparator = ',';
            this.txt0Pistola.Error = "";
            this.txt0Pistola.Format = TBFormats.Normal;
            this.txt0Pistola.Location = new System.Drawing.Point(582, -14);
            this.txt0Pistola.MoveNext = true;
            this.txt0Pistola.Name = "txt0Pistola";
            this.txt0Pistola.Obligatorio = false;
            this.txt0Pistola.Size = new System.Drawing.Size(100, 20);
            this.txt0Pistola.TabIndex = 0;
            this.txt0Pistola.UserValues = "";
            this.txt0Pistola.Visible = false;
            this.txt0Pistola.TextChanged += new System.EventHandler(this.Txt0PistolaTextChanged);
            // 
            // timLector
            // 
            this.timLector.Interval = 2000;
            this.timLector.Tick += new System.EventHandler(this.TimLectorTick);
            // 
            // HapfFrm35Duplicar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 661);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.txt0Pistola);
            this.Name = "HapfFrm35Duplicar";
            this.Tag = "1";
            this.Load += new System.EventHandler(this.HapfFrm35DuplicarLoad);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Panel panel4;
        private BotonConFormato btnCancelar;
        private BotonConFormato btnDuplicar;
        private System.Windows.Forms.Panel panel2;
        private TextBoxConFormato txt1CODDNI;
        private TextBoxConFormato txt0DNI;
        private TextBoxConFormato txt0NOMBRE;
        private TextBoxConFormato txt0APELL2;
        private TextBoxConFormato txt0APELL1;
        private TextBoxConFormato txt1LETNIF;
        private ComboBoxConFormato cbo0SEXO;
        private LabelConFormato labelConFormato41;
        private LabelConFormato labelConFormato4;
        private LabelConFormato labelConFormato3;
        private TextBoxConFormato txt1CODCTR;
        private LabelConFormato labelConFormato2;
        private LabelConFormato labelConFormato1;
        private TextBoxConFormato txt0Pistola;
        private System.Windows.Forms.Timer timLector;
    }
}
