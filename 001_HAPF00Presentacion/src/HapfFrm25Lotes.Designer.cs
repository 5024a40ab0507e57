namespace HAPF00.Presentacion
{
    partial class HapfFrm25Lotes
    {
        /// <summary>
        /// Variable del diseñador requerida.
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HapfFrm25Lotes));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBuscar = new HAPF00.Presentacion.BotonConFormato();
            this.txtFechaEnvio = new HAPF00.Presentacion.ControlFecha(this.components);
            this.txtFichero = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblFichero = new HAPF00.Presentacion.LabelConFormato();
            this.lblFechaEnvio = new HAPF00.Presentacion.LabelConFormato();
            this.pnlBotonera = new System.Windows.Forms.Panel();
            this.btnGenerarLotes = new HAPF00.Presentacion.BotonConFormato();
            this.btnSalir = new HAPF00.Presentacion.BotonConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkTodo = new HAPF00.Presentacion.CheckBoxConFormato();
            this.grdDeclaraciones = new HAPF00.Presentacion.SortedDataGridView();
            this.labelConFormato1 = new HAPF00.Presentacion.LabelConFormato();
            this.panel1.SuspendLayout();
            this.pnlBotonera.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeclaraciones)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtFechaEnvio);
            this.panel1.Controls.Add(this.txtFichero);
            this.panel1.Controls.Add(this.lblFichero);
            this.panel1.Controls.Add(this.lblFechaEnvio);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(610, 86);
            this.panel1.TabIndex = 0;
            // 
            // btnBuscar
            // 
            this.btnBuscar.AutoTeclaRapida = true;
            this.btnBuscar.Euskera = "";
            this.btnBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscar.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Image")));
            this.btnBuscar.Location = new System.Drawing.Point(564, 40);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(24, 21);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Subpantalla;
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.BtnBuscarClick);
            // 
            // txtFechaEnvio
            // 
            this.txtFechaEnvio.Activo = true;
            this.txtFechaEnvio.BackColor = System.Drawing.Color.Salmon;
            this.txtFechaEnvio.DevolverVacia = true;
            this.txtFechaEnvio.Location = new System.Drawing.Point(198, 9);
            this.txtFechaEnvio.Name = "txtFechaEnvio";
            this.txtFechaEnvio.Obligatorio = true;
            this.txtFechaEnvio.Remarcar = true;
            this.txtFechaEnvio.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txtFechaEnvio.Size = new System.Drawing.Size(89, 20);
            this.txtFechaEnvio.TabIndex = 1;
            this.txtFechaEnvio.TabularALCompletar = true;
            this.txtFechaEnvio.ValidarALSalir = true;
            this.txtFechaEnvio.Validating += new System.ComponentModel.CancelEventHandler(this.TxtFechaEnvioValidating);
            // 
            // txtFichero
            // 
            this.txtFichero.BackColor = System.Drawing.Color.LightGray;
            this.txtFichero.Decimals = 2;
            this.txtFichero.DecSeparator = ',';
            this.txtFichero.Error = "";
            this.txtFichero.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txtFichero.Location = new System.Drawing.Point(130, 41);
            this.txtFichero.MaxLength = 50;
            this.txtFichero.MoveNext = true;
            this.txtFichero.Name = "txtFichero";
            this.txtFichero.Obligatorio = false;
            this.txtFichero.ReadOnly = true;
            this.txtFichero.Size = new System.Drawing.Size(428, 20);
            this.txtFichero.TabIndex = 3;
            this.txtFichero.TabStop = false;
            this.txtFichero.UserValues = "";
            // 
            // lblFichero
            // 
            this.lblFichero.AutoSize = true;
            this.lblFichero.Euskera = "Sorta fitxategia:";
            this.lblFichero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFichero.Location = new System.Drawing.Point(21, 44);
            this.lblFichero.Name = "lblFichero";
            this.lblFichero.Size = new System.Drawing.Size(103, 13);
            this.lblFichero.TabIndex = 2;
            this.lblFichero.Text = "Archivo de lotes:";
            // 
            // lblFechaEnvio
            // 
            this.lblFechaEnvio.AutoSize = true;
            this.lblFechaEnvio.Euskera = "Bidalketa data";
            this.lblFechaEnvio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaEnvio.Location = new System.Drawing.Point(21, 16);
            this.lblFechaEnvio.Name = "lblFechaEnvio";
            this.lblFechaEnvio.Size = new System.Drawing.Size(156, 13);
            this.lblFechaEnvio.TabIndex = 0;
            this.lblFechaEnvio.Text = "Fecha de envío asignada:";
            // 
            // pnlBotonera
            // 
            this.pnlBotonera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotonera.Controls.Add(this.btnGenerarLotes);
            this.pnlBotonera.Controls.Add(this.btnSalir);
            this.pnlBotonera.Location = new System.Drawing.Point(12, 389);
            this.pnlBotonera.Name = "pnlBotonera";
            this.pnlBotonera.Size = new System.Drawing.Size(610, 45);
            this.pnlBotonera.TabIndex = 3;
            // 
            // btnGenerarLotes
            // 
            this.btnGenerarLotes.AutoTeclaRapida = true;
            this.btnGenerarLotes.Euskera = "&Sortak sortu";
            this.btnGenerarLotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerarLotes.Image = HAPF00.Presentacion.Properties.Resources.Lote;
            this.btnGenerarLotes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerarLotes.Location = new System.Drawing.Point(341, 4);
            this.btnGenerarLotes.Name = "btnGenerarLotes";
            this.btnGenerarLotes.Size = new System.Drawing.Size(138, 36);
            this.btnGenerarLotes.TabIndex = 0;
            this.btnGenerarLotes.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Intermedio;
            this.btnGenerarLotes.Text = "&Generar Lotes";
            this.btnGenerarLotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGenerarLotes.UseVisualStyleBackColor = true;
            this.btnGenerarLotes.Click += new System.EventHandler(this.BtnGenerarLotesClick);
            // 
            // btnSalir
            // 
            this.btnSalir.AutoTeclaRapida = true;
            this.btnSalir.Euskera = "&Atera";
            this.btnSalir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Image = HAPF00.Presentacion.Properties.Resources.Salir;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(485, 4);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(103, 36);
            this.btnSalir.TabIndex = 1;
            this.btnSalir.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.BtnSalirClick);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chkTodo);
            this.panel2.Controls.Add(this.grdDeclaraciones);
            this.panel2.Location = new System.Drawing.Point(12, 110);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(610, 273);
            this.panel2.TabIndex = 2;
            // 
            // chkTodo
            // 
            this.chkTodo.BolPrimeraVez = true;
            this.chkTodo.Euskera = "Guztia aukeratu";
            this.chkTodo.Location = new System.Drawing.Point(13, 249);
            this.chkTodo.Name = "chkTodo";
            this.chkTodo.Obligatorio = false;
            this.chkTodo.Size = new System.Drawing.Size(324, 17);
            this.chkTodo.StrTextoAMostrar = "Seleccionar Todo";
            this.chkTodo.TabIndex = 1;
            this.chkTodo.Texto = "Seleccionar Todo";
            this.chkTodo.UseVisualStyleBackColor = true;
            this.chkTodo.CheckedChanged += new System.EventHandler(this.ChkTodoCheckedChanged);
            // 
            // grdDeclaraciones
            // 
            this.grdDeclaraciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDeclaraciones.Location = new System.Drawing.Point(8, 7);
            this.grdDeclaraciones.Name = "grdDeclaraciones";
            this.grdDeclaraciones.Size = new System.Drawing.Size(580, 238);
            this.grdDeclaraciones.TabIndex = 0;
            this.grdDeclaraciones.TabStop = false;
            this.grdDeclaraciones.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GrdDeclaracionesCellBeginEdit);
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.AutoSize = true;
            this.labelConFormato1.Euskera = "Bidali beharreko aitorpenak";
            this.labelConFormato1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato1.Location = new System.Drawing.Point(34, 102);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Size = new System.Drawing.Size(138, 13);
            this.labelConFormato1.TabIndex = 1;
            this.labelConFormato1.Text = "Declaraciones a enviar";
            // 
            // HapfFrm25Lotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 446);
            this.ControlBox = false;
            this.Controls.Add(this.labelConFormato1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlBotonera);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HapfFrm25Lotes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Generación de Lote a la Hacienda de Villaejemplo";
            this.Load += new System.EventHandler(this.HapfFrm25LotesLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HapfFrm25LotesFormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlBotonera.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDeclaraciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlBotonera;
        private BotonConFormato btnSalir;
        private System.Windows.Forms.Panel panel2;
        private LabelConFormato lblFichero;
        private LabelConFormato lblFechaEnvio;
        private TextBoxConFormato txtFichero;
        private ControlFecha txtFechaEnvio;
        private BotonConFormato btnGenerarLotes;
        private LabelConFormato labelConFormato1;
        private SortedDataGridView grdDeclaraciones;
        private CheckBoxConFormato chkTodo;
        private BotonConFormato btnBuscar;
    }
}
