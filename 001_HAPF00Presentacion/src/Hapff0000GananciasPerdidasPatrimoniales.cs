/*
 * Builds and runs a screen with two grids, msg0Conjunta and msg0Individual, each with eleven
 * labelled rows; a navigation button over each row opens another frame. On Load it points the
 * shared state Hapf00Declaraciones.Carpeta00.estado at THAPF0LQ and calls CalculaResumen,
 * reporting its error code or warnings. It then builds the individual grid, then the joint grid,
 * and finally colours each joint-grid label by whether THAPF0GP holds records for a matching tipo.
 * That order matters: the joint-grid setup also greys the individual grid, and the highlighting
 * writes into cells that exist only after both grids are built. Buttons are repositioned over grid
 * cells on every Resize and LocationChanged.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using HAPF00.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapff0000GananciasPerdidasPatrimoniales : PantallaMarco
    {
        /// <summary>
        /// The catch rethrows unchanged, so a failure while building the designer controls reaches
        /// whoever creates the screen.
        /// </summary>
        public Hapff0000GananciasPerdidasPatrimoniales()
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

        /// <summary>
        /// Al iniciarse la pantalla: 
        /// </summary>
        private void Hapff0000GananciasPerdidasPatrimonialesLoad(object sender, EventArgs e)
        {
            // Receives the result of CalculaResumen: an error code, where non-zero means failure,
            // and an array of warning texts.
            HAPF00.Negocio.Hapf00SalidaProcAlma salidaProc = new HAPF00.Negocio.Hapf00SalidaProcAlma();
            try
            {
                // Must run before CalculaResumen so the shared state is cleared and names THAPF0LQ
                // when the summary is calculated.
                RellenarDatosCarga();

                HAPF00.Logica.Hapf00Puente.CalculaResumen(salidaProc);
                // With a non-zero code only the error message is shown and the warnings are
                // skipped. Loading continues either way, so the grids are built even after an
                // error.
                if (salidaProc.CodigoError != 0)
                {
                    Hapf00UtilFunciones.MsgError(salidaProc.CodigoError);
                }
                else
                {
                    // Each warning text gets its own modal box, so the user must dismiss them one
                    // by one.
                    if (salidaProc.TextosMensajeError.Length > 0)
                    {
                        foreach (string strAviso in salidaProc.TextosMensajeError)
                            MessageBox.Show(strAviso, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // The individual grid must exist first: InicializarGridConjunta greys rows of
                // msg0Individual and sizes its own row loop by msg0Individual.Rows.Count.
                InicializarGridIndividual();
                InicializarGridConjunta();

                Hapf00UtilFunciones.CargarPantalla(this, false);

                PreparaPantalla();

                Hapf00UtilFunciones.Inicializar(this);

                // Runs last because it sets ForeColor on msg0Conjunta cells in rows 3 to 13, which
                // exist only after InicializarGridConjunta.
                ResaltarGanPer();
            }
            catch (Exception)
            {
                throw;
            }
        }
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

        /// <summary>
        /// Static and touches only the shared state: it clears the state, then sets the table name
        /// read by the load sequence.
        /// </summary>
        private static void RellenarDatosCarga()
        {
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// For each of the 11 rows it sets the shared state's tipo, counts records in thapf0GP and
        /// paints the row label red when there are any, dark grey otherwise. The shared state is
        /// copied aside first and copied back in finally, so callers see it unchanged even if an
        /// exception escapes.
        /// </summary>
        private void ResaltarGanPer()
        {
            FensaFen.Negocio.Estado estadoDefecto = new FensaFen.Negocio.Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoDefecto);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
                Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
                // One pass per row label. The index i is turned into a tipo by the switch and into
                // a grid row by ObtenerPosicionBoton.
                for (int i = 0; i <= 10; i++)
                {
                    // Tipo mapping: i 0 to 5 gives 1 to 6, i 6 to 9 gives 8 to 11, i 10 gives 13.
                    // For example, i = 7 gives tipo 9, so tipo 7 and tipo 12 are never queried.
                    switch (i)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(i + 1, CultureInfo.InstalledUICulture);
                            break;
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(i + 2, CultureInfo.InvariantCulture);
                            break;
                        case 10:
                            Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(i + 3, CultureInfo.InvariantCulture);
                            break;
                    }
                    // A non-zero count turns the column 0 label red. For example, i = 6 colours
                    // row ObtenerPosicionBoton(6) = 11.
                    if (HAPF00.Logica.Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0GP) != 0)
                        msg0Conjunta[0, ObtenerPosicionBoton(i)].Style.ForeColor = Color.Red;
                    else
                        msg0Conjunta[0, ObtenerPosicionBoton(i)].Style.ForeColor = Color.FromArgb(102, 102, 102);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Being in finally, the restore runs on both success and exception.
                estadoDefecto.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Maps a loop index 0 to 10 onto grid rows 3 to 13, each used once: 0 to 2 give 3 to 5, 3
        /// and 4 give 7 and 8, 5 to 7 give 10 to 12, 8 gives 6, 9 gives 13, 10 gives 9. Any other
        /// value falls through with posBoton 0 and returns row 3.
        /// </summary>
        private static int ObtenerPosicionBoton(int pintPantalla)
        {
            int posBoton = 0;
            switch (pintPantalla)
            {
                case 0:
                case 1:
                case 2:
                    posBoton = pintPantalla;
                    break;
                case 3:
                case 4:
                    posBoton = pintPantalla + 1;
                    break;
                case 5:
                case 6:
                case 7:
                    posBoton = pintPantalla + 2;
                    break;
                case 8:
                    posBoton = 3;
                    break;
                case 9:
                    posBoton = 10;
                    break;
                case 10:
                    posBoton = 6;
                    break;
            }
            // The +3 skips the three header and spacer rows that AnyadirFilas puts before the data
            // rows.
            return posBoton + 3;

        }

        /// <summary>
        /// The PantallaMarco hook takes its result directly from
        /// Hapf00UtilPuente.CalculaResumenIndividualF.
        /// </summary>
        public override bool CalculaResumenIndividual()
        {
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        public override bool CalculaResumenConjunta()
        {
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        /// <summary>
        /// Gives a grid the same 14-row layout: row 0 at 35 px, row 1 at 0, row 2 a 5 px spacer,
        /// and rows 3 to 13 at 45 px each. Writing to column 1 requires both leading columns to be
        /// added before the call, as both callers do.
        /// </summary>
        private static void AnyadirFilas(SortedDataGridView grid)
        {
            grid.Rows.Add(new DataGridViewRow { Height = 35 });
            grid.Rows.Add(new DataGridViewRow { Height = 0 });
            grid.Rows.Add(new DataGridViewRow { Height = 5 });
            grid.Rows.Add(new DataGridViewRow { Height = 45 });
            grid.Rows.Add(new DataGridViewRow { Height = 45 });
            grid.Rows.Add(new DataGridViewRow { Height = 45 });
            grid.Rows.Add(new DataGridViewRow { Height = 45 });
            grid.Rows.Add(new DataGridViewRow { Height = 45 });
            grid.Rows.Add(new DataGridViewRow { Height = 45 });
            grid.Rows.Add(new DataGridViewRow { Height = 45 });
            grid.Rows.Add(new DataGridViewRow { Height = 45 });
            grid.Rows.Add(new DataGridViewRow { Height = 45 });
            grid.Rows.Add(new DataGridViewRow { Height = 45 });
            grid.Rows.Add(new DataGridViewRow { Height = 45 });
            // The row heights add up to 35 + 0 + 5 + 11 × 45 = 535, so the fixed grid height of
            // 545 leaves 10 px.
            grid.Height = 545;

            // This colour is later overwritten in both grids by the loops that repaint rows from
            // index 1 on.
            grid.Rows[2].DefaultCellStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            // The field-name strings go into the "campos" column, at the same rows where the joint
            // grid shows its labels.
            grid[1,3].Value = "txt1CPCOTO";
            grid[1,4].Value = "txt1CPPC96";
            grid[1,5].Value = "txt1CPPC97";
            grid[1,6].Value = "txt1GAPA00";
            grid[1,7].Value = "txt1CPPC98";
            grid[1,8].Value = "txt1PPAM2E";
            grid[1,9].Value = "txt1IMPOR12";
            grid[1,10].Value = "txt1PPGM2E";
            grid[1,11].Value = "txt1CPPCTO";
            grid[1,12].Value = "txt1PPAM1E";
            grid[1,13].Value = "txt1IMPOR7";
        }
        private void InicializarGridIndividual()
        {
            short contribuyentes = FensaFen.Utilidades.HAPFUtilFunciones.NumeroContribuyentes(Hapf00Declaraciones.ListaContribuyentes);
            // Clearing first means a repeated load rebuilds the columns instead of appending to
            // them.
            msg0Individual.Columns.Clear();

            Hapf00UtilFunciones.ConfigurarGrid(msg0Individual, true);

            // The two leading columns "literales" and "campos" are added with width 0;
            // AnyadirFilas depends on column 1 existing.
            Hapf00UtilFunciones.AddColumnRejilla(msg0Individual, string.Empty, 0, false, true,
                                                 DataGridViewContentAlignment.NotSet, "literales",
                                                 Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(msg0Individual, string.Empty, 0, false, true,
                                                 DataGridViewContentAlignment.NotSet, "campos",
                                                 Hapf00UtilFunciones.TipoColumna.TipoTextBox);

            // Without a joint declaration the grid is made 17 px taller. With more than four
            // taxpayers another 17 px is added below.
            if (!HAPF00.Logica.Hapf00Puente.ExisteConjunta())
                msg0Individual.Height += 17;

            // One 100 px column per taxpayer, named contribuyente1 to contribuyenteN. For example,
            // 3 taxpayers give contribuyente1, contribuyente2 and contribuyente3.
            for (int i = 0; i < contribuyentes; i++)
            {
                Hapf00UtilFunciones.AddColumnRejilla(msg0Individual, string.Empty, 100, true, true,
                                                     DataGridViewContentAlignment.MiddleRight,
                                                     string.Format(CultureInfo.InvariantCulture, "contribuyente{0}", i + 1),
                                                     Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            }

            // Rows are added after all columns, so every row gets a cell in each taxpayer column.
            AnyadirFilas(msg0Individual);

           
            // Width is 100 px per taxpayer plus 20, for example 3 gives 320 and 0 gives 20. Above
            // four taxpayers the width is fixed at 403.
            if (contribuyentes > 4)
            {
                msg0Individual.Height += 17;
                msg0Individual.Width = 403;
            }
            else
            {
                msg0Individual.Width = 100 * contribuyentes + 20;
            }
            Hapf00UtilFunciones.RellenarNumPerGrid(msg0Individual, false);

            Color colorFila = System.Drawing.Color.FromArgb(241, 241, 241);

            msg0Individual.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Row 0 keeps its default colours. Every other row uses the same colour for background
            // and selection, so FullRowSelect shows no visible highlight.
            for (int i = 1; i < msg0Individual.Rows.Count; i++)
            {
                msg0Individual.Rows[i].DefaultCellStyle.BackColor = colorFila;
                msg0Individual.Rows[i].DefaultCellStyle.SelectionBackColor = colorFila;
            }
        }
        private void InicializarGridConjunta()
        {
            // Holds the single value 99, passed to HacerGrisFilasGrid for both grids.
            Collection<short> sinBoton = new Collection<short>();
            msg0Conjunta.Columns.Clear();

            Hapf00UtilFunciones.ConfigurarGrid(msg0Conjunta, true);

            // Column 0, "literales", is 375 px wide and holds the text labels that the navigation
            // buttons are placed over.
            Hapf00UtilFunciones.AddColumnRejilla(msg0Conjunta, string.Empty, 375, true, true,
                                                 DataGridViewContentAlignment.NotSet, "literales",
                                                 Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(msg0Conjunta, string.Empty, 0, false, true,
                                                 DataGridViewContentAlignment.NotSet, "campos",
                                                 Hapf00UtilFunciones.TipoColumna.TipoTextBox);

            // Rows come before the optional "conjunta" column. A column added later still gets a
            // cell in each existing row.
            AnyadirFilas(msg0Conjunta);

            // With a joint declaration an extra 100 px column is added and the grid is 478 px
            // wide; otherwise it is 400 px.
            if (HAPF00.Logica.Hapf00Puente.ExisteConjunta())
            {
                msg0Conjunta.Width = 478;
                Hapf00UtilFunciones.AddColumnRejilla(msg0Conjunta, string.Empty, 100, true, true,
                                                     DataGridViewContentAlignment.MiddleRight,
                                                     "conjunta",
                                                     Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            }
            else
            {
                msg0Conjunta.Width = 400;
            }

            // Labels are loaded by key into column 0, rows 3 to 13. The keys are not in order: t9
            // is at row 6, t12 at row 9 and t11 at row 13.
            msg0Conjunta[0, 3].Value = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t1");
            msg0Conjunta[0, 4].Value = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t2");
            msg0Conjunta[0, 5].Value = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t3");
            msg0Conjunta[0, 6].Value = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t9");
            msg0Conjunta[0, 7].Value = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t4");
            msg0Conjunta[0, 8].Value = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t5");
            msg0Conjunta[0, 9].Value = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t12");
            msg0Conjunta[0, 10].Value = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t6");
            msg0Conjunta[0, 11].Value = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t7");
            msg0Conjunta[0, 12].Value = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t8");
            msg0Conjunta[0, 13].Value = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFF0000_t11");

            sinBoton.Add(99);
            Hapf00UtilFunciones.RellenarNumPerGrid(msg0Conjunta, true);

            // Called here, once columns and rows 3 to 13 exist, so the buttons are placed
            // correctly before any resize happens.
            PosicionarBoton();
            
            // Greys the individual grid as well, which is why InicializarGridIndividual must run
            // first.
            Hapf00UtilFunciones.HacerGrisFilasGrid(msg0Conjunta, sinBoton);
            Hapf00UtilFunciones.HacerGrisFilasGrid(msg0Individual, sinBoton);

            Color colorFila = System.Drawing.Color.FromArgb(241, 241, 241);

            msg0Conjunta.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // The loop bound comes from msg0Individual while it indexes msg0Conjunta. This holds
            // only because AnyadirFilas gave both grids 14 rows.
            for (int i = 1; i < msg0Individual.Rows.Count; i++)
            {
                msg0Conjunta.Rows[i].DefaultCellStyle.BackColor = colorFila;
                msg0Conjunta.Rows[i].DefaultCellStyle.SelectionBackColor = colorFila;
            }
        }

        /// <summary>
        /// Wired in the designer to the control's Resize and to msg0Individual's LocationChanged,
        /// so the buttons follow the grid whenever the layout changes.
        /// </summary>
        private void Hapff700IntegracionResize(object sender, EventArgs e)
        {
            PosicionarBoton();
        }
        /// <summary>
        /// Places btnSiguienteIndexK over column 0 of row K+3. X is the cell's Left plus its Right
        /// minus 16. Y is the cell's Top plus the grid's Y plus half the button height. For
        /// example, a cell at (0, 80) with Right 375, a grid at Y 133 and a 21 px button give (359,
        /// 223). A row scrolled out of view gives an empty rectangle.
        /// </summary>
        private void PosicionarBoton()
        {
            // Skips all positioning until InicializarGridConjunta has added columns, because
            // Resize and LocationChanged can fire before Load builds the grid.
            if (msg0Conjunta.Columns.Count > 0)
            {
                Rectangle rect = msg0Conjunta.GetCellDisplayRectangle(0, 3, false);
                Point location = rect.Location;
                location.Offset(rect.Right - 16, msg0Conjunta.Location.Y + btnSiguienteIndex0.Height / 2);
                btnSiguienteIndex0.Location = location;
                btnSiguienteIndex0.BringToFront();

                rect = msg0Conjunta.GetCellDisplayRectangle(0, 4, false);
                location = rect.Location;
                location.Offset(rect.Right - 16, msg0Conjunta.Location.Y + btnSiguienteIndex0.Height / 2);
                btnSiguienteIndex1.Location = location;
                btnSiguienteIndex1.BringToFront();

                rect = msg0Conjunta.GetCellDisplayRectangle(0, 5, false);
                location = rect.Location;
                location.Offset(rect.Right - 16, msg0Conjunta.Location.Y + btnSiguienteIndex0.Height / 2);
                btnSiguienteIndex2.Location = location;
                btnSiguienteIndex2.BringToFront();

                rect = msg0Conjunta.GetCellDisplayRectangle(0, 6, false);
                location = rect.Location;
                location.Offset(rect.Right - 16, msg0Conjunta.Location.Y + btnSiguienteIndex0.Height / 2);
                btnSiguienteIndex3.Location = location;
                btnSiguienteIndex3.BringToFront();

                rect = msg0Conjunta.GetCellDisplayRectangle(0, 7, false);
                location = rect.Location;
                location.Offset(rect.Right - 16, msg0Conjunta.Location.Y + btnSiguienteIndex0.Height / 2);
                btnSiguienteIndex4.Location = location;
                btnSiguienteIndex4.BringToFront();

                rect = msg0Conjunta.GetCellDisplayRectangle(0, 8, false);
                location = rect.Location;
                location.Offset(rect.Right - 16, msg0Conjunta.Location.Y + btnSiguienteIndex0.Height / 2);
                btnSiguienteIndex5.Location = location;
                btnSiguienteIndex5.BringToFront();

                rect = msg0Conjunta.GetCellDisplayRectangle(0, 9, false);
                location = rect.Location;
                location.Offset(rect.Right - 16, msg0Conjunta.Location.Y + btnSiguienteIndex0.Height / 2);
                btnSiguienteIndex6.Location = location;
                btnSiguienteIndex6.BringToFront();

                rect = msg0Conjunta.GetCellDisplayRectangle(0, 10, false);
                location = rect.Location;
                // The buttons on rows 10 and 13 get an extra 12 px downward offset compared with
                // the other rows.
                location.Offset(rect.Right - 16, msg0Conjunta.Location.Y + 12 + btnSiguienteIndex0.Height / 2);
                btnSiguienteIndex7.Location = location;
                btnSiguienteIndex7.BringToFront();

                rect = msg0Conjunta.GetCellDisplayRectangle(0, 11, false);
                location = rect.Location;
                location.Offset(rect.Right - 16, msg0Conjunta.Location.Y + btnSiguienteIndex0.Height / 2);
                btnSiguienteIndex8.Location = location;
                btnSiguienteIndex8.BringToFront();

                rect = msg0Conjunta.GetCellDisplayRectangle(0, 12, false);
                location = rect.Location;
                location.Offset(rect.Right - 16, msg0Conjunta.Location.Y + btnSiguienteIndex0.Height / 2);
                btnSiguienteIndex9.Location = location;
                btnSiguienteIndex9.BringToFront();

                rect = msg0Conjunta.GetCellDisplayRectangle(0, 13, false);
                location = rect.Location;
                location.Offset(rect.Right - 16, msg0Conjunta.Location.Y + 12 + btnSiguienteIndex0.Height / 2);
                btnSiguienteIndex10.Location = location;
                btnSiguienteIndex10.BringToFront();

                // The info button uses the same cell as btnSiguienteIndex10 but sits 41 px back
                // instead of 16, so it ends up 25 px to its left.
                rect = msg0Conjunta.GetCellDisplayRectangle(0, 13, false);
                location = rect.Location;
                location.Offset(rect.Right - 41, msg0Conjunta.Location.Y + 12 + btnSiguienteIndex0.Height / 2);
                btnInfoIndex0.Location = location;
                btnInfoIndex0.BringToFront();
            }
        }
        /// <summary>
        /// Reads the index from the clicked button's name, clears the shared state, then loads a
        /// frame. Indexes 0 to 5 open 700 to 705, 6 opens 713, and 7 to 10 open 706 to 709. Any
        /// other index only clears the state.
        /// </summary>
        private void BtnSiguienteClick(object sender, EventArgs e)
        {
            string strBotonName = string.Empty;
            int intIndexBoton = 0;
            try
            {
                BotonConFormato boton = sender as BotonConFormato;
                Hapf00UtilFunciones.ObtenerNombreIndex(boton.Name, ref strBotonName, ref intIndexBoton);
                // Clearing here means the frame that opens does not inherit the table name or tipo
                // set by this screen.
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                switch (intIndexBoton)
                {
                    case 0:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)700);
                        break;
                    case 1:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)701);
                        break;
                    case 2:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)702);
                        break;
                    case 3:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)703);
                        break;
                    case 4:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)704);
                        break;
                    case 5:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)705);
                        break;
                    case 6:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)713);
                        break;
                    case 7:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)706);
                        break;
                    case 8:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)707);
                        break;
                    case 9:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)708);
                        break;
                    case 10:
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)709);
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Shows message number 379 through the same routine used for load errors.
        /// </summary>
        private void BtnInfoIndexClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.MsgError(379);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens frame 21 without clearing the shared state first, unlike BtnSiguienteClick.
        /// </summary>
        private void btnResumenIntegracion_Click(object sender, EventArgs e)
        {
            Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 21);
        }
    }
}
