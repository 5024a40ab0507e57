namespace HAPF00.Presentacion
{
    partial class ControlDatosContables
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlDeclarante = new System.Windows.Forms.Panel();
            this.tlpDeclarante = new System.Windows.Forms.TableLayoutPanel();
            this.lblDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblReusltado = new HAPF00.Presentacion.LabelConFormato();
            this.txt0ResultadoAMostrar = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblFraccionamiento = new HAPF00.Presentacion.LabelConFormato();
            this.chk0Fraccionamiento = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblCuenta = new HAPF00.Presentacion.LabelConFormato();
            this.lblPais = new HAPF00.Presentacion.LabelConFormato();
            this.lblDC = new HAPF00.Presentacion.LabelConFormato();
            this.lblCodigo = new HAPF00.Presentacion.LabelConFormato();
            this.btnSelCuen = new HAPF00.Presentacion.BotonConFormato();
            this.txt0IBANCOD = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0IBANDIG = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CCCENT = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CCCTEXTO = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CCCSUC = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CCCDIG = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CCCCTA = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblMensajeCuenta = new HAPF00.Presentacion.LabelConFormato();
            this.btnCalcularDCIBAN = new HAPF00.Presentacion.BotonConFormato();
            this.lblAsignacion = new HAPF00.Presentacion.LabelConFormato();
            this.cbo0Asignacion = new HAPF00.Presentacion.ComboBoxConFormato();
            this.lblTelefono = new HAPF00.Presentacion.LabelConFormato();
            this.txt0Movil = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblEnvioMovil = new HAPF00.Presentacion.LabelConFormato();
            this.chk0EnvioMovil = new HAPF00.Presentacion.CheckBoxConFormato();
            this.pnlDeclarante.SuspendLayout();
            this.tlpDeclarante.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDeclarante
            // 
            this.pnlDeclarante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDeclarante.Controls.Add(this.tlpDeclarante);
            this.pnlDeclarante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDeclarante.Location = new System.Drawing.Point(0, 0);
            this.pnlDeclarante.Name = "pnlDeclarante";
            this.pnlDeclarante.Size = new System.Drawing.Size(925, 293);
            this.pnlDeclarante.TabIndex = 2;
            // 
            // tlpDeclarante
            // 
            this.tlpDeclarante.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDeclarante.ColumnCount = 11;
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.614007F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.156138F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.807083F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.147178F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.01179F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.01179F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.939465F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.474027F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.5771F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.19795F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.06347F));
            this.tlpDeclarante.Controls.Add(this.lblDeclarante, 0, 0);
            this.tlpDeclarante.Controls.Add(this.lblReusltado, 6, 0);
            this.tlpDeclarante.Controls.Add(this.txt0ResultadoAMostrar, 8, 0);
            this.tlpDeclarante.Controls.Add(this.lblFraccionamiento, 1, 1);
            this.tlpDeclarante.Controls.Add(this.chk0Fraccionamiento, 6, 1);
            this.tlpDeclarante.Controls.Add(this.lblCuenta, 1, 2);
            this.tlpDeclarante.Controls.Add(this.lblPais, 1, 3);
            this.tlpDeclarante.Controls.Add(this.lblDC, 2, 3);
            this.tlpDeclarante.Controls.Add(this.lblCodigo, 3, 3);
            this.tlpDeclarante.Controls.Add(this.btnSelCuen, 9, 3);
            this.tlpDeclarante.Controls.Add(this.txt0IBANCOD, 1, 4);
            this.tlpDeclarante.Controls.Add(this.txt0IBANDIG, 2, 4);
            this.tlpDeclarante.Controls.Add(this.txt0CCCENT, 3, 4);
            this.tlpDeclarante.Controls.Add(this.txt0CCCTEXTO, 4, 4);
            this.tlpDeclarante.Controls.Add(this.txt0CCCSUC, 6, 4);
            this.tlpDeclarante.Controls.Add(this.txt0CCCDIG, 7, 4);
            this.tlpDeclarante.Controls.Add(this.txt0CCCCTA, 8, 4);
            this.tlpDeclarante.Controls.Add(this.lblMensajeCuenta, 2, 5);
            this.tlpDeclarante.Controls.Add(this.btnCalcularDCIBAN, 9, 5);
            this.tlpDeclarante.Controls.Add(this.lblAsignacion, 1, 6);
            this.tlpDeclarante.Controls.Add(this.cbo0Asignacion, 4, 6);
            this.tlpDeclarante.Controls.Add(this.lblTelefono, 1, 7);
            this.tlpDeclarante.Controls.Add(this.txt0Movil, 4, 7);
            this.tlpDeclarante.Controls.Add(this.lblEnvioMovil, 5, 7);
            this.tlpDeclarante.Controls.Add(this.chk0EnvioMovil, 10, 7);
            this.tlpDeclarante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDeclarante.Location = new System.Drawing.Point(0, 0);
            this.tlpDeclarante.Name = "tlpDeclarante";
            this.tlpDeclarante.RowCount = 9;
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDeclarante.Size = new System.Drawing.Size(923, 291);
            this.tlpDeclarante.TabIndex = 0;
            // 
            // lblDeclarante
            // 
            this.lblDeclarante.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblDeclarante, 5);
            this.lblDeclarante.Euskera = "";
            this.lblDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDeclarante.Location = new System.Drawing.Point(3, 0);
            this.lblDeclarante.Name = "lblDeclarante";
            this.lblDeclarante.Obligatorio = false;
            this.lblDeclarante.Size = new System.Drawing.Size(368, 33);
            this.lblDeclarante.TabIndex = 0;
            this.lblDeclarante.Text = "NOMBRE + DNI";
            this.lblDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReusltado
            // 
            this.lblReusltado.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblReusltado, 2);
            this.lblReusltado.Euskera = "Emaitza:";
            this.lblReusltado.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReusltado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblReusltado.Location = new System.Drawing.Point(506, 0);
            this.lblReusltado.Name = "lblReusltado";
            this.lblReusltado.Obligatorio = false;
            this.lblReusltado.Size = new System.Drawing.Size(78, 33);
            this.lblReusltado.TabIndex = 1;
            this.lblReusltado.Text = "Resultado:";
            this.lblReusltado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt0ResultadoAMostrar
            // 
            this.txt0ResultadoAMostrar.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDeclarante.SetColumnSpan(this.txt0ResultadoAMostrar, 2);
            this.txt0ResultadoAMostrar.Decimals = 2;
            this.txt0ResultadoAMostrar.DecSeparator = ',';
            this.txt0ResultadoAMostrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ResultadoAMostrar.Enabled = false;
            this.txt0ResultadoAMostrar.Error = "";
            this.txt0ResultadoAMostrar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0ResultadoAMostrar.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ResultadoAMostrar.Guardar = true;
            this.txt0ResultadoAMostrar.Location = new System.Drawing.Point(592, 3);
            this.txt0ResultadoAMostrar.MaxLength = 21;
            this.txt0ResultadoAMostrar.MoveNext = true;
            this.txt0ResultadoAMostrar.Name = "txt0ResultadoAMostrar";
            this.txt0ResultadoAMostrar.Obligatorio = false;
            this.txt0ResultadoAMostrar.PermitirGuardarCero = false;
            this.txt0ResultadoAMostrar.Size = new System.Drawing.Size(231, 23);
            this.txt0ResultadoAMostrar.TabIndex = 2;
            this.txt0ResultadoAMostrar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0ResultadoAMostrar.UserValues = "";
            // 
            // lblFraccionamiento
            // 
            this.lblFraccionamiento.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblFraccionamiento, 5);
            this.lblFraccionamiento.Euskera = "Kuotaren ordainketaren zatitzea (%60 - %40):";
            this.lblFraccionamiento.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFraccionamiento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFraccionamiento.Location = new System.Drawing.Point(64, 33);
            this.lblFraccionamiento.Name = "lblFraccionamiento";
            this.lblFraccionamiento.Obligatorio = false;
            this.lblFraccionamiento.Size = new System.Drawing.Size(436, 34);
            this.lblFraccionamiento.TabIndex = 3;
            this.lblFraccionamiento.Text = "Fraccionamiento del pago de la cuota (60% - 40%):";
            this.lblFraccionamiento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk0Fraccionamiento
            // 
            this.chk0Fraccionamiento.BolPrimeraVez = true;
            this.chk0Fraccionamiento.Euskera = "";
            this.chk0Fraccionamiento.Location = new System.Drawing.Point(506, 36);
            this.chk0Fraccionamiento.Name = "chk0Fraccionamiento";
            this.chk0Fraccionamiento.Obligatorio = false;
            this.chk0Fraccionamiento.Size = new System.Drawing.Size(47, 29);
            this.chk0Fraccionamiento.StrTextoAMostrar = "";
            this.chk0Fraccionamiento.TabIndex = 4;
            this.chk0Fraccionamiento.Texto = "";
            this.chk0Fraccionamiento.UseVisualStyleBackColor = true;
            this.chk0Fraccionamiento.Click += new System.EventHandler(this.ChkFragmentacionClick);
            // 
            // lblCuenta
            // 
            this.lblCuenta.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblCuenta, 4);
            this.lblCuenta.Euskera = "Kontua";
            this.lblCuenta.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuenta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCuenta.Location = new System.Drawing.Point(64, 68);
            this.lblCuenta.Name = "lblCuenta";
            this.lblCuenta.Obligatorio = false;
            this.lblCuenta.Size = new System.Drawing.Size(293, 33);
            this.lblCuenta.TabIndex = 5;
            this.lblCuenta.Text = "Cuenta";
            this.lblCuenta.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblPais
            // 
            this.lblPais.Bloqueado = false;
            this.lblPais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPais.Euskera = "Herrialdea:";
            this.lblPais.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPais.Location = new System.Drawing.Point(64, 101);
            this.lblPais.Name = "lblPais";
            this.lblPais.Obligatorio = false;
            this.lblPais.Size = new System.Drawing.Size(60, 33);
            this.lblPais.TabIndex = 6;
            this.lblPais.Text = "País";
            this.lblPais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDC
            // 
            this.lblDC.Bloqueado = false;
            this.lblDC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDC.Euskera = "KD";
            this.lblDC.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDC.Location = new System.Drawing.Point(130, 101);
            this.lblDC.Name = "lblDC";
            this.lblDC.Obligatorio = false;
            this.lblDC.Size = new System.Drawing.Size(47, 33);
            this.lblDC.TabIndex = 7;
            this.lblDC.Text = "DC";
            this.lblDC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblCodigo, 2);
            this.lblCodigo.Euskera = "Bezero kontu kodea";
            this.lblCodigo.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCodigo.Location = new System.Drawing.Point(183, 101);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Obligatorio = false;
            this.lblCodigo.Size = new System.Drawing.Size(188, 33);
            this.lblCodigo.TabIndex = 8;
            this.lblCodigo.Text = "Código cuenta cliente";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelCuen
            // 
            this.btnSelCuen.AutoTeclaRapida = true;
            this.tlpDeclarante.SetColumnSpan(this.btnSelCuen, 2);
            this.btnSelCuen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelCuen.Euskera = "  Beste kontu bat aukeratu";
            this.btnSelCuen.Font = new System.Drawing.Font("Roboto Slab", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelCuen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnSelCuen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_BotonVistaPrevia;
            this.btnSelCuen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelCuen.Location = new System.Drawing.Point(735, 104);
            this.btnSelCuen.Name = "btnSelCuen";
            this.tlpDeclarante.SetRowSpan(this.btnSelCuen, 2);
            this.btnSelCuen.Size = new System.Drawing.Size(185, 56);
            this.btnSelCuen.TabIndex = 16;
            this.btnSelCuen.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnSelCuen.Text = "Seleccionar otra cuenta";
            this.btnSelCuen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelCuen.UseVisualStyleBackColor = true;
            this.btnSelCuen.Click += new System.EventHandler(this.BtnSelCuenClick);
            // 
            // txt0IBANCOD
            // 
            this.txt0IBANCOD.BackColor = System.Drawing.SystemColors.Window;
            this.txt0IBANCOD.Decimals = 2;
            this.txt0IBANCOD.DecSeparator = ',';
            this.txt0IBANCOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0IBANCOD.Enabled = false;
            this.txt0IBANCOD.Error = "";
            this.txt0IBANCOD.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0IBANCOD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txt0IBANCOD.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0IBANCOD.Guardar = true;
            this.txt0IBANCOD.Location = new System.Drawing.Point(64, 137);
            this.txt0IBANCOD.MoveNext = true;
            this.txt0IBANCOD.Name = "txt0IBANCOD";
            this.txt0IBANCOD.Obligatorio = false;
            this.txt0IBANCOD.PermitirGuardarCero = false;
            this.txt0IBANCOD.Size = new System.Drawing.Size(60, 23);
            this.txt0IBANCOD.TabIndex = 9;
            this.txt0IBANCOD.Text = "ES";
            this.txt0IBANCOD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt0IBANCOD.UserValues = "";
            // 
            // txt0IBANDIG
            // 
            this.txt0IBANDIG.BackColor = System.Drawing.SystemColors.Window;
            this.txt0IBANDIG.Decimals = 0;
            this.txt0IBANDIG.DecSeparator = ',';
            this.txt0IBANDIG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0IBANDIG.Error = "";
            this.txt0IBANDIG.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0IBANDIG.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0IBANDIG.Guardar = true;
            this.txt0IBANDIG.Location = new System.Drawing.Point(130, 137);
            this.txt0IBANDIG.MaxLength = 2;
            this.txt0IBANDIG.MoveNext = true;
            this.txt0IBANDIG.Name = "txt0IBANDIG";
            this.txt0IBANDIG.Obligatorio = false;
            this.txt0IBANDIG.PermitirGuardarCero = false;
            this.txt0IBANDIG.Size = new System.Drawing.Size(47, 23);
            this.txt0IBANDIG.TabIndex = 10;
            this.txt0IBANDIG.UserValues = "";
            this.txt0IBANDIG.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0IBANDIGValidating);
            // 
            // txt0CCCENT
            // 
            this.txt0CCCENT.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CCCENT.Decimals = 0;
            this.txt0CCCENT.DecSeparator = ',';
            this.txt0CCCENT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CCCENT.Error = "";
            this.txt0CCCENT.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CCCENT.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CCCENT.Guardar = true;
            this.txt0CCCENT.Location = new System.Drawing.Point(183, 137);
            this.txt0CCCENT.MaxLength = 4;
            this.txt0CCCENT.MoveNext = true;
            this.txt0CCCENT.Name = "txt0CCCENT";
            this.txt0CCCENT.Obligatorio = false;
            this.txt0CCCENT.PermitirGuardarCero = false;
            this.txt0CCCENT.Size = new System.Drawing.Size(59, 23);
            this.txt0CCCENT.TabIndex = 11;
            this.txt0CCCENT.UserValues = "";
            this.txt0CCCENT.Enter += new System.EventHandler(this.Txt0CCCENTEnter);
            this.txt0CCCENT.Validating += new System.ComponentModel.CancelEventHandler(this.txt1CCCENTValidating);
            // 
            // txt0CCCTEXTO
            // 
            this.txt0CCCTEXTO.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDeclarante.SetColumnSpan(this.txt0CCCTEXTO, 2);
            this.txt0CCCTEXTO.Decimals = 2;
            this.txt0CCCTEXTO.DecSeparator = ',';
            this.txt0CCCTEXTO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CCCTEXTO.Enabled = false;
            this.txt0CCCTEXTO.Error = "";
            this.txt0CCCTEXTO.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CCCTEXTO.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CCCTEXTO.Guardar = true;
            this.txt0CCCTEXTO.Location = new System.Drawing.Point(248, 137);
            this.txt0CCCTEXTO.MaxLength = 50;
            this.txt0CCCTEXTO.MoveNext = true;
            this.txt0CCCTEXTO.Name = "txt0CCCTEXTO";
            this.txt0CCCTEXTO.Obligatorio = false;
            this.txt0CCCTEXTO.PermitirGuardarCero = false;
            this.txt0CCCTEXTO.Size = new System.Drawing.Size(252, 23);
            this.txt0CCCTEXTO.TabIndex = 12;
            this.txt0CCCTEXTO.UserValues = "";
            // 
            // txt0CCCSUC
            // 
            this.txt0CCCSUC.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CCCSUC.Decimals = 0;
            this.txt0CCCSUC.DecSeparator = ',';
            this.txt0CCCSUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CCCSUC.Error = "";
            this.txt0CCCSUC.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CCCSUC.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CCCSUC.Guardar = true;
            this.txt0CCCSUC.Location = new System.Drawing.Point(506, 137);
            this.txt0CCCSUC.MaxLength = 4;
            this.txt0CCCSUC.MoveNext = true;
            this.txt0CCCSUC.Name = "txt0CCCSUC";
            this.txt0CCCSUC.Obligatorio = false;
            this.txt0CCCSUC.PermitirGuardarCero = false;
            this.txt0CCCSUC.Size = new System.Drawing.Size(48, 23);
            this.txt0CCCSUC.TabIndex = 13;
            this.txt0CCCSUC.UserValues = "";
            this.txt0CCCSUC.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1CCCSUCValidating);
            // 
            // txt0CCCDIG
            // 
            this.txt0CCCDIG.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CCCDIG.Decimals = 0;
            this.txt0CCCDIG.DecSeparator = ',';
            this.txt0CCCDIG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CCCDIG.Error = "";
            this.txt0CCCDIG.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CCCDIG.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CCCDIG.Guardar = true;
            this.txt0CCCDIG.Location = new System.Drawing.Point(560, 137);
            this.txt0CCCDIG.MaxLength = 2;
            this.txt0CCCDIG.MoveNext = true;
            this.txt0CCCDIG.Name = "txt0CCCDIG";
            this.txt0CCCDIG.Obligatorio = false;
            this.txt0CCCDIG.PermitirGuardarCero = false;
            this.txt0CCCDIG.Size = new System.Drawing.Size(26, 23);
            this.txt0CCCDIG.TabIndex = 14;
            this.txt0CCCDIG.UserValues = "";
            this.txt0CCCDIG.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1CCCDIGValidating);
            // 
            // txt0CCCCTA
            // 
            this.txt0CCCCTA.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CCCCTA.Decimals = 0;
            this.txt0CCCCTA.DecSeparator = ',';
            this.txt0CCCCTA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CCCCTA.Error = "";
            this.txt0CCCCTA.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CCCCTA.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CCCCTA.Guardar = true;
            this.txt0CCCCTA.Location = new System.Drawing.Point(592, 137);
            this.txt0CCCCTA.MaxLength = 10;
            this.txt0CCCCTA.MoveNext = true;
            this.txt0CCCCTA.Name = "txt0CCCCTA";
            this.txt0CCCCTA.Obligatorio = false;
            this.txt0CCCCTA.PermitirGuardarCero = false;
            this.txt0CCCCTA.Size = new System.Drawing.Size(137, 23);
            this.txt0CCCCTA.TabIndex = 15;
            this.txt0CCCCTA.UserValues = "";
            this.txt0CCCCTA.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1CCCCTAValidating);
            // 
            // lblMensajeCuenta
            // 
            this.lblMensajeCuenta.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblMensajeCuenta, 7);
            this.lblMensajeCuenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMensajeCuenta.Euskera = "Egiazta ezazu kontu honen TITULARRA eta aitorlea bat datozela.";
            this.lblMensajeCuenta.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensajeCuenta.Location = new System.Drawing.Point(130, 163);
            this.lblMensajeCuenta.Name = "lblMensajeCuenta";
            this.lblMensajeCuenta.Obligatorio = false;
            this.lblMensajeCuenta.Size = new System.Drawing.Size(599, 42);
            this.lblMensajeCuenta.TabIndex = 21;
            this.lblMensajeCuenta.Text = "Compruebe que el TITULAR de esta cuenta coincida con el declarante.";
            this.lblMensajeCuenta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCalcularDCIBAN
            // 
            this.btnCalcularDCIBAN.AutoTeclaRapida = true;
            this.tlpDeclarante.SetColumnSpan(this.btnCalcularDCIBAN, 2);
            this.btnCalcularDCIBAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCalcularDCIBAN.Euskera = "Kalkulatu KD  IBAN";
            this.btnCalcularDCIBAN.Font = new System.Drawing.Font("Roboto Slab", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalcularDCIBAN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnCalcularDCIBAN.Image = global::HAPF00.Presentacion.Properties.Resources.Calcular2;
            this.btnCalcularDCIBAN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalcularDCIBAN.Location = new System.Drawing.Point(735, 166);
            this.btnCalcularDCIBAN.Name = "btnCalcularDCIBAN";
            this.btnCalcularDCIBAN.Size = new System.Drawing.Size(185, 36);
            this.btnCalcularDCIBAN.TabIndex = 29;
            this.btnCalcularDCIBAN.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnCalcularDCIBAN.Text = "Calcular DC IBAN";
            this.btnCalcularDCIBAN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCalcularDCIBAN.UseVisualStyleBackColor = true;
            this.btnCalcularDCIBAN.Click += new System.EventHandler(this.btnCalcularDCIBANClick);
            // 
            // lblAsignacion
            // 
            this.lblAsignacion.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblAsignacion, 3);
            this.lblAsignacion.Euskera = "Zergadun idendatzea";
            this.lblAsignacion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsignacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAsignacion.Location = new System.Drawing.Point(64, 205);
            this.lblAsignacion.Name = "lblAsignacion";
            this.lblAsignacion.Obligatorio = true;
            this.lblAsignacion.Size = new System.Drawing.Size(164, 33);
            this.lblAsignacion.TabIndex = 17;
            this.lblAsignacion.Text = "Asignación tributaria:";
            this.lblAsignacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo0Asignacion
            // 
            this.cbo0Asignacion.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDeclarante.SetColumnSpan(this.cbo0Asignacion, 3);
            this.cbo0Asignacion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0Asignacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0Asignacion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo0Asignacion.FormattingEnabled = true;
            this.cbo0Asignacion.Location = new System.Drawing.Point(248, 208);
            this.cbo0Asignacion.Name = "cbo0Asignacion";
            this.cbo0Asignacion.Obligatorio = true;
            this.cbo0Asignacion.Size = new System.Drawing.Size(306, 24);
            this.cbo0Asignacion.TabIndex = 18;
            // 
            // lblTelefono
            // 
            this.lblTelefono.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblTelefono, 3);
            this.lblTelefono.Euskera = "Kontaktuaren mugikorra:";
            this.lblTelefono.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTelefono.Location = new System.Drawing.Point(64, 238);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Obligatorio = false;
            this.lblTelefono.Size = new System.Drawing.Size(164, 34);
            this.lblTelefono.TabIndex = 19;
            this.lblTelefono.Text = "Teléfono móvil de contacto:";
            this.lblTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt0Movil
            // 
            this.txt0Movil.BackColor = System.Drawing.SystemColors.Window;
            this.txt0Movil.Decimals = 2;
            this.txt0Movil.DecSeparator = ',';
            this.txt0Movil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0Movil.Error = "";
            this.txt0Movil.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Movil.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0Movil.Guardar = true;
            this.txt0Movil.Location = new System.Drawing.Point(248, 241);
            this.txt0Movil.MaxLength = 9;
            this.txt0Movil.MoveNext = true;
            this.txt0Movil.Name = "txt0Movil";
            this.txt0Movil.Obligatorio = false;
            this.txt0Movil.PermitirGuardarCero = false;
            this.txt0Movil.Size = new System.Drawing.Size(123, 23);
            this.txt0Movil.TabIndex = 20;
            this.txt0Movil.UserValues = "";
            this.txt0Movil.TextChanged += new System.EventHandler(this.Txt0MovilTextChanged);
            this.txt0Movil.Leave += new System.EventHandler(this.txt0MovilLeave);
            this.txt0Movil.Validating += new System.ComponentModel.CancelEventHandler(this.txt0MOVILValidating);
            // 
            // lblEnvioMovil
            // 
            this.lblEnvioMovil.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblEnvioMovil, 5);
            this.lblEnvioMovil.Euskera = "Adibide Zerga Administrazioari baimena ematen diozu adierazi duzun telefono mugikorrera " +
    "deitzeko PFEZrekin lotutako izapideetarako.";
            this.lblEnvioMovil.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnvioMovil.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEnvioMovil.Location = new System.Drawing.Point(377, 238);
            this.lblEnvioMovil.Name = "lblEnvioMovil";
            this.lblEnvioMovil.Obligatorio = false;
            this.lblEnvioMovil.Size = new System.Drawing.Size(446, 50);
            this.lblEnvioMovil.TabIndex = 30;
            this.lblEnvioMovil.Text = "Autoriza a la Administración Tributaria Ejemplo a utilizar el teléfono móvil indicado para tr" +
    "ámites relacionados con el I.R.P.F.";
            this.lblEnvioMovil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk0EnvioMovil
            // 
            this.chk0EnvioMovil.BolPrimeraVez = true;
            this.chk0EnvioMovil.Euskera = "";
            this.chk0EnvioMovil.Location = new System.Drawing.Point(829, 241);
            this.chk0EnvioMovil.Name = "chk0EnvioMovil";
            this.chk0EnvioMovil.Obligatorio = false;
            this.chk0EnvioMovil.Size = new System.Drawing.Size(48, 28);
            this.chk0EnvioMovil.StrTextoAMostrar = "";
            this.chk0EnvioMovil.TabIndex = 31;
            this.chk0EnvioMovil.Texto = "";
            this.chk0EnvioMovil.UseVisualStyleBackColor = true;
            this.chk0EnvioMovil.CheckedChanged += new System.EventHandler(this.chk0EnvioMovilCheckedChanged);
            // 
            // ControlDatosContables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDeclarante);
            this.Name = "ControlDatosContables";
            this.Size = new System.Drawing.Size(925, 293);
            this.pnlDeclarante.ResumeLayout(false);
            this.tlpDeclarante.ResumeLayout(false);
            this.tlpDeclarante.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDeclarante;
        private System.Windows.Forms.TableLayoutPanel tlpDeclarante;
        private LabelConFormato lblDeclarante;
        private LabelConFormato lblReusltado;
        private TextBoxConFormato txt0ResultadoAMostrar;
        private LabelConFormato lblFraccionamiento;
        private CheckBoxConFormato chk0Fraccionamiento;
        private LabelConFormato lblCuenta;
        private LabelConFormato lblPais;
        private LabelConFormato lblDC;
        private LabelConFormato lblCodigo;
        private TextBoxConFormato txt0IBANCOD;
        private TextBoxConFormato txt0IBANDIG;
        private TextBoxConFormato txt0CCCENT;
        private TextBoxConFormato txt0CCCTEXTO;
        private TextBoxConFormato txt0CCCSUC;
        private TextBoxConFormato txt0CCCDIG;
        private TextBoxConFormato txt0CCCCTA;
        private BotonConFormato btnSelCuen;
        private LabelConFormato lblTelefono;
        private LabelConFormato lblAsignacion;
        private TextBoxConFormato txt0Movil;
        private ComboBoxConFormato cbo0Asignacion;
        private LabelConFormato lblEnvioMovil;
        private CheckBoxConFormato chk0EnvioMovil;
        private BotonConFormato btnCalcularDCIBAN;
        private LabelConFormato lblMensajeCuenta;

    }
}
