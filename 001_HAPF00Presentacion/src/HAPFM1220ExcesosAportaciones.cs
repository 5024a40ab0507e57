/*
 * Shows pension-plan contribution excesses for each taxpayer in a grid of amounts, with a second
 * grid of row labels beside it. On load, both grids get the same row layout from AnyadirFilas so
 * their rows line up, and the taxpayer list fills the headers and the hidden per-column person
 * numbers. RellenarGrid then reads amounts from the THAPF0RD temporary table for each column. The
 * SubPantalla code chooses the title, the Individual/Conjunta label, the dark shading and the
 * record type queried. RellenarGrid overwrites the shared Carpeta00.estado for its queries and
 * restores it afterwards, and the back button leaves through GuardarCancelarRenta.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// HapfM1220ExcesosAportaciones:    Muestra la ventana de Excesos de Aportaciones
    /// Intervención que la llama:       Participes.B01 excesosF : M - Excesos de Aportaciones a planes al
    /// Pantalla (funcionalidad):        M.S.1.2.2 Captura de Datos - Cálculo Excesos de Aportaciones a Planes de Pensiones
    /// </summary>
    public partial class HapfM1220ExcesosAportaciones : PantallaMarco
    {
        /// <summary>
        /// Set during load from Hapf00Puente.ExisteConjunta().
        /// </summary>
        private Boolean existeConjuta = false;
       
        /// <summary>
        /// HapfM1220ExcesosAportaciones
        /// </summary>
        /// <exception cref="Exception">Error al inicializar la pantalla</exception>
        public HapfM1220ExcesosAportaciones()
        {
            // Any failure building the designer controls propagates to the caller unchanged.
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// HapfM1220ExcesosAportacionesLoad
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <exception cref="Exception">Error controlado en ConfigurarGrid</exception>
        private void HapfM1220ExcesosAportacionesLoad(object sender, EventArgs e)
        {
            try
            {
                // Order matters: InicializarGrid writes each column's NumPer into row 1, and
                // PreparaPantalla reads it back through RellenarGrid.
                InicializarGrid();
                InicializarGridLiterales();
                RellenarDatosCarga();
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                // Codes 240x and 241x share a title, differing only as individual or joint (see
                // DatosIndividual). Any code not listed leaves Text unchanged.
                switch (Hapf00Declaraciones.SubPantalla)
                {
                    case 2401:
                    case 2411:
                        Text = Hapf00Puente.ObtenerLiteral("HAPFM1220_t05");
                        break;
                    case 2402:
                    case 2412:
                        Text = Hapf00Puente.ObtenerLiteral("HAPFM1220_t06");
                        break;
                    case 2403:
                    case 2413:
                        Text = Hapf00Puente.ObtenerLiteral("HAPFM1220_t07");
                        break;
                    case 2404:
                    case 2414:
                        Text = Hapf00Puente.ObtenerLiteral("HAPFM1220_t08");
                        break;
                    case 2405:
                    case 2415:
                        Text = Hapf00Puente.ObtenerLiteral("HAPFM1220_t09");
                        break;
                }

                existeConjuta = Hapf00Puente.ExisteConjunta();
            } 
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// RellenarDatosCarga
        /// </summary>
        private void RellenarDatosCarga()
        {
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
        }

        /// <summary>
        /// PreparaPantalla
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                RellenarGrid();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// InicializarGrid
        /// </summary>
        /// <exception cref="Exception"> Error controlado en ConfigurarGrid</exception>
        private void InicializarGrid()
        {
            //Crear Columnas Grid
            short numContribuyentes = FensaFen.Utilidades.HAPFUtilFunciones.NumeroContribuyentes(Hapf00Declaraciones.ListaContribuyentes);

            // Columns are cleared first so that rebuilding adds no duplicates. Each taxpayer gets
            // a 100-wide column named from index+3, so two taxpayers give contribuyente3 and
            // contribuyente4.
            msg0ExcAportacion.Columns.Clear();
            //Ini configuración del Grid
            Hapf00UtilFunciones.ConfigurarGrid(msg0ExcAportacion, true);
            for (int i = 0; i < numContribuyentes; i++)
            {
                Hapf00UtilFunciones.AddColumnRejilla(msg0ExcAportacion, String.Empty,
                                                     100, true, true, DataGridViewContentAlignment.MiddleRight,
                                                     string.Format(CultureInfo.InvariantCulture,
                                                                   "contribuyente{0}", (i + 3)), Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            }

            //Añadir filas
            AnyadirFilas(msg0ExcAportacion);

            //Poner color
            Hapf00UtilFunciones.HacerGrisFilasGrid(msg0ExcAportacion);

            // On the 2403/2413 screens, rows 2 to 7 get dark shading. When Casado(false) is true
            // every call passes 2 as the last argument; otherwise rows 2 to 6 pass 1 and row 7
            // still passes 2.
            if (ExcesosFavorConyuge())
            {
                if (Hapf00Puente.Casado(false))
                {
                    Hapf00UtilFunciones.HacerGrisOscuroFilaGrid(msg0ExcAportacion, 2, 2);
                    Hapf00UtilFunciones.HacerGrisOscuroFilaGrid(msg0ExcAportacion, 3, 2);
                    Hapf00UtilFunciones.HacerGrisOscuroFilaGrid(msg0ExcAportacion, 4, 2);
                    Hapf00UtilFunciones.HacerGrisOscuroFilaGrid(msg0ExcAportacion, 5, 2);
                    Hapf00UtilFunciones.HacerGrisOscuroFilaGrid(msg0ExcAportacion, 6, 2);
                    Hapf00UtilFunciones.HacerGrisOscuroFilaGrid(msg0ExcAportacion, 7, 2);
                }
                else
                {
                    Hapf00UtilFunciones.HacerGrisOscuroFilaGrid(msg0ExcAportacion, 2, 1);
                    Hapf00UtilFunciones.HacerGrisOscuroFilaGrid(msg0ExcAportacion, 3, 1);
                    Hapf00UtilFunciones.HacerGrisOscuroFilaGrid(msg0ExcAportacion, 4, 1);
                    Hapf00UtilFunciones.HacerGrisOscuroFilaGrid(msg0ExcAportacion, 5, 1);
                    Hapf00UtilFunciones.HacerGrisOscuroFilaGrid(msg0ExcAportacion, 6, 1);
                    Hapf00UtilFunciones.HacerGrisOscuroFilaGrid(msg0ExcAportacion, 7, 2);
                }
            }

            //Modificación para que cuando se muestran mas de 4 columnas el grid ocupe toda la página
            if(numContribuyentes>4)
            {
                // With more than four taxpayers the grid is held at a fixed width of 403 and made
                // 17 taller.
                msg0ExcAportacion.Height += 17;
                msg0ExcAportacion.Width = 403;
            }
            else
            {
                // Width is 100 per column plus 3, so three taxpayers give 303.
                msg0ExcAportacion.Width = (100 * numContribuyentes) + 3;
            }

            //dniOEstado
            short i1 = 0;
            foreach (FensaFen.Negocio.Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
            {
                // Only taxpayers with LiteralC or LiteralE set take a column, and i1 advances only
                // for them, so the filled columns are packed from the left.
                if(!string.IsNullOrEmpty(contribuyente.LiteralC) || !string.IsNullOrEmpty(contribuyente.LiteralE))
                {
                    // Row 1 has height 0, so it is not displayed, but RellenarGrid reads this
                    // person number back to query each column's data.
                    msg0ExcAportacion[i1, 1].Value = contribuyente.NumPer;
                    string Nom = string.Empty;
                    string Ape1 = string.Empty;
                    string Ape2 = string.Empty;
                    FensaFen.Utilidades.HAPFUtilFunciones.SepararNombreApellidos(contribuyente.ApeNom, ref Nom, ref Ape1, ref Ape2);
                    // When splitting ApeNom leaves all three parts empty, the DNI is used as the
                    // header. Otherwise the parts are shown in the order Ape2, Nom, Ape1.
                    if (String.IsNullOrEmpty(Ape2) && String.IsNullOrEmpty(Nom) && String.IsNullOrEmpty(Ape1))
                    {
                        //Mostrar el Dni
                        msg0ExcAportacion[i1, 0].Value = contribuyente.Dni;
                    }
                    else
                    {
                        //Mostrar nombre
                        //Mostrar en la cabecera del grid el nombre de los contribuyente
                        msg0ExcAportacion[i1, 0].Value = string.Format("{0} {1} {2}", Ape2, Nom, Ape1);
                    }

                    i1++;
                }
            }

            // Header row text is drawn in RGB 204,6,102. The selection colour is set to match so
            // that selecting a header cell does not change its colour.
            msg0ExcAportacion.Rows[0].DefaultCellStyle.ForeColor = Color.FromArgb(204, 6, 102);
            msg0ExcAportacion.Rows[0].DefaultCellStyle.SelectionForeColor = msg0ExcAportacion.Rows[0].DefaultCellStyle.ForeColor;
        }

        /// <summary>
        /// InicializarGridLiterales
        /// </summary>
        /// <exception cref="Exception">Error controlado en ConfigurarGrid</exception>
        private void InicializarGridLiterales()
        {
            //Crear Columnas Grid
            msg0ExcAportacionLiterales.Columns.Clear();
            //Ini configuración del Grid
            Hapf00UtilFunciones.ConfigurarGrid(msg0ExcAportacionLiterales, true);
            // A single 490-wide column holds the labels; the width of 493 below follows the same
            // plus-3 rule as the amounts grid.
            Hapf00UtilFunciones.AddColumnRejilla(msg0ExcAportacionLiterales, String.Empty,
                                                 490, true, true, DataGridViewContentAlignment.NotSet,
                                                 "literales", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

            //Añadir filas
            AnyadirFilas(msg0ExcAportacionLiterales);
            msg0ExcAportacionLiterales.Width = 493;

            //Añadir los literales
            if (DatosIndividual())
                msg0ExcAportacionLiterales[0, 2].Value = Hapf00Puente.ObtenerLiteral("Eti_Individual").ToUpper(CultureInfo.InvariantCulture);
            else
                msg0ExcAportacionLiterales[0, 2].Value = Hapf00Puente.ObtenerLiteral("Eti_Conjunta").ToUpper(CultureInfo.InvariantCulture);

            // Rows 3 to 7 label the five data rows that RellenarGrid fills from NUMELE 1 to 5. The
            // Individual/Conjunta text set above goes in row 2, which AnyadirFilas makes
            // invisible.
            msg0ExcAportacionLiterales[0, 3].Value = Hapf00Puente.ObtenerLiteral("HAPFM1220_t00");
            msg0ExcAportacionLiterales[0, 4].Value = Hapf00Puente.ObtenerLiteral("HAPFM1220_t01");
            msg0ExcAportacionLiterales[0, 5].Value = Hapf00Puente.ObtenerLiteral("HAPFM1220_t02");
            msg0ExcAportacionLiterales[0, 6].Value = Hapf00Puente.ObtenerLiteral("HAPFM1220_t03");
            msg0ExcAportacionLiterales[0, 7].Value = Hapf00Puente.ObtenerLiteral("HAPFM1220_t04");

            //Poner color
            Hapf00UtilFunciones.HacerGrisFilasGrid(msg0ExcAportacionLiterales);
        }

        /// <summary>
        /// AnyadirFilas
        /// </summary>
        /// <param name="grid"></param>
        ///
        private void AnyadirFilas(SortedDataGridView grid)
        {
            // Shared row layout: row 0 is a 35-high header, row 1 has zero height, row 2 is
            // hidden, and rows 3 to 7 are the five 45-high data rows.
            grid.Rows.Add(new DataGridViewRow() {Height = 35});
            grid.Rows.Add(new DataGridViewRow() {Height = 0});
            grid.Rows.Add(new DataGridViewRow() {Height = 0, Visible = false});

            const int filasDatos = 5;
            for (int i = 0; i < filasDatos; i++)
            {
                grid.Rows.Add(new DataGridViewRow() { Height = 45 });
            }

            // Height is 5*45+41 = 266. The hidden and zero-height rows add nothing to it.
            grid.Height = (filasDatos*45)+41;

        }

        /// <summary>
        /// ExcesosFavorConyuge()
        /// </summary>
        /// <returns>excFC</returns>
        private bool ExcesosFavorConyuge()
        {
            // True only for SubPantalla 2403 or 2413.
            bool excFC = false;

            if (Hapf00Declaraciones.SubPantalla == 2403 || Hapf00Declaraciones.SubPantalla == 2413)
                excFC = true;

            return excFC;
        }

        /// <summary>
        /// DatosIndividual()
        /// </summary>
        /// <returns>individual</returns>
        private bool DatosIndividual()
        {
            bool individual = false;

            // True for 2401 to 2405. False for 2411 to 2415 and for any other code.
            if (Hapf00Declaraciones.SubPantalla == 2401 || Hapf00Declaraciones.SubPantalla == 2402 || Hapf00Declaraciones.SubPantalla == 2403 || Hapf00Declaraciones.SubPantalla == 2404 || Hapf00Declaraciones.SubPantalla == 2405)
                individual = true;

            return individual;
        }

        /// <summary>
        /// RellenarGrid
        /// </summary>
        /// <exception cref="Exception">Error al leer un valor de la Tabla Temporal</exception>
        private void RellenarGrid()
        {
            short i;
            int valor;
            var estadoCopia = new FensaFen.Negocio.Estado();

            try
            {
                // The shared estado is saved to a local copy and then cleared, so each query runs
                // with only numPer1, tipo and nomTabla set. The finally block puts the saved state
                // back even if a read throws.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // One pass per column. The person number comes from hidden row 1, which
                // InicializarGrid filled.
                for (i = 0; (i <= (msg0ExcAportacion.Columns.Count - 1));i++)
                {
                    var numPer = Convert.ToInt16(msg0ExcAportacion[i,1].Value,CultureInfo.InvariantCulture);
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = numPer;

                    short pensiones = 0; 
                    // Record type per screen: 2401 to 2405 map to 34, 35, 36, 32, 37, and 2411 to
                    // 2415 map to 44, 45, 46, 42, 47. Any other code queries with 0.
                    switch (Hapf00Declaraciones.SubPantalla)
                    {
                        case 2401: pensiones = 34; break;
                        case 2402: pensiones = 35; break;
                        case 2403: pensiones = 36; break;
                        case 2404: pensiones = 32; break;
                        case 2405: pensiones = 37; break;
                        case 2411: pensiones = 44; break;
                        case 2412: pensiones = 45; break;
                        case 2413: pensiones = 46; break;
                        case 2414: pensiones = 42; break;
                        case 2415: pensiones = 47; break;
                    }
                    Hapf00Declaraciones.Carpeta00.estado.tipo = pensiones;
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";

                    //Buscar los totales de los excesos de Articulos sobre los trabajos 
                    var col = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD);
                    foreach (var item in col)
                    {
                        // NUMELE is shifted by 2 to find the grid row, so NUMELE 1 goes to row 3
                        // (the first data row) and NUMELE 5 to row 7.
                        valor = Convert.ToInt32(item["NUMELE"], CultureInfo.InvariantCulture) + 2;
                        // APORTA is parsed and formatted in the current culture with group
                        // separators and two decimals, so 1234.5 shows as 1.234,50 under a Spanish
                        // culture.
                        msg0ExcAportacion[i, valor].Value  = string.Format(CultureInfo.CurrentCulture, "{0:###,###,##0.00}", Convert.ToDecimal(item["APORTA"].ToString(),CultureInfo.CurrentCulture));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Restores the caller's estado, including the THAPF0RD nomTabla set earlier by
                // RellenarDatosCarga.
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        #region Finalizacion
        /// <summary>
        /// Botón VolverClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <exception cref="PresentacionException">Error controlado en el tratamiento de excepciones en la pantalla</exception>
        /// <exception cref="Hapf00Exception">Error controlado en la carga de pantallas</exception>
        /// <exception cref="Exception">Error al procesar para Guardar, Cancelar o Volver Renta</exception>
        private void BtnVolverClick(object sender, EventArgs e)
        {
            try
            {
                // Screen 24 is loaded into the calling frame only when GuardarCancelarRenta
                // returns true; otherwise this screen stays open.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, String.Empty, false, epResultadoError))
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 24, new object[] { });
            }
            catch (PresentacionException)
            {
                // PresentacionException is passed up untouched. Any other error is reported
                // through TratamientoError with this method's name appended and is not rethrown.
                throw;
            }
            catch (Exception f)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(f.Message + Environment.NewLine + "HapfM1220ExcesosAportaciones.BtnVolverClick", false, true);
            }
        }
        #endregion

        #region Dispose y InitializeComponent

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.msg0ExcAportacion = new HAPF00.Presentacion.SortedDataGridView();
            this.msg0ExcAportacionLiterales = new HAPF00.Presentacion.SortedDataGridView();
            this.btnVolver = new HAPF00.Presentacion.BotonConFormato();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msg0ExcAportacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msg0ExcAportacionLiterales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 642);
            this.panel1.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.msg0ExcAportacion, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.msg0ExcAportacionLiterales, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnVolver, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(982, 640);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // msg0ExcAportacion
            // 
            this.msg0ExcAportacion.Location = new System.Drawing.Point(269, 112);
            this.msg0ExcAportacion.Name = "msg0ExcAportacion";
            this.msg0ExcAportacion.Size = new System.Drawing.Size(240, 150);
            this.msg0ExcAportacion.TabIndex = 0;
            // 
            // msg0ExcAportacionLiterales
            // 
            this.msg0ExcAportacionLiterales.Location = new System.Drawing.Point(23, 112);
            this.msg0ExcAportacionLiterales.Name = "msg0ExcAportacionLiterales";
            this.msg0ExcAportacionLiterales.Size = new System.Drawing.Size(240, 150);
            this.msg0ExcAportacionLiterales.TabIndex = 0;
            // 
            // btnVolver
            // 
            this.btnVolver.AutoTeclaRapida = true;
            this.btnVolver.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVolver.Euskera = "&Itzuli";
            this.btnVolver.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVolver.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnVolver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVolver.Location = new System.Drawing.Point(374, 268);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(135, 40);
            this.btnVolver.TabIndex = 32;
            this.btnVolver.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnVolver.Text = "&Volver";
            this.btnVolver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVolver.UseVisualStyleBackColor = true;
            this.btnVolver.Click += new System.EventHandler(this.BtnVolverClick);
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HapfM1220ExcesosAportaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Name = "HapfM1220ExcesosAportaciones";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HapfM1220ExcesosAportacionesLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.msg0ExcAportacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msg0ExcAportacionLiterales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        
        /// <summary>
        /// Components
        /// </summary>
        private IContainer components = null;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The designer size of 240x150 is replaced at load by the sizes computed in
        /// InicializarGrid and AnyadirFilas.
        /// </summary>
        private SortedDataGridView msg0ExcAportacion;
        private SortedDataGridView msg0ExcAportacionLiterales;
        private BotonConFormato btnVolver;
        private ErrorProviderConFormato epResultadoError;
    }
}
