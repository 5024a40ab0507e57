namespace HAPF00.Presentacion
{
    partial class HapfC3200Libros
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chk1LIBLEG = new CheckBoxConFormato();
            this.lblFechaLegalizacion = new LabelConFormato();
            this.txt1FECLEG = new ControlFecha(this.components);
            this.chk0LIBROS = new CheckBoxConFormato();
            this.lblVolumen = new LabelConFormato();
            this.lblFolio = new LabelConFormato();
            this.lblAsiento = new LabelConFormato();
            this.lblFecha = new LabelConFormato();
            this.lblLibroVentas = new LabelConFormato();
            this.txt0VENVOL = new TextBoxConFormato();
            this.txt0VENFOL = new TextBoxConFormato();
            this.txt0VENASI = new TextBoxConFormato();
            this.txt0VENFEC = new ControlFecha(this.components);
            this.lblLibroCompras = new LabelConFormato();
            this.txt0COMVOL = new TextBoxConFormato();
            this.txt0COMFOL = new TextBoxConFormato();
            this.txt0COMASI = new TextBoxConFormato();
            this.txt0COMFEC = new ControlFecha(this.components);
            this.lblLibroIngresos = new LabelConFormato();
            this.txt0INGVOL = new TextBoxConFormato();
            this.txt0INGFOL = new TextBoxConFormato();
            this.txt0INGASI = new TextBoxConFormato();
            this.txt0INGFEC = new ControlFecha(this.components);
            this.lblLibroGastos = new LabelConFormato();
            this.txt0GASVOL = new TextBoxConFormato();
            this.txt0GASFOL = new TextBoxConFormato();
            this.txt0GASASI = new TextBoxConFormato();
            this.txt0GASFEC = new ControlFecha(this.components);
            this.lblLibroInversiones = new LabelConFormato();
            this.txt0INVVOL = new TextBoxConFormato();
            this.txt0INVFOL = new TextBoxConFormato();
            this.txt0INVASI = new TextBoxConFormato();
            this.txt0INVFEC = new ControlFecha(this.components);
            this.lblLibroProvisiones = new LabelConFormato();
            this.txt0FONVOL = new TextBoxConFormato();
            this.txt0FONFOL = new TextBoxConFormato();
            this.txt0FONASI = new TextBoxConFormato();
            this.txt0FONFEC = new ControlFecha(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Controls.Add(this.chk1LIBLEG, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFechaLegalizacion, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt1FECLEG, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.chk0LIBROS, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblVolumen, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFolio, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblAsiento, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFecha, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblLibroVentas, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0VENVOL, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0VENFOL, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0VENASI, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0VENFEC, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblLibroCompras, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt0COMVOL, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt0COMFOL, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt0COMASI, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt0COMFEC, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblLibroIngresos, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt0INGVOL, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt0INGFOL, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt0INGASI, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt0INGFEC, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblLibroGastos, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt0GASVOL, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt0GASFOL, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt0GASASI, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt0GASFEC, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblLibroInversiones, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt0INVVOL, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt0INVFOL, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt0INVASI, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt0INVFEC, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblLibroProvisiones, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt0FONVOL, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt0FONFOL, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt0FONASI, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt0FONFEC, 5, 8);
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chk1LIBLEG
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chk1LIBLEG, 3);
            this.chk1LIBLEG.Euskera = "";
            this.chk1LIBLEG.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk1LIBLEG.Name = "chk1LIBLEG";
            this.chk1LIBLEG.Obligatorio = false;
            this.chk1LIBLEG.TabIndex = 1;
            this.chk1LIBLEG.UseVisualStyleBackColor = true;
            // 
            // lblFechaLegalizacion
            // 
            this.lblFechaLegalizacion.Bloqueado = false;
            this.lblFechaLegalizacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFechaLegalizacion.Euskera = "";
            this.lblFechaLegalizacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblFechaLegalizacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFechaLegalizacion.Name = "lblFechaLegalizacion";
            this.lblFechaLegalizacion.Obligatorio = false;
            this.lblFechaLegalizacion.TabIndex = 2;
            this.lblFechaLegalizacion.Text = "";
            this.lblFechaLegalizacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1FECLEG
            // 
            this.txt1FECLEG.Activo = true;
            this.txt1FECLEG.DevolverVacia = true;
            this.txt1FECLEG.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1FECLEG.Name = "txt1FECLEG";
            this.txt1FECLEG.Obligatorio = false;
            this.txt1FECLEG.Remarcar = true;
            this.txt1FECLEG.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECLEG.Size = new System.Drawing.Size(110, 23);
            this.txt1FECLEG.TabIndex = 3;
            this.txt1FECLEG.TabularALCompletar = true;
            this.txt1FECLEG.ValidarALSalir = true;
            // 
            // chk0LIBROS
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chk0LIBROS, 3);
            this.chk0LIBROS.Euskera = "";
            this.chk0LIBROS.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk0LIBROS.Name = "chk0LIBROS";
            this.chk0LIBROS.Obligatorio = false;
            this.chk0LIBROS.TabIndex = 4;
            this.chk0LIBROS.UseVisualStyleBackColor = true;
            // 
            // lblVolumen
            // 
            this.lblVolumen.Bloqueado = false;
            this.lblVolumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVolumen.Euskera = "";
            this.lblVolumen.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblVolumen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblVolumen.Name = "lblVolumen";
            this.lblVolumen.Obligatorio = false;
            this.lblVolumen.TabIndex = 5;
            this.lblVolumen.Text = "";
            this.lblVolumen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFolio
            // 
            this.lblFolio.Bloqueado = false;
            this.lblFolio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFolio.Euskera = "";
            this.lblFolio.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblFolio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Obligatorio = false;
            this.lblFolio.TabIndex = 6;
            this.lblFolio.Text = "";
            this.lblFolio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAsiento
            // 
            this.lblAsiento.Bloqueado = false;
            this.lblAsiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAsiento.Euskera = "";
            this.lblAsiento.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblAsiento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAsiento.Name = "lblAsiento";
            this.lblAsiento.Obligatorio = false;
            this.lblAsiento.TabIndex = 7;
            this.lblAsiento.Text = "";
            this.lblAsiento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFecha
            // 
            this.lblFecha.Bloqueado = false;
            this.lblFecha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFecha.Euskera = "";
            this.lblFecha.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblFecha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Obligatorio = false;
            this.lblFecha.TabIndex = 8;
            this.lblFecha.Text = "";
            this.lblFecha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLibroVentas
            // 
            this.lblLibroVentas.Bloqueado = false;
            this.lblLibroVentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLibroVentas.Euskera = "";
            this.lblLibroVentas.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblLibroVentas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblLibroVentas.Name = "lblLibroVentas";
            this.lblLibroVentas.Obligatorio = false;
            this.lblLibroVentas.TabIndex = 9;
            this.lblLibroVentas.Text = "";
            this.lblLibroVentas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0VENVOL
            // 
            this.txt0VENVOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt0VENVOL.Decimals = 2;
            this.txt0VENVOL.DecSeparator = ',';
            this.txt0VENVOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0VENVOL.Error = "";
            this.txt0VENVOL.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0VENVOL.Format = TBFormats.EnteroSinSigno;
            this.txt0VENVOL.Guardar = true;
            this.txt0VENVOL.MaxLength = 9;
            this.txt0VENVOL.MoveNext = true;
            this.txt0VENVOL.Name = "txt0VENVOL";
            this.txt0VENVOL.Obligatorio = false;
            this.txt0VENVOL.PermitirGuardarCero = false;
            this.txt0VENVOL.TabIndex = 10;
            this.txt0VENVOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0VENVOL.UserValues = "";
            // 
            // txt0VENFOL
            // 
            this.txt0VENFOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt0VENFOL.Decimals = 2;
            this.txt0VENFOL.DecSeparator = ',';
            this.txt0VENFOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0VENFOL.Error = "";
            this.txt0VENFOL.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0VENFOL.Format = TBFormats.EnteroSinSigno;
            this.txt0VENFOL.Guardar = true;
            this.txt0VENFOL.MaxLength = 9;
            this.txt0VENFOL.MoveNext = true;
            this.txt0VENFOL.Name = "txt0VENFOL";
            this.txt0VENFOL.Obligatorio = false;
            this.txt0VENFOL.PermitirGuardarCero = false;
            this.txt0VENFOL.TabIndex = 11;
            this.txt0VENFOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0VENFOL.UserValues = "";
            // 
            // txt0VENASI
            // 
            this.txt0VENASI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0VENASI.Decimals = 2;
            this.txt0VENASI.DecSeparator = ',';
            this.txt0VENASI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0VENASI.Error = "";
            this.txt0VENASI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0VENASI.Format = TBFormats.EnteroSinSigno;
            this.txt0VENASI.Guardar = true;
            this.txt0VENASI.MaxLength = 9;
            this.txt0VENASI.MoveNext = true;
            this.txt0VENASI.Name = "txt0VENASI";
            this.txt0VENASI.Obligatorio = false;
            this.txt0VENASI.PermitirGuardarCero = false;
            this.txt0VENASI.TabIndex = 12;
            this.txt0VENASI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0VENASI.UserValues = "";
            // 
            // txt0VENFEC
            // 
            this.txt0VENFEC.Activo = true;
            this.txt0VENFEC.DevolverVacia = true;
            this.txt0VENFEC.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0VENFEC.Name = "txt0VENFEC";
            this.txt0VENFEC.Obligatorio = false;
            this.txt0VENFEC.Remarcar = true;
            this.txt0VENFEC.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0VENFEC.Size = new System.Drawing.Size(110, 23);
            this.txt0VENFEC.TabIndex = 13;
            this.txt0VENFEC.TabularALCompletar = true;
            this.txt0VENFEC.ValidarALSalir = true;
            // 
            // lblLibroCompras
            // 
            this.lblLibroCompras.Bloqueado = false;
            this.lblLibroCompras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLibroCompras.Euskera = "";
            this.lblLibroCompras.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblLibroCompras.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblLibroCompras.Name = "lblLibroCompras";
            this.lblLibroCompras.Obligatorio = false;
            this.lblLibroCompras.TabIndex = 14;
            this.lblLibroCompras.Text = "";
            this.lblLibroCompras.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0COMVOL
            // 
            this.txt0COMVOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt0COMVOL.Decimals = 2;
            this.txt0COMVOL.DecSeparator = ',';
            this.txt0COMVOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0COMVOL.Error = "";
            this.txt0COMVOL.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0COMVOL.Format = TBFormats.EnteroSinSigno;
            this.txt0COMVOL.Guardar = true;
            this.txt0COMVOL.MaxLength = 9;
            this.txt0COMVOL.MoveNext = true;
            this.txt0COMVOL.Name = "txt0COMVOL";
            this.txt0COMVOL.Obligatorio = false;
            this.txt0COMVOL.PermitirGuardarCero = false;
            this.txt0COMVOL.TabIndex = 15;
            this.txt0COMVOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0COMVOL.UserValues = "";
            // 
            // txt0COMFOL
            // 
            this.txt0COMFOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt0COMFOL.Decimals = 2;
            this.txt0COMFOL.DecSeparator = ',';
            this.txt0COMFOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0COMFOL.Error = "";
            this.txt0COMFOL.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0COMFOL.Format = TBFormats.EnteroSinSigno;
            this.txt0COMFOL.Guardar = true;
            this.txt0COMFOL.MaxLength = 9;
            this.txt0COMFOL.MoveNext = true;
            this.txt0COMFOL.Name = "txt0COMFOL";
            this.txt0COMFOL.Obligatorio = false;
            this.txt0COMFOL.PermitirGuardarCero = false;
            this.txt0COMFOL.TabIndex = 16;
            this.txt0COMFOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0COMFOL.UserValues = "";
            // 
            // txt0COMASI
            // 
            this.txt0COMASI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0COMASI.Decimals = 2;
            this.txt0COMASI.DecSeparator = ',';
            this.txt0COMASI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0COMASI.Error = "";
            this.txt0COMASI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0COMASI.Format = TBFormats.EnteroSinSigno;
            this.txt0COMASI.Guardar = true;
            this.txt0COMASI.MaxLength = 9;
            this.txt0COMASI.MoveNext = true;
            this.txt0COMASI.Name = "txt0COMASI";
            this.txt0COMASI.Obligatorio = false;
            this.txt0COMASI.PermitirGuardarCero = false;
            this.txt0COMASI.TabIndex = 17;
            this.txt0COMASI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0COMASI.UserValues = "";
            // 
            // txt0COMFEC
            // 
            this.txt0COMFEC.Activo = true;
            this.txt0COMFEC.DevolverVacia = true;
            this.txt0COMFEC.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0COMFEC.Name = "txt0COMFEC";
            this.txt0COMFEC.Obligatorio = false;
            this.txt0COMFEC.Remarcar = true;
            this.txt0COMFEC.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0COMFEC.Size = new System.Drawing.Size(110, 23);
            this.txt0COMFEC.TabIndex = 18;
            this.txt0COMFEC.TabularALCompletar = true;
            this.txt0COMFEC.ValidarALSalir = true;
            // 
            // lblLibroIngresos
            // 
            this.lblLibroIngresos.Bloqueado = false;
            this.lblLibroIngresos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLibroIngresos.Euskera = "";
            this.lblLibroIngresos.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblLibroIngresos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblLibroIngresos.Name = "lblLibroIngresos";
            this.lblLibroIngresos.Obligatorio = false;
            this.lblLibroIngresos.TabIndex = 19;
            this.lblLibroIngresos.Text = "";
            this.lblLibroIngresos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0INGVOL
            // 
            this.txt0INGVOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INGVOL.Decimals = 2;
            this.txt0INGVOL.DecSeparator = ',';
            this.txt0INGVOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0INGVOL.Error = "";
            this.txt0INGVOL.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INGVOL.Format = TBFormats.EnteroSinSigno;
            this.txt0INGVOL.Guardar = true;
            this.txt0INGVOL.MaxLength = 9;
            this.txt0INGVOL.MoveNext = true;
            this.txt0INGVOL.Name = "txt0INGVOL";
            this.txt0INGVOL.Obligatorio = false;
            this.txt0INGVOL.PermitirGuardarCero = false;
            this.txt0INGVOL.TabIndex = 20;
            this.txt0INGVOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0INGVOL.UserValues = "";
            // 
            // txt0INGFOL
            // 
            this.txt0INGFOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INGFOL.Decimals = 2;
            this.txt0INGFOL.DecSeparator = ',';
            this.txt0INGFOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0INGFOL.Error = "";
            this.txt0INGFOL.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INGFOL.Format = TBFormats.EnteroSinSigno;
            this.txt0INGFOL.Guardar = true;
            this.txt0INGFOL.MaxLength = 9;
            this.txt0INGFOL.MoveNext = true;
            this.txt0INGFOL.Name = "txt0INGFOL";
            this.txt0INGFOL.Obligatorio = false;
            this.txt0INGFOL.PermitirGuardarCero = false;
            this.txt0INGFOL.TabIndex = 21;
            this.txt0INGFOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0INGFOL.UserValues = "";
            // 
            // txt0INGASI
            // 
            this.txt0INGASI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INGASI.Decimals = 2;
            this.txt0INGASI.DecSeparator = ',';
            this.txt0INGASI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0INGASI.Error = "";
            this.txt0INGASI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INGASI.Format = TBFormats.EnteroSinSigno;
            this.txt0INGASI.Guardar = true;
            this.txt0INGASI.MaxLength = 9;
            this.txt0INGASI.MoveNext = true;
            this.txt0INGASI.Name = "txt0INGASI";
            this.txt0INGASI.Obligatorio = false;
            this.txt0INGASI.PermitirGuardarCero = false;
            this.txt0INGASI.TabIndex = 22;
            this.txt0INGASI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0INGASI.UserValues = "";
            // 
            // txt0INGFEC
            // 
            this.txt0INGFEC.Activo = true;
            this.txt0INGFEC.DevolverVacia = true;
            this.txt0INGFEC.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INGFEC.Name = "txt0INGFEC";
            this.txt0INGFEC.Obligatorio = false;
            this.txt0INGFEC.Remarcar = true;
            this.txt0INGFEC.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0INGFEC.Size = new System.Drawing.Size(110, 23);
            this.txt0INGFEC.TabIndex = 23;
            this.txt0INGFEC.TabularALCompletar = true;
            this.txt0INGFEC.ValidarALSalir = true;
            // 
            // lblLibroGastos
            // 
            this.lblLibroGastos.Bloqueado = false;
            this.lblLibroGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLibroGastos.Euskera = "";
            this.lblLibroGastos.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblLibroGastos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblLibroGastos.Name = "lblLibroGastos";
            this.lblLibroGastos.Obligatorio = false;
            this.lblLibroGastos.TabIndex = 24;
            this.lblLibroGastos.Text = "";
            this.lblLibroGastos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0GASVOL
            // 
            this.txt0GASVOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt0GASVOL.Decimals = 2;
            this.txt0GASVOL.DecSeparator = ',';
            this.txt0GASVOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0GASVOL.Error = "";
            this.txt0GASVOL.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0GASVOL.Format = TBFormats.EnteroSinSigno;
            this.txt0GASVOL.Guardar = true;
            this.txt0GASVOL.MaxLength = 9;
            this.txt0GASVOL.MoveNext = true;
            this.txt0GASVOL.Name = "txt0GASVOL";
            this.txt0GASVOL.Obligatorio = false;
            this.txt0GASVOL.PermitirGuardarCero = false;
            this.txt0GASVOL.TabIndex = 25;
            this.txt0GASVOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0GASVOL.UserValues = "";
            // 
            // txt0GASFOL
            // 
            this.txt0GASFOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt0GASFOL.Decimals = 2;
            this.txt0GASFOL.DecSeparator = ',';
            this.txt0GASFOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0GASFOL.Error = "";
            this.txt0GASFOL.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0GASFOL.Format = TBFormats.EnteroSinSigno;
            this.txt0GASFOL.Guardar = true;
            this.txt0GASFOL.MaxLength = 9;
            this.txt0GASFOL.MoveNext = true;
            this.txt0GASFOL.Name = "txt0GASFOL";
            this.txt0GASFOL.Obligatorio = false;
            this.txt0GASFOL.PermitirGuardarCero = false;
            this.txt0GASFOL.TabIndex = 26;
            this.txt0GASFOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0GASFOL.UserValues = "";
            // 
            // txt0GASASI
            // 
            this.txt0GASASI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0GASASI.Decimals = 2;
            this.txt0GASASI.DecSeparator = ',';
            this.txt0GASASI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0GASASI.Error = "";
            this.txt0GASASI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0GASASI.Format = TBFormats.EnteroSinSigno;
            this.txt0GASASI.Guardar = true;
            this.txt0GASASI.MaxLength = 9;
            this.txt0GASASI.MoveNext = true;
            this.txt0GASASI.Name = "txt0GASASI";
            this.txt0GASASI.Obligatorio = false;
            this.txt0GASASI.PermitirGuardarCero = false;
            this.txt0GASASI.TabIndex = 27;
            this.txt0GASASI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0GASASI.UserValues = "";
            // 
            // txt0GASFEC
            // 
            this.txt0GASFEC.Activo = true;
            this.txt0GASFEC.DevolverVacia = true;
            this.txt0GASFEC.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0GASFEC.Name = "txt0GASFEC";
            this.txt0GASFEC.Obligatorio = false;
            this.txt0GASFEC.Remarcar = true;
            this.txt0GASFEC.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0GASFEC.Size = new System.Drawing.Size(110, 23);
            this.txt0GASFEC.TabIndex = 28;
            this.txt0GASFEC.TabularALCompletar = true;
            this.txt0GASFEC.ValidarALSalir = true;
            // 
            // lblLibroInversiones
            // 
            this.lblLibroInversiones.Bloqueado = false;
            this.lblLibroInversiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLibroInversiones.Euskera = "";
            this.lblLibroInversiones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblLibroInversiones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblLibroInversiones.Name = "lblLibroInversiones";
            this.lblLibroInversiones.Obligatorio = false;
            this.lblLibroInversiones.TabIndex = 29;
            this.lblLibroInversiones.Text = "";
            this.lblLibroInversiones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0INVVOL
            // 
            this.txt0INVVOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INVVOL.Decimals = 2;
            this.txt0INVVOL.DecSeparator = ',';
            this.txt0INVVOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0INVVOL.Error = "";
            this.txt0INVVOL.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INVVOL.Format = TBFormats.EnteroSinSigno;
            this.txt0INVVOL.Guardar = true;
            this.txt0INVVOL.MaxLength = 9;
            this.txt0INVVOL.MoveNext = true;
            this.txt0INVVOL.Name = "txt0INVVOL";
            this.txt0INVVOL.Obligatorio = false;
            this.txt0INVVOL.PermitirGuardarCero = false;
            this.txt0INVVOL.TabIndex = 30;
            this.txt0INVVOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0INVVOL.UserValues = "";
            // 
            // txt0INVFOL
            // 
            this.txt0INVFOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INVFOL.Decimals = 2;
            this.txt0INVFOL.DecSeparator = ',';
            this.txt0INVFOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0INVFOL.Error = "";
            this.txt0INVFOL.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INVFOL.Format = TBFormats.EnteroSinSigno;
            this.txt0INVFOL.Guardar = true;
            this.txt0INVFOL.MaxLength = 9;
            this.txt0INVFOL.MoveNext = true;
            this.txt0INVFOL.Name = "txt0INVFOL";
            this.txt0INVFOL.Obligatorio = false;
            this.txt0INVFOL.PermitirGuardarCero = false;
            this.txt0INVFOL.TabIndex = 31;
            this.txt0INVFOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0INVFOL.UserValues = "";
            // 
            // txt0INVASI
            // 
            this.txt0INVASI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INVASI.Decimals = 2;
            this.txt0INVASI.DecSeparator = ',';
            this.txt0INVASI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0INVASI.Error = "";
            this.txt0INVASI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INVASI.Format = TBFormats.EnteroSinSigno;
            this.txt0INVASI.Guardar = true;
            this.txt0INVASI.MaxLength = 9;
            this.txt0INVASI.MoveNext = true;
            this.txt0INVASI.Name = "txt0INVASI";
            this.txt0INVASI.Obligatorio = false;
            this.txt0INVASI.PermitirGuardarCero = false;
            this.txt0INVASI.TabIndex = 32;
            this.txt0INVASI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0INVASI.UserValues = "";
            // 
            // txt0INVFEC
            // 
            this.txt0INVFEC.Activo = true;
            this.txt0INVFEC.DevolverVacia = true;
            this.txt0INVFEC.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INVFEC.Name = "txt0INVFEC";
            this.txt0INVFEC.Obligatorio = false;
            this.txt0INVFEC.Remarcar = true;
            this.txt0INVFEC.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0INVFEC.Size = new System.Drawing.Size(110, 23);
            this.txt0INVFEC.TabIndex = 33;
            this.txt0INVFEC.TabularALCompletar = true;
            this.txt0INVFEC.ValidarALSalir = true;
            // 
            // lblLibroProvisiones
            // 
            this.lblLibroProvisiones.Bloqueado = false;
            this.lblLibroProvisiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLibroProvisiones.Euskera = "";
            this.lblLibroProvisiones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblLibroProvisiones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblLibroProvisiones.Name = "lblLibroProvisiones";
            this.lblLibroProvisiones.Obligatorio = false;
            this.lblLibroProvisiones.TabIndex = 34;
            this.lblLibroProvisiones.Text = "";
            this.lblLibroProvisiones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0FONVOL
            // 
            this.txt0FONVOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt0FONVOL.Decimals = 2;
            this.txt0FONVOL.DecSeparator = ',';
            this.txt0FONVOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0FONVOL.Error = "";
            this.txt0FONVOL.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0FONVOL.Format = TBFormats.EnteroSinSigno;
            this.txt0FONVOL.Guardar = true;
            this.txt0FONVOL.MaxLength = 9;
            this.txt0FONVOL.MoveNext = true;
            this.txt0FONVOL.Name = "txt0FONVOL";
            this.txt0FONVOL.Obligatorio = false;
            this.txt0FONVOL.PermitirGuardarCero = false;
            this.txt0FONVOL.TabIndex = 35;
            this.txt0FONVOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0FONVOL.UserValues = "";
            // 
            // txt0FONFOL
            // 
            this.txt0FONFOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt0FONFOL.Decimals = 2;
            this.txt0FONFOL.DecSeparator = ',';
            this.txt0FONFOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0FONFOL.Error = "";
            this.txt0FONFOL.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0FONFOL.Format = TBFormats.EnteroSinSigno;
            this.txt0FONFOL.Guardar = true;
            this.txt0FONFOL.MaxLength = 9;
            this.txt0FONFOL.MoveNext = true;
            this.txt0FONFOL.Name = "txt0FONFOL";
            this.txt0FONFOL.Obligatorio = false;
            this.txt0FONFOL.PermitirGuardarCero = false;
            this.txt0FONFOL.TabIndex = 36;
            this.txt0FONFOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0FONFOL.UserValues = "";
            // 
            // txt0FONASI
            // 
            this.txt0FONASI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0FONASI.Decimals = 2;
            this.txt0FONASI.DecSeparator = ',';
            this.txt0FONASI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0FONASI.Error = "";
            this.txt0FONASI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0FONASI.Format = TBFormats.EnteroSinSigno;
            this.txt0FONASI.Guardar = true;
            this.txt0FONASI.MaxLength = 9;
            this.txt0FONASI.MoveNext = true;
            this.txt0FONASI.Name = "txt0FONASI";
            this.txt0FONASI.Obligatorio = false;
            this.txt0FONASI.PermitirGuardarCero = false;
            this.txt0FONASI.TabIndex = 37;
            this.txt0FONASI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0FONASI.UserValues = "";
            // 
            // txt0FONFEC
            // 
            this.txt0FONFEC.Activo = true;
            this.txt0FONFEC.DevolverVacia = true;
            this.txt0FONFEC.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0FONFEC.Name = "txt0FONFEC";
            this.txt0FONFEC.Obligatorio = false;
            this.txt0FONFEC.Remarcar = true;
            this.txt0FONFEC.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FONFEC.Size = new System.Drawing.Size(110, 23);
            this.txt0FONFEC.TabIndex = 38;
            this.txt0FONFEC.TabularALCompletar = true;
            this.txt0FONFEC.ValidarALSalir = true;
            // 
            // HapfC3200Libros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "HapfC3200Libros";
            this.Size = new System.Drawing.Size(924, 865);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private CheckBoxConFormato chk1LIBLEG;
        private LabelConFormato lblFechaLegalizacion;
        public ControlFecha txt1FECLEG;
        private CheckBoxConFormato chk0LIBROS;
        private LabelConFormato lblVolumen;
        private LabelConFormato lblFolio;
        private LabelConFormato lblAsiento;
        private LabelConFormato lblFecha;
        private LabelConFormato lblLibroVentas;
        private TextBoxConFormato txt0VENVOL;
        private TextBoxConFormato txt0VENFOL;
        private TextBoxConFormato txt0VENASI;
        private ControlFecha txt0VENFEC;
        private LabelConFormato lblLibroCompras;
        private TextBoxConFormato txt0COMVOL;
        private TextBoxConFormato txt0COMFOL;
        private TextBoxConFormato txt0COMASI;
        private ControlFecha txt0COMFEC;
        private LabelConFormato lblLibroIngresos;
        private TextBoxConFormato txt0INGVOL;
        private TextBoxConFormato txt0INGFOL;
        private TextBoxConFormato txt0INGASI;
        private ControlFecha txt0INGFEC;
        private LabelConFormato lblLibroGastos;
        private TextBoxConFormato txt0GASVOL;
        private TextBoxConFormato txt0GASFOL;
        private TextBoxConFormato txt0GASASI;
        private ControlFecha txt0GASFEC;
        private LabelConFormato lblLibroInversiones;
        private TextBoxConFormato txt0INVVOL;
        private TextBoxConFormato txt0INVFOL;
        private TextBoxConFormato txt0INVASI;
        private ControlFecha txt0INVFEC;
        private LabelConFormato lblLibroProvisiones;
        private TextBoxConFormato txt0FONVOL;
        private TextBoxConFormato txt0FONFOL;
        private TextBoxConFormato txt0FONASI;
        private ControlFecha txt0FONFEC;
    }
}
