namespace HAPF00.Presentacion
{
    partial class HAPFM1600LiquidacionProvisionalExtemporaneas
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.tbpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.lblCalculando = new HAPF00.Presentacion.LabelConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.tbpBotones = new System.Windows.Forms.TableLayoutPanel();
            this.btnCalcular = new HAPF00.Presentacion.BotonConFormato();
            this.btnAnteriorSiguienteIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.btnAnteriorSiguienteIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.pnlTecnico = new System.Windows.Forms.Panel();
            this.tbpTecnico = new System.Windows.Forms.TableLayoutPanel();
            this.lblExtempContem = new HAPF00.Presentacion.LabelConFormato();
            this.cbo0PROPUE = new HAPF00.Presentacion.ComboBoxConFormato();
            this.lblTipoLiquidacion = new HAPF00.Presentacion.LabelConFormato();
            this.txt0FECVCT = new HAPF00.Presentacion.ControlFecha(this.components);
            this.lblFecVcto = new HAPF00.Presentacion.LabelConFormato();
            this.chk0VCTLOT = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblVctLot = new HAPF00.Presentacion.LabelConFormato();
            this.txt0CODTEC = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblTecnico = new HAPF00.Presentacion.LabelConFormato();
            this.ctrLiqProvIndex0 = new HAPF00.Presentacion.ControlLiquidacionProvisional();
            this.ctrLiqProvIndex1 = new HAPF00.Presentacion.ControlLiquidacionProvisional();
            this.ctrLiqProvIndex2 = new HAPF00.Presentacion.ControlLiquidacionProvisional();
            this.ctrLiqProvIndex3 = new HAPF00.Presentacion.ControlLiquidacionProvisional();
            this.ctrLiqProvIndex4 = new HAPF00.Presentacion.ControlLiquidacionProvisional();
            this.ctrLiqProvIndex5 = new HAPF00.Presentacion.ControlLiquidacionProvisional();
            this.ctrLiqProvIndex6 = new HAPF00.Presentacion.ControlLiquidacionProvisional();
            this.ctrLiqProvIndex7 = new HAPF00.Presentacion.ControlLiquidacionProvisional();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.tbpPrincipal.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.tbpBotones.SuspendLayout();
            this.pnlTecnico.SuspendLayout();
            this.tbpTecnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrincipal.AutoScroll = true;
            this.pnlPrincipal.Controls.Add(this.tbpPrincipal);
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(990, 730);
            this.pnlPrincipal.TabIndex = 1;
            // 
            // tbpPrincipal
            // 
            this.tbpPrincipal.ColumnCount = 2;
            this.tbpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tbpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpPrincipal.Controls.Add(this.lblCalculando, 1, 3);
            this.tbpPrincipal.Controls.Add(this.pnlBotones, 1, 0);
            this.tbpPrincipal.Controls.Add(this.pnlTecnico, 1, 1);
            this.tbpPrincipal.Controls.Add(this.ctrLiqProvIndex0, 1, 2);
            this.tbpPrincipal.Controls.Add(this.ctrLiqProvIndex1, 1, 4);
            this.tbpPrincipal.Controls.Add(this.ctrLiqProvIndex2, 1, 5);
            this.tbpPrincipal.Controls.Add(this.ctrLiqProvIndex3, 1, 6);
            this.tbpPrincipal.Controls.Add(this.ctrLiqProvIndex4, 1, 7);
            this.tbpPrincipal.Controls.Add(this.ctrLiqProvIndex5, 1, 8);
            this.tbpPrincipal.Controls.Add(this.ctrLiqProvIndex6, 1, 9);
            this.tbpPrincipal.Controls.Add(this.ctrLiqProvIndex7, 1, 10);
            this.tbpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tbpPrincipal.Name = "tbpPrincipal";
            this.tbpPrincipal.RowCount = 12;
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbpPrincipal.Size = new System.Drawing.Size(965, 4181);
            this.tbpPrincipal.TabIndex = 0;
            // 
            // lblCalculando
            // 
            this.lblCalculando.Bloqueado = false;
            this.lblCalculando.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCalculando.Euskera = "Kalkulatzen. Itxaron une bat, mesedez.";
            this.lblCalculando.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalculando.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCalculando.Location = new System.Drawing.Point(5, 621);
            this.lblCalculando.Name = "lblCalculando";
            this.lblCalculando.Obligatorio = false;
            this.lblCalculando.Size = new System.Drawing.Size(957, 25);
            this.lblCalculando.TabIndex = 26;
            this.lblCalculando.Text = "Calculando. Espere un momento por favor.";
            this.lblCalculando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCalculando.Visible = false;
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.tbpBotones);
            this.pnlBotones.Location = new System.Drawing.Point(2, 0);
            this.pnlBotones.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(953, 40);
            this.pnlBotones.TabIndex = 9;
            // 
            // tbpBotones
            // 
            this.tbpBotones.ColumnCount = 4;
            this.tbpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpBotones.Controls.Add(this.btnCalcular, 0, 0);
            this.tbpBotones.Controls.Add(this.btnAnteriorSiguienteIndex0, 3, 0);
            this.tbpBotones.Controls.Add(this.btnAnteriorSiguienteIndex1, 2, 0);
            this.tbpBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpBotones.Location = new System.Drawing.Point(0, 0);
            this.tbpBotones.Name = "tbpBotones";
            this.tbpBotones.RowCount = 1;
            this.tbpBotones.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpBotones.Size = new System.Drawing.Size(953, 40);
            this.tbpBotones.TabIndex = 0;
            // 
            // btnCalcular
            // 
            this.btnCalcular.AutoTeclaRapida = true;
            this.btnCalcular.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCalcular.Euskera = "Kalkulatu";
            this.btnCalcular.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalcular.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Calcular_Off;
            this.btnCalcular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalcular.Location = new System.Drawing.Point(3, 3);
            this.btnCalcular.Name = "btnCalcular";
            this.btnCalcular.Size = new System.Drawing.Size(103, 36);
            this.btnCalcular.TabIndex = 5;
            this.btnCalcular.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnCalcular.Text = "Calcular";
            this.btnCalcular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCalcular.UseVisualStyleBackColor = true;
            this.btnCalcular.Click += new System.EventHandler(this.BtnCalcularClick);
            // 
            // btnAnteriorSiguienteIndex0
            // 
            this.btnAnteriorSiguienteIndex0.AutoTeclaRapida = true;
            this.btnAnteriorSiguienteIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAnteriorSiguienteIndex0.Euskera = "Jarraitu";
            this.btnAnteriorSiguienteIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnteriorSiguienteIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Siguiente;
            this.btnAnteriorSiguienteIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnteriorSiguienteIndex0.Location = new System.Drawing.Point(847, 3);
            this.btnAnteriorSiguienteIndex0.Name = "btnAnteriorSiguienteIndex0";
            this.btnAnteriorSiguienteIndex0.Size = new System.Drawing.Size(103, 36);
            this.btnAnteriorSiguienteIndex0.TabIndex = 4;
            this.btnAnteriorSiguienteIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnAnteriorSiguienteIndex0.Text = "Siguiente";
            this.btnAnteriorSiguienteIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnteriorSiguienteIndex0.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAnteriorSiguienteIndex0.UseVisualStyleBackColor = true;
            this.btnAnteriorSiguienteIndex0.Click += new System.EventHandler(this.BtnAnteriorSiguienteClick);
            // 
            // btnAnteriorSiguienteIndex1
            // 
            this.btnAnteriorSiguienteIndex1.AutoTeclaRapida = true;
            this.btnAnteriorSiguienteIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAnteriorSiguienteIndex1.Euskera = "Itzuli";
            this.btnAnteriorSiguienteIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnteriorSiguienteIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Anterior;
            this.btnAnteriorSiguienteIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnteriorSiguienteIndex1.Location = new System.Drawing.Point(738, 3);
            this.btnAnteriorSiguienteIndex1.Name = "btnAnteriorSiguienteIndex1";
            this.btnAnteriorSiguienteIndex1.Size = new System.Drawing.Size(103, 36);
            this.btnAnteriorSiguienteIndex1.TabIndex = 3;
            this.btnAnteriorSiguienteIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnAnteriorSiguienteIndex1.Text = "Anterior";
            this.btnAnteriorSiguienteIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnteriorSiguienteIndex1.UseVisualStyleBackColor = true;
            this.btnAnteriorSiguienteIndex1.Click += new System.EventHandler(this.BtnAnteriorSiguienteClick);
            // 
            // pnlTecnico
            // 
            this.pnlTecnico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTecnico.Controls.Add(this.tbpTecnico);
            this.pnlTecnico.Location = new System.Drawing.Point(5, 43);
            this.pnlTecnico.Name = "pnlTecnico";
            this.pnlTecnico.Size = new System.Drawing.Size(957, 66);
            this.pnlTecnico.TabIndex = 0;
            // 
            // tbpTecnico
            // 
            this.tbpTecnico.ColumnCount = 9;
            this.tbpTecnico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.94F));
            this.tbpTecnico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.74F));
            this.tbpTecnico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.23F));
            this.tbpTecnico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.2F));
            this.tbpTecnico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.21F));
            this.tbpTecnico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.82F));
            this.tbpTecnico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.33F));
            this.tbpTecnico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.53F));
            this.tbpTecnico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tbpTecnico.Controls.Add(this.lblExtempContem, 0, 1);
            this.tbpTecnico.Controls.Add(this.cbo0PROPUE, 7, 0);
            this.tbpTecnico.Controls.Add(this.lblTipoLiquidacion, 6, 0);
            this.tbpTecnico.Controls.Add(this.txt0FECVCT, 5, 0);
            this.tbpTecnico.Controls.Add(this.lblFecVcto, 4, 0);
            this.tbpTecnico.Controls.Add(this.chk0VCTLOT, 3, 0);
            this.tbpTecnico.Controls.Add(this.lblVctLot, 2, 0);
            this.tbpTecnico.Controls.Add(this.txt0CODTEC, 1, 0);
            this.tbpTecnico.Controls.Add(this.lblTecnico, 0, 0);
            this.tbpTecnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpTecnico.Location = new System.Drawing.Point(0, 0);
            this.tbpTecnico.Name = "tbpTecnico";
            this.tbpTecnico.RowCount = 2;
            this.tbpTecnico.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpTecnico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tbpTecnico.Size = new System.Drawing.Size(955, 64);
            this.tbpTecnico.TabIndex = 0;
            // 
            // lblExtempContem
            // 
            this.lblExtempContem.Bloqueado = false;
            this.tbpTecnico.SetColumnSpan(this.lblExtempContem, 8);
            this.lblExtempContem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExtempContem.Euskera = "Epez kanpoko autolikidazioa/autolikidazio osagarria, errekarguarekin edo berandut" +
                "ze korrituekin.";
            this.lblExtempContem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExtempContem.ForeColor = System.Drawing.Color.Red;
            this.lblExtempContem.Location = new System.Drawing.Point(3, 30);
            this.lblExtempContem.Name = "lblExtempContem";
            this.lblExtempContem.Obligatorio = false;
            this.lblExtempContem.Size = new System.Drawing.Size(936, 34);
            this.lblExtempContem.TabIndex = 42;
            this.lblExtempContem.Text = "Autoliquidación extemporánea/complementaria con Recargo o Intereses de demora.";
            this.lblExtempContem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbo0PROPUE
            // 
            this.cbo0PROPUE.BackColor = System.Drawing.SystemColors.Window;
            this.cbo0PROPUE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo0PROPUE.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0PROPUE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0PROPUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cbo0PROPUE.Location = new System.Drawing.Point(751, 3);
            this.cbo0PROPUE.Name = "cbo0PROPUE";
            this.cbo0PROPUE.Obligatorio = true;
            this.cbo0PROPUE.Size = new System.Drawing.Size(188, 23);
            this.cbo0PROPUE.TabIndex = 3;
            // 
            // lblTipoLiquidacion
            // 
            this.lblTipoLiquidacion.Bloqueado = false;
            this.lblTipoLiquidacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTipoLiquidacion.Euskera = "Likidazio mota";
            this.lblTipoLiquidacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoLiquidacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTipoLiquidacion.Location = new System.Drawing.Point(588, 0);
            this.lblTipoLiquidacion.Name = "lblTipoLiquidacion";
            this.lblTipoLiquidacion.Obligatorio = true;
            this.lblTipoLiquidacion.Size = new System.Drawing.Size(157, 30);
            this.lblTipoLiquidacion.TabIndex = 32;
            this.lblTipoLiquidacion.Text = "Tipo Liquidación";
            this.lblTipoLiquidacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0FECVCT
            // 
            this.txt0FECVCT.Activo = true;
            this.txt0FECVCT.BackColor = System.Drawing.Color.White;
            this.txt0FECVCT.DevolverVacia = true;
            this.txt0FECVCT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0FECVCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0FECVCT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt0FECVCT.Location = new System.Drawing.Point(497, 4);
            this.txt0FECVCT.Margin = new System.Windows.Forms.Padding(4);
            this.txt0FECVCT.Name = "txt0FECVCT";
            this.txt0FECVCT.Obligatorio = true;
            this.txt0FECVCT.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt0FECVCT.Remarcar = true;
            this.txt0FECVCT.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FECVCT.Size = new System.Drawing.Size(84, 22);
            this.txt0FECVCT.TabIndex = 2;
            this.txt0FECVCT.TabularALCompletar = true;
            this.txt0FECVCT.ValidarALSalir = true;
            this.txt0FECVCT.Leave += new System.EventHandler(this.txt0FECVCTLeave);
            // 
            // lblFecVcto
            // 
            this.lblFecVcto.Bloqueado = false;
            this.lblFecVcto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFecVcto.Euskera = "Mugaeguna";
            this.lblFecVcto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFecVcto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFecVcto.Location = new System.Drawing.Point(324, 0);
            this.lblFecVcto.Name = "lblFecVcto";
            this.lblFecVcto.Obligatorio = true;
            this.lblFecVcto.Size = new System.Drawing.Size(166, 30);
            this.lblFecVcto.TabIndex = 30;
            this.lblFecVcto.Text = "Fecha Vencimiento";
            this.lblFecVcto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk0VCTLOT
            // 
            this.chk0VCTLOT.BolPrimeraVez = true;
            this.chk0VCTLOT.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk0VCTLOT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0VCTLOT.Euskera = "";
            this.chk0VCTLOT.Location = new System.Drawing.Point(294, 3);
            this.chk0VCTLOT.Name = "chk0VCTLOT";
            this.chk0VCTLOT.Obligatorio = false;
            this.chk0VCTLOT.Size = new System.Drawing.Size(24, 24);
            this.chk0VCTLOT.StrTextoAMostrar = "";
            this.chk0VCTLOT.TabIndex = 1;
            this.chk0VCTLOT.Texto = "";
            this.chk0VCTLOT.UseVisualStyleBackColor = true;
            this.chk0VCTLOT.Click += new System.EventHandler(this.chk0VCTLOTClick);
            // 
            // lblVctLot
            // 
            this.lblVctLot.Bloqueado = false;
            this.lblVctLot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVctLot.Euskera = "Sortaren mugaeguna";
            this.lblVctLot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVctLot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblVctLot.Location = new System.Drawing.Point(141, 0);
            this.lblVctLot.Name = "lblVctLot";
            this.lblVctLot.Obligatorio = false;
            this.lblVctLot.Size = new System.Drawing.Size(147, 30);
            this.lblVctLot.TabIndex = 28;
            this.lblVctLot.Text = "F. Vencimiento Lote";
            this.lblVctLot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0CODTEC
            // 
            this.txt0CODTEC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0CODTEC.Decimals = 2;
            this.txt0CODTEC.DecSeparator = ',';
            this.txt0CODTEC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CODTEC.Error = "";
            this.txt0CODTEC.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CODTEC.Guardar = true;
            this.txt0CODTEC.Location = new System.Drawing.Point(87, 3);
            this.txt0CODTEC.MaxLength = 3;
            this.txt0CODTEC.MoveNext = true;
            this.txt0CODTEC.Name = "txt0CODTEC";
            this.txt0CODTEC.Obligatorio = true;
            this.txt0CODTEC.PermitirGuardarCero = false;
            this.txt0CODTEC.ReadOnly = true;
            this.txt0CODTEC.Size = new System.Drawing.Size(48, 22);
            this.txt0CODTEC.TabIndex = 0;
            this.txt0CODTEC.TabStop = false;
            this.txt0CODTEC.UserValues = "";
            // 
            // lblTecnico
            // 
            this.lblTecnico.Bloqueado = false;
            this.lblTecnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTecnico.Euskera = "Teknikaria";
            this.lblTecnico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTecnico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTecnico.Location = new System.Drawing.Point(3, 0);
            this.lblTecnico.Name = "lblTecnico";
            this.lblTecnico.Obligatorio = false;
            this.lblTecnico.Size = new System.Drawing.Size(78, 30);
            this.lblTecnico.TabIndex = 26;
            this.lblTecnico.Text = "Técnico";
            this.lblTecnico.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctrLiqProvIndex0
            // 
            this.ctrLiqProvIndex0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLiqProvIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrLiqProvIndex0.Location = new System.Drawing.Point(5, 115);
            this.ctrLiqProvIndex0.Name = "ctrLiqProvIndex0";
            this.ctrLiqProvIndex0.Size = new System.Drawing.Size(957, 503);
            this.ctrLiqProvIndex0.TabIndex = 0;
            // 
            // ctrLiqProvIndex1
            // 
            this.ctrLiqProvIndex1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLiqProvIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrLiqProvIndex1.Location = new System.Drawing.Point(5, 649);
            this.ctrLiqProvIndex1.Name = "ctrLiqProvIndex1";
            this.ctrLiqProvIndex1.Size = new System.Drawing.Size(957, 503);
            this.ctrLiqProvIndex1.TabIndex = 1;
            // 
            // ctrLiqProvIndex2
            // 
            this.ctrLiqProvIndex2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLiqProvIndex2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrLiqProvIndex2.Location = new System.Drawing.Point(5, 1158);
            this.ctrLiqProvIndex2.Name = "ctrLiqProvIndex2";
            this.ctrLiqProvIndex2.Size = new System.Drawing.Size(957, 503);
            this.ctrLiqProvIndex2.TabIndex = 3;
            // 
            // ctrLiqProvIndex3
            // 
            this.ctrLiqProvIndex3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLiqProvIndex3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrLiqProvIndex3.Location = new System.Drawing.Point(5, 1667);
            this.ctrLiqProvIndex3.Name = "ctrLiqProvIndex3";
            this.ctrLiqProvIndex3.Size = new System.Drawing.Size(957, 503);
            this.ctrLiqProvIndex3.TabIndex = 4;
            // 
            // ctrLiqProvIndex4
            // 
            this.ctrLiqProvIndex4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLiqProvIndex4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrLiqProvIndex4.Location = new System.Drawing.Point(5, 2176);
            this.ctrLiqProvIndex4.Name = "ctrLiqProvIndex4";
            this.ctrLiqProvIndex4.Size = new System.Drawing.Size(957, 503);
            this.ctrLiqProvIndex4.TabIndex = 5;
            // 
            // ctrLiqProvIndex5
            // 
            this.ctrLiqProvIndex5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLiqProvIndex5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrLiqProvIndex5.Location = new System.Drawing.Point(5, 2685);
            this.ctrLiqProvIndex5.Name = "ctrLiqProvIndex5";
            this.ctrLiqProvIndex5.Size = new System.Drawing.Size(957, 503);
            this.ctrLiqProvIndex5.TabIndex = 6;
            // 
            // ctrLiqProvIndex6
            // 
            this.ctrLiqProvIndex6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLiqProvIndex6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrLiqProvIndex6.Location = new System.Drawing.Point(5, 3194);
            this.ctrLiqProvIndex6.Name = "ctrLiqProvIndex6";
            this.ctrLiqProvIndex6.Size = new System.Drawing.Size(957, 503);
            this.ctrLiqProvIndex6.TabIndex = 7;
            // 
            // ctrLiqProvIndex7
            // 
            this.ctrLiqProvIndex7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLiqProvIndex7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrLiqProvIndex7.Location = new System.Drawing.Point(5, 3703);
            this.ctrLiqProvIndex7.Name = "ctrLiqProvIndex7";
            this.ctrLiqProvIndex7.Size = new System.Drawing.Size(957, 503);
            this.ctrLiqProvIndex7.TabIndex = 8;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HAPFM1600LiquidacionProvisionalExtemporaneas
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "HAPFM1600LiquidacionProvisionalExtemporaneas";
            this.Size = new System.Drawing.Size(993, 730);
            this.Load += new System.EventHandler(this.HAPFM1600LiquidacionProvisionalExtemporaneasLoad);
            this.pnlPrincipal.ResumeLayout(false);
            this.tbpPrincipal.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            this.tbpBotones.ResumeLayout(false);
            this.pnlTecnico.ResumeLayout(false);
            this.tbpTecnico.ResumeLayout(false);
            this.tbpTecnico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tbpPrincipal;
        private System.Windows.Forms.Panel pnlTecnico;
        private System.Windows.Forms.TableLayoutPanel tbpTecnico;
        private LabelConFormato lblTecnico;
        private TextBoxConFormato txt0CODTEC;
        private LabelConFormato lblVctLot;
        private CheckBoxConFormato chk0VCTLOT;
        private LabelConFormato lblFecVcto;
        private ControlFecha txt0FECVCT;
        private LabelConFormato lblTipoLiquidacion;
        private ControlLiquidacionProvisional ctrLiqProvIndex0;
        private ControlLiquidacionProvisional ctrLiqProvIndex7;
        private ControlLiquidacionProvisional ctrLiqProvIndex6;
        private ControlLiquidacionProvisional ctrLiqProvIndex5;
        private ControlLiquidacionProvisional ctrLiqProvIndex4;
        private ControlLiquidacionProvisional ctrLiqProvIndex3;
        private ControlLiquidacionProvisional ctrLiqProvIndex2;
        private ControlLiquidacionProvisional ctrLiqProvIndex1;
        private System.Windows.Forms.Panel pnlPrincipal;
        private HAPF00.Presentacion.LabelConFormato lblExtempContem;
        private ErrorProviderConFormato epResultadoError;
        private System.Windows.Forms.Panel pnlBotones;
        private System.Windows.Forms.TableLayoutPanel tbpBotones;
        private BotonConFormato btnAnteriorSiguienteIndex1;
        private BotonConFormato btnAnteriorSiguienteIndex0;
        private BotonConFormato btnCalcular;
        private ComboBoxConFormato cbo0PROPUE;
        private LabelConFormato lblCalculando;
    }
}
