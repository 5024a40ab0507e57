namespace HAPF00.Presentacion
{
    public partial class HapfA1000DatosFamiliares : PantallaMarco
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HapfA1000DatosFamiliares));
            // 
            // txt1LETNIFIndex1
            // 
            this.txt1LETNIFIndex1.MoveNext = true;
            this.txt1LETNIFIndex1.Name = "txt1LETNIFIndex1";
            this.txt1LETNIFIndex1.Obligatorio = false;
            this.txt1LETNIFIndex1.PermitirGuardarCero = false;
            this.txt1LETNIFIndex1.ReadOnly = true;
            this.txt1LETNIFIndex1.Size = new System.Drawing.Size(19, 26);
            this.txt1LETNIFIndex1.TabIndex = 97;
            this.txt1LETNIFIndex1.TabStop = false;
            this.txt1LETNIFIndex1.UserValues = "";
            this.txt1LETNIFIndex1.Visible = false;
            // 
            // txt1CODDNIIndex1
            // 
            this.txt1CODDNIIndex1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.txt1CODDNIIndex1.Decimals = 2;
            this.txt1CODDNIIndex1.DecSeparator = ',';
            this.txt1CODDNIIndex1.Error = "";
            this.txt1CODDNIIndex1.Format = TBFormats.Normal;
            this.txt1CODDNIIndex1.Guardar = true;
            this.txt1CODDNIIndex1.Location = new System.Drawing.Point(154, 28);
            this.txt1CODDNIIndex1.MoveNext = true;
            this.txt1CODDNIIndex1.Name = "txt1CODDNIIndex1";
            this.txt1CODDNIIndex1.Obligatorio = false;
            this.txt1CODDNIIndex1.PermitirGuardarCero = false;
            this.txt1CODDNIIndex1.ReadOnly = true;
            this.txt1CODDNIIndex1.Size = new System.Drawing.Size(22, 26);
            this.txt1CODDNIIndex1.TabIndex = 96;
            this.txt1CODDNIIndex1.TabStop = false;
            this.txt1CODDNIIndex1.UserValues = "";
            this.txt1CODDNIIndex1.Visible = false;
            // 
            // txt1CODCTRIndex1
            // 
            this.txt1CODCTRIndex1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.txt1CODCTRIndex1.Decimals = 2;
            this.txt1CODCTRIndex1.DecSeparator = ',';
            this.txt1CODCTRIndex1.Error = "";
            this.txt1CODCTRIndex1.Format = TBFormats.Normal;
            this.txt1CODCTRIndex1.Guardar = true;
            this.txt1CODCTRIndex1.Location = new System.Drawing.Point(182, 28);
            this.txt1CODCTRIndex1.MoveNext = true;
            this.txt1CODCTRIndex1.Name = "txt1CODCTRIndex1";
            this.txt1CODCTRIndex1.Obligatorio = false;
            this.txt1CODCTRIndex1.PermitirGuardarCero = false;
            this.txt1CODCTRIndex1.ReadOnly = true;
            this.txt1CODCTRIndex1.Size = new System.Drawing.Size(9, 26);
            this.txt1CODCTRIndex1.TabIndex = 95;
            this.txt1CODCTRIndex1.TabStop = false;
            this.txt1CODCTRIndex1.UserValues = "";
            this.txt1CODCTRIndex1.Visible = false;
            // 
            // txt1CODRELIndex1
            // 
            this.txt1CODRELIndex1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.txt1CODRELIndex1.Decimals = 2;
            this.txt1CODRELIndex1.DecSeparator = ',';
            this.txt1CODRELIndex1.Error = "";
            this.txt1CODRELIndex1.Format = TBFormats.Normal;
            this.txt1CODRELIndex1.Guardar = true;
            this.txt1CODRELIndex1.Location = new System.Drawing.Point(414, 28);
            this.txt1CODRELIndex1.MoveNext = true;
            this.txt1CODRELIndex1.Name = "txt1CODRELIndex1";
            this.txt1CODRELIndex1.Obligatorio = false;
            this.txt1CODRELIndex1.PermitirGuardarCero = false;
            this.txt1CODRELIndex1.ReadOnly = true;
            this.txt1CODRELIndex1.Size = new System.Drawing.Size(21, 26);
            this.txt1CODRELIndex1.TabIndex = 80;
            this.txt1CODRELIndex1.TabStop = false;
            this.txt1CODRELIndex1.UserValues = "";
            this.txt1CODRELIndex1.Visible = false;
            // 
            // lblNombreConyuge
            // 
            this.lblNombreConyuge.Bloqueado = false;
            this.lblNombreConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNombreConyuge.Euskera = "Izena";
            this.lblNombreConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblNombreConyuge.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblNombreConyuge.Location = new System.Drawing.Point(3, 55);
            this.lblNombreConyuge.Name = "lblNombreConyuge";
            this.lblNombreConyuge.Obligatorio = true;
            this.lblNombreConyuge.Size = new System.Drawing.Size(115, 25);
            this.lblNombreConyuge.TabIndex = 19;
            this.lblNombreConyuge.Text = "Nombre";
            this.lblNombreConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RELACIIndex1
            // 
            this.txt1RELACIIndex1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.txt1RELACIIndex1.Decimals = 2;
            this.txt1RELACIIndex1.DecSeparator = ',';
            this.txt1RELACIIndex1.Error = "";
            this.txt1RELACIIndex1.Format = TBFormats.Normal;
            this.txt1RELACIIndex1.Guardar = true;
            this.txt1RELACIIndex1.Location = new System.Drawing.Point(414, 58);
            this.txt1RELACIIndex1.MoveNext = true;
            this.txt1RELACIIndex1.Name = "txt1RELACIIndex1";
            this.txt1RELACIIndex1.Obligatorio = false;
            this.txt1RELACIIndex1.PermitirGuardarCero = false;
            this.txt1RELACIIndex1.ReadOnly = true;
            this.txt1RELACIIndex1.Size = new System.Drawing.Size(21, 26);
            this.txt1RELACIIndex1.TabIndex = 81;
            this.txt1RELACIIndex1.TabStop = false;
            this.txt1RELACIIndex1.UserValues = "";
            this.txt1RELACIIndex1.Visible = false;
            // 
            // txt0NOMBREIndex1
            // 
            this.txt0NOMBREIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.tlpConyuge.SetColumnSpan(this.txt0NOMBREIndex1, 6);
            this.txt0NOMBREIndex1.Decimals = 2;
            this.txt0NOMBREIndex1.DecSeparator = ',';
            this.txt0NOMBREIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0NOMBREIndex1.Error = "";
            this.txt0NOMBREIndex1.Format = TBFormats.Normal;
            this.txt0NOMBREIndex1.Guardar = true;
            this.txt0NOMBREIndex1.Location = new System.Drawing.Point(3, 83);
            this.txt0NOMBREIndex1.MaxLength = 19;
            this.txt0NOMBREIndex1.MoveNext = true;
            this.txt0NOMBREIndex1.Name = "txt0NOMBREIndex1";
            this.txt0NOMBREIndex1.Obligatorio = true;
            this.txt0NOMBREIndex1.PermitirGuardarCero = false;
            this.txt0NOMBREIndex1.Size = new System.Drawing.Size(284, 26);
            this.txt0NOMBREIndex1.TabIndex = 20;
            this.txt0NOMBREIndex1.UserValues = "";
            this.txt0NOMBREIndex1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNomApeKeyPress);
            this.txt0NOMBREIndex1.Leave += new System.EventHandler(this.TxtNomApeConyugeLeave);
            // 
            // txt1APENOMIndex1
            // 
            this.txt1APENOMIndex1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.txt1APENOMIndex1.Decimals = 2;
            this.txt1APENOMIndex1.DecSeparator = ',';
            this.txt1APENOMIndex1.Error = "";
            this.txt1APENOMIndex1.Format = TBFormats.Normal;
            this.txt1APENOMIndex1.Guardar = true;
            this.txt1APENOMIndex1.Location = new System.Drawing.Point(414, 83);
            this.txt1APENOMIndex1.MoveNext = true;
            this.txt1APENOMIndex1.Name = "txt1APENOMIndex1";
            this.txt1APENOMIndex1.Obligatorio = false;
            this.txt1APENOMIndex1.PermitirGuardarCero = false;
            this.txt1APENOMIndex1.ReadOnly = true;
            this.txt1APENOMIndex1.Size = new System.Drawing.Size(21, 26);
            this.txt1APENOMIndex1.TabIndex = 79;
            this.txt1APENOMIndex1.TabStop = false;
            this.txt1APENOMIndex1.UserValues = "";
            this.txt1APENOMIndex1.Visible = false;
            // 
            // lblApellido1Conyuge
            // 
            this.lblApellido1Conyuge.Bloqueado = false;
            this.lblApellido1Conyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblApellido1Conyuge.Euskera = "1. deitura";
            this.lblApellido1Conyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblApellido1Conyuge.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblApellido1Conyuge.Location = new System.Drawing.Point(3, 110);
            this.lblApellido1Conyuge.Name = "lblApellido1Conyuge";
            this.lblApellido1Conyuge.Obligatorio = true;
            this.lblApellido1Conyuge.Size = new System.Drawing.Size(115, 25);
            this.lblApellido1Conyuge.TabIndex = 21;
            this.lblApellido1Conyuge.Text = "Apellido 1º";
            this.lblApellido1Conyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblApellido2Conyuge
            // 
            this.lblApellido2Conyuge.Bloqueado = false;
            this.tlpConyuge.SetColumnSpan(this.lblApellido2Conyuge, 2);
            this.lblApellido2Conyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblApellido2Conyuge.Euskera = "2. deitura";
            this.lblApellido2Conyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblApellido2Conyuge.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblApellido2Conyuge.Location = new System.Drawing.Point(220, 110);
            this.lblApellido2Conyuge.Name = "lblApellido2Conyuge";
            this.lblApellido2Conyuge.Obligatorio = true;
            this.lblApellido2Conyuge.Size = new System.Drawing.Size(129, 25);
            this.lblApellido2Conyuge.TabIndex = 23;
            this.lblApellido2Conyuge.Text = "Apellido 2º";
            this.lblApellido2Conyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0APE1Index1
            // 
            this.txt0APE1Index1.BackColor = System.Drawing.SystemColors.Window;
            this.tlpConyuge.SetColumnSpan(this.txt0APE1Index1, 4);
            this.txt0APE1Index1.Decimals = 2;
            this.txt0APE1Index1.DecSeparator = ',';
            this.txt0APE1Index1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0APE1Index1.Error = "";
            this.txt0APE1Index1.Format = TBFormats.Normal;
            this.txt0APE1Index1.Guardar = true;
            this.txt0APE1Index1.Location = new System.Drawing.Point(3, 138);
            this.txt0APE1Index1.MaxLength = 50;
            this.txt0APE1Index1.MoveNext = true;
            this.txt0APE1Index1.Name = "txt0APE1Index1";
            this.txt0APE1Index1.Obligatorio = true;
            this.txt0APE1Index1.PermitirGuardarCero = false;
            this.txt0APE1Index1.Size = new System.Drawing.Size(184, 26);
            this.txt0APE1Index1.TabIndex = 22;
            this.txt0APE1Index1.UserValues = "";
            this.txt0APE1Index1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNomApeKeyPress);
            this.txt0APE1Index1.Leave += new System.EventHandler(this.TxtNomApeConyugeLeave);
            // 
            // txt0APE2Index1
            // 
            this.txt0APE2Index1.BackColor = System.Drawing.SystemColors.Window;
            this.tlpConyuge.SetColumnSpan(this.txt0APE2Index1, 4);
            this.txt0APE2Index1.Decimals = 2;
            this.txt0APE2Index1.DecSeparator = ',';
            this.txt0APE2Index1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0APE2Index1.Error = "";
            this.txt0APE2Index1.Format = TBFormats.Normal;
            this.txt0APE2Index1.Guardar = true;
            this.txt0APE2Index1.Location = new System.Drawing.Point(220, 138);
            this.txt0APE2Index1.MaxLength = 25;
            this.txt0APE2Index1.MoveNext = true;
            this.txt0APE2Index1.Name = "txt0APE2Index1";
            this.txt0APE2Index1.Obligatorio = true;
            this.txt0APE2Index1.PermitirGuardarCero = false;
            this.txt0APE2Index1.Size = new System.Drawing.Size(185, 26);
            this.txt0APE2Index1.TabIndex = 24;
            this.txt0APE2Index1.UserValues = "";
            this.txt0APE2Index1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNomApeKeyPress);
            this.txt0APE2Index1.Leave += new System.EventHandler(this.TxtNomApeConyugeLeave);
            // 
            // lblFechaNacConyuge
            // 
            this.lblFechaNacConyuge.Bloqueado = false;
            this.lblFechaNacConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFechaNacConyuge.Euskera = "Jaioteguna";
            this.lblFechaNacConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblFechaNacConyuge.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblFechaNacConyuge.Location = new System.Drawing.Point(3, 165);
            this.lblFechaNacConyuge.Name = "lblFechaNacConyuge";
            this.lblFechaNacConyuge.Obligatorio = true;
            this.lblFechaNacConyuge.Size = new System.Drawing.Size(115, 25);
            this.lblFechaNacConyuge.TabIndex = 25;
            this.lblFechaNacConyuge.Text = "F. Nacimiento";
            this.lblFechaNacConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFechaFalConyuge
            // 
            this.lblFechaFalConyuge.Bloqueado = false;
            this.tlpConyuge.SetColumnSpan(this.lblFechaFalConyuge, 4);
            this.lblFechaFalConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFechaFalConyuge.Euskera = "Heriotza data";
            this.lblFechaFalConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblFechaFalConyuge.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblFechaFalConyuge.Location = new System.Drawing.Point(154, 165);
            this.lblFechaFalConyuge.Name = "lblFechaFalConyuge";
            this.lblFechaFalConyuge.Obligatorio = false;
            this.lblFechaFalConyuge.Size = new System.Drawing.Size(117, 25);
            this.lblFechaFalConyuge.TabIndex = 27;
            this.lblFechaFalConyuge.Text = "F. Fallecimiento";
            this.lblFechaFalConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSexoConyuge
            // 
            this.lblSexoConyuge.Bloqueado = false;
            this.tlpConyuge.SetColumnSpan(this.lblSexoConyuge, 3);
            this.lblSexoConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSexoConyuge.Euskera = "Sexua";
            this.lblSexoConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblSexoConyuge.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblSexoConyuge.Location = new System.Drawing.Point(299, 165);
            this.lblSexoConyuge.Name = "lblSexoConyuge";
            this.lblSexoConyuge.Obligatorio = true;
            this.lblSexoConyuge.Size = new System.Drawing.Size(100, 25);
            this.lblSexoConyuge.TabIndex = 29;
            this.lblSexoConyuge.Text = "Sexo";
            this.lblSexoConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1FECNACIndex1
            // 
            this.txt1FECNACIndex1.Activo = true;
            this.txt1FECNACIndex1.BackColor = System.Drawing.Color.White;
            this.txt1FECNACIndex1.DevolverVacia = true;
            this.txt1FECNACIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt1FECNACIndex1.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txt1FECNACIndex1.Location = new System.Drawing.Point(0, 190);
            this.txt1FECNACIndex1.Margin = new System.Windows.Forms.Padding(0);
            this.txt1FECNACIndex1.Name = "txt1FECNACIndex1";
            this.txt1FECNACIndex1.Obligatorio = false;
            this.txt1FECNACIndex1.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FECNACIndex1.Remarcar = true;
            this.txt1FECNACIndex1.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECNACIndex1.Size = new System.Drawing.Size(116, 30);
            this.txt1FECNACIndex1.TabIndex = 26;
            this.txt1FECNACIndex1.TabularALCompletar = true;
            this.txt1FECNACIndex1.ValidarALSalir = false;
            this.txt1FECNACIndex1.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1FECNACValidating);
            // 
            // txt1FECFALIndex1
            // 
            this.txt1FECFALIndex1.Activo = true;
            this.txt1FECFALIndex1.BackColor = System.Drawing.Color.White;
            this.tlpConyuge.SetColumnSpan(this.txt1FECFALIndex1, 4);
            this.txt1FECFALIndex1.DevolverVacia = true;
            this.txt1FECFALIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt1FECFALIndex1.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txt1FECFALIndex1.Location = new System.Drawing.Point(151, 190);
            this.txt1FECFALIndex1.Margin = new System.Windows.Forms.Padding(0);
            this.txt1FECFALIndex1.Name = "txt1FECFALIndex1";
            this.txt1FECFALIndex1.Obligatorio = false;
            this.txt1FECFALIndex1.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FECFALIndex1.Remarcar = true;
            this.txt1FECFALIndex1.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECFALIndex1.Size = new System.Drawing.Size(117, 30);
            this.txt1FECFALIndex1.TabIndex = 28;
            this.txt1FECFALIndex1.TabularALCompletar = true;
            this.txt1FECFALIndex1.ValidarALSalir = false;
            this.txt1FECFALIndex1.Enter += new System.EventHandler(this.Txt1FECFALEnter);
            this.txt1FECFALIndex1.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1FECFALValidating);
            // 
            // cbo1SEXOIndex1
            // 
            this.cbo1SEXOIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.tlpConyuge.SetColumnSpan(this.cbo1SEXOIndex1, 3);
            this.cbo1SEXOIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbo1SEXOIndex1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo1SEXOIndex1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1SEXOIndex1.Enabled = false;
            this.cbo1SEXOIndex1.FormattingEnabled = true;
            this.cbo1SEXOIndex1.Location = new System.Drawing.Point(299, 193);
            this.cbo1SEXOIndex1.MaxLength = 20;
            this.cbo1SEXOIndex1.Name = "cbo1SEXOIndex1";
            this.cbo1SEXOIndex1.Obligatorio = true;
            this.cbo1SEXOIndex1.Size = new System.Drawing.Size(108, 27);
            this.cbo1SEXOIndex1.TabIndex = 30;
            // 
            // chk1AYUDAMIndex1
            // 
            this.chk1AYUDAMIndex1.BolPrimeraVez = true;
            this.chk1AYUDAMIndex1.Dock = System.Windows.Forms.DockStyle.Right;
            this.chk1AYUDAMIndex1.Euskera = "";
            this.chk1AYUDAMIndex1.Location = new System.Drawing.Point(160, 223);
            this.chk1AYUDAMIndex1.Name = "chk1AYUDAMIndex1";
            this.chk1AYUDAMIndex1.Obligatorio = false;
            this.chk1AYUDAMIndex1.Size = new System.Drawing.Size(16, 24);
            this.chk1AYUDAMIndex1.StrTextoAMostrar = "";
            this.chk1AYUDAMIndex1.TabIndex = 31;
            this.chk1AYUDAMIndex1.Texto = "";
            this.chk1AYUDAMIndex1.UseVisualStyleBackColor = true;
            this.chk1AYUDAMIndex1.Visible = false;
            // 
            // lblAportaDocumentacionConyuge
            // 
            this.lblAportaDocumentacionConyuge.Bloqueado = false;
            this.tlpConyuge.SetColumnSpan(this.lblAportaDocumentacionConyuge, 3);
            this.lblAportaDocumentacionConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAportaDocumentacionConyuge.Euskera = "Dokumentazioa aurkezten duzu";
            this.lblAportaDocumentacionConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblAportaDocumentacionConyuge.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblAportaDocumentacionConyuge.Location = new System.Drawing.Point(197, 220);
            this.lblAportaDocumentacionConyuge.Name = "lblAportaDocumentacionConyuge";
            this.lblAportaDocumentacionConyuge.Obligatorio = false;
            this.lblAportaDocumentacionConyuge.Size = new System.Drawing.Size(143, 30);
            this.lblAportaDocumentacionConyuge.TabIndex = 32;
            this.lblAportaDocumentacionConyuge.Text = "Aporta documentación";
            this.lblAportaDocumentacionConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAportaDocumentacionConyuge.Visible = false;
            // 
            // btnInfoIndex1
            // 
            this.btnInfoIndex1.AutoTeclaRapida = true;
            this.btnInfoIndex1.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInfoIndex1.Euskera = "";
            this.btnInfoIndex1.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex1.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.btnInfoIndex1.Image = ((System.Drawing.Image) (resources.GetObject("btnInfoIndex1.Image")));
            this.btnInfoIndex1.Location = new System.Drawing.Point(358, 223);
            this.btnInfoIndex1.Name = "btnInfoIndex1";
            this.btnInfoIndex1.Size = new System.Drawing.Size(20, 24);
            this.btnInfoIndex1.TabIndex = 33;
            this.btnInfoIndex1.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex1.UseVisualStyleBackColor = true;
            this.btnInfoIndex1.Visible = false;
            this.btnInfoIndex1.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // pnlDatosFamiliares
            // 
            this.pnlDatosFamiliares.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpDatosPersonales.SetColumnSpan(this.pnlDatosFamiliares, 2);
            this.pnlDatosFamiliares.Controls.Add(this.tlpDatosFamiliares);
            this.pnlDatosFamiliares.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDatosFamiliares.Location = new System.Drawing.Point(13, 321);
            this.pnlDatosFamiliares.Name = "pnlDatosFamiliares";
            this.pnlDatosFamiliares.Size = new System.Drawing.Size(888, 150);
            this.pnlDatosFamiliares.TabIndex = 4;
            // 
            // tlpDatosFamiliares
            // 
            this.tlpDatosFamiliares.ColumnCount = 9;
            this.tlpDatosFamiliares.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.010199F));
            this.tlpDatosFamiliares.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.22947F));
            this.tlpDatosFamiliares.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.9996F));
            this.tlpDatosFamiliares.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.97281F));
            this.tlpDatosFamiliares.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.128649F));
            this.tlpDatosFamiliares.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.69888F));
            this.tlpDatosFamiliares.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.240386F));
            this.tlpDatosFamiliares.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.73958F));
            this.tlpDatosFamiliares.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.980425F));
            this.tlpDatosFamiliares.Controls.Add(this.txt1REGECOIndex1, 7, 1);
            this.tlpDatosFamiliares.Controls.Add(this.cbo1REGECO, 4, 1);
            this.tlpDatosFamiliares.Controls.Add(this.lblRegimenEconomico, 4, 0);
            this.tlpDatosFamiliares.Controls.Add(this.lblCambioEstadoCivil, 1, 2);
            this.tlpDatosFamiliares.Controls.Add(this.chk1CAMCIV, 0, 2);
            this.tlpDatosFamiliares.Controls.Add(this.cbo0ESTCIV, 0, 1);
            this.tlpDatosFamiliares.Controls.Add(this.lblEstadoCivil, 0, 0);
            this.tlpDatosFamiliares.Controls.Add(this.chk1FAMNUM, 0, 3);
            this.tlpDatosFamiliares.Controls.Add(this.lblFamNumerosa, 1, 3);
            this.tlpDatosFamiliares.Controls.Add(this.txt0CodNIFR, 2, 4);
            this.tlpDatosFamiliares.Controls.Add(this.txt0NombreR, 3, 4);
            this.tlpDatosFamiliares.Controls.Add(this.lblRepresentante, 0, 4);
            this.tlpDatosFamiliares.Controls.Add(this.txt1ESTCIVIndex0, 8, 0);
            this.tlpDatosFamiliares.Controls.Add(this.txt1ESTCIVIndex1, 8, 1);
            this.tlpDatosFamiliares.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDatosFamiliares.Location = new System.Drawing.Point(0, 0);
            this.tlpDatosFamiliares.Name = "tlpDatosFamiliares";
            this.tlpDatosFamiliares.RowCount = 5;
            this.tlpDatosFamiliares.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDatosFamiliares.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDatosFamiliares.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDatosFamiliares.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDatosFamiliares.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDatosFamiliares.Size = new System.Drawing.Size(886, 148);
            this.tlpDatosFamiliares.TabIndex = 3;
            // 
            // txt1REGECOIndex1
            // 
            this.txt1REGECOIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1REGECOIndex1.Decimals = 2;
            this.txt1REGECOIndex1.DecSeparator = ',';
            this.txt1REGECOIndex1.Error = "";
            this.txt1REGECOIndex1.Format = TBFormats.Normal;
            this.txt1REGECOIndex1.Guardar = true;
            this.txt1REGECOIndex1.Location = new System.Drawing.Point(755, 28);
            this.txt1REGECOIndex1.MoveNext = true;
            this.txt1REGECOIndex1.Name = "txt1REGECOIndex1";
            this.txt1REGECOIndex1.Obligatorio = false;
            this.txt1REGECOIndex1.PermitirGuardarCero = false;
            this.txt1REGECOIndex1.Size = new System.Drawing.Size(87, 26);
            this.txt1REGECOIndex1.TabIndex = 5;
            this.txt1REGECOIndex1.UserValues = "";
            this.txt1REGECOIndex1.Visible = false;
            // 
            // cbo1REGECO
            // 
            this.cbo1REGECO.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDatosFamiliares.SetColumnSpan(this.cbo1REGECO, 2);
            this.cbo1REGECO.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbo1REGECO.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo1REGECO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1REGECO.Enabled = false;
            this.cbo1REGECO.FormattingEnabled = true;
            this.cbo1REGECO.Location = new System.Drawing.Point(446, 28);
            this.cbo1REGECO.MaxLength = 20;
            this.cbo1REGECO.Name = "cbo1REGECO";
            this.cbo1REGECO.Obligatorio = true;
            this.cbo1REGECO.Size = new System.Drawing.Size(271, 27);
            this.cbo1REGECO.TabIndex = 45;
            this.cbo1REGECO.Leave += new System.EventHandler(this.Txt1DeclaranteLeave);
            // 
            // lblRegimenEconomico
            // 
            this.lblRegimenEconomico.Bloqueado = false;
            this.tlpDatosFamiliares.SetColumnSpan(this.lblRegimenEconomico, 2);
            this.lblRegimenEconomico.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRegimenEconomico.Euskera = "Ekonomiko erregimen";
            this.lblRegimenEconomico.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblRegimenEconomico.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblRegimenEconomico.Location = new System.Drawing.Point(446, 0);
            this.lblRegimenEconomico.Name = "lblRegimenEconomico";
            this.lblRegimenEconomico.Obligatorio = true;
            this.lblRegimenEconomico.Size = new System.Drawing.Size(156, 25);
            this.lblRegimenEconomico.TabIndex = 44;
            this.lblRegimenEconomico.Text = "Régimen económico";
            this.lblRegimenEconomico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCambioEstadoCivil
            // 
            this.lblCambioEstadoCivil.Bloqueado = false;
            this.tlpDatosFamiliares.SetColumnSpan(this.lblCambioEstadoCivil, 2);
            this.lblCambioEstadoCivil.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCambioEstadoCivil.Euskera = "<EJER> urtean egoera zibilaren aldaketa";
            this.lblCambioEstadoCivil.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblCambioEstadoCivil.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblCambioEstadoCivil.Location = new System.Drawing.Point(29, 55);
            this.lblCambioEstadoCivil.Name = "lblCambioEstadoCivil";
            this.lblCambioEstadoCivil.Obligatorio = false;
            this.lblCambioEstadoCivil.Size = new System.Drawing.Size(274, 30);
            this.lblCambioEstadoCivil.TabIndex = 37;
            this.lblCambioEstadoCivil.Text = "Cambio de estado civil en <EJER>";
            this.lblCambioEstadoCivil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1CAMCIV
            // 
            this.chk1CAMCIV.BolPrimeraVez = true;
            this.chk1CAMCIV.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1CAMCIV.Euskera = "";
            this.chk1CAMCIV.Location = new System.Drawing.Point(3, 58);
            this.chk1CAMCIV.Name = "chk1CAMCIV";
            this.chk1CAMCIV.Obligatorio = false;
            this.chk1CAMCIV.Size = new System.Drawing.Size(13, 24);
            this.chk1CAMCIV.StrTextoAMostrar = "";
            this.chk1CAMCIV.TabIndex = 36;
            this.chk1CAMCIV.Texto = "";
            this.chk1CAMCIV.UseVisualStyleBackColor = true;
            this.chk1CAMCIV.Click += new System.EventHandler(this.Chk1CAMCIVClick);
            // 
            // cbo0ESTCIV
            // 
            this.cbo0ESTCIV.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDatosFamiliares.SetColumnSpan(this.cbo0ESTCIV, 3);
            this.cbo0ESTCIV.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbo0ESTCIV.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0ESTCIV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0ESTCIV.FormattingEnabled = true;
            this.cbo0ESTCIV.Location = new System.Drawing.Point(3, 28);
            this.cbo0ESTCIV.MaxLength = 20;
            this.cbo0ESTCIV.Name = "cbo0ESTCIV";
            this.cbo0ESTCIV.Obligatorio = true;
            this.cbo0ESTCIV.Size = new System.Drawing.Size(289, 27);
            this.cbo0ESTCIV.TabIndex = 35;
            this.cbo0ESTCIV.DropDown += new System.EventHandler(this.Cbo0ESTCIVDropDown);
            this.cbo0ESTCIV.SelectedIndexChanged += new System.EventHandler(this.Cbo0ESTCIVSelectedIndexChanged);
            // 
            // lblEstadoCivil
            // 
            this.lblEstadoCivil.Bloqueado = false;
            this.tlpDatosFamiliares.SetColumnSpan(this.lblEstadoCivil, 2);
            this.lblEstadoCivil.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblEstadoCivil.Euskera = "Egoera zibila";
            this.lblEstadoCivil.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblEstadoCivil.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblEstadoCivil.Location = new System.Drawing.Point(3, 0);
            this.lblEstadoCivil.Name = "lblEstadoCivil";
            this.lblEstadoCivil.Obligatorio = true;
            this.lblEstadoCivil.Size = new System.Drawing.Size(100, 25);
            this.lblEstadoCivil.TabIndex = 34;
            this.lblEstadoCivil.Text = "Estado civil";
            this.lblEstadoCivil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1FAMNUM
            // 
            this.chk1FAMNUM.BolPrimeraVez = true;
            this.chk1FAMNUM.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1FAMNUM.Euskera = "";
            this.chk1FAMNUM.Location = new System.Drawing.Point(3, 88);
            this.chk1FAMNUM.Name = "chk1FAMNUM";
            this.chk1FAMNUM.Obligatorio = false;
            this.chk1FAMNUM.Size = new System.Drawing.Size(16, 24);
            this.chk1FAMNUM.StrTextoAMostrar = "";
            this.chk1FAMNUM.TabIndex = 38;
            this.chk1FAMNUM.Texto = "";
            // 
            // lblFamNumerosa
            // 
            this.lblFamNumerosa.Bloqueado = false;
            this.lblFamNumerosa.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFamNumerosa.Euskera = "Familia ugaria";
            this.lblFamNumerosa.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblFamNumerosa.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblFamNumerosa.Location = new System.Drawing.Point(29, 85);
            this.lblFamNumerosa.Name = "lblFamNumerosa";
            this.lblFamNumerosa.Obligatorio = false;
            this.lblFamNumerosa.Size = new System.Drawing.Size(146, 30);
            this.lblFamNumerosa.TabIndex = 39;
            this.lblFamNumerosa.Text = "Familia numerosa";
            this.lblFamNumerosa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0CodNIFR
            // 
            this.txt0CodNIFR.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.txt0CodNIFR.Decimals = 2;
            this.txt0CodNIFR.DecSeparator = ',';
            this.txt0CodNIFR.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0CodNIFR.Error = "";
            this.txt0CodNIFR.Format = TBFormats.Normal;
            this.txt0CodNIFR.Guardar = true;
            this.txt0CodNIFR.Location = new System.Drawing.Point(190, 118);
            this.txt0CodNIFR.MaxLength = 9;
            this.txt0CodNIFR.MoveNext = true;
            this.txt0CodNIFR.Name = "txt0CodNIFR";
            this.txt0CodNIFR.Obligatorio = true;
            this.txt0CodNIFR.PermitirGuardarCero = false;
            this.txt0CodNIFR.ReadOnly = true;
            this.txt0CodNIFR.Size = new System.Drawing.Size(100, 26);
            this.txt0CodNIFR.TabIndex = 42;
            this.txt0CodNIFR.TabStop = false;
            this.txt0CodNIFR.UserValues = "";
            this.txt0CodNIFR.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFRValidating);
            // 
            // txt0NombreR
            // 
            this.txt0NombreR.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.tlpDatosFamiliares.SetColumnSpan(this.txt0NombreR, 5);
            this.txt0NombreR.Decimals = 2;
            this.txt0NombreR.DecSeparator = ',';
            this.txt0NombreR.Error = "";
            this.txt0NombreR.Format = TBFormats.Normal;
            this.txt0NombreR.Guardar = true;
            this.txt0NombreR.Location = new System.Drawing.Point(314, 118);
            this.txt0NombreR.MaxLength = 50;
            this.txt0NombreR.MoveNext = true;
            this.txt0NombreR.Name = "txt0NombreR";
            this.txt0NombreR.Obligatorio = false;
            this.txt0NombreR.PermitirGuardarCero = false;
            this.txt0NombreR.ReadOnly = true;
            this.txt0NombreR.Size = new System.Drawing.Size(522, 26);
            this.txt0NombreR.TabIndex = 43;
            this.txt0NombreR.TabStop = false;
            this.txt0NombreR.UserValues = "";
            // 
            // lblRepresentante
            // 
            this.lblRepresentante.Bloqueado = false;
            this.tlpDatosFamiliares.SetColumnSpan(this.lblRepresentante, 2);
            this.lblRepresentante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRepresentante.Euskera = "Ordezkari IFZ:";
            this.lblRepresentante.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblRepresentante.Location = new System.Drawing.Point(3, 115);
            this.lblRepresentante.Name = "lblRepresentante";
            this.lblRepresentante.Obligatorio = false;
            this.lblRepresentante.Size = new System.Drawing.Size(172, 33);
            this.lblRepresentante.TabIndex = 40;
            this.lblRepresentante.Text = "N.I.F. Representante:";
            this.lblRepresentante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1ESTCIVIndex0
            // 
            this.txt1ESTCIVIndex0.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.txt1ESTCIVIndex0.Decimals = 2;
            this.txt1ESTCIVIndex0.DecSeparator = ',';
            this.txt1ESTCIVIndex0.Error = "";
            this.txt1ESTCIVIndex0.Format = TBFormats.Normal;
            this.txt1ESTCIVIndex0.Guardar = true;
            this.txt1ESTCIVIndex0.Location = new System.Drawing.Point(850, 3);
            this.txt1ESTCIVIndex0.MoveNext = true;
            this.txt1ESTCIVIndex0.Name = "txt1ESTCIVIndex0";
            this.txt1ESTCIVIndex0.Obligatorio = false;
            this.txt1ESTCIVIndex0.PermitirGuardarCero = false;
            this.txt1ESTCIVIndex0.ReadOnly = true;
            this.txt1ESTCIVIndex0.Size = new System.Drawing.Size(23, 26);
            this.txt1ESTCIVIndex0.TabIndex = 99;
            this.txt1ESTCIVIndex0.TabStop = false;
            this.txt1ESTCIVIndex0.UserValues = "";
            this.txt1ESTCIVIndex0.Visible = false;
            // 
            // txt1ESTCIVIndex1
            // 
            this.txt1ESTCIVIndex1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.txt1ESTCIVIndex1.Decimals = 2;
            this.txt1ESTCIVIndex1.DecSeparator = ',';
            this.txt1ESTCIVIndex1.Error = "";
            this.txt1ESTCIVIndex1.Format = TBFormats.Normal;
            this.txt1ESTCIVIndex1.Guardar = true;
            this.txt1ESTCIVIndex1.Location = new System.Drawing.Point(850, 28);
            this.txt1ESTCIVIndex1.MoveNext = true;
            this.txt1ESTCIVIndex1.Name = "txt1ESTCIVIndex1";
            this.txt1ESTCIVIndex1.Obligatorio = false;
            this.txt1ESTCIVIndex1.PermitirGuardarCero = false;
            this.txt1ESTCIVIndex1.ReadOnly = true;
            this.txt1ESTCIVIndex1.Size = new System.Drawing.Size(23, 26);
            this.txt1ESTCIVIndex1.TabIndex = 83;
            this.txt1ESTCIVIndex1.TabStop = false;
            this.txt1ESTCIVIndex1.UserValues = "";
            this.txt1ESTCIVIndex1.Visible = false;
            // 
            // lblDependencia
            // 
            this.lblDependencia.AltoTlp = 320F;
            this.lblDependencia.Euskera = "Ezintasun/Mendekotasun";
            this.lblDependencia.Expandida = false;
            this.lblDependencia.FilaTlp = 2;
            this.lblDependencia.Location = new System.Drawing.Point(3, 485);
            this.lblDependencia.Name = "lblDependencia";
            this.lblDependencia.PanelAsociado = this.pnlDependencia;
            this.lblDependencia.Size = new System.Drawing.Size(270, 28);
            this.lblDependencia.TabIndex = 0;
            this.lblDependencia.Texto = "Discapacidad/Dependencia";
            this.lblDependencia.TlpContenedor = this.tlpPrincipal;
            // 
            // pnlDependencia
            // 
            this.pnlDependencia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDependencia.Controls.Add(this.tlpDependencia);
            this.pnlDependencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDependencia.Location = new System.Drawing.Point(13, 525);
            this.pnlDependencia.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.pnlDependencia.Name = "pnlDependencia";
            this.pnlDependencia.Size = new System.Drawing.Size(920, 350);
            this.pnlDependencia.TabIndex = 7;
            // 
            // tlpDependencia
            // 
            this.tlpDependencia.ColumnCount = 2;
            this.tlpDependencia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDependencia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDependencia.Controls.Add(this.lblDiscDeclarante, 0, 0);
            this.tlpDependencia.Controls.Add(this.lblDiscConyuge, 1, 0);
            this.tlpDependencia.Controls.Add(this.pnlDiscDeclarante, 0, 1);
            this.tlpDependencia.Controls.Add(this.pnlDiscConyuge, 1, 1);
            this.tlpDependencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDependencia.Location = new System.Drawing.Point(0, 0);
            this.tlpDependencia.Name = "tlpDependencia";
            this.tlpDependencia.RowCount = 2;
            this.tlpDependencia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpDependencia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDependencia.Size = new System.Drawing.Size(918, 348);
            this.tlpDependencia.TabIndex = 28;
            // 
            // lblDiscDeclarante
            // 
            this.lblDiscDeclarante.AutoSize = true;
            this.lblDiscDeclarante.Bloqueado = false;
            this.lblDiscDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDiscDeclarante.Euskera = "Aitortzailea";
            this.lblDiscDeclarante.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDiscDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (206)))), ((int) (((byte) (6)))), ((int) (((byte) (102)))));
            this.lblDiscDeclarante.Location = new System.Drawing.Point(3, 0);
            this.lblDiscDeclarante.Name = "lblDiscDeclarante";
            this.lblDiscDeclarante.Obligatorio = false;
            this.lblDiscDeclarante.Size = new System.Drawing.Size(80, 40);
            this.lblDiscDeclarante.TabIndex = 6;
            this.lblDiscDeclarante.Text = "Declarante";
            this.lblDiscDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDiscConyuge
            // 
            this.lblDiscConyuge.AutoSize = true;
            this.lblDiscConyuge.Bloqueado = false;
            this.lblDiscConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDiscConyuge.Euskera = "Ezkontidea";
            this.lblDiscConyuge.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDiscConyuge.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (206)))), ((int) (((byte) (6)))), ((int) (((byte) (102)))));
            this.lblDiscConyuge.Location = new System.Drawing.Point(462, 0);
            this.lblDiscConyuge.Name = "lblDiscConyuge";
            this.lblDiscConyuge.Obligatorio = false;
            this.lblDiscConyuge.Size = new System.Drawing.Size(66, 40);
            this.lblDiscConyuge.TabIndex = 7;
            this.lblDiscConyuge.Text = "Cónyuge";
            this.lblDiscConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDiscDeclarante
            // 
            this.pnlDiscDeclarante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDiscDeclarante.Controls.Add(this.tlpDiscDeclarante);
            this.pnlDiscDeclarante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDiscDeclarante.Location = new System.Drawing.Point(3, 43);
            this.pnlDiscDeclarante.Name = "pnlDiscDeclarante";
            this.pnlDiscDeclarante.Size = new System.Drawing.Size(453, 302);
            this.pnlDiscDeclarante.TabIndex = 8;
            // 
            // tlpDiscDeclarante
            // 
            this.tlpDiscDeclarante.ColumnCount = 8;
            this.tlpDiscDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.46F));
            this.tlpDiscDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.08F));
            this.tlpDiscDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.460001F));
            this.tlpDiscDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.8F));
            this.tlpDiscDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.4F));
            this.tlpDiscDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.18F));
            this.tlpDiscDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.74F));
            this.tlpDiscDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.880001F));
            this.tlpDiscDeclarante.Controls.Add(this.lblDependenciaDeclarante, 0, 0);
            this.tlpDiscDeclarante.Controls.Add(this.cbo1GRADEPIndex0, 0, 1);
            this.tlpDiscDeclarante.Controls.Add(this.btnInfoIndex2, 6, 1);
            this.tlpDiscDeclarante.Controls.Add(this.lblDiscapacidadDeclarante, 0, 2);
            this.tlpDiscDeclarante.Controls.Add(this.chk1STTMINIndex0, 3, 2);
            this.tlpDiscDeclarante.Controls.Add(this.txt1PORMINIndex0, 0, 3);
            this.tlpDiscDeclarante.Controls.Add(this.btnInfoIndex4, 2, 3);
            this.tlpDiscDeclarante.Controls.Add(this.lblPuntosDeclarante, 3, 3);
            this.tlpDiscDeclarante.Controls.Add(this.txt1PUNTOSIndex0, 6, 3);
            this.tlpDiscDeclarante.Controls.Add(this.btnInfoIndex6, 7, 3);
            this.tlpDiscDeclarante.Controls.Add(this.chk1RENUNIndex0, 0, 4);
            this.tlpDiscDeclarante.Controls.Add(this.lblRenunciaDeclarante, 1, 4);
            this.tlpDiscDeclarante.Controls.Add(this.btnInfoIndex8, 7, 4);
            this.tlpDiscDeclarante.Controls.Add(this.lblCuidadoresDeclarante, 0, 5);
            this.tlpDiscDeclarante.Controls.Add(this.btnInfoIndex10, 4, 5);
            this.tlpDiscDeclarante.Controls.Add(this.btnCuidadoresIndex0, 5, 5);
            this.tlpDiscDeclarante.Controls.Add(this.chk1TRAACTIndex0, 0, 6);
            this.tlpDiscDeclarante.Controls.Add(this.lblTrabajaDeclarante, 1, 6);
            this.tlpDiscDeclarante.Controls.Add(this.chk1MINPSIIndex0, 0, 7);
            this.tlpDiscDeclarante.Controls.Add(this.lblDiscaPsiquicaDeclarante, 1, 7);
            this.tlpDiscDeclarante.Controls.Add(this.chk1INCJUDIndex0, 0, 8);
            this.tlpDiscDeclarante.Controls.Add(this.lblIncapacidadDeclarante, 1, 8);
            this.tlpDiscDeclarante.Controls.Add(this.chk1DIFICULIndex0, 0, 9);
            this.tlpDiscDeclarante.Controls.Add(this.lblDificultadDeclarante, 1, 9);
            this.tlpDiscDeclarante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDiscDeclarante.Location = new System.Drawing.Point(0, 0);
            this.tlpDiscDeclarante.Name = "tlpDiscDeclarante";
            this.tlpDiscDeclarante.RowCount = 10;
            this.tlpDiscDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDiscDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDiscDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDiscDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscDeclarante.Size = new System.Drawing.Size(451, 300);
            this.tlpDiscDeclarante.TabIndex = 0;
            // 
            // lblDependenciaDeclarante
            // 
            this.lblDependenciaDeclarante.Bloqueado = false;
            this.tlpDiscDeclarante.SetColumnSpan(this.lblDependenciaDeclarante, 4);
            this.lblDependenciaDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDependenciaDeclarante.Euskera = "Mendekotasuna";
            this.lblDependenciaDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDependenciaDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblDependenciaDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDependenciaDeclarante.Location = new System.Drawing.Point(3, 0);
            this.lblDependenciaDeclarante.Name = "lblDependenciaDeclarante";
            this.lblDependenciaDeclarante.Obligatorio = false;
            this.lblDependenciaDeclarante.Size = new System.Drawing.Size(119, 30);
            this.lblDependenciaDeclarante.TabIndex = 0;
            this.lblDependenciaDeclarante.Text = "Dependencia";
            this.lblDependenciaDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo1GRADEPIndex0
            // 
            this.cbo1GRADEPIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDiscDeclarante.SetColumnSpan(this.cbo1GRADEPIndex0, 6);
            this.cbo1GRADEPIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbo1GRADEPIndex0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo1GRADEPIndex0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1GRADEPIndex0.FormattingEnabled = true;
            this.cbo1GRADEPIndex0.Location = new System.Drawing.Point(3, 33);
            this.cbo1GRADEPIndex0.MaxLength = 20;
            this.cbo1GRADEPIndex0.Name = "cbo1GRADEPIndex0";
            this.cbo1GRADEPIndex0.Obligatorio = false;
            this.cbo1GRADEPIndex0.Size = new System.Drawing.Size(324, 27);
            this.cbo1GRADEPIndex0.TabIndex = 1;
            this.cbo1GRADEPIndex0.SelectedIndexChanged += new System.EventHandler(this.CtlActualiza);
            // 
            // btnInfoIndex2
            // 
            this.btnInfoIndex2.AutoTeclaRapida = true;
            this.btnInfoIndex2.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex2.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInfoIndex2.Euskera = "";
            this.btnInfoIndex2.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex2.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.btnInfoIndex2.Image = ((System.Drawing.Image) (resources.GetObject("btnInfoIndex2.Image")));
            this.btnInfoIndex2.Location = new System.Drawing.Point(367, 33);
            this.btnInfoIndex2.Name = "btnInfoIndex2";
            this.btnInfoIndex2.Size = new System.Drawing.Size(20, 27);
            this.btnInfoIndex2.TabIndex = 2;
            this.btnInfoIndex2.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex2.UseVisualStyleBackColor = true;
            this.btnInfoIndex2.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // lblDiscapacidadDeclarante
            // 
            this.lblDiscapacidadDeclarante.Bloqueado = false;
            this.tlpDiscDeclarante.SetColumnSpan(this.lblDiscapacidadDeclarante, 3);
            this.lblDiscapacidadDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDiscapacidadDeclarante.Euskera = "% Ezintasun";
            this.lblDiscapacidadDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDiscapacidadDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblDiscapacidadDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiscapacidadDeclarante.Location = new System.Drawing.Point(3, 63);
            this.lblDiscapacidadDeclarante.Name = "lblDiscapacidadDeclarante";
            this.lblDiscapacidadDeclarante.Obligatorio = false;
            this.lblDiscapacidadDeclarante.Size = new System.Drawing.Size(109, 30);
            this.lblDiscapacidadDeclarante.TabIndex = 0;
            this.lblDiscapacidadDeclarante.Text = "% Discapacidad";
            this.lblDiscapacidadDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1STTMINIndex0
            // 
            this.chk1STTMINIndex0.BolPrimeraVez = true;
            this.chk1STTMINIndex0.Euskera = "";
            this.chk1STTMINIndex0.Location = new System.Drawing.Point(124, 66);
            this.chk1STTMINIndex0.Name = "chk1STTMINIndex0";
            this.chk1STTMINIndex0.Obligatorio = false;
            this.chk1STTMINIndex0.Size = new System.Drawing.Size(15, 16);
            this.chk1STTMINIndex0.StrTextoAMostrar = "";
            this.chk1STTMINIndex0.TabIndex = 3;
            this.chk1STTMINIndex0.Texto = "";
            this.chk1STTMINIndex0.UseVisualStyleBackColor = true;
            this.chk1STTMINIndex0.Visible = false;
            // 
            // txt1PORMINIndex0
            // 
            this.txt1PORMINIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDiscDeclarante.SetColumnSpan(this.txt1PORMINIndex0, 2);
            this.txt1PORMINIndex0.Decimals = 2;
            this.txt1PORMINIndex0.DecSeparator = ',';
            this.txt1PORMINIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PORMINIndex0.Error = "";
            this.txt1PORMINIndex0.Format = TBFormats.Porcentaje;
            this.txt1PORMINIndex0.Guardar = true;
            this.txt1PORMINIndex0.Location = new System.Drawing.Point(3, 96);
            this.txt1PORMINIndex0.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.txt1PORMINIndex0.MaxLength = 6;
            this.txt1PORMINIndex0.MoveNext = true;
            this.txt1PORMINIndex0.Name = "txt1PORMINIndex0";
            this.txt1PORMINIndex0.Obligatorio = false;
            this.txt1PORMINIndex0.PermitirGuardarCero = false;
            this.txt1PORMINIndex0.Size = new System.Drawing.Size(79, 26);
            this.txt1PORMINIndex0.TabIndex = 4;
            this.txt1PORMINIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORMINIndex0.UserValues = "";
            this.txt1PORMINIndex0.Leave += new System.EventHandler(this.CtlActualiza);
            // 
            // btnInfoIndex4
            // 
            this.btnInfoIndex4.AutoTeclaRapida = true;
            this.btnInfoIndex4.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex4.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInfoIndex4.Euskera = "";
            this.btnInfoIndex4.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex4.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.btnInfoIndex4.Image = ((System.Drawing.Image) (resources.GetObject("btnInfoIndex4.Image")));
            this.btnInfoIndex4.Location = new System.Drawing.Point(91, 96);
            this.btnInfoIndex4.Name = "btnInfoIndex4";
            this.btnInfoIndex4.Size = new System.Drawing.Size(20, 26);
            this.btnInfoIndex4.TabIndex = 5;
            this.btnInfoIndex4.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex4.UseVisualStyleBackColor = false;
            this.btnInfoIndex4.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // lblPuntosDeclarante
            // 
            this.lblPuntosDeclarante.Bloqueado = false;
            this.tlpDiscDeclarante.SetColumnSpan(this.lblPuntosDeclarante, 3);
            this.lblPuntosDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPuntosDeclarante.Euskera = "Beste pertsona baten laguntza puntuak";
            this.lblPuntosDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblPuntosDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (102)))), ((int) (((byte) (102)))), ((int) (((byte) (102)))));
            this.lblPuntosDeclarante.Location = new System.Drawing.Point(124, 93);
            this.lblPuntosDeclarante.Name = "lblPuntosDeclarante";
            this.lblPuntosDeclarante.Obligatorio = false;
            this.lblPuntosDeclarante.Size = new System.Drawing.Size(234, 32);
            this.lblPuntosDeclarante.TabIndex = 4;
            this.lblPuntosDeclarante.Text = "Puntos de ayuda de tercera persona";
            this.lblPuntosDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PUNTOSIndex0
            // 
            this.txt1PUNTOSIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PUNTOSIndex0.Decimals = 2;
            this.txt1PUNTOSIndex0.DecSeparator = ',';
            this.txt1PUNTOSIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt1PUNTOSIndex0.Error = "";
            this.txt1PUNTOSIndex0.Format = TBFormats.EnteroSinSigno;
            this.txt1PUNTOSIndex0.Guardar = true;
            this.txt1PUNTOSIndex0.Location = new System.Drawing.Point(367, 96);
            this.txt1PUNTOSIndex0.MaxLength = 2;
            this.txt1PUNTOSIndex0.MoveNext = true;
            this.txt1PUNTOSIndex0.Name = "txt1PUNTOSIndex0";
            this.txt1PUNTOSIndex0.Obligatorio = false;
            this.txt1PUNTOSIndex0.PermitirGuardarCero = false;
            this.txt1PUNTOSIndex0.Size = new System.Drawing.Size(35, 26);
            this.txt1PUNTOSIndex0.TabIndex = 6;
            this.txt1PUNTOSIndex0.UserValues = "";
            this.txt1PUNTOSIndex0.TextChanged += new System.EventHandler(this.Txt1PUNTOSTextChanged);
            // 
            // btnInfoIndex6
            // 
            this.btnInfoIndex6.AutoTeclaRapida = true;
            this.btnInfoIndex6.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex6.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInfoIndex6.Euskera = "";
            this.btnInfoIndex6.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex6.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.btnInfoIndex6.Image = ((System.Drawing.Image) (resources.GetObject("btnInfoIndex6.Image")));
            this.btnInfoIndex6.Location = new System.Drawing.Point(428, 96);
            this.btnInfoIndex6.Name = "btnInfoIndex6";
            this.btnInfoIndex6.Size = new System.Drawing.Size(20, 26);
            this.btnInfoIndex6.TabIndex = 7;
            this.btnInfoIndex6.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex6.UseVisualStyleBackColor = true;
            this.btnInfoIndex6.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // chk1RENUNIndex0
            // 
            this.chk1RENUNIndex0.BolPrimeraVez = true;
            this.chk1RENUNIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1RENUNIndex0.Euskera = "";
            this.chk1RENUNIndex0.Location = new System.Drawing.Point(3, 128);
            this.chk1RENUNIndex0.Name = "chk1RENUNIndex0";
        }

        #endregion
    }
}
