namespace HAPF00.Presentacion
{
    partial class Hapfh3110ContribucionesEmpresarialesEjercicio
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPagador = new HAPF00.Presentacion.LabelConFormato();
            this.lblEntidad = new HAPF00.Presentacion.LabelConFormato();
            this.lblContribucion = new HAPF00.Presentacion.LabelConFormato();
            this.txt0DNIPAGIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIENTIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0EPSEMPIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIPAGIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIENTIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0EPSEMPIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIPAGIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIENTIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0EPSEMPIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIPAGIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIENTIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0EPSEMPIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIPAGIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIENTIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0EPSEMPIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIPAGIndex5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIENTIndex5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0EPSEMPIndex5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblReduccion = new HAPF00.Presentacion.LabelConFormato();
            this.txt0SPSEMP = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnResumen = new HAPF00.Presentacion.BotonConFormato();
            this.tabControlContribuyentes = new HAPF00.Presentacion.TabControlContribuyentes();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblPagador);
            this.panel1.Controls.Add(this.lblEntidad);
            this.panel1.Controls.Add(this.lblContribucion);
            this.panel1.Controls.Add(this.txt0DNIPAGIndex0);
            this.panel1.Controls.Add(this.txt0DNIENTIndex0);
            this.panel1.Controls.Add(this.txt0EPSEMPIndex0);
            this.panel1.Controls.Add(this.txt0DNIPAGIndex1);
            this.panel1.Controls.Add(this.txt0DNIENTIndex1);
            this.panel1.Controls.Add(this.txt0EPSEMPIndex1);
            this.panel1.Controls.Add(this.txt0DNIPAGIndex2);
            this.panel1.Controls.Add(this.txt0DNIENTIndex2);
            this.panel1.Controls.Add(this.txt0EPSEMPIndex2);
            this.panel1.Controls.Add(this.txt0DNIPAGIndex3);
            this.panel1.Controls.Add(this.txt0DNIENTIndex3);
            this.panel1.Controls.Add(this.txt0EPSEMPIndex3);
            this.panel1.Controls.Add(this.txt0DNIPAGIndex4);
            this.panel1.Controls.Add(this.txt0DNIENTIndex4);
            this.panel1.Controls.Add(this.txt0EPSEMPIndex4);
            this.panel1.Controls.Add(this.txt0DNIPAGIndex5);
            this.panel1.Controls.Add(this.txt0DNIENTIndex5);
            this.panel1.Controls.Add(this.txt0EPSEMPIndex5);
            this.panel1.Controls.Add(this.lblReduccion);
            this.panel1.Controls.Add(this.txt0SPSEMP);
            this.panel1.Controls.Add(this.btnResumen);
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 560);
            this.panel1.TabIndex = 1;
            // 
            // lblPagador
            // 
            this.lblPagador.Bloqueado = false;
            this.lblPagador.Euskera = "";
            this.lblPagador.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPagador.Location = new System.Drawing.Point(20, 10);
            this.lblPagador.Name = "lblPagador";
            this.lblPagador.Obligatorio = false;
            this.lblPagador.Size = new System.Drawing.Size(120, 23);
            this.lblPagador.TabIndex = 1;
            this.lblPagador.Text = "NIF pagador";
            this.lblPagador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEntidad
            // 
            this.lblEntidad.Bloqueado = false;
            this.lblEntidad.Euskera = "";
            this.lblEntidad.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEntidad.Location = new System.Drawing.Point(150, 10);
            this.lblEntidad.Name = "lblEntidad";
            this.lblEntidad.Obligatorio = false;
            this.lblEntidad.Size = new System.Drawing.Size(120, 23);
            this.lblEntidad.TabIndex = 2;
            this.lblEntidad.Text = "NIF entidad";
            this.lblEntidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContribucion
            // 
            this.lblContribucion.Bloqueado = false;
            this.lblContribucion.Euskera = "";
            this.lblContribucion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblContribucion.Location = new System.Drawing.Point(280, 10);
            this.lblContribucion.Name = "lblContribucion";
            this.lblContribucion.Obligatorio = false;
            this.lblContribucion.Size = new System.Drawing.Size(140, 23);
            this.lblContribucion.TabIndex = 3;
            this.lblContribucion.Text = "Contribución";
            this.lblContribucion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt0DNIPAGIndex0
            // 
            this.txt0DNIPAGIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DNIPAGIndex0.Decimals = 2;
            this.txt0DNIPAGIndex0.DecSeparator = ',';
            this.txt0DNIPAGIndex0.Error = "";
            this.txt0DNIPAGIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNIPAGIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIPAGIndex0.Guardar = false;
            this.txt0DNIPAGIndex0.Location = new System.Drawing.Point(20, 40);
            this.txt0DNIPAGIndex0.MaxLength = 50;
            this.txt0DNIPAGIndex0.MoveNext = true;
            this.txt0DNIPAGIndex0.Name = "txt0DNIPAGIndex0";
            this.txt0DNIPAGIndex0.Obligatorio = false;
            this.txt0DNIPAGIndex0.PermitirGuardarCero = false;
            this.txt0DNIPAGIndex0.ReadOnly = true;
            this.txt0DNIPAGIndex0.Size = new System.Drawing.Size(120, 23);
            this.txt0DNIPAGIndex0.TabIndex = 4;
            this.txt0DNIPAGIndex0.TabStop = false;
            this.txt0DNIPAGIndex0.UserValues = "";
            // 
            // txt0DNIENTIndex0
            // 
            this.txt0DNIENTIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DNIENTIndex0.Decimals = 2;
            this.txt0DNIENTIndex0.DecSeparator = ',';
            this.txt0DNIENTIndex0.Error = "";
            this.txt0DNIENTIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNIENTIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIENTIndex0.Guardar = false;
            this.txt0DNIENTIndex0.Location = new System.Drawing.Point(150, 40);
            this.txt0DNIENTIndex0.MaxLength = 50;
            this.txt0DNIENTIndex0.MoveNext = true;
            this.txt0DNIENTIndex0.Name = "txt0DNIENTIndex0";
            this.txt0DNIENTIndex0.Obligatorio = false;
            this.txt0DNIENTIndex0.PermitirGuardarCero = false;
            this.txt0DNIENTIndex0.ReadOnly = true;
            this.txt0DNIENTIndex0.Size = new System.Drawing.Size(120, 23);
            this.txt0DNIENTIndex0.TabIndex = 5;
            this.txt0DNIENTIndex0.TabStop = false;
            this.txt0DNIENTIndex0.UserValues = "";
            // 
            // txt0EPSEMPIndex0
            // 
            this.txt0EPSEMPIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0EPSEMPIndex0.Decimals = 2;
            this.txt0EPSEMPIndex0.DecSeparator = ',';
            this.txt0EPSEMPIndex0.Error = "";
            this.txt0EPSEMPIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0EPSEMPIndex0.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0EPSEMPIndex0.Guardar = false;
            this.txt0EPSEMPIndex0.Location = new System.Drawing.Point(280, 40);
            this.txt0EPSEMPIndex0.MaxLength = 21;
            this.txt0EPSEMPIndex0.MoveNext = true;
            this.txt0EPSEMPIndex0.Name = "txt0EPSEMPIndex0";
            this.txt0EPSEMPIndex0.Obligatorio = false;
            this.txt0EPSEMPIndex0.PermitirGuardarCero = false;
            this.txt0EPSEMPIndex0.ReadOnly = true;
            this.txt0EPSEMPIndex0.Size = new System.Drawing.Size(140, 23);
            this.txt0EPSEMPIndex0.TabIndex = 6;
            this.txt0EPSEMPIndex0.TabStop = false;
            this.txt0EPSEMPIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0EPSEMPIndex0.UserValues = "";
            // 
            // txt0DNIPAGIndex1
            // 
            this.txt0DNIPAGIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DNIPAGIndex1.Decimals = 2;
            this.txt0DNIPAGIndex1.DecSeparator = ',';
            this.txt0DNIPAGIndex1.Error = "";
            this.txt0DNIPAGIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNIPAGIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIPAGIndex1.Guardar = false;
            this.txt0DNIPAGIndex1.Location = new System.Drawing.Point(20, 73);
            this.txt0DNIPAGIndex1.MaxLength = 50;
            this.txt0DNIPAGIndex1.MoveNext = true;
            this.txt0DNIPAGIndex1.Name = "txt0DNIPAGIndex1";
            this.txt0DNIPAGIndex1.Obligatorio = false;
            this.txt0DNIPAGIndex1.PermitirGuardarCero = false;
            this.txt0DNIPAGIndex1.ReadOnly = true;
            this.txt0DNIPAGIndex1.Size = new System.Drawing.Size(120, 23);
            this.txt0DNIPAGIndex1.TabIndex = 7;
            this.txt0DNIPAGIndex1.TabStop = false;
            this.txt0DNIPAGIndex1.UserValues = "";
            // 
            // txt0DNIENTIndex1
            // 
            this.txt0DNIENTIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DNIENTIndex1.Decimals = 2;
            this.txt0DNIENTIndex1.DecSeparator = ',';
            this.txt0DNIENTIndex1.Error = "";
            this.txt0DNIENTIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNIENTIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIENTIndex1.Guardar = false;
            this.txt0DNIENTIndex1.Location = new System.Drawing.Point(150, 73);
            this.txt0DNIENTIndex1.MaxLength = 50;
            this.txt0DNIENTIndex1.MoveNext = true;
            this.txt0DNIENTIndex1.Name = "txt0DNIENTIndex1";
            this.txt0DNIENTIndex1.Obligatorio = false;
            this.txt0DNIENTIndex1.PermitirGuardarCero = false;
            this.txt0DNIENTIndex1.ReadOnly = true;
            this.txt0DNIENTIndex1.Size = new System.Drawing.Size(120, 23);
            this.txt0DNIENTIndex1.TabIndex = 8;
            this.txt0DNIENTIndex1.TabStop = false;
            this.txt0DNIENTIndex1.UserValues = "";
            // 
            // txt0EPSEMPIndex1
            // 
            this.txt0EPSEMPIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0EPSEMPIndex1.Decimals = 2;
            this.txt0EPSEMPIndex1.DecSeparator = ',';
            this.txt0EPSEMPIndex1.Error = "";
            this.txt0EPSEMPIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0EPSEMPIndex1.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0EPSEMPIndex1.Guardar = false;
            this.txt0EPSEMPIndex1.Location = new System.Drawing.Point(280, 73);
            this.txt0EPSEMPIndex1.MaxLength = 21;
            this.txt0EPSEMPIndex1.MoveNext = true;
            this.txt0EPSEMPIndex1.Name = "txt0EPSEMPIndex1";
            this.txt0EPSEMPIndex1.Obligatorio = false;
            this.txt0EPSEMPIndex1.PermitirGuardarCero = false;
            this.txt0EPSEMPIndex1.ReadOnly = true;
            this.txt0EPSEMPIndex1.Size = new System.Drawing.Size(140, 23);
            this.txt0EPSEMPIndex1.TabIndex = 9;
            this.txt0EPSEMPIndex1.TabStop = false;
            this.txt0EPSEMPIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0EPSEMPIndex1.UserValues = "";
            // 
            // txt0DNIPAGIndex2
            // 
            this.txt0DNIPAGIndex2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DNIPAGIndex2.Decimals = 2;
            this.txt0DNIPAGIndex2.DecSeparator = ',';
            this.txt0DNIPAGIndex2.Error = "";
            this.txt0DNIPAGIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNIPAGIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIPAGIndex2.Guardar = false;
            this.txt0DNIPAGIndex2.Location = new System.Drawing.Point(20, 106);
            this.txt0DNIPAGIndex2.MaxLength = 50;
            this.txt0DNIPAGIndex2.MoveNext = true;
            this.txt0DNIPAGIndex2.Name = "txt0DNIPAGIndex2";
            this.txt0DNIPAGIndex2.Obligatorio = false;
            this.txt0DNIPAGIndex2.PermitirGuardarCero = false;
            this.txt0DNIPAGIndex2.ReadOnly = true;
            this.txt0DNIPAGIndex2.Size = new System.Drawing.Size(120, 23);
            this.txt0DNIPAGIndex2.TabIndex = 10;
            this.txt0DNIPAGIndex2.TabStop = false;
            this.txt0DNIPAGIndex2.UserValues = "";
            // 
            // txt0DNIENTIndex2
            // 
            this.txt0DNIENTIndex2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DNIENTIndex2.Decimals = 2;
            this.txt0DNIENTIndex2.DecSeparator = ',';
            this.txt0DNIENTIndex2.Error = "";
            this.txt0DNIENTIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNIENTIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIENTIndex2.Guardar = false;
            this.txt0DNIENTIndex2.Location = new System.Drawing.Point(150, 106);
            this.txt0DNIENTIndex2.MaxLength = 50;
            this.txt0DNIENTIndex2.MoveNext = true;
            this.txt0DNIENTIndex2.Name = "txt0DNIENTIndex2";
            this.txt0DNIENTIndex2.Obligatorio = false;
            this.txt0DNIENTIndex2.PermitirGuardarCero = false;
            this.txt0DNIENTIndex2.ReadOnly = true;
            this.txt0DNIENTIndex2.Size = new System.Drawing.Size(120, 23);
            this.txt0DNIENTIndex2.TabIndex = 11;
            this.txt0DNIENTIndex2.TabStop = false;
            this.txt0DNIENTIndex2.UserValues = "";
            // 
            // txt0EPSEMPIndex2
            // 
            this.txt0EPSEMPIndex2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0EPSEMPIndex2.Decimals = 2;
            this.txt0EPSEMPIndex2.DecSeparator = ',';
            this.txt0EPSEMPIndex2.Error = "";
            this.txt0EPSEMPIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0EPSEMPIndex2.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0EPSEMPIndex2.Guardar = false;
            this.txt0EPSEMPIndex2.Location = new System.Drawing.Point(280, 106);
            this.txt0EPSEMPIndex2.MaxLength = 21;
            this.txt0EPSEMPIndex2.MoveNext = true;
            this.txt0EPSEMPIndex2.Name = "txt0EPSEMPIndex2";
            this.txt0EPSEMPIndex2.Obligatorio = false;
            this.txt0EPSEMPIndex2.PermitirGuardarCero = false;
            this.txt0EPSEMPIndex2.ReadOnly = true;
            this.txt0EPSEMPIndex2.Size = new System.Drawing.Size(140, 23);
            this.txt0EPSEMPIndex2.TabIndex = 12;
            this.txt0EPSEMPIndex2.TabStop = false;
            this.txt0EPSEMPIndex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0EPSEMPIndex2.UserValues = "";
            // 
            // txt0DNIPAGIndex3
            // 
            this.txt0DNIPAGIndex3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DNIPAGIndex3.Decimals = 2;
            this.txt0DNIPAGIndex3.DecSeparator = ',';
            this.txt0DNIPAGIndex3.Error = "";
            this.txt0DNIPAGIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNIPAGIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIPAGIndex3.Guardar = false;
            this.txt0DNIPAGIndex3.Location = new System.Drawing.Point(20, 139);
            this.txt0DNIPAGIndex3.MaxLength = 50;
            this.txt0DNIPAGIndex3.MoveNext = true;
            this.txt0DNIPAGIndex3.Name = "txt0DNIPAGIndex3";
            this.txt0DNIPAGIndex3.Obligatorio = false;
            this.txt0DNIPAGIndex3.PermitirGuardarCero = false;
            this.txt0DNIPAGIndex3.ReadOnly = true;
            this.txt0DNIPAGIndex3.Size = new System.Drawing.Size(120, 23);
            this.txt0DNIPAGIndex3.TabIndex = 13;
            this.txt0DNIPAGIndex3.TabStop = false;
            this.txt0DNIPAGIndex3.UserValues = "";
            // 
            // txt0DNIENTIndex3
            // 
            this.txt0DNIENTIndex3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DNIENTIndex3.Decimals = 2;
            this.txt0DNIENTIndex3.DecSeparator = ',';
            this.txt0DNIENTIndex3.Error = "";
            this.txt0DNIENTIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNIENTIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIENTIndex3.Guardar = false;
            this.txt0DNIENTIndex3.Location = new System.Drawing.Point(150, 139);
            this.txt0DNIENTIndex3.MaxLength = 50;
            this.txt0DNIENTIndex3.MoveNext = true;
            this.txt0DNIENTIndex3.Name = "txt0DNIENTIndex3";
            this.txt0DNIENTIndex3.Obligatorio = false;
            this.txt0DNIENTIndex3.PermitirGuardarCero = false;
            this.txt0DNIENTIndex3.ReadOnly = true;
            this.txt0DNIENTIndex3.Size = new System.Drawing.Size(120, 23);
            this.txt0DNIENTIndex3.TabIndex = 14;
            this.txt0DNIENTIndex3.TabStop = false;
            this.txt0DNIENTIndex3.UserValues = "";
            // 
            // txt0EPSEMPIndex3
            // 
            this.txt0EPSEMPIndex3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0EPSEMPIndex3.Decimals = 2;
            this.txt0EPSEMPIndex3.DecSeparator = ',';
            this.txt0EPSEMPIndex3.Error = "";
            this.txt0EPSEMPIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0EPSEMPIndex3.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0EPSEMPIndex3.Guardar = false;
            this.txt0EPSEMPIndex3.Location = new System.Drawing.Point(280, 139);
            this.txt0EPSEMPIndex3.MaxLength = 21;
            this.txt0EPSEMPIndex3.MoveNext = true;
            this.txt0EPSEMPIndex3.Name = "txt0EPSEMPIndex3";
            this.txt0EPSEMPIndex3.Obligatorio = false;
            this.txt0EPSEMPIndex3.PermitirGuardarCero = false;
            this.txt0EPSEMPIndex3.ReadOnly = true;
            this.txt0EPSEMPIndex3.Size = new System.Drawing.Size(140, 23);
            this.txt0EPSEMPIndex3.TabIndex = 15;
            this.txt0EPSEMPIndex3.TabStop = false;
            this.txt0EPSEMPIndex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0EPSEMPIndex3.UserValues = "";
            // 
            // txt0DNIPAGIndex4
            // 
            this.txt0DNIPAGIndex4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DNIPAGIndex4.Decimals = 2;
            this.txt0DNIPAGIndex4.DecSeparator = ',';
            this.txt0DNIPAGIndex4.Error = "";
            this.txt0DNIPAGIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNIPAGIndex4.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIPAGIndex4.Guardar = false;
            this.txt0DNIPAGIndex4.Location = new System.Drawing.Point(20, 172);
            this.txt0DNIPAGIndex4.MaxLength = 50;
            this.txt0DNIPAGIndex4.MoveNext = true;
            this.txt0DNIPAGIndex4.Name = "txt0DNIPAGIndex4";
            this.txt0DNIPAGIndex4.Obligatorio = false;
            this.txt0DNIPAGIndex4.PermitirGuardarCero = false;
            this.txt0DNIPAGIndex4.ReadOnly = true;
            this.txt0DNIPAGIndex4.Size = new System.Drawing.Size(120, 23);
            this.txt0DNIPAGIndex4.TabIndex = 16;
            this.txt0DNIPAGIndex4.TabStop = false;
            this.txt0DNIPAGIndex4.UserValues = "";
            // 
            // txt0DNIENTIndex4
            // 
            this.txt0DNIENTIndex4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DNIENTIndex4.Decimals = 2;
            this.txt0DNIENTIndex4.DecSeparator = ',';
            this.txt0DNIENTIndex4.Error = "";
            this.txt0DNIENTIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNIENTIndex4.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIENTIndex4.Guardar = false;
            this.txt0DNIENTIndex4.Location = new System.Drawing.Point(150, 172);
            this.txt0DNIENTIndex4.MaxLength = 50;
            this.txt0DNIENTIndex4.MoveNext = true;
            this.txt0DNIENTIndex4.Name = "txt0DNIENTIndex4";
            this.txt0DNIENTIndex4.Obligatorio = false;
            this.txt0DNIENTIndex4.PermitirGuardarCero = false;
            this.txt0DNIENTIndex4.ReadOnly = true;
            this.txt0DNIENTIndex4.Size = new System.Drawing.Size(120, 23);
            this.txt0DNIENTIndex4.TabIndex = 17;
            this.txt0DNIENTIndex4.TabStop = false;
            this.txt0DNIENTIndex4.UserValues = "";
            // 
            // txt0EPSEMPIndex4
            // 
            this.txt0EPSEMPIndex4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0EPSEMPIndex4.Decimals = 2;
            this.txt0EPSEMPIndex4.DecSeparator = ',';
            this.txt0EPSEMPIndex4.Error = "";
            this.txt0EPSEMPIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0EPSEMPIndex4.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0EPSEMPIndex4.Guardar = false;
            this.txt0EPSEMPIndex4.Location = new System.Drawing.Point(280, 172);
            this.txt0EPSEMPIndex4.MaxLength = 21;
            this.txt0EPSEMPIndex4.MoveNext = true;
            this.txt0EPSEMPIndex4.Name = "txt0EPSEMPIndex4";
            this.txt0EPSEMPIndex4.Obligatorio = false;
            this.txt0EPSEMPIndex4.PermitirGuardarCero = false;
            this.txt0EPSEMPIndex4.ReadOnly = true;
            this.txt0EPSEMPIndex4.Size = new System.Drawing.Size(140, 23);
            this.txt0EPSEMPIndex4.TabIndex = 18;
            this.txt0EPSEMPIndex4.TabStop = false;
            this.txt0EPSEMPIndex4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0EPSEMPIndex4.UserValues = "";
            // 
            // txt0DNIPAGIndex5
            // 
            this.txt0DNIPAGIndex5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DNIPAGIndex5.Decimals = 2;
            this.txt0DNIPAGIndex5.DecSeparator = ',';
            this.txt0DNIPAGIndex5.Error = "";
            this.txt0DNIPAGIndex5.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNIPAGIndex5.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIPAGIndex5.Guardar = false;
            this.txt0DNIPAGIndex5.Location = new System.Drawing.Point(20, 205);
            this.txt0DNIPAGIndex5.MaxLength = 50;
            this.txt0DNIPAGIndex5.MoveNext = true;
            this.txt0DNIPAGIndex5.Name = "txt0DNIPAGIndex5";
            this.txt0DNIPAGIndex5.Obligatorio = false;
            this.txt0DNIPAGIndex5.PermitirGuardarCero = false;
            this.txt0DNIPAGIndex5.ReadOnly = true;
            this.txt0DNIPAGIndex5.Size = new System.Drawing.Size(120, 23);
            this.txt0DNIPAGIndex5.TabIndex = 19;
            this.txt0DNIPAGIndex5.TabStop = false;
            this.txt0DNIPAGIndex5.UserValues = "";
            // 
            // txt0DNIENTIndex5
            // 
            this.txt0DNIENTIndex5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DNIENTIndex5.Decimals = 2;
            this.txt0DNIENTIndex5.DecSeparator = ',';
            this.txt0DNIENTIndex5.Error = "";
            this.txt0DNIENTIndex5.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNIENTIndex5.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIENTIndex5.Guardar = false;
            this.txt0DNIENTIndex5.Location = new System.Drawing.Point(150, 205);
            this.txt0DNIENTIndex5.MaxLength = 50;
            this.txt0DNIENTIndex5.MoveNext = true;
            this.txt0DNIENTIndex5.Name = "txt0DNIENTIndex5";
            this.txt0DNIENTIndex5.Obligatorio = false;
            this.txt0DNIENTIndex5.PermitirGuardarCero = false;
            this.txt0DNIENTIndex5.ReadOnly = true;
            this.txt0DNIENTIndex5.Size = new System.Drawing.Size(120, 23);
            this.txt0DNIENTIndex5.TabIndex = 20;
            this.txt0DNIENTIndex5.TabStop = false;
            this.txt0DNIENTIndex5.UserValues = "";
            // 
            // txt0EPSEMPIndex5
            // 
            this.txt0EPSEMPIndex5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0EPSEMPIndex5.Decimals = 2;
            this.txt0EPSEMPIndex5.DecSeparator = ',';
            this.txt0EPSEMPIndex5.Error = "";
            this.txt0EPSEMPIndex5.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0EPSEMPIndex5.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0EPSEMPIndex5.Guardar = false;
            this.txt0EPSEMPIndex5.Location = new System.Drawing.Point(280, 205);
            this.txt0EPSEMPIndex5.MaxLength = 21;
            this.txt0EPSEMPIndex5.MoveNext = true;
            this.txt0EPSEMPIndex5.Name = "txt0EPSEMPIndex5";
            this.txt0EPSEMPIndex5.Obligatorio = false;
            this.txt0EPSEMPIndex5.PermitirGuardarCero = false;
            this.txt0EPSEMPIndex5.ReadOnly = true;
            this.txt0EPSEMPIndex5.Size = new System.Drawing.Size(140, 23);
            this.txt0EPSEMPIndex5.TabIndex = 21;
            this.txt0EPSEMPIndex5.TabStop = false;
            this.txt0EPSEMPIndex5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0EPSEMPIndex5.UserValues = "";
            // 
            // lblReduccion
            // 
            this.lblReduccion.Bloqueado = false;
            this.lblReduccion.Euskera = "";
            this.lblReduccion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblReduccion.Location = new System.Drawing.Point(20, 250);
            this.lblReduccion.Name = "lblReduccion";
            this.lblReduccion.Obligatorio = false;
            this.lblReduccion.Size = new System.Drawing.Size(250, 23);
            this.lblReduccion.TabIndex = 22;
            this.lblReduccion.Text = "Reducción aplicada";
            this.lblReduccion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0SPSEMP
            // 
            this.txt0SPSEMP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0SPSEMP.Decimals = 2;
            this.txt0SPSEMP.DecSeparator = ',';
            this.txt0SPSEMP.Error = "";
            this.txt0SPSEMP.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0SPSEMP.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0SPSEMP.Guardar = false;
            this.txt0SPSEMP.Location = new System.Drawing.Point(280, 250);
            this.txt0SPSEMP.MaxLength = 21;
            this.txt0SPSEMP.MoveNext = true;
            this.txt0SPSEMP.Name = "txt0SPSEMP";
            this.txt0SPSEMP.Obligatorio = false;
            this.txt0SPSEMP.PermitirGuardarCero = false;
            this.txt0SPSEMP.ReadOnly = true;
            this.txt0SPSEMP.Size = new System.Drawing.Size(140, 23);
            this.txt0SPSEMP.TabIndex = 23;
            this.txt0SPSEMP.TabStop = false;
            this.txt0SPSEMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0SPSEMP.UserValues = "";
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(450, 290);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(182, 40);
            this.btnResumen.TabIndex = 24;
            this.btnResumen.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnResumen.Text = "&Volver";
            this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.BtnResumenClick);
            // 
            // tabControlContribuyentes
            // 
            this.tabControlContribuyentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlContribuyentes.Campo = "";
            this.tabControlContribuyentes.EpResultadoError = null;
            this.tabControlContribuyentes.Location = new System.Drawing.Point(0, 0);
            this.tabControlContribuyentes.Name = "tabControlContribuyentes";
            this.tabControlContribuyentes.PaginasConAutoScroll = false;
            this.tabControlContribuyentes.Size = new System.Drawing.Size(984, 642);
            this.tabControlContribuyentes.TabIndex = 0;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapfh3110ContribucionesEmpresarialesEjercicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapfh3110ContribucionesEmpresarialesEjercicio";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.Hapfh3110ContribucionesEmpresarialesEjercicioLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private TabControlContribuyentes tabControlContribuyentes;
        private ErrorProviderConFormato epResultadoError;
        private LabelConFormato lblPagador;
        private LabelConFormato lblEntidad;
        private LabelConFormato lblContribucion;
        private TextBoxConFormato txt0DNIPAGIndex0;
        private TextBoxConFormato txt0DNIENTIndex0;
        private TextBoxConFormato txt0EPSEMPIndex0;
        private TextBoxConFormato txt0DNIPAGIndex1;
        private TextBoxConFormato txt0DNIENTIndex1;
        private TextBoxConFormato txt0EPSEMPIndex1;
        private TextBoxConFormato txt0DNIPAGIndex2;
        private TextBoxConFormato txt0DNIENTIndex2;
        private TextBoxConFormato txt0EPSEMPIndex2;
        private TextBoxConFormato txt0DNIPAGIndex3;
        private TextBoxConFormato txt0DNIENTIndex3;
        private TextBoxConFormato txt0EPSEMPIndex3;
        private TextBoxConFormato txt0DNIPAGIndex4;
        private TextBoxConFormato txt0DNIENTIndex4;
        private TextBoxConFormato txt0EPSEMPIndex4;
        private TextBoxConFormato txt0DNIPAGIndex5;
        private TextBoxConFormato txt0DNIENTIndex5;
        private TextBoxConFormato txt0EPSEMPIndex5;
        private LabelConFormato lblReduccion;
        private TextBoxConFormato txt0SPSEMP;
        private BotonConFormato btnResumen;
    }
}
