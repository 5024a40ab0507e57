/*
 * Shows three clickable rows, each a button beside a bilingual label, and turns a button click
 * into a request for the calling frame to load another screen. The shared click handler reads a
 * numeric index out of the clicked button's Name and maps 0, 1 and 2 to frame codes 800, 801 and
 * 802. On load, the shared utility routines set up the screen before the local preparation step
 * runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FensaFen.Logica;

namespace HAPF00.Presentacion
{
    /// <inheritdoc />
    /// <summary> Form para crear el primer estado de la pantalla de Selección de imputación de rentas. </summary>
    public class Hapfg0000SeleccionImputacionRentas : PantallaMarco
    {
        #region Controles

        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel2;
        private BotonConFormato btnImputacionRentaIndex0;
        private LabelConFormato lblImputacionRentandex0;
        private BotonConFormato btnImputacionRentaIndex1;
        private LabelConFormato lblImputacionRentandex1;
        private BotonConFormato btnImputacionRentaIndex2;
        private LabelConFormato lblImputacionRentandex2;
        private IContainer components = null;

        #endregion Controles

        #region Constructor

        /// <inheritdoc />
        /// <summary> Inicializa la clase con los valores por defecto. </summary>
        public Hapfg0000SeleccionImputacionRentas()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Constructor

        #region Form_Load

        /// <summary>
        /// The two utility calls run before PreparaPantalla. PreparaPantalla has an empty body, so
        /// at present the screen's behaviour comes entirely from the utility calls and the click
        /// handler.
        /// </summary>
        private void Hapfg0000SeleccionImputacionRentasLoad(object sender, EventArgs e)
        {
            Hapf00UtilFunciones.CargarPantalla(this);
            Hapf00UtilFunciones.Inicializar(this);
            PreparaPantalla();
        }

        #endregion Form_Load

        #region Preparar pantalla
        /// <inheritdoc />
        /// <summary> Método que prepara la pantalla para empezar a trabajar: Pinta la pantalla anterior, carga los datos de "carga",..  </summary>
        private void PreparaPantalla()
        {
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Preparar pantalla

        //----------------------------------------------------------------------//
        //-------------------- PROCEDIMIENTOS --------------------------------//
        //----------------------------------------------------------------------//

        #region BTN_Imputacion_Renta_Click

        private void BtnImputacionRentaClick(object sender, EventArgs e)
        {
            string nombre = string.Empty;
            int index = 0;
            // The index comes from the control's Name, not from its position or its text. The
            // three buttons are named with the suffixes Index0, Index1 and Index2, so renaming a
            // button can change which frame it opens.
            Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato) sender).Name, ref nombre, ref index);
            switch (index)
            {
                case 0:
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 800, new object[0]);
                    break;
                case 1:
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 801, new object[0]);
                    break;
                case 2:
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 802, new object[0]);
                    break;
                // Any index outside 0 to 2 is ignored, so the click does nothing.
                default:
                    break;
            }
        }

        #endregion BTN_Imputacion_Renta_Click

        #region Diseñador

        /// <summary> Libera los recursos utilizados. </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image of each button is read from the form's resources. The rows are sized 35.97%,
        /// three of 9.35% and 35.97%, and the columns 25%, auto, 50% and 25%, so the three button
        /// and label rows sit centred in the panel.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(Hapfg0000SeleccionImputacionRentas));
            panel1 = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            btnImputacionRentaIndex0 = new BotonConFormato();
            lblImputacionRentandex0 = new LabelConFormato();
            btnImputacionRentaIndex1 = new BotonConFormato();
            lblImputacionRentandex1 = new LabelConFormato();
            btnImputacionRentaIndex2 = new BotonConFormato();
            lblImputacionRentandex2 = new LabelConFormato();
            panel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            //
            // panel1
            //
            panel1.AutoScroll = true;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(tableLayoutPanel2);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(984, 730);
            panel1.TabIndex = 1;
            //
            // tableLayoutPanel2
            //
            tableLayoutPanel2.AutoScroll = true;
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.Controls.Add(btnImputacionRentaIndex0, 1, 1);
            tableLayoutPanel2.Controls.Add(lblImputacionRentandex0, 2, 1);
            tableLayoutPanel2.Controls.Add(btnImputacionRentaIndex1, 1, 2);
            tableLayoutPanel2.Controls.Add(lblImputacionRentandex1, 2, 2);
            tableLayoutPanel2.Controls.Add(btnImputacionRentaIndex2, 1, 3);
            tableLayoutPanel2.Controls.Add(lblImputacionRentandex2, 2, 3);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 5;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 35.97122F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 9.352518F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 9.352518F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 9.352518F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 35.97122F));
            tableLayoutPanel2.Size = new Size(982, 728);
            tableLayoutPanel2.TabIndex = 12;
            //
            // btnImputacionRentaIndex0
            //
            btnImputacionRentaIndex0.AutoTeclaRapida = true;
            btnImputacionRentaIndex0.BackColor = Color.White;
            btnImputacionRentaIndex0.Euskera = "";
            btnImputacionRentaIndex0.FlatAppearance.BorderColor = Color.FromArgb(102, 102, 102);
            btnImputacionRentaIndex0.FlatAppearance.MouseDownBackColor = Color.White;
            btnImputacionRentaIndex0.FlatAppearance.MouseOverBackColor = Color.White;
            btnImputacionRentaIndex0.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnImputacionRentaIndex0.Image = (Image) resources.GetObject("btnImputacionRentaIndex0.Image");
            btnImputacionRentaIndex0.Location = new Point(241, 264);
            btnImputacionRentaIndex0.Name = "btnImputacionRentaIndex0";
            btnImputacionRentaIndex0.Size = new Size(24, 21);
            btnImputacionRentaIndex0.TabIndex = 0;
            btnImputacionRentaIndex0.Tamanio = BotonConFormato.TipoTamanio.SubpantallaR;
            btnImputacionRentaIndex0.TextAlign = ContentAlignment.MiddleRight;
            btnImputacionRentaIndex0.UseVisualStyleBackColor = false;
            btnImputacionRentaIndex0.Click += BtnImputacionRentaClick;
            //
            // lblImputacionRentandex0
            //
            lblImputacionRentandex0.Bloqueado = false;
            lblImputacionRentandex0.Dock = DockStyle.Fill;
            lblImputacionRentandex0.Euskera = "Aldi baterako enpresa elkarteak eta ekonomia intereseko taldeak";
            lblImputacionRentandex0.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblImputacionRentandex0.ForeColor = Color.FromArgb(102, 102, 102);
            lblImputacionRentandex0.Location = new Point(271, 261);
            lblImputacionRentandex0.Name = "lblImputacionRentandex0";
            lblImputacionRentandex0.Obligatorio = false;
            lblImputacionRentandex0.Padding = new Padding(0, 6, 0, 0);
            lblImputacionRentandex0.Size = new Size(470, 35);
            lblImputacionRentandex0.TabIndex = 1;
            lblImputacionRentandex0.Text = "Uniones temporales de empresas y Agrupaciones de interés económico";
            //
            // btnImputacionRentaIndex1
            //
            btnImputacionRentaIndex1.AutoTeclaRapida = true;
            btnImputacionRentaIndex1.BackColor = Color.White;
            btnImputacionRentaIndex1.Euskera = "";
            btnImputacionRentaIndex1.FlatAppearance.BorderColor = Color.FromArgb(102, 102, 102);
            btnImputacionRentaIndex1.FlatAppearance.MouseDownBackColor = Color.White;
            btnImputacionRentaIndex1.FlatAppearance.MouseOverBackColor = Color.White;
            btnImputacionRentaIndex1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnImputacionRentaIndex1.Image = (Image) resources.GetObject("btnImputacionRentaIndex1.Image");
            btnImputacionRentaIndex1.Location = new Point(241, 332);
            btnImputacionRentaIndex1.Name = "btnImputacionRentaIndex1";
            btnImputacionRentaIndex1.Size = new Size(24, 21);
            btnImputacionRentaIndex1.TabIndex = 2;
            btnImputacionRentaIndex1.Tamanio = BotonConFormato.TipoTamanio.SubpantallaR;
            btnImputacionRentaIndex1.TextAlign = ContentAlignment.MiddleRight;
            btnImputacionRentaIndex1.UseVisualStyleBackColor = false;
            btnImputacionRentaIndex1.Click += BtnImputacionRentaClick;
            //
            // lblImputacionRentandex1
            //
            lblImputacionRentandex1.Bloqueado = false;
            lblImputacionRentandex1.Dock = DockStyle.Fill;
            lblImputacionRentandex1.Euskera = "Nazioarteko gardentasun fiskala";
            lblImputacionRentandex1.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblImputacionRentandex1.ForeColor = Color.FromArgb(102, 102, 102);
            lblImputacionRentandex1.Location = new Point(271, 329);
            lblImputacionRentandex1.Name = "lblImputacionRentandex1";
            lblImputacionRentandex1.Obligatorio = false;
            lblImputacionRentandex1.Padding = new Padding(0, 6, 0, 0);
            lblImputacionRentandex1.Size = new Size(470, 35);
            lblImputacionRentandex1.TabIndex = 3;
            lblImputacionRentandex1.Text = "Transparencia fiscal internacional";
            //
            // btnImputacionRentaIndex2
            //
            btnImputacionRentaIndex2.AutoTeclaRapida = true;
            btnImputacionRentaIndex2.BackColor = Color.White;
            btnImputacionRentaIndex2.Euskera = "";
            btnImputacionRentaIndex2.FlatAppearance.BorderColor = Color.FromArgb(102, 102, 102);
            btnImputacionRentaIndex2.FlatAppearance.MouseDownBackColor = Color.White;
            btnImputacionRentaIndex2.FlatAppearance.MouseOverBackColor = Color.White;
            btnImputacionRentaIndex2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnImputacionRentaIndex2.Image = (Image) resources.GetObject("btnImputacionRentaIndex2.Image");
            btnImputacionRentaIndex2.Location = new Point(241, 400);
            btnImputacionRentaIndex2.Name = "btnImputacionRentaIndex2";
            btnImputacionRentaIndex2.Size = new Size(24, 21);
            btnImputacionRentaIndex2.TabIndex = 4;
            btnImputacionRentaIndex2.Tamanio = BotonConFormato.TipoTamanio.SubpantallaR;
            btnImputacionRentaIndex2.TextAlign = ContentAlignment.MiddleRight;
            btnImputacionRentaIndex2.UseVisualStyleBackColor = false;
            btnImputacionRentaIndex2.Click += BtnImputacionRentaClick;
            //
            // lblImputacionRentandex2
            //
            lblImputacionRentandex2.Bloqueado = false;
            lblImputacionRentandex2.Dock = DockStyle.Fill;
            lblImputacionRentandex2.Euskera = "Paradisu fiskaletan eratutako inbertsio kolektiboko erakundeetako partaidetzak";
            lblImputacionRentandex2.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblImputacionRentandex2.ForeColor = Color.FromArgb(102, 102, 102);
            lblImputacionRentandex2.Location = new Point(271, 397);
            lblImputacionRentandex2.Name = "lblImputacionRentandex2";
            lblImputacionRentandex2.Obligatorio = false;
            lblImputacionRentandex2.Size = new Size(470, 68);
            lblImputacionRentandex2.TabIndex = 5;
            lblImputacionRentandex2.Text = "Participaciones en instituciones de inversión colectiva constituidas en paraísos fiscales";
            //
            // Hapfg0000SeleccionImputacionRentas
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 730);
            Controls.Add(panel1);
            Name = "Hapfg0000SeleccionImputacionRentas";
            Load += Hapfg0000SeleccionImputacionRentasLoad;
            panel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Diseñador
    }
}
