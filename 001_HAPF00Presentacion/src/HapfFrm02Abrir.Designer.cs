namespace HAPF00.Presentacion
{
    partial class HapfFrm02Abrir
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

        #region Componentes Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnlBotonera = new System.Windows.Forms.Panel();
            this.btnImprimir = new HAPF00.Presentacion.BotonConFormato();
            this.btnConsultar = new HAPF00.Presentacion.BotonConFormato();
            this.btnModificar = new HAPF00.Presentacion.BotonConFormato();
            this.btnEliminar = new HAPF00.Presentacion.BotonConFormato();
            this.btnModificarEnviada = new HAPF00.Presentacion.BotonConFormato();
            this.btnSalir = new HAPF00.Presentacion.BotonConFormato();
            this.txt0LETNIF = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CODDNI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CODCTR = new HAPF00.Presentacion.TextBoxConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.msg0Declaraciones = new HAPF00.Presentacion.SortedDataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt0NOMB = new HAPF00.Presentacion.TextBoxConFormato();
            this.labelConFormato4 = new HAPF00.Presentacion.LabelConFormato();
            this.txt0CodTecnico = new HAPF00.Presentacion.TextBoxConFormato();
            this.lbl0CodTecnico = new HAPF00.Presentacion.LabelConFormato();
            this.btnBuscar = new HAPF00.Presentacion.BotonConFormato();
            this.txt0DNI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0APE2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0APE1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.labelConFormato3 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato2 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblTratamientoPC = new HAPF00.Presentacion.LabelConFormato();
            this.pnlBotonera.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msg0Declaraciones)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBotonera
            // 
            this.pnlBotonera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotonera.Controls.Add(this.btnImprimir);
            this.pnlBotonera.Controls.Add(this.btnConsultar);
            this.pnlBotonera.Controls.Add(this.btnModificar);
            this.pnlBotonera.Controls.Add(this.btnEliminar);
            this.pnlBotonera.Controls.Add(this.btnModificarEnviada);
            this.pnlBotonera.Controls.Add(this.btnSalir);
            this.pnlBotonera.Location = new System.Drawing.Point(12, 608);
            this.pnlBotonera.Name = "pnlBotonera";
            this.pnlBotonera.Size = new System.Drawing.Size(994, 46);
            this.pnlBotonera.TabIndex = 1;
            // 
            // btnImprimir
            // 
            this.btnImprimir.AutoTeclaRapida = true;
            this.btnImprimir.Euskera = "&Inprimatu";
            this.btnImprimir.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.Image = global::HAPF00.Presentacion.Properties.Resources.Imprimir;
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(653, 3);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(135, 40);
            this.btnImprimir.TabIndex = 7;
            this.btnImprimir.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.BtnImprimirClick);
            // 
            // btnConsultar
            // 
            this.btnConsultar.AutoTeclaRapida = true;
            this.btnConsultar.Euskera = "&Kontsulta";
            this.btnConsultar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultar.Image = global::HAPF00.Presentacion.Properties.Resources.calcular;
            this.btnConsultar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConsultar.Location = new System.Drawing.Point(653, 3);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(135, 40);
            this.btnConsultar.TabIndex = 2;
            this.btnConsultar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnConsultar.Text = "Co&nsulta";
            this.btnConsultar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConsultar.UseVisualStyleBackColor = true;
            this.btnConsultar.Click += new System.EventHandler(this.BtnConsultarClick);
            // 
            // btnModificar
            // 
            this.btnModificar.AutoTeclaRapida = true;
            this.btnModificar.Euskera = "&Aldaketa";
            this.btnModificar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModificar.Image = global::HAPF00.Presentacion.Properties.Resources.Modificacion;
            this.btnModificar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificar.Location = new System.Drawing.Point(463, 3);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(135, 40);
            this.btnModificar.TabIndex = 1;
            this.btnModificar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnModificar.Text = "&Modificar";
            this.btnModificar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.BtnModificarClick);
            // 
            // btnEliminar
            // 
            this.btnEliminar.AutoTeclaRapida = true;
            this.btnEliminar.Euskera = "&Ezabatu";
            this.btnEliminar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEliminar.Image = global::HAPF00.Presentacion.Properties.Resources.Baja;
            this.btnEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminar.Location = new System.Drawing.Point(13, 3);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(135, 40);
            this.btnEliminar.TabIndex = 4;
            this.btnEliminar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnEliminar.Text = "&Eliminar";
            this.btnEliminar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.BtnEliminarClick);
            // 
            // btnModificarEnviada
            // 
            this.btnModificarEnviada.AutoTeclaRapida = true;
            this.btnModificarEnviada.Euskera = "&Bidalitako aitorpena aldatu";
            this.btnModificarEnviada.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModificarEnviada.Image = global::HAPF00.Presentacion.Properties.Resources.Modificacion;
            this.btnModificarEnviada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarEnviada.Location = new System.Drawing.Point(203, 3);
            this.btnModificarEnviada.Name = "btnModificarEnviada";
            this.btnModificarEnviada.Size = new System.Drawing.Size(205, 40);
            this.btnModificarEnviada.TabIndex = 0;
            this.btnModificarEnviada.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.MaslargoR;
            this.btnModificarEnviada.Text = "Modificar declaración &enviada";
            this.btnModificarEnviada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModificarEnviada.UseVisualStyleBackColor = true;
            this.btnModificarEnviada.Click += new System.EventHandler(this.BtnModificarEnviadaClick);
            // 
            // btnSalir
            // 
            this.btnSalir.AutoTeclaRapida = true;
            this.btnSalir.Euskera = "&Atera";
            this.btnSalir.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Image = global::HAPF00.Presentacion.Properties.Resources.Salir;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(843, 3);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(135, 40);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.BtnSalirClick);
            // 
            // txt0LETNIF
            // 
            this.txt0LETNIF.BackColor = System.Drawing.SystemColors.Window;
            this.txt0LETNIF.Decimals = 2;
            this.txt0LETNIF.DecSeparator = ',';
            this.txt0LETNIF.Error = "";
            this.txt0LETNIF.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0LETNIF.Guardar = true;
            this.txt0LETNIF.Location = new System.Drawing.Point(3, 3);
            this.txt0LETNIF.MaxLength = 0;
            this.txt0LETNIF.MoveNext = true;
            this.txt0LETNIF.Name = "txt0LETNIF";
            this.txt0LETNIF.Obligatorio = false;
            this.txt0LETNIF.PermitirGuardarCero = false;
            this.txt0LETNIF.Size = new System.Drawing.Size(24, 20);
            this.txt0LETNIF.TabIndex = 0;
            this.txt0LETNIF.UserValues = "";
            this.txt0LETNIF.Visible = false;
            // 
            // txt0CODDNI
            // 
            this.txt0CODDNI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CODDNI.Decimals = 2;
            this.txt0CODDNI.DecSeparator = ',';
            this.txt0CODDNI.Error = "";
            this.txt0CODDNI.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CODDNI.Guardar = true;
            this.txt0CODDNI.Location = new System.Drawing.Point(33, 3);
            this.txt0CODDNI.MaxLength = 0;
            this.txt0CODDNI.MoveNext = true;
            this.txt0CODDNI.Name = "txt0CODDNI";
            this.txt0CODDNI.Obligatorio = false;
            this.txt0CODDNI.PermitirGuardarCero = false;
            this.txt0CODDNI.Size = new System.Drawing.Size(72, 20);
            this.txt0CODDNI.TabIndex = 1;
            this.txt0CODDNI.UserValues = "";
            this.txt0CODDNI.Visible = false;
            // 
            // txt0CODCTR
            // 
            this.txt0CODCTR.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CODCTR.Decimals = 2;
            this.txt0CODCTR.DecSeparator = ',';
            this.txt0CODCTR.Error = "";
            this.txt0CODCTR.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CODCTR.Guardar = true;
            this.txt0CODCTR.Location = new System.Drawing.Point(111, 3);
            this.txt0CODCTR.MaxLength = 0;
            this.txt0CODCTR.MoveNext = true;
            this.txt0CODCTR.Name = "txt0CODCTR";
            this.txt0CODCTR.Obligatorio = false;
            this.txt0CODCTR.PermitirGuardarCero = false;
            this.txt0CODCTR.Size = new System.Drawing.Size(24, 20);
            this.txt0CODCTR.TabIndex = 2;
            this.txt0CODCTR.UserValues = "";
            this.txt0CODCTR.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.msg0Declaraciones);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(994, 590);
            this.panel2.TabIndex = 0;
            // 
            // msg0Declaraciones
            // 
            this.msg0Declaraciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.msg0Declaraciones.Location = new System.Drawing.Point(3, 132);
            this.msg0Declaraciones.Name = "msg0Declaraciones";
            this.msg0Declaraciones.Size = new System.Drawing.Size(986, 453);
            this.msg0Declaraciones.TabIndex = 1;
            this.msg0Declaraciones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Msg0DeclaracionesCellDoubleClick);
            this.msg0Declaraciones.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Msg0DeclaracionesCellFormatting);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txt0NOMB);
            this.panel1.Controls.Add(this.labelConFormato4);
            this.panel1.Controls.Add(this.txt0CodTecnico);
            this.panel1.Controls.Add(this.lbl0CodTecnico);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txt0DNI);
            this.panel1.Controls.Add(this.txt0LETNIF);
            this.panel1.Controls.Add(this.txt0CODDNI);
            this.panel1.Controls.Add(this.txt0APE2);
            this.panel1.Controls.Add(this.txt0CODCTR);
            this.panel1.Controls.Add(this.txt0APE1);
            this.panel1.Controls.Add(this.labelConFormato3);
            this.panel1.Controls.Add(this.labelConFormato2);
            this.panel1.Controls.Add(this.labelConFormato1);
            this.panel1.Controls.Add(this.lblTratamientoPC);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(986, 123);
            this.panel1.TabIndex = 0;
            // 
            // txt0NOMB
            // 
            this.txt0NOMB.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NOMB.Decimals = 2;
            this.txt0NOMB.DecSeparator = ',';
            this.txt0NOMB.Error = "";
            this.txt0NOMB.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NOMB.Guardar = true;
            this.txt0NOMB.Location = new System.Drawing.Point(231, 41);
            this.txt0NOMB.MaxLength = 19;
            this.txt0NOMB.MoveNext = true;
            this.txt0NOMB.Name = "txt0NOMB";
            this.txt0NOMB.Obligatorio = false;
            this.txt0NOMB.PermitirGuardarCero = false;
            this.txt0NOMB.Size = new System.Drawing.Size(598, 20);
            this.txt0NOMB.TabIndex = 2;
            this.txt0NOMB.UserValues = "";
            this.txt0NOMB.TextChanged += new System.EventHandler(this.Txt0NOMBTextChanged);
            // 
            // labelConFormato4
            // 
            this.labelConFormato4.AutoSize = true;
            this.labelConFormato4.Bloqueado = false;
            this.labelConFormato4.Euskera = "Izena:";
            this.labelConFormato4.Location = new System.Drawing.Point(168, 44);
            this.labelConFormato4.Name = "labelConFormato4";
            this.labelConFormato4.Obligatorio = false;
            this.labelConFormato4.Size = new System.Drawing.Size(47, 13);
            this.labelConFormato4.TabIndex = 14;
            this.labelConFormato4.Text = "Nombre:";
            // 
            // txt0CodTecnico
            // 
            this.txt0CodTecnico.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodTecnico.Decimals = 2;
            this.txt0CodTecnico.DecSeparator = ',';
            this.txt0CodTecnico.Error = "";
            this.txt0CodTecnico.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodTecnico.Guardar = true;
            this.txt0CodTecnico.Location = new System.Drawing.Point(489, 15);
            this.txt0CodTecnico.MaxLength = 3;
            this.txt0CodTecnico.MoveNext = true;
            this.txt0CodTecnico.Name = "txt0CodTecnico";
            this.txt0CodTecnico.Obligatorio = false;
            this.txt0CodTecnico.PermitirGuardarCero = false;
            this.txt0CodTecnico.Size = new System.Drawing.Size(52, 20);
            this.txt0CodTecnico.TabIndex = 1;
            this.txt0CodTecnico.UserValues = "";
            this.txt0CodTecnico.Visible = false;
            this.txt0CodTecnico.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodTecnicoValidating);
            // 
            // lbl0CodTecnico
            // 
            this.lbl0CodTecnico.Bloqueado = false;
            this.lbl0CodTecnico.Euskera = "Kode Teknikoa";
            this.lbl0CodTecnico.Location = new System.Drawing.Point(384, 18);
            this.lbl0CodTecnico.Name = "lbl0CodTecnico";
            this.lbl0CodTecnico.Obligatorio = false;
            this.lbl0CodTecnico.Size = new System.Drawing.Size(99, 17);
            this.lbl0CodTecnico.TabIndex = 13;
            this.lbl0CodTecnico.Text = "Cod. Técnico";
            this.lbl0CodTecnico.Visible = false;
            // 
            // btnBuscar
            // 
            this.btnBuscar.AutoTeclaRapida = true;
            this.btnBuscar.Euskera = "&Bilatu";
            this.btnBuscar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscar.Image = global::HAPF00.Presentacion.Properties.Resources.Buscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(842, 77);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(135, 40);
            this.btnBuscar.TabIndex = 11;
            this.btnBuscar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnBuscar.Text = "&Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.BtnBuscarClick);
            // 
            // txt0DNI
            // 
            this.txt0DNI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0DNI.Decimals = 2;
            this.txt0DNI.DecSeparator = ',';
            this.txt0DNI.Error = "";
            this.txt0DNI.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNI.Guardar = true;
            this.txt0DNI.Location = new System.Drawing.Point(231, 15);
            this.txt0DNI.MaxLength = 9;
            this.txt0DNI.MoveNext = true;
            this.txt0DNI.Name = "txt0DNI";
            this.txt0DNI.Obligatorio = false;
            this.txt0DNI.PermitirGuardarCero = false;
            this.txt0DNI.Size = new System.Drawing.Size(95, 20);
            this.txt0DNI.TabIndex = 0;
            this.txt0DNI.UserValues = "";
            this.txt0DNI.TextChanged += new System.EventHandler(this.Txt0DNITextChanged);
            this.txt0DNI.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0DNIValidating);
            // 
            // txt0APE2
            // 
            this.txt0APE2.BackColor = System.Drawing.SystemColors.Window;
            this.txt0APE2.Decimals = 2;
            this.txt0APE2.DecSeparator = ',';
            this.txt0APE2.Error = "";
            this.txt0APE2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0APE2.Guardar = true;
            this.txt0APE2.Location = new System.Drawing.Point(231, 93);
            this.txt0APE2.MaxLength = 25;
            this.txt0APE2.MoveNext = true;
            this.txt0APE2.Name = "txt0APE2";
            this.txt0APE2.Obligatorio = false;
            this.txt0APE2.PermitirGuardarCero = false;
            this.txt0APE2.Size = new System.Drawing.Size(598, 20);
            this.txt0APE2.TabIndex = 4;
            this.txt0APE2.UserValues = "";
            this.txt0APE2.TextChanged += new System.EventHandler(this.Txt0APE2TextChanged);
            // 
            // txt0APE1
            // 
            this.txt0APE1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0APE1.Decimals = 2;
            this.txt0APE1.DecSeparator = ',';
            this.txt0APE1.Error = "";
            this.txt0APE1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0APE1.Guardar = true;
            this.txt0APE1.Location = new System.Drawing.Point(231, 67);
            this.txt0APE1.MaxLength = 25;
            this.txt0APE1.MoveNext = true;
            this.txt0APE1.Name = "txt0APE1";
            this.txt0APE1.Obligatorio = false;
            this.txt0APE1.PermitirGuardarCero = false;
            this.txt0APE1.Size = new System.Drawing.Size(598, 20);
            this.txt0APE1.TabIndex = 3;
            this.txt0APE1.UserValues = "";
            this.txt0APE1.TextChanged += new System.EventHandler(this.Txt0APE1TextChanged);
            // 
            // labelConFormato3
            // 
            this.labelConFormato3.AutoSize = true;
            this.labelConFormato3.Bloqueado = false;
            this.labelConFormato3.Euskera = "2. Abizena:";
            this.labelConFormato3.Location = new System.Drawing.Point(168, 96);
            this.labelConFormato3.Name = "labelConFormato3";
            this.labelConFormato3.Obligatorio = false;
            this.labelConFormato3.Size = new System.Drawing.Size(56, 13);
            this.labelConFormato3.TabIndex = 7;
            this.labelConFormato3.Text = "Apellido 2:";
            // 
            // labelConFormato2
            // 
            this.labelConFormato2.AutoSize = true;
            this.labelConFormato2.Bloqueado = false;
            this.labelConFormato2.Euskera = "1. Abizena:";
            this.labelConFormato2.Location = new System.Drawing.Point(168, 70);
            this.labelConFormato2.Name = "labelConFormato2";
            this.labelConFormato2.Obligatorio = false;
            this.labelConFormato2.Size = new System.Drawing.Size(56, 13);
            this.labelConFormato2.TabIndex = 5;
            this.labelConFormato2.Text = "Apellido 1:";
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.AutoSize = true;
            this.labelConFormato1.Bloqueado = false;
            this.labelConFormato1.Euskera = "NAN/IFZ:";
            this.labelConFormato1.Location = new System.Drawing.Point(168, 18);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = false;
            this.labelConFormato1.Size = new System.Drawing.Size(51, 13);
            this.labelConFormato1.TabIndex = 3;
            this.labelConFormato1.Text = "DNI/NIF:";
            // 
            // lblTratamientoPC
            // 
            this.lblTratamientoPC.Bloqueado = false;
            this.lblTratamientoPC.Euskera = "PCko datuen lanketa";
            this.lblTratamientoPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTratamientoPC.ForeColor = System.Drawing.Color.Navy;
            this.lblTratamientoPC.Location = new System.Drawing.Point(598, 12);
            this.lblTratamientoPC.Name = "lblTratamientoPC";
            this.lblTratamientoPC.Obligatorio = false;
            this.lblTratamientoPC.Size = new System.Drawing.Size(231, 23);
            this.lblTratamientoPC.TabIndex = 0;
            this.lblTratamientoPC.Text = "Tratamiento de datos del PC";
            this.lblTratamientoPC.Visible = false;
            // 
            // HapfFrm02Abrir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlBotonera);
            this.Name = "HapfFrm02Abrir";
            this.Size = new System.Drawing.Size(1018, 661);
            this.Load += new System.EventHandler(this.HapfFrm02AbrirLoad);
            this.pnlBotonera.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.msg0Declaraciones)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBotonera;
        private BotonConFormato btnSalir;
        private BotonConFormato btnConsultar;
        private TextBoxConFormato txt0LETNIF;
        private TextBoxConFormato txt0CODDNI;
        private TextBoxConFormato txt0CODCTR;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private TextBoxConFormato txt0DNI;
        private TextBoxConFormato txt0APE2;
        private TextBoxConFormato txt0APE1;
        private LabelConFormato labelConFormato3;
        private LabelConFormato labelConFormato2;
        private LabelConFormato labelConFormato1;
        private BotonConFormato btnBuscar;
        private SortedDataGridView msg0Declaraciones;
        private BotonConFormato btnModificarEnviada;
        private BotonConFormato btnModificar;
        private BotonConFormato btnEliminar;
        private LabelConFormato lbl0CodTecnico;
        private TextBoxConFormato txt0CodTecnico;
        private TextBoxConFormato txt0NOMB;
        private LabelConFormato labelConFormato4;
        private LabelConFormato lblTratamientoPC;
        private BotonConFormato btnImprimir;
    }
}
