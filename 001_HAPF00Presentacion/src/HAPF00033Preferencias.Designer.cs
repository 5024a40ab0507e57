using System.Drawing;
using System.Windows.Forms;
namespace HAPF00.Presentacion
{
    partial class HAPF00033Preferencias
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox gBoxIdioma;
        private System.Windows.Forms.TableLayoutPanel tlpPantalla;
        private System.Windows.Forms.Panel pnlPantalla;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnAceptar;
        private BotonConFormato btnCancelar;
        private LabelConFormato lblModalidad;
        private LabelConFormato lblServicios;
        private LabelConFormato lblIdioma;
        private GroupBox gbSedeElect;
        private TableLayoutPanel tlpSedeElect;
        private ComboBoxConFormato cmbIdioma;
        private BotonConFormato btnVerMas;
        private ComboBoxConFormato cmbSede;

        #region Dispose

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 

        #region InitializeComponent
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gBoxIdioma = new System.Windows.Forms.GroupBox();
            this.cmbIdioma = new HAPF00.Presentacion.ComboBoxConFormato();
            this.lblIdioma = new HAPF00.Presentacion.LabelConFormato();
            this.lblServicios = new HAPF00.Presentacion.LabelConFormato();
            this.lblModalidad = new HAPF00.Presentacion.LabelConFormato();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tlpPantalla = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnCancelar = new HAPF00.Presentacion.BotonConFormato();
            this.btnAceptar = new HAPF00.Presentacion.BotonConFormato();
            this.gbSedeElect = new System.Windows.Forms.GroupBox();
            this.tlpSedeElect = new System.Windows.Forms.TableLayoutPanel();
            this.btnVerMas = new HAPF00.Presentacion.BotonConFormato();
            this.cmbSede = new HAPF00.Presentacion.ComboBoxConFormato();
            this.pnlPantalla = new System.Windows.Forms.Panel();
            this.gBoxIdioma.SuspendLayout();
            this.tlpPantalla.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.gbSedeElect.SuspendLayout();
            this.tlpSedeElect.SuspendLayout();
            this.pnlPantalla.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBoxIdioma
            // 
            this.gBoxIdioma.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxIdioma.Controls.Add(this.cmbIdioma);
            this.gBoxIdioma.Controls.Add(this.lblIdioma);
            this.gBoxIdioma.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.gBoxIdioma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gBoxIdioma.Location = new System.Drawing.Point(3, 15);
            this.gBoxIdioma.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.gBoxIdioma.Name = "gBoxIdioma";
            this.gBoxIdioma.Size = new System.Drawing.Size(554, 73);
            this.gBoxIdioma.TabIndex = 118;
            this.gBoxIdioma.TabStop = false;
            this.gBoxIdioma.Text = "Idioma";
            // 
            // cmbIdioma
            // 
            this.cmbIdioma.BackColor = System.Drawing.SystemColors.Window;
            this.cmbIdioma.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIdioma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdioma.FormattingEnabled = true;
            this.cmbIdioma.Location = new System.Drawing.Point(245, 27);
            this.cmbIdioma.Name = "cmbIdioma";
            this.cmbIdioma.Obligatorio = false;
            this.cmbIdioma.Size = new System.Drawing.Size(169, 24);
            this.cmbIdioma.TabIndex = 3;
            // 
            // lblIdioma
            // 
            this.lblIdioma.AutoSize = true;
            this.lblIdioma.Bloqueado = false;
            this.lblIdioma.Euskera = "Erabili nahi duzun hizkuntza";
            this.lblIdioma.Location = new System.Drawing.Point(21, 31);
            this.lblIdioma.Name = "lblIdioma";
            this.lblIdioma.Obligatorio = false;
            this.lblIdioma.Size = new System.Drawing.Size(184, 15);
            this.lblIdioma.TabIndex = 2;
            this.lblIdioma.Text = "Idioma en el que desea trabajar";
            // 
            // lblServicios
            // 
            this.lblServicios.AutoSize = true;
            this.lblServicios.Bloqueado = false;
            this.tlpSedeElect.SetColumnSpan(this.lblServicios, 2);
            this.lblServicios.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblServicios.Euskera = "Foru Ogasunera sartzen diren zerbitzuak Bellelix Foru Aldundiaren egoitza elektron" +
    "ikoaren bidez egiten dira, eta sistema horren berezko berme guztiak dituzte.";
            this.lblServicios.Location = new System.Drawing.Point(15, 22);
            this.lblServicios.Name = "lblServicios";
            this.lblServicios.Obligatorio = false;
            this.lblServicios.Size = new System.Drawing.Size(401, 54);
            this.lblServicios.TabIndex = 3;
            this.lblServicios.Text = "Los servicios que acceden a la Hacienda Foral se realizan a través de la Sede Ele" +
    "ctrónica de la Diputación Foral de Pritanix, y cuenta con todas las garantías propi" +
    "as de este sistema.";
            this.lblServicios.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModalidad
            // 
            this.lblModalidad.Bloqueado = false;
            this.lblModalidad.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblModalidad.Euskera = "Egoitza elektronikoan identifikatzeko erabili nahi duzun modalitatea";
            this.lblModalidad.Location = new System.Drawing.Point(15, 88);
            this.lblModalidad.Name = "lblModalidad";
            this.lblModalidad.Obligatorio = false;
            this.lblModalidad.Size = new System.Drawing.Size(250, 30);
            this.lblModalidad.TabIndex = 118;
            this.lblModalidad.Text = "Modalidad que desea utilizar para identificarse en la Sede Electrónica";
            // 
            // tlpPantalla
            // 
            this.tlpPantalla.BackColor = System.Drawing.Color.Transparent;
            this.tlpPantalla.ColumnCount = 1;
            this.tlpPantalla.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPantalla.Controls.Add(this.gBoxIdioma, 0, 0);
            this.tlpPantalla.Controls.Add(this.pnlBotones, 0, 3);
            this.tlpPantalla.Controls.Add(this.gbSedeElect, 0, 1);
            this.tlpPantalla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPantalla.Location = new System.Drawing.Point(0, 0);
            this.tlpPantalla.Name = "tlpPantalla";
            this.tlpPantalla.RowCount = 5;
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPantalla.Size = new System.Drawing.Size(560, 357);
            this.tlpPantalla.TabIndex = 6;
            // 
            // pnlBotones
            // 
            this.pnlBotones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Controls.Add(this.btnAceptar);
            this.pnlBotones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.pnlBotones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlBotones.Location = new System.Drawing.Point(3, 294);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(554, 54);
            this.pnlBotones.TabIndex = 119;
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.BackColor = System.Drawing.Color.White;
            this.btnCancelar.Euskera = "&Kantzelatu";
            this.btnCancelar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Cancelar;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(428, 10);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(105, 36);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.PeqR;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.BackColor = System.Drawing.Color.White;
            this.btnAceptar.Euskera = "&Onartu";
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAceptar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.Location = new System.Drawing.Point(308, 10);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(105, 36);
            this.btnAceptar.TabIndex = 0;
            this.btnAceptar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.PeqR;
            this.btnAceptar.Text = "Ace&ptar";
            this.btnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // gbSedeElect
            // 
            this.gbSedeElect.Controls.Add(this.tlpSedeElect);
            this.gbSedeElect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSedeElect.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.gbSedeElect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gbSedeElect.Location = new System.Drawing.Point(3, 106);
            this.gbSedeElect.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.gbSedeElect.Name = "gbSedeElect";
            this.gbSedeElect.Size = new System.Drawing.Size(554, 162);
            this.gbSedeElect.TabIndex = 120;
            this.gbSedeElect.TabStop = false;
            this.gbSedeElect.Text = "Sede Electrónica";
            // 
            // tlpSedeElect
            // 
            this.tlpSedeElect.ColumnCount = 5;
            this.tlpSedeElect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tlpSedeElect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 256F));
            this.tlpSedeElect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSedeElect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
            this.tlpSedeElect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlpSedeElect.Controls.Add(this.btnVerMas, 3, 1);
            this.tlpSedeElect.Controls.Add(this.cmbSede, 2, 3);
            this.tlpSedeElect.Controls.Add(this.lblServicios, 1, 1);
            this.tlpSedeElect.Controls.Add(this.lblModalidad, 1, 3);
            this.tlpSedeElect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSedeElect.Location = new System.Drawing.Point(3, 19);
            this.tlpSedeElect.Name = "tlpSedeElect";
            this.tlpSedeElect.RowCount = 5;
            this.tlpSedeElect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpSedeElect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpSedeElect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSedeElect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpSedeElect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpSedeElect.Size = new System.Drawing.Size(548, 140);
            this.tlpSedeElect.TabIndex = 0;
            // 
            // btnVerMas
            // 
            this.btnVerMas.AutoTeclaRapida = true;
            this.btnVerMas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVerMas.Euskera = "&Ikus gehiago";
            this.btnVerMas.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerMas.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnVerMas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerMas.Location = new System.Drawing.Point(423, 34);
            this.btnVerMas.Margin = new System.Windows.Forms.Padding(3, 12, 0, 12);
            this.btnVerMas.Name = "btnVerMas";
            this.btnVerMas.Size = new System.Drawing.Size(108, 30);
            this.btnVerMas.TabIndex = 120;
            this.btnVerMas.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnVerMas.Text = "&Ver más";
            this.btnVerMas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVerMas.UseVisualStyleBackColor = true;
            this.btnVerMas.Click += new System.EventHandler(this.BtnVerMasClick);
            // 
            // cmbSede
            // 
            this.cmbSede.BackColor = System.Drawing.SystemColors.Window;
            this.tlpSedeElect.SetColumnSpan(this.cmbSede, 2);
            this.cmbSede.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbSede.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSede.FormattingEnabled = true;
            this.cmbSede.Location = new System.Drawing.Point(274, 94);
            this.cmbSede.Margin = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.cmbSede.Name = "cmbSede";
            this.cmbSede.Obligatorio = false;
            this.cmbSede.Size = new System.Drawing.Size(257, 24);
            this.cmbSede.TabIndex = 119;
            // 
            // pnlPantalla
            // 
            this.pnlPantalla.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPantalla.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPantalla.Controls.Add(this.tlpPantalla);
            this.pnlPantalla.Location = new System.Drawing.Point(10, 10);
            this.pnlPantalla.Name = "pnlPantalla";
            this.pnlPantalla.Size = new System.Drawing.Size(562, 359);
            this.pnlPantalla.TabIndex = 0;
            // 
            // HAPF00033Preferencias
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 379);
            this.ControlBox = false;
            this.Controls.Add(this.pnlPantalla);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPF00033Preferencias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HAPF00033";
            this.Load += new System.EventHandler(this.HAPF00033PreferenciasLoad);
            this.gBoxIdioma.ResumeLayout(false);
            this.gBoxIdioma.PerformLayout();
            this.tlpPantalla.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            this.gbSedeElect.ResumeLayout(false);
            this.tlpSedeElect.ResumeLayout(false);
            this.tlpSedeElect.PerformLayout();
            this.pnlPantalla.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
