using System;

namespace HAPF00.Presentacion
{
    partial class Hapfj1201CreacionEmpresa
    {
        /// <summary>
        /// Variable del sistema para los componentes
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; en caso contrario, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hapfj1201CreacionEmpresa));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn0ResumenDeducciones = new HAPF00.Presentacion.BotonConFormato();
            this.lblImporteInversion = new HAPF00.Presentacion.LabelConFormato();
            this.txt1APORTA = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfoIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.btnInversion = new HAPF00.Presentacion.BotonConFormato();
            this.tabControlContribuyentes = new HAPF00.Presentacion.TabControlContribuyentes();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.lblTituloVentana1 = new HAPF00.Presentacion.LabelConFormato();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 579);
            this.panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this.tableLayoutPanel1.Controls.Add(this.btn0ResumenDeducciones, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblImporteInversion, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1APORTA, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnInfoIndex0, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnInversion, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblTituloVentana1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(951, 577);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btn0ResumenDeducciones
            // 
            this.btn0ResumenDeducciones.AutoTeclaRapida = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btn0ResumenDeducciones, 6);
            this.btn0ResumenDeducciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn0ResumenDeducciones.Euskera = "Kenkarien laburpena";
            this.btn0ResumenDeducciones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btn0ResumenDeducciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn0ResumenDeducciones.Location = new System.Drawing.Point(803, 506);
            this.btn0ResumenDeducciones.Name = "btn0ResumenDeducciones";
            this.btn0ResumenDeducciones.Size = new System.Drawing.Size(145, 48);
            this.btn0ResumenDeducciones.TabIndex = 100;
            this.btn0ResumenDeducciones.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreR;
            this.btn0ResumenDeducciones.Text = "Resumen deducciones";
            this.btn0ResumenDeducciones.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn0ResumenDeducciones.UseVisualStyleBackColor = true;
            this.btn0ResumenDeducciones.Click += new System.EventHandler(this.Btn0ResumenDeduccionesClick);
            // 
            // lblImporteInversion
            // 
            this.lblImporteInversion.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lblImporteInversion, 2);
            this.lblImporteInversion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImporteInversion.Euskera = "Inbertsioaren zenbatekoa";
            this.lblImporteInversion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblImporteInversion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImporteInversion.Location = new System.Drawing.Point(271, 130);
            this.lblImporteInversion.Name = "lblImporteInversion";
            this.lblImporteInversion.Obligatorio = false;
            this.lblImporteInversion.Size = new System.Drawing.Size(206, 29);
            this.lblImporteInversion.TabIndex = 0;
            this.lblImporteInversion.Text = "Importe de la inversión";
            this.lblImporteInversion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1APORTA
            // 
            this.txt1APORTA.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTA.Decimals = ((byte)(2));
            this.txt1APORTA.DecSeparator = ',';
            this.txt1APORTA.Error = "";
            this.txt1APORTA.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APORTA.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APORTA.Guardar = true;
            this.txt1APORTA.Location = new System.Drawing.Point(483, 133);
            this.txt1APORTA.MaxLength = 21;
            this.txt1APORTA.MoveNext = true;
            this.txt1APORTA.Name = "txt1APORTA";
            this.txt1APORTA.Obligatorio = false;
            this.txt1APORTA.PermitirGuardarCero = false;
            this.txt1APORTA.Size = new System.Drawing.Size(169, 23);
            this.txt1APORTA.TabIndex = 1;
            this.txt1APORTA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTA.UserValues = "";
            // 
            // btnInfoIndex0
            // 
            this.btnInfoIndex0.AutoTeclaRapida = true;
            this.btnInfoIndex0.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInfoIndex0.Euskera = "";
            this.btnInfoIndex0.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex0.Image")));
            this.btnInfoIndex0.Location = new System.Drawing.Point(658, 133);
            this.btnInfoIndex0.Name = "btnInfoIndex0";
            this.btnInfoIndex0.Size = new System.Drawing.Size(20, 23);
            this.btnInfoIndex0.TabIndex = 2;
            this.btnInfoIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex0.UseVisualStyleBackColor = false;
            this.btnInfoIndex0.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // btnInversion
            // 
            this.btnInversion.AutoTeclaRapida = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnInversion, 3);
            this.btnInversion.Euskera = "Enpresa berrietan inbertitzearen kenkariaren laburpena";
            this.btnInversion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnInversion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInversion.Location = new System.Drawing.Point(354, 162);
            this.btnInversion.Name = "btnInversion";
            this.btnInversion.Size = new System.Drawing.Size(295, 48);
            this.btnInversion.TabIndex = 3;
            this.btnInversion.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.GrandeR;
            this.btnInversion.Text = "Resumen de la deducción por inversión en empresas de nueva creación";
            this.btnInversion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInversion.UseVisualStyleBackColor = true;
            this.btnInversion.Click += new System.EventHandler(this.BtnInversionClick);
            // 
            // tabControlContribuyentes
            // 
            this.tabControlContribuyentes.Campo = "";
            this.tabControlContribuyentes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlContribuyentes.EpResultadoError = null;
            this.tabControlContribuyentes.Location = new System.Drawing.Point(0, 0);
            this.tabControlContribuyentes.Name = "tabControlContribuyentes";
            this.tabControlContribuyentes.PaginasConAutoScroll = false;
            this.tabControlContribuyentes.Size = new System.Drawing.Size(984, 642);
            this.tabControlContribuyentes.TabIndex = 4;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // lblTituloVentana1
            // 
            this.lblTituloVentana1.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lblTituloVentana1, 6);
            this.lblTituloVentana1.Euskera = "--Titulo de Ventana --";
            this.lblTituloVentana1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.lblTituloVentana1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTituloVentana1.Location = new System.Drawing.Point(3, 90);
            this.lblTituloVentana1.Name = "lblTituloVentana1";
            this.lblTituloVentana1.Obligatorio = false;
            this.lblTituloVentana1.Size = new System.Drawing.Size(945, 20);
            this.lblTituloVentana1.TabIndex = 101;
            this.lblTituloVentana1.Text = "--Titulo de Ventana --";
            this.lblTituloVentana1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Hapfj1201CreacionEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapfj1201CreacionEmpresa";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.Hapfj1201CreacionEmpresaLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private ErrorProviderConFormato epResultadoError;
        private TabControlContribuyentes tabControlContribuyentes;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato lblImporteInversion;
        private BotonConFormato btnInfoIndex0;
        private BotonConFormato btnInversion;
        private TextBoxConFormato txt1APORTA;
        private BotonConFormato btn0ResumenDeducciones;
        private LabelConFormato lblTituloVentana1;
    }
}
