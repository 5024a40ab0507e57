namespace HAPF00.Presentacion
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using HAPF00.Utilidades;

    /// <summary>
    ///     Clase Hapfj1600DeduccionCuotasSindicales.
    ///     Clase Básica Material.
    /// </summary>
    partial class Hapfj1600DeduccionCuotasSindicales
    {
        /// <summary>
        ///     Clase ErrorProviderConFormato.
        /// </summary>
        private ErrorProviderConFormato epResultadoError;

        /// <summary>
        ///     Clase TabControlContribuyentes.
        /// </summary>
        private TabControlContribuyentes tabControlContribuyentes;

        /// <summary>
        ///     Clase Panel panel1.
        /// </summary>
        private Panel panel1;

        /// <summary>
        ///     Clase TableLayoutPanel tableLayoutPanel1.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        ///     Campo LabelConFormato 'lblCuotaSindical'.
        /// </summary>
        private LabelConFormato lblCuotaSindical;

        /// <summary>
        ///     Campo TextBoxConFormato 'txt1CUOSIN'.
        /// </summary>
        private TextBoxConFormato txt1CUOSIN;

        /// <summary>
        ///     Campo BotonConFormato 'btn0ResumenDeducciones'.
        /// </summary>
        private BotonConFormato btn0ResumenDeducciones;

        /// <summary>
        ///     Clase IContainer Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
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

        /// <summary>
        ///     Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btn0ResumenDeducciones = new BotonConFormato();
            this.lblCuotaSindical = new LabelConFormato();
            this.txt1CUOSIN = new TextBoxConFormato();
            this.tabControlContribuyentes = new TabControlContribuyentes();
            this.epResultadoError = new ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.epResultadoError).BeginInit();
            this.SuspendLayout();

            // panel1
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(953, 580);
            this.panel1.TabIndex = 3;

            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.79F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32.49F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15.93F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.79F));
            this.tableLayoutPanel1.Controls.Add(this.btn0ResumenDeducciones, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblCuotaSindical, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt1CUOSIN, 2, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(951, 578);
            this.tableLayoutPanel1.TabIndex = 0;

            // btn0ResumenDeducciones
            this.btn0ResumenDeducciones.AutoTeclaRapida = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btn0ResumenDeducciones, 6);
            this.btn0ResumenDeducciones.Dock = DockStyle.Right;
            this.btn0ResumenDeducciones.Euskera = "Kenkarien laburpena";
            this.btn0ResumenDeducciones.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn0ResumenDeducciones.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn0ResumenDeducciones.Location = new Point(803, 505);
            this.btn0ResumenDeducciones.Name = "btn0ResumenDeducciones";
            this.btn0ResumenDeducciones.Size = new Size(145, 49);
            this.btn0ResumenDeducciones.TabIndex = 101;
            this.btn0ResumenDeducciones.Tamanio = BotonConFormato.TipoTamanio.LibreR;
            this.btn0ResumenDeducciones.Text = "Resumen deducciones";
            this.btn0ResumenDeducciones.TextAlign = ContentAlignment.MiddleRight;
            this.btn0ResumenDeducciones.UseVisualStyleBackColor = true;
            this.btn0ResumenDeducciones.Click += new EventHandler(this.Btn0ResumenDeduccionesClick);

            // lblCuotaSindical
            this.lblCuotaSindical.Bloqueado = false;
            this.lblCuotaSindical.Euskera = "Kuota sindikalen zenbatekoa";
            this.lblCuotaSindical.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCuotaSindical.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblCuotaSindical.Location = new Point(248, 113);
            this.lblCuotaSindical.Name = "lblCuotaSindical";
            this.lblCuotaSindical.Obligatorio = false;
            this.lblCuotaSindical.Size = new Size(302, 23);
            this.lblCuotaSindical.TabIndex = 0;
            this.lblCuotaSindical.Text = "Importe de las Cuotas Sindicales";

            // txt1CUOSIN
            this.txt1CUOSIN.BackColor = SystemColors.Window;
            this.txt1CUOSIN.Decimals = 2;
            this.txt1CUOSIN.DecSeparator = ',';
            this.txt1CUOSIN.Error = "";
            this.txt1CUOSIN.Font = new Font("Roboto", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt1CUOSIN.Format = TBFormats.Importe;
            this.txt1CUOSIN.Guardar = true;
            this.txt1CUOSIN.Location = new Point(556, 116);
            this.txt1CUOSIN.MaxLength = 21;
            this.txt1CUOSIN.MoveNext = true;
            this.txt1CUOSIN.Name = "txt1CUOSIN";
            this.txt1CUOSIN.Obligatorio = false;
            this.txt1CUOSIN.Size = new Size(145, 24);
            this.txt1CUOSIN.TabIndex = 1;
            this.txt1CUOSIN.TextAlign = HorizontalAlignment.Right;
            this.txt1CUOSIN.UserValues = "";

            // tabControlContribuyentes
            this.tabControlContribuyentes.Campo = "";
            this.tabControlContribuyentes.Dock = DockStyle.Fill;
            this.tabControlContribuyentes.EpResultadoError = null;
            this.tabControlContribuyentes.Location = new Point(0, 0);
            this.tabControlContribuyentes.Name = "tabControlContribuyentes";
            this.tabControlContribuyentes.PaginasConAutoScroll = false;
            this.tabControlContribuyentes.Size = new Size(984, 642);
            this.tabControlContribuyentes.TabIndex = 4;

            // epResultadoError
            this.epResultadoError.ContainerControl = this;

            // Hapfj1600DeduccionCuotasSindicales
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapfj1600DeduccionCuotasSindicales";
            this.Size = new Size(984, 642);
            this.Load += new EventHandler(this.Hapfj1600DeduccionCuotasSindicalesLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.epResultadoError).EndInit();
            this.ResumeLayout(false);
        }
    }
}
