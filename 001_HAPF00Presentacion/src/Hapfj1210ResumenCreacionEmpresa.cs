/*
 * Builds a summary screen with two fixed-layout grids: one has a value column per contributor, the
 * other has row labels plus an optional joint column. From this screen the user can move forward
 * or back. On load it resets the shared folder state and points it at an auxiliary table, builds
 * both grids, runs the summary calculation through Hapf00Puente, and then hands the form to the
 * Hapf00UtilFunciones load and initialise helpers. Both grids share the eleven-row skeleton from
 * AnyadirFilas, so rows 3, 5, 7 and 9 hold the data in each. The small Siguiente button is
 * repositioned against the joint grid whenever the form resizes or the individual grid moves.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using FensaFen.Negocio;
using FensaFen.Utilidades;

#endregion Librerías Específicas

namespace HAPF00.Presentacion
{
    /// <summary>
    ///     Pantalla que muestra el resumen de la declaración (carga).
    /// </summary>
    public class Hapfj1210ResumenCreacionEmpresa : PantallaMarco
    {
        private Panel panel1;
        /// <summary>
        /// Grid with one 100-pixel value column per contributor; it sits in layout column 2, to the
        /// right of the joint grid, and its LocationChanged event repositions the Siguiente button.
        /// </summary>
        private SortedDataGridView msg0EmpNuevaCreacionInd;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Grid holding the row labels and, when Hapf00Puente.ExisteConjunta returns true, one
        /// extra 100-pixel "conjunta" value column.
        /// </summary>
        private SortedDataGridView msg0EmpNuevaCreacionConj;
        /// <summary>
        /// Added to the form's own Controls rather than to panel1, so PosicionarBoton moves it and
        /// brings it to the front to keep it above the panel.
        /// </summary>
        private BotonConFormato btnSiguiente;
        private BotonConFormato btnVolver;

        /// <summary>
        ///     Contenedor de componentes
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Inicializar una nueva instancia de la clase <see cref="Hapfj1210ResumenCreacionEmpresa" />.
        /// </summary>
        public Hapfj1210ResumenCreacionEmpresa() {
            try {
                InitializeComponent();
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        ///     Evento que salta al inicio de cargar la pantalla
        /// </summary>
        /// <param name="sender">Evento</param>
        /// <param name="e">Parámetros adicionales</param>
        private void Hapfj1210ResumenCreacionEmpresaLoad(object sender, EventArgs e) {
            try {
                // Resets the shared folder state before the grids are built and the summary is
                // calculated.
                RellenarDatosCarga();
                // The grids are built before the calculation and the screen load, so their columns
                // and eleven rows already exist when those calls run.
                InicializarGridCDiferencialInd();
                InicializarGridCDiferencialConj();

                var aviso = new AvisoError();
                var colAvisos = new System.Collections.ObjectModel.Collection<AvisoError>();
                // The calculation gets a fresh ParametroCalculo; aviso and colAvisos are passed by
                // reference, so the call can replace or fill them.
                Hapf00Puente.CalculaResumen(new ParametroCalculo(), ref aviso, ref colAvisos);

                Hapf00UtilFunciones.CargarPantalla(this, false);
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Prepara la pantalla segun el tipo de declaración
        /// </summary>
        private void PreparaPantalla() {
            try {
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Borra el estado de la carpeta y fija la tabla auxiliar
        /// </summary>
        private static void RellenarDatosCarga() {
            try {
                // Clears the state of the shared Carpeta00 folder first, then sets the table name
                // on that same state object.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";
            }
            catch (Exception) {
                throw;
            }
        }

        /**
         * Posiciona el botón Siguiente junto a la tabla conjunta.
         */
        private void PosicionarBoton() {
            // GetCellDisplayRectangle(0, 3) needs column 0 to exist, and the Resize handler can
            // fire before Load has built the joint grid; with no columns the button stays where it
            // is.
            if (msg0EmpNuevaCreacionConj.Columns.Count > 0) {
                var rectaCelda = msg0EmpNuevaCreacionConj.GetCellDisplayRectangle(0, 3, false);
                var posicion = rectaCelda.Location;
                // The cell rectangle is relative to the grid. Example: with a rectangle at (0, 40)
                // whose Right is 375, a grid at Y 77 and a button 21 high, 21 / 2 is 10 in integer
                // division, so the button goes to (0 + 372, 40 + 87) = (372, 127).
                posicion.Offset(rectaCelda.Right - 3, msg0EmpNuevaCreacionConj.Location.Y + (btnSiguiente.Height / 2));
                btnSiguiente.Location = posicion;
                btnSiguiente.BringToFront();
            }
        }

        /**
         * Método para añadir las filas a las tablas de la declaración diferencial.
         */
        private static void AnyadirFilas(SortedDataGridView grid) {
            // Eleven rows: a 35-pixel row 0, a hidden 0-pixel row 1, 5-pixel separators at rows 2,
            // 4, 6, 8 and 10, and 45-pixel data rows at 3, 5, 7 and 9.
            grid.Rows.Add(new DataGridViewRow() { Height = 35 });
            grid.Rows.Add(new DataGridViewRow() { Height = 0 });
            grid.Rows.Add(new DataGridViewRow() { Height = 5 });
            grid.Rows.Add(new DataGridViewRow() { Height = 45 });
            grid.Rows.Add(new DataGridViewRow() { Height = 5 });
            grid.Rows.Add(new DataGridViewRow() { Height = 45 });
            grid.Rows.Add(new DataGridViewRow() { Height = 5 });
            grid.Rows.Add(new DataGridViewRow() { Height = 45 });
            grid.Rows.Add(new DataGridViewRow() { Height = 5 });
            grid.Rows.Add(new DataGridViewRow() { Height = 45 });
            grid.Rows.Add(new DataGridViewRow() { Height = 5 });
            // The row heights sum to 35 + 0 + 5 × 5 + 4 × 45 = 240 pixels; the grid is set 6
            // pixels taller than that.
            grid.Height = 246;
            grid.Rows[2].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
            // Writes into column 1 ("campos"), so both callers must add their "literales" and
            // "campos" columns before calling this.
            grid[1, 3].Value = "txt1DIENCEXC";
            grid.Rows[4].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
            grid[1, 5].Value = "txt1DIENCACT";
            grid.Rows[6].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
            grid[1, 7].Value = "txt1DIENCDED";
            grid.Rows[8].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
            grid[1, 9].Value = "txt1DIENCPEN";
            grid.Rows[10].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
        }

        /**
         * Inicializa la tabla de creación diferencial individual.
         */
        private void InicializarGridCDiferencialInd() {
            // Contributor count; it sets both the number of value columns and the grid width.
            short contribuyentes = HAPFUtilFunciones.NumeroContribuyentes(
                Hapf00Declaraciones.ListaContribuyentes);
            msg0EmpNuevaCreacionInd.Columns.Clear();
            Hapf00UtilFunciones.ConfigurarGrid(msg0EmpNuevaCreacionInd, true);
            Hapf00UtilFunciones.AddColumnRejilla(
                    msg0EmpNuevaCreacionInd, string.Empty, 0, false, true, DataGridViewContentAlignment.NotSet,
                    "literales", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(
                msg0EmpNuevaCreacionInd, string.Empty, 0, false, true, DataGridViewContentAlignment.NotSet,
                "campos", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

            // Value columns are named from contribuyente3 upward; with two contributors they are
            // contribuyente3 and contribuyente4.
            for (int i = 0; i < contribuyentes; i++) {
                Hapf00UtilFunciones.AddColumnRejilla(
                            msg0EmpNuevaCreacionInd, string.Empty, 100, true, true, 
                            DataGridViewContentAlignment.MiddleRight, 
                            string.Format(System.Globalization.CultureInfo.InvariantCulture, "contribuyente{0}", i + 3), 
                            Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            }

            AnyadirFilas(msg0EmpNuevaCreacionInd);

            // Up to four contributors the width is 100 per column plus 3, so two give 203; above
            // four it is capped at 403, the width for four columns, and the height grows by 17
            // pixels.
            if (contribuyentes > 4) {
                msg0EmpNuevaCreacionInd.Height += 17;
                msg0EmpNuevaCreacionInd.Width = 403;
            }
            else {
                msg0EmpNuevaCreacionInd.Width = 100 * contribuyentes + 3;
            }

            Hapf00UtilFunciones.RellenarNumPerGrid(msg0EmpNuevaCreacionInd, false);
            Hapf00UtilFunciones.HacerGrisFilasGrid(msg0EmpNuevaCreacionInd);
        }

        /**
         * Inicializa la tabla de creación diferencial conjunta.
         */
        private void InicializarGridCDiferencialConj() {
            // Starts from an empty grid so that a repeated load does not add columns twice.
            msg0EmpNuevaCreacionConj.Columns.Clear();
            Hapf00UtilFunciones.ConfigurarGrid(msg0EmpNuevaCreacionConj, true);
            Hapf00UtilFunciones.AddColumnRejilla(
                msg0EmpNuevaCreacionConj, String.Empty, 375, true, true, DataGridViewContentAlignment.NotSet,
                "literales", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(
                msg0EmpNuevaCreacionConj, String.Empty, 0, false, true, DataGridViewContentAlignment.NotSet,
                "campos", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

            // The skeleton rows are added before the optional conjunta column, which then gets
            // cells in those existing rows.
            AnyadirFilas(msg0EmpNuevaCreacionConj);

            if (Hapf00Puente.ExisteConjunta()) {
                // 478 is the 375-pixel label column, one 100-pixel value column and 3 pixels;
                // without a joint column the width is 375 + 3 = 378.
                msg0EmpNuevaCreacionConj.Width = 478;
                Hapf00UtilFunciones.AddColumnRejilla(msg0EmpNuevaCreacionConj, String.Empty, 100, true, 
                    true, DataGridViewContentAlignment.MiddleRight, 
                    "conjunta", Hapf00UtilFunciones.TipoColumna.TipoTextBox); 
            }
            else {
                msg0EmpNuevaCreacionConj.Width = 378;
            }

            // Labels go in column 0 of the four data rows, beside the field names AnyadirFilas put
            // in column 1.
            msg0EmpNuevaCreacionConj[0, 3].Value = Hapf00Puente.ObtenerLiteral("HAPFJ1210_t1");
            msg0EmpNuevaCreacionConj[0, 5].Value = Hapf00Puente.ObtenerLiteral("HAPFJ1210_t2");
            msg0EmpNuevaCreacionConj[0, 7].Value = Hapf00Puente.ObtenerLiteral("HAPFJ1210_t3");
            msg0EmpNuevaCreacionConj[0, 9].Value = Hapf00Puente.ObtenerLiteral("HAPFJ1210_t4");

            Hapf00UtilFunciones.RellenarNumPerGrid(msg0EmpNuevaCreacionConj, true);

            // Runs only after the rows exist, since it reads the display rectangle of cell (0, 3).
            PosicionarBoton();
            Hapf00UtilFunciones.HacerGrisFilasGrid(msg0EmpNuevaCreacionConj);
        }

        /// <summary>
        /// Evento cuando se redimensiona la página
        /// </summary>
        /// <param name="sender">Evento</param>
        /// <param name="e">Parámetros adicionales</param>
        private void Hapfj1210ResumenCreacionEmpresaResize(object sender, EventArgs e) {
            // Wired to the form's Resize and to the individual grid's LocationChanged; that grid
            // sits right of the joint grid, so width changes that shift it also move the button.
            PosicionarBoton();
        }

        /**
         * Evento saltado al pulsar el botón Siguiente.
         */
        private void BtnSiguienteClick(object sender, EventArgs e) {
            // Passes the calling form and a fixed code to CargarMarco; BtnVolverClick does the
            // same with a different code.
            Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 1128);
        }

        private void BtnVolverClick(object sender, EventArgs e) {
            Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 1115);
        }

        /// <summary>
        /// Libera los recursos que utiliza el Formulario.
        /// </summary>
        /// <param name="disposing">¿Debe liberar también los recursos administrados? (true | false)</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest of the
            // form's teardown.
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        ///     Método necesario para admitir el Diseñador. No se puede modificar
        ///     el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Hapfj1210ResumenCreacionEmpresa));
            panel1 = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            msg0EmpNuevaCreacionInd = new SortedDataGridView();
            msg0EmpNuevaCreacionConj = new SortedDataGridView();
            btnVolver = new BotonConFormato();
            btnSiguiente = new BotonConFormato();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(msg0EmpNuevaCreacionInd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(msg0EmpNuevaCreacionConj)).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(953, 500);
            panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(msg0EmpNuevaCreacionInd, 2, 1);
            tableLayoutPanel1.Controls.Add(msg0EmpNuevaCreacionConj, 1, 1);
            tableLayoutPanel1.Controls.Add(btnVolver, 2, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            tableLayoutPanel1.Size = new System.Drawing.Size(951, 498);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // msg0EmpNuevaCreacionInd
            // 
            msg0EmpNuevaCreacionInd.Location = new System.Drawing.Point(269, 77);
            msg0EmpNuevaCreacionInd.Name = "msg0EmpNuevaCreacionInd";
            msg0EmpNuevaCreacionInd.Size = new System.Drawing.Size(240, 150);
            msg0EmpNuevaCreacionInd.TabIndex = 0;
            msg0EmpNuevaCreacionInd.LocationChanged += new System.EventHandler(Hapfj1210ResumenCreacionEmpresaResize);
            // 
            // msg0EmpNuevaCreacionConj
            // 
            msg0EmpNuevaCreacionConj.Location = new System.Drawing.Point(23, 77);
            msg0EmpNuevaCreacionConj.Name = "msg0EmpNuevaCreacionConj";
            msg0EmpNuevaCreacionConj.Size = new System.Drawing.Size(240, 150);
            msg0EmpNuevaCreacionConj.TabIndex = 0;
            // 
            // btnVolver
            // 
            btnVolver.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnVolver.AutoTeclaRapida = true;
            btnVolver.Euskera = "Itzuli";
            btnVolver.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnVolver.Image = Properties.Resources.ico_Volver;
            btnVolver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnVolver.Location = new System.Drawing.Point(374, 233);
            btnVolver.Name = "btnVolver";
            btnVolver.Size = new System.Drawing.Size(135, 40);
            btnVolver.TabIndex = 3;
            btnVolver.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            btnVolver.Text = "Volver";
            btnVolver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnVolver.UseVisualStyleBackColor = true;
            btnVolver.Click += new System.EventHandler(BtnVolverClick);
            // 
            // btnSiguiente
            // 
            btnSiguiente.AutoTeclaRapida = true;
            btnSiguiente.Euskera = "";
            btnSiguiente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSiguiente.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguiente.Image")));
            btnSiguiente.Location = new System.Drawing.Point(225, 550);
            btnSiguiente.Name = "btnSiguiente";
            btnSiguiente.Size = new System.Drawing.Size(24, 21);
            btnSiguiente.TabIndex = 4;
            btnSiguiente.Tamanio = BotonConFormato.TipoTamanio.SubpantallaR;
            btnSiguiente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSiguiente.Click += new System.EventHandler(BtnSiguienteClick);
            // 
            // Hapfj1210ResumenCreacionEmpresa
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panel1);
            Controls.Add(btnSiguiente);
            Name = "Hapfj1210ResumenCreacionEmpresa";
            Size = new System.Drawing.Size(984, 642);
            Load += new System.EventHandler(Hapfj1210ResumenCreacionEmpresaLoad);
            Resize += new System.EventHandler(Hapfj1210ResumenCreacionEmpresaResize);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(msg0EmpNuevaCreacionInd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(msg0EmpNuevaCreacionConj)).EndInit();
            ResumeLayout(false);

        }

        #endregion Código generado por el Diseñador de Windows Forms
    }
}
