/*
 * Edits an entity's tax ID, its total withholdings and two partner grids: partners who work in the
 * activity (5 columns) and capitalist partners (7 columns). Both grids are stored as records of
 * table THAPF0AS, told apart by the shared state's tipo, 1 or 2. InicializarGrids builds the
 * columns plus two hidden metadata rows. InicializarCamposPantalla depends on those rows, resets
 * each grid to 17 numbered data rows and loads the stored partners, and GuardarCamposManuales
 * deletes and rewrites every record from the grids. Each table access changes the shared
 * Carpeta00.estado and restores it in a finally block, and the grid edit handlers read the hidden
 * rows to pick formats and checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Gestiona las Entidades en Régimen de Atribución de Rentas para el IRPF=> Hoja 1200
    /// </summary>
    public class Hapfc1200SociedadCivil : UserControl
    {
        // Los valores de estas constantes estan directamente relacionados con el diseño del grid.
        private const short colNumEle = 0;
        /// <summary>
        /// Indexes count from the first grid column; the two hidden rows 0 and 1 and data from row
        /// 2 onward refer to the same columns.
        /// </summary>
        private const short colDniSoc = 1;
        private const short colNombre = 2;
        private const short colPorPar = 3;
        /// <summary>
        /// Index 4 means the delete button column only in the 5-column working-partner grid; in the
        /// 7-column grid the same index holds the CAPAPO column.
        /// </summary>
        private const short colBorrarTrabajan = 4; // Cuando la tabla tiene 5 columnas.
        private const short colCapApo = 4; // Cuando la tabla tiene 7 columnas.
        private const short colRenImp = 5;
        /// <summary>
        /// Last column of the 7-column grid, added after CAPAPO and RENIMP.
        /// </summary>
        private const short colBorrarNoTrabajan = 6; // Cuando la tabla tiene 7 columnas.

        HAPFFrmVentanaMarco FormLlamante;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato lblTotalRetenciones;
        private System.Windows.Forms.Panel panel1;
        private TextBoxConFormato txt1TOTRET;
        private LabelConFormato lblOtrosSociosTrabajan;
        private LabelConFormato lblOtrosSociosCapitalistas;
        private System.Windows.Forms.Panel panel2;
        public TextBoxConFormato txt1DNIENT;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        public SortedDataGridView sdg0SocioNoTrabaja;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public LabelConFormato lblNif;
        public SortedDataGridView sdg0SocioTrabaja;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hapfc1200SociedadCivil: constructor
        /// </summary>
        public Hapfc1200SociedadCivil()
        {
            InitializeComponent();
        }

        /// <summary>
        /// EstablecerFormLlamante: Guarda un apuntador al formulario donde estamos
        /// alojados
        /// </summary>
        /// <param name="pFormLlamante">ventana que lanza la aplicación</param>
        public void EstablecerFormLlamante(HAPFFrmVentanaMarco pFormLlamante)
        {
            FormLlamante = pFormLlamante;
        }



        /// <summary>
        /// PreparaPantalla: Iniciar controles de la pantalla
        /// </summary>
        public void PreparaPantalla()
        {
        }

        /// <summary>
        /// InicializarCamposPantalla
        /// </summary>
        public void InicializarCamposPantalla(string pActivi, string pPresit, string pNumEpi, string pNumSec, string pPorPar)

        {
            // Grids are reset to blank numbered rows before loading, so records left from an
            // earlier load don't stay in rows the new data doesn't reach.
            RellenarFilasGrid();
            CargaDatosManual();

            // Withholdings are locked only for activity "1" when Presit is zero and
            // RetencionesActivas reports none for this EPI and section with code "A"; every other
            // case leaves the field editable.
            if (pActivi == "1")
            {
                if (HAPFUtilFunciones.Val(pPresit) == 0 && !HAPFLogicaFunciones.RetencionesActivas(Convert.ToInt32(pNumEpi, CultureInfo.CurrentCulture), Convert.ToInt16(pNumSec, CultureInfo.CurrentCulture), "A"))
                {
                    txt1TOTRET.ReadOnly = true;
                }
                else
                {
                    txt1TOTRET.ReadOnly = false;
                }
            }
            else
            {
                txt1TOTRET.ReadOnly = false;

            }

            // The entity NIF becomes mandatory only for a strictly partial share, for example 50
            // gives mandatory, while 0 or 100 give optional.
            if (HAPFUtilFunciones.Val(pPorPar) > 0 && HAPFUtilFunciones.Val(pPorPar) < 100)
            {
                this.lblNif.Obligatorio = true;
                this.txt1DNIENT.Obligatorio = true;
            }
            else
            {
                this.lblNif.Obligatorio = false;
                this.txt1DNIENT.Obligatorio = false;
            }

        }

        /// <summary>
        /// InicializarGrids
        /// </summary>
        public void InicializarGrids()
        {
            // Pass 0 builds the working-partner grid and pass 1 the capitalist grid, which gets
            // the two extra amount columns.
            for (int iTipSoc = 0; iTipSoc <= 1; iTipSoc++)
            {
                SortedDataGridView sdgGrid = (iTipSoc == 0) ? this.sdg0SocioTrabaja : this.sdg0SocioNoTrabaja;
                // Clearing the current cell first means no cell is being edited or selected while
                // rows and columns are removed.
                sdgGrid.CurrentCell = null;
                sdgGrid.Rows.Clear();
                sdgGrid.Columns.Clear();
                Hapf00UtilFunciones.ConfigurarGrid(sdgGrid);
                sdgGrid.StandardTab = false;
                sdgGrid.RowHeadersVisible = false;
                sdgGrid.ReadOnly = false;
                sdgGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
                // Columns are added in the order the col* constants expect, and their names
                // (NUMELE, DNISOC, ...) are what GuardarCamposManuales uses to read cells by name.
                Hapf00UtilFunciones.AddColumnRejilla(sdgGrid, "", 0, false, false, DataGridViewContentAlignment.MiddleRight, "NUMELE", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(sdgGrid, "", 100, true, false, DataGridViewContentAlignment.MiddleLeft, "DNISOC", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(sdgGrid, "", 300, true, false, DataGridViewContentAlignment.MiddleLeft, "NOMBRE", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(sdgGrid, "", 100, true, false, DataGridViewContentAlignment.MiddleRight, "PORPAR", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                if (iTipSoc == 1)
                {
                    Hapf00UtilFunciones.AddColumnRejilla(sdgGrid, "", 100, true, false, DataGridViewContentAlignment.MiddleRight, "CAPAPO", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                    Hapf00UtilFunciones.AddColumnRejilla(sdgGrid, "", 100, true, false, DataGridViewContentAlignment.MiddleRight
                                                        , "RENIMP", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                }

                // The delete button column is always last, which Sdg1SocioCellContentClick relies
                // on when it clears every cell before the final column.
                sdgGrid.Columns.Add(new ColumnaBorrar());

                // The capitalist grid is 300 pixels wider to fit its two amount columns.
                if (iTipSoc == 0)
                    sdgGrid.Size = new System.Drawing.Size(630, 260);
                else
                    sdgGrid.Size = new System.Drawing.Size(930, 260);
                sdgGrid.Columns[colDniSoc].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFC1200_t01");
                sdgGrid.Columns[colNombre].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFC1200_t02");
                sdgGrid.Columns[colPorPar].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFC1200_t03");
                sdgGrid.Columns[colBorrarTrabajan].ToolTipText = Hapf00Puente.ObtenerLiteral("btnBorrar");
                if (iTipSoc == 0)
                {
                    // Row 0 holds the control ID of each column, read by the edit handlers to
                    // choose validation; row 1 holds the type code, "P" for percentage and "I" for
                    // amount.
                    sdgGrid.Rows.Add("txt1NUMELE", "txt1DNISOC", "txt0NOMBRE", "txt1PORPAR");
                    sdgGrid.Rows.Add("", "", "", "P", "");
                }
                else
                {
                    sdgGrid.Columns[colCapApo].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFC1200_t04");
                    sdgGrid.Columns[colRenImp].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFC1200_t05");
                    sdgGrid.Rows.Add("txt1NUMELE", "txt1DNISOC", "txt0NOMBRE", "txt1PORPAR", "txt0RENIMP", "txt1CAPAPO");
                    // For the 7-column grid, column 4 carries ID txt0RENIMP and column 5
                    // txt1CAPAPO, while their column names are CAPAPO and RENIMP; handlers and the
                    // save step each use their own lookup.
                    sdgGrid.Rows.Add("", "", "", "P", "I", "I", "");
                }

                // Tags mark the two metadata rows; they are hidden so only partner rows from index
                // 2 onward show.
                sdgGrid.Rows[0].Tag = "FILCAM";
                sdgGrid.Rows[1].Tag = "FILTIP";
                sdgGrid.Rows[0].Visible = false;
                sdgGrid.Rows[1].Visible = false;

                // Column 0 holds the row number, so users cannot edit it.
                sdgGrid.Columns[0].ReadOnly = true;

                // Custom header colours only show because EnableHeadersVisualStyles is switched
                // off below.
                sdgGrid.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(204, 6, 102);
                sdgGrid.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
                sdgGrid.EnableHeadersVisualStyles = false;
            }
        }

        /// <summary>
        /// RellenarFilasGrid: Rellena las filas hasta llegar al total
        /// </summary>
        private void RellenarFilasGrid()
        {
            try
            {
                for (int iTipSoc = 0; iTipSoc <= 1; iTipSoc++)
                {
                    SortedDataGridView sdgGrid = (iTipSoc == 0) ? this.sdg0SocioTrabaja : this.sdg0SocioNoTrabaja;
                    sdgGrid.CurrentCell = null;
                    // Keeps the two hidden metadata rows and removes everything after them.
                    while (sdgGrid.Rows.Count > 2)
                        sdgGrid.Rows.RemoveAt(2);

                    // Grows each grid to 19 rows, giving 17 data rows at indexes 2 to 18.
                    while (sdgGrid.Rows.Count < 19)
                    {
                        int iRow = sdgGrid.Rows.Add();
                        // Numbers data rows from 1: row index 2 gets "1" and row 18 gets "17".
                        sdgGrid.Rows[iRow].Cells[0].Value = (iRow - 1).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// CargarDatosDeC1000
        /// </summary>
        private void CargarDatosDeC1000()
        {
            // Copies the entity NIF from table thapf0AE only when that table has records and its
            // DNIENT field is filled; otherwise the text box keeps its value.
            int registros = Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0AE);

            if (registros > 0 && !String.IsNullOrEmpty(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0AE, "DNIENT")))
            {
                // The stored ID is split into NIFENT, DNIENT and CTRENT parts and recomposed into
                // a single display string.
                this.txt1DNIENT.Text = HAPFUtilFunciones.ComponerDni(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0AE, "NIFENT"), Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0AE, "DNIENT"), Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0AE, "CTRENT"));
            }
        }

        /// <summary>
        /// CargaDatosManual
        /// </summary>
        public void CargaDatosManual()
        {
            // The shared state is saved here and restored in finally, so callers see it unchanged
            // even if loading throws.
            Estado estadoOld = new Estado();
            try
            {
                (Hapf00Declaraciones.Carpeta00.estado).CopiarEstado(estadoOld);

                // Modificamos estado y buscamos las filas ya rellenas
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AS";
                // Pass 0 loads the working grid with tipo 1, pass 1 the capitalist grid with tipo
                // 2; the query below runs with whichever tipo the state holds.
                for (int iTabla = 0; iTabla < 2; iTabla++)
                {
                    // Records fill consecutive rows starting at index 2, the first row after the
                    // hidden ones; only 17 data rows exist, so an eighteenth record would index
                    // past the last row and throw.
                    short tipSocio = 2;

                    Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(iTabla + 1, CultureInfo.InvariantCulture);
                    SortedDataGridView sdgGrid = (iTabla == 0) ? this.sdg0SocioTrabaja : this.sdg0SocioNoTrabaja;

                    var regs = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0AS);

                    foreach (Dictionary<string, object> registro in regs)
                    {
                        DataGridViewRow row = sdgGrid.Rows[tipSocio];
                        // The stored element number replaces the row number that RellenarFilasGrid
                        // wrote.
                        row.Cells[0].Value = registro["NUMELE"];
                        if (!String.IsNullOrEmpty(Convert.ToString(registro["DNISOC"], CultureInfo.CurrentCulture)))
                        {
                            string NifSoc = Convert.ToString(registro["NIFSOC"], CultureInfo.CurrentCulture);
                            string DniSoc = Convert.ToString(registro["DNISOC"], CultureInfo.CurrentCulture);
                            string CtrSoc = Convert.ToString(registro["CTRSOC"], CultureInfo.CurrentCulture);
                            string DoiCompleto = string.Empty;
                            // The three stored ID parts are joined and passed through
                            // ValidarDniCif to get the full display form, which is what the cell
                            // shows.
                            Hapf00UtilFuncionesGenerales.ValidarDniCif(NifSoc + DniSoc + CtrSoc, ref NifSoc, ref DniSoc, ref CtrSoc, ref DoiCompleto);
                            row.Cells[1].Value = DoiCompleto;
                        }
                        // Working partners store the plain name, while capitalist partners pack a
                        // second amount after the first 37 characters of NOMBRE.
                        if (iTabla != 1)
                        {
                            row.Cells[2].Value = Convert.ToString(registro["NOMBRE"], CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            string NOM = Convert.ToString(registro["NOMBRE"], CultureInfo.CurrentCulture);
                            int tamNOM = NOM.Length;
                            double capApo = 0;
                            // When NOMBRE is longer than 37 characters and the tail parses as a
                            // number, the record matches what GuardarCamposManuales writes: name
                            // padded to 37 then the column 4 amount, with column 5's amount in
                            // CAPAPO.
                            if (tamNOM > 37 && Double.TryParse(NOM.Substring(37), out capApo))
                            {
                                // Inside this branch the length is always above 37, so the
                                // conditionals always take the first option.
                                string apeNom = tamNOM >= 37 ? NOM.Substring(0, 37).Trim() : NOM.Substring(0);
                                string valor = tamNOM >= 37 ? NOM.Substring(37) : string.Empty;

                                row.Cells[2].Value = apeNom;

                                TextBoxConFormato txtImporte = new TextBoxConFormato();
                                txtImporte.Format = TBFormats.Importe;
                                txtImporte.Text = valor;

                                row.Cells[4].Value = txtImporte.Text;

                                txtImporte.Text = registro["CAPAPO"].ToString();
                                row.Cells[5].Value = txtImporte.Text;
                            }
                            else
                            {

                                // Records without a numeric tail use the first 37 characters, or
                                // the whole name when shorter, and take column 4 from the CAPAPO
                                // field.
                                string apeNom = tamNOM >= 37 ? NOM.Substring(0, 37).Trim() : NOM.Substring(0);
                                string capAp = registro["CAPAPO"].ToString();
                                row.Cells[2].Value = apeNom;

                                // Column 5 is derived as CAPAPO times the POR_TOPE_RENSOC constant
                                // over 100; for example CAPAPO 10000 with a constant of 15 gives
                                // 1500.
                                double valor = Convert.ToDouble(registro["CAPAPO"].ToString()) *
                                    Convert.ToDouble(Hapf00Declaraciones.ParametrosGenerales.Constantes["POR_TOPE_RENSOC"]) / 100;
                                TextBoxConFormato txtImporte = new TextBoxConFormato();
                                txtImporte.Format = TBFormats.Importe;
                                txtImporte.Text = capAp;

                                row.Cells[4].Value = txtImporte.Text;

                                txtImporte.Text = valor.ToString(CultureInfo.CurrentCulture);
                                row.Cells[5].Value = txtImporte.Text;
                            }
                        }
                        // Shows the share with two decimals and group separators in the current
                        // culture, so 50 becomes 50.00 in that culture's separators.
                        row.Cells[3].Value = String.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}", Convert.ToDouble(registro["PORPAR"].ToString(), CultureInfo.CurrentCulture));
                        tipSocio++;
                    }
                }
            }
            catch (Exception e)
            {
                // The error is reported through Hapf00Puente and then rethrown, so the caller
                // still sees the failure.
                Hapf00Puente.Excepcion(e);
                throw;
            }
            finally
            {
                estadoOld.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// GuardarCamposManuales: Guarda los distintos campos manuales
        /// </summary>
        public void GuardarCamposManuales()
        {
            // Saves and later restores the shared state, as CargaDatosManual does.
            Estado estadoOld = new Estado();
            try
            {
                (Hapf00Declaraciones.Carpeta00.estado).CopiarEstado(estadoOld);

                // Modificamos estado y buscamos las filas ya rellenas
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AS";
                for (int iTabla = 0; iTabla < 2; iTabla++)
                {
                    // Clearing numEle and setting tipo before BorrarRegistros removes the existing
                    // records of this partner type before the grid is written back.
                    Hapf00Declaraciones.Carpeta00.estado.numEle = 0;
                    Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(iTabla + 1, CultureInfo.InvariantCulture);
                    Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0AS);

                    SortedDataGridView sdgGrid = (iTabla == 0) ? this.sdg0SocioTrabaja : this.sdg0SocioNoTrabaja;
                    // Numbers are assigned again from 1 and increase only for rows that are saved,
                    // so filled rows at grid indexes 2 and 5 become elements 1 and 2.
                    Int16 numEle = 1;
                    foreach (DataGridViewRow rowGrid in sdgGrid.Rows)
                    {
                        // Skips the hidden rows and any row without a partner ID, so rows cleared
                        // with the delete button are not stored.
                        if (rowGrid.Index > 1 && !String.IsNullOrEmpty(Convert.ToString(rowGrid.Cells["DNISOC"].Value, CultureInfo.CurrentCulture)))
                        {
                            // Si ha añadido una línea en blanco la ignora.
                            Hapf00Declaraciones.Carpeta00.estado.numEle = numEle;
                            // Hapf00Puente.Tabla is called with the state's numEle set to this
                            // element; the fields below are written into the record it returns.
                            Dictionary<string, object> regThapf0AS = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0AS);

                            string NifSoc = String.Empty;
                            string DniSoc = String.Empty;
                            string CtrSoc = String.Empty;

                            // DividirDni splits the displayed ID back into the three stored parts,
                            // the reverse of the composition used on load.
                            HAPFUtilFunciones.DividirDni(Convert.ToString(rowGrid.Cells["DNISOC"].Value, CultureInfo.CurrentCulture), ref NifSoc, ref DniSoc, ref CtrSoc);

                            Hapf00Puente.ModificarCampo("THAPF0AS", regThapf0AS, "NIFSOC", NifSoc);
                            Hapf00Puente.ModificarCampo("THAPF0AS", regThapf0AS, "DNISOC", DniSoc);
                            Hapf00Puente.ModificarCampo("THAPF0AS", regThapf0AS, "CTRSOC", CtrSoc);
                            if (iTabla != 1)
                                Hapf00Puente.ModificarCampo("THAPF0AS", regThapf0AS, "NOMBRE", Convert.ToString(rowGrid.Cells["NOMBRE"].Value, CultureInfo.CurrentCulture));
                            else
                            {
                                // The name is padded to 37 characters so the CAPAPO column amount
                                // always starts at position 37, where CargaDatosManual looks for
                                // it; for example "ANA" is followed by 34 spaces and then the
                                // amount.
                                Hapf00Puente.ModificarCampo("THAPF0AS", regThapf0AS, "NOMBRE", Convert.ToString(rowGrid.Cells["NOMBRE"].Value, CultureInfo.CurrentCulture).PadRight(37, ' ') + Convert.ToString(rowGrid.Cells["CAPAPO"].Value, CultureInfo.CurrentCulture));
                                // The RENIMP column is stored in the CAPAPO field, and
                                // CargaDatosManual reads it back into column 5.
                                Hapf00Puente.ModificarCampo("THAPF0AS", regThapf0AS, "CAPAPO", Convert.ToString(rowGrid.Cells["RENIMP"].Value, CultureInfo.CurrentCulture));
                            }
                            Hapf00Puente.ModificarCampo("THAPF0AS", regThapf0AS, "PORPAR", Convert.ToString(rowGrid.Cells["PORPAR"].Value, CultureInfo.CurrentCulture));
                            numEle++;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Hapf00Puente.Excepcion(e);
                throw;
            }
            finally
            {
                estadoOld.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// ValidarPorcentaje: Valida que la cadena de texto esta bien compuesta como un porcentaje => XXX,XX
        /// </summary>
        /// <param name="pValor">Cadena de texto a validar</param>
        /// <returns>Boolean con el resultado</returns>
        private bool ValidarPorcentaje(string pValor)
        {
            // Checks the shape of a comma-decimal percentage: at most three integer digits, at
            // most two decimals, and a value no higher than 100. For example "1000" and "12,345"
            // both fail.
            string[] pValorSplit = pValor.Split(new char[] { ',' });
            if (pValorSplit.Length != 0)
            {
                if (pValorSplit[0].Length > 3)
                    return false;

                if (pValorSplit.Length > 1)
                {
                    if (pValorSplit[1].Length > 2)
                        return false;
                }
            }
            // After the digit counts pass, the value still has to be no higher than 100 as read by
            // Val.
            if (HAPFUtilFunciones.Val(pValor) > HAPFUtilFunciones.Val(100))
                return false;
            else
                return true;
        }

        /// <summary>
        /// ExistenSocios: Debe existir al menos un socio antes de validar
        /// </summary>
        public bool ExistenSocios()
        {
            // Returns true as soon as any data row in either grid has a partner ID; blank numbered
            // rows do not count, so freshly reset grids give false.
            bool bExistenSocios = false;

            try
            {
                if (this.sdg0SocioTrabaja.Rows.Count > 2 || this.sdg0SocioNoTrabaja.Rows.Count > 2)
                {
                    for (int iTipSoc = 1; iTipSoc <= 2; iTipSoc++)
                    {
                        SortedDataGridView sdgGrid = (iTipSoc == 1) ? this.sdg0SocioTrabaja : this.sdg0SocioNoTrabaja;
                        foreach (DataGridViewRow rowGrid in sdgGrid.Rows)
                        {
                            // Rows 0 and 1 are the hidden metadata rows and are skipped.
                            if (rowGrid.Index >= 2)
                            {
                                if (rowGrid.Cells[1].Value != null && !String.IsNullOrEmpty(rowGrid.Cells[1].Value.ToString()))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }

                return bExistenSocios;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Eventos

        #region Eventos Sociedad Civil sin Personalidad Jurídica
        /// <summary>
        /// Sdg1SocioCellEndEdit: Desactivamos los cursores
        /// </summary>
        private void Sdg1SocioCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SortedDataGridView sdg = (SortedDataGridView)sender;
                Hapf00SalidaProcAlma msgError = new Hapf00SalidaProcAlma();
                Hapf00DniNif calNif = new Hapf00DniNif();

                // The hidden row 0 supplies the control ID of the edited column, which picks the
                // check below.
                String idControl = (String)sdg[e.ColumnIndex, 0].Value;
                // Non-string cell values read as null here and skip validation.
                String val = sdg[e.ColumnIndex, e.RowIndex].Value as string;
                if (!String.IsNullOrEmpty(val))
                {
                    bool valCorrecto = true;
                    switch (idControl)
                    {
                        // An invalid ID shows the error code returned by the check; a valid one is
                        // replaced by the normalized DNI/NIF the check fills in.
                        case "txt1DNISOC":
                            valCorrecto = Hapf00Funciones.Dni(val, calNif, msgError);
                            if (!valCorrecto)

                            {
                                Hapf00UtilFunciones.MsgError(msgError.CodigoMensajeError);
                                break;
                            }
                            sdg[e.ColumnIndex, e.RowIndex].Value = calNif.DniNif;
                            break;
                        case "txt1PORPAR":
                            // The value is reformatted as a percentage in every case, but a failed
                            // check clears it further down.
                            valCorrecto = ValidarPorcentaje(val);
                            TextBoxConFormato txtConFormato = new TextBoxConFormato();
                            txtConFormato.Format = TBFormats.Porcentaje;
                            txtConFormato.Text = val;
                            sdg[e.ColumnIndex, e.RowIndex].Value = txtConFormato.Text;
                            break;
                        case "txt0RENIMP":
                        case "txt1CAPAPO":
                            bool capAporVal = true;
                            decimal capApo = 0;
                            decimal renApo = 0;
                            // Editing column 4 parses the new text as the first amount and column
                            // 5 as the second; editing column 5 does the reverse.
                            if (e.ColumnIndex == 4) // RENIMP
                            {
                                valCorrecto = decimal.TryParse(val, out renApo);
                                capAporVal = decimal.TryParse(sdg[5, e.RowIndex].Value as string, out capApo);
                            }
                            else // CAPAPO
                            {
                                valCorrecto = decimal.TryParse(val, out capApo);
                                capAporVal = decimal.TryParse(sdg[4, e.RowIndex].Value as string, out renApo);
                            }

                            // Runs only when the other column's value also parses. The second
                            // amount may not exceed 15% of the first, rounded to two decimals; for
                            // example 1000 allows up to 150, so 200 triggers error 478 and clears
                            // the edited cell.
                            if ((capAporVal) && (Convert.ToDecimal(String.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}", renApo * 15 / 100))) < capApo)
                            {
                                Hapf00UtilFunciones.MsgError(478);
                                valCorrecto = false;
                            }
                      
                            TextBoxConFormato txtConFormato1 = new TextBoxConFormato();
                            txtConFormato1.Format = TBFormats.Importe;
                            txtConFormato1.Text = val;
                            sdg[e.ColumnIndex, e.RowIndex].Value = txtConFormato1.Text;
                            break;
                    }

                    // Any failed check empties the cell and returns focus to it.
                    if (!valCorrecto)
                    {
                        sdg[e.ColumnIndex, e.RowIndex].Value = string.Empty;
                        // The focus change is deferred with BeginInvoke because the grid does not
                        // allow changing its current cell from inside this end-edit event.
                        sdg.BeginInvoke(new MethodInvoker(() => sdg.CurrentCell = sdg[e.ColumnIndex, e.RowIndex]));
                    }

                }
                // Colours are reset for every column except the row number, so marks from an
                // earlier edit disappear.
                Boolean grabar = false;
                for (int i = 1; i <= sdg.ColumnCount - 1; i++)
                {
                    sdg[i, e.RowIndex].Style.BackColor = Color.White;
                    if (!String.IsNullOrEmpty(sdg[i, e.RowIndex].Value as string))
                        grabar = true;                    
                }
                // If any editable cell in the row has text, every empty cell in that row is
                // painted red to show that a partial partner entry is incomplete.
                if (grabar) // Si se añade un registro deben estar todos rellenos
                {
                    for (int i = 0; i <= sdg.ColumnCount - 1; i++)
                    {
                        if (String.IsNullOrEmpty(sdg[i, e.RowIndex].Value as string))
                            sdg[i, e.RowIndex].Style.BackColor = Color.Red;
                    }
                }

                // Sets the hosting form's Tag to "1" after every edit, whether or not the value
                // was accepted.
                this.ParentForm.Tag = "1";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sdg1SocioCellContentClick
        /// </summary>
        private void Sdg1SocioCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SortedDataGridView sdg = (SortedDataGridView)sender;

                // Only a click on a button column in a data row counts; a row index of -1 means
                // the header was clicked.
                if (sdg.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
                {
                    this.ParentForm.Tag = "1";
                    foreach (DataGridViewCell cell in sdg.Rows[e.RowIndex].Cells)
                    {
                        // Clears every text cell except the row number and the last column, so the
                        // row stays numbered and is left out on the next save.
                        if (cell.ColumnIndex > 0 && cell.ColumnIndex < sdg.Columns.Count - 1)
                        {
                            if (cell is DataGridViewTextBoxCell)
                            {
                                cell.Value = string.Empty;
                                cell.Style.BackColor = Color.White;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Sdg1SocioEditingControlShowing
        /// </summary>
        private void Sdg1SocioEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                SortedDataGridView sdg = (SortedDataGridView)sender;

                int colIndex = sdg.CurrentCell.ColumnIndex;
                // The hidden rows give this column's type code and control ID, which set the
                // editor's format and limits.
                String tipCon = (String)sdg[colIndex, 1].Value;
                String idControl = (String)sdg[colIndex, 0].Value;
                string val = sdg[colIndex, sdg.CurrentCell.RowIndex].Value != null ? sdg[colIndex, sdg.CurrentCell.RowIndex].Value.ToString() : string.Empty;
                // The cast assumes the editing control is a TextBoxConFormato, which matches the
                // column type chosen in InicializarGrids.
                TextBoxConFormato txtConFormato = (TextBoxConFormato)e.Control;

                // Amount columns allow 22 characters and percentage columns use percentage format;
                // ID and name columns get plain text with left alignment.
                if (tipCon == "I")
                {
                    txtConFormato.Format = TBFormats.Importe;
                    txtConFormato.MaxLength = 22;
                }
                else if (tipCon == "P")
                    txtConFormato.Format = TBFormats.Porcentaje;
                else if (idControl == "txt1DNISOC")
                {
                    txtConFormato.Format = TBFormats.Normal;
                    txtConFormato.MaxLength = 9;
                    txtConFormato.TextAlign = HorizontalAlignment.Left;
                }
                else if (idControl == "txt0NOMBRE")
                {
                    txtConFormato.Format = TBFormats.Normal;
                    // Names are limited to 37 characters, the same width GuardarCamposManuales
                    // pads to before adding the capital amount.
                    txtConFormato.MaxLength = 37;
                    txtConFormato.TextAlign = HorizontalAlignment.Left;
                }


                // After changing the format, the current cell value is written into the reused
                // editor again so it shows this cell's value.
                txtConFormato.Text = val;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Txt0DNIENTValidating: Validamos el txt0DNIENT
        /// </summary>
        private void Txt0DNIENTValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                String nif = String.Empty;
                String dni = String.Empty;
                String ctr = String.Empty;
                String dniCompleto = String.Empty;

                // An empty NIF is accepted here; whether it is required is set by the Obligatorio
                // flags in InicializarCamposPantalla.
                if (txt1DNIENT.Text.Length != 0)
                {
                    // Return codes 1, 2 and 3 reject the ID with message 9 and cancel validation,
                    // which keeps focus in the box. Any other result replaces the text with the
                    // normalized full ID.
                    switch (HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(txt1DNIENT.Text, ref nif, ref dni, ref ctr, ref dniCompleto))
                    {
                        case 1:
                        case 2:
                        case 3:
                            Hapf00UtilFunciones.MsgError(9);
                            e.Cancel = true;
                            break;
                        default:
                            txt1DNIENT.Text = dniCompleto;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Hapf00Puente.Excepcion(ex);
                throw;
            }
        }


        #endregion
        #endregion

        #region Diseño

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only for an explicit dispose, then lets the base
            // class release the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: entity NIF and total withholdings at the top, then each partner
        /// grid in its own bordered panel under a heading. Both grids are wired to the same three
        /// edit handlers, and the NIF box is wired to its Validating handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.sdg0SocioNoTrabaja = new SortedDataGridView();
            this.txt1DNIENT = new TextBoxConFormato();
            this.lblNif = new LabelConFormato();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sdg0SocioTrabaja = new SortedDataGridView();
            this.lblOtrosSociosTrabajan = new LabelConFormato();
            this.lblOtrosSociosCapitalistas = new LabelConFormato();
            this.lblTotalRetenciones = new LabelConFormato();
            this.txt1TOTRET = new TextBoxConFormato();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdg0SocioNoTrabaja)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdg0SocioTrabaja)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt1DNIENT, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblNif, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblOtrosSociosTrabajan, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblOtrosSociosCapitalistas, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalRetenciones, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt1TOTRET, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(923, 500);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 5);
            this.panel2.Controls.Add(this.tableLayoutPanel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 324);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(917, 173);
            this.panel2.TabIndex = 39;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.sdg0SocioNoTrabaja, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(915, 171);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // sdg0SocioNoTrabaja
            // 
            this.sdg0SocioNoTrabaja.BackgroundColor = System.Drawing.Color.White;
            this.sdg0SocioNoTrabaja.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sdg0SocioNoTrabaja.DefaultCellStyle = dataGridViewCellStyle1;
            this.sdg0SocioNoTrabaja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdg0SocioNoTrabaja.Location = new System.Drawing.Point(23, 3);
            this.sdg0SocioNoTrabaja.Name = "sdg0SocioNoTrabaja";
            this.sdg0SocioNoTrabaja.Size = new System.Drawing.Size(869, 165);
            this.sdg0SocioNoTrabaja.TabIndex = 0;
            this.sdg0SocioNoTrabaja.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sdg1SocioCellContentClick);
            this.sdg0SocioNoTrabaja.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sdg1SocioCellEndEdit);
            this.sdg0SocioNoTrabaja.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Sdg1SocioEditingControlShowing);
            // 
            // txt1DNIENT
            // 
            this.txt1DNIENT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIENT.Decimals = 2;
            this.txt1DNIENT.DecSeparator = ',';
            this.txt1DNIENT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DNIENT.Error = "";
            this.txt1DNIENT.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DNIENT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt1DNIENT.Format = TBFormats.Normal;
            this.txt1DNIENT.Guardar = true;
            this.txt1DNIENT.Location = new System.Drawing.Point(228, 3);
            this.txt1DNIENT.MaxLength = 9;
            this.txt1DNIENT.MoveNext = true;
            this.txt1DNIENT.Name = "txt1DNIENT";
            this.txt1DNIENT.Obligatorio = false;
            this.txt1DNIENT.Size = new System.Drawing.Size(129, 23);
            this.txt1DNIENT.TabIndex = 1;
            this.txt1DNIENT.UserValues = "";
            this.txt1DNIENT.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0DNIENTValidating);
            // 
            // lblNif
            // 
            this.lblNif.Bloqueado = false;
            this.lblNif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNif.Euskera = "Entitatearen IFZ";
            this.lblNif.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNif.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNif.Location = new System.Drawing.Point(3, 0);
            this.lblNif.Name = "lblNif";
            this.lblNif.Obligatorio = false;
            this.lblNif.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblNif.Size = new System.Drawing.Size(219, 30);
            this.lblNif.TabIndex = 0;
            this.lblNif.Text = "N.I.F. de la entidad";
            this.lblNif.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 5);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 113);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(917, 175);
            this.panel1.TabIndex = 25;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.sdg0SocioTrabaja, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(915, 173);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // sdg0SocioTrabaja
            // 
            this.sdg0SocioTrabaja.BackgroundColor = System.Drawing.Color.White;
            this.sdg0SocioTrabaja.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sdg0SocioTrabaja.DefaultCellStyle = dataGridViewCellStyle2;
            this.sdg0SocioTrabaja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdg0SocioTrabaja.Location = new System.Drawing.Point(23, 3);
            this.sdg0SocioTrabaja.Name = "sdg0SocioTrabaja";
            this.sdg0SocioTrabaja.Size = new System.Drawing.Size(869, 167);
            this.sdg0SocioTrabaja.TabIndex = 0;
            this.sdg0SocioTrabaja.TabStop = false;
            this.sdg0SocioTrabaja.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sdg1SocioCellContentClick);
            this.sdg0SocioTrabaja.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sdg1SocioCellEndEdit);
            this.sdg0SocioTrabaja.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Sdg1SocioEditingControlShowing);
            // 
            // lblOtrosSociosTrabajan
            // 
            this.lblOtrosSociosTrabajan.AutoSize = true;
            this.lblOtrosSociosTrabajan.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lblOtrosSociosTrabajan, 3);
            this.lblOtrosSociosTrabajan.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOtrosSociosTrabajan.Euskera = "EKONOMIA JARDUERAN LAN EGITEN DUTEN BESTE BAZKIDEAK";
            this.lblOtrosSociosTrabajan.Font = new System.Drawing.Font("Roboto Slab", 11.25F);
            this.lblOtrosSociosTrabajan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblOtrosSociosTrabajan.Location = new System.Drawing.Point(3, 80);
            this.lblOtrosSociosTrabajan.Name = "lblOtrosSociosTrabajan";
            this.lblOtrosSociosTrabajan.Obligatorio = false;
            this.lblOtrosSociosTrabajan.Size = new System.Drawing.Size(472, 30);
            this.lblOtrosSociosTrabajan.TabIndex = 4;
            this.lblOtrosSociosTrabajan.Text = "OTROS SOCIOS QUE TRABAJAN EN LA ACTIVIDAD ECONÓMICA";
            this.lblOtrosSociosTrabajan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOtrosSociosCapitalistas
            // 
            this.lblOtrosSociosCapitalistas.AutoSize = true;
            this.lblOtrosSociosCapitalistas.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lblOtrosSociosCapitalistas, 3);
            this.lblOtrosSociosCapitalistas.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOtrosSociosCapitalistas.Euskera = "BESTE BAZKIDE KAPITALISTAK (ez dute ekonomia jardueran lan egiten)";
            this.lblOtrosSociosCapitalistas.Font = new System.Drawing.Font("Roboto Slab", 11.25F);
            this.lblOtrosSociosCapitalistas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblOtrosSociosCapitalistas.Location = new System.Drawing.Point(3, 291);
            this.lblOtrosSociosCapitalistas.Name = "lblOtrosSociosCapitalistas";
            this.lblOtrosSociosCapitalistas.Obligatorio = false;
            this.lblOtrosSociosCapitalistas.Size = new System.Drawing.Size(513, 30);
            this.lblOtrosSociosCapitalistas.TabIndex = 5;
            this.lblOtrosSociosCapitalistas.Text = "OTROS SOCIOS CAPITALISTAS (no trabajan en la actividad económica)";
            this.lblOtrosSociosCapitalistas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalRetenciones
            // 
            this.lblTotalRetenciones.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lblTotalRetenciones, 3);
            this.lblTotalRetenciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalRetenciones.Euskera = "Entitatearen atxikipenak guztira (lanbide, arte eta/edo nekazaritza jardueretarako bakarrik)";
            this.lblTotalRetenciones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblTotalRetenciones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTotalRetenciones.Location = new System.Drawing.Point(3, 30);
            this.lblTotalRetenciones.Name = "lblTotalRetenciones";
            this.lblTotalRetenciones.Obligatorio = false;
            this.lblTotalRetenciones.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblTotalRetenciones.Size = new System.Drawing.Size(760, 30);
            this.lblTotalRetenciones.TabIndex = 2;
            this.lblTotalRetenciones.Text = "Total Retenc. de la entidad (sólo actividades profesionales, artísticas y/o agrícolas)";
            this.lblTotalRetenciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1TOTRET
            // 
            this.txt1TOTRET.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1TOTRET.Decimals = 2;
            this.txt1TOTRET.DecSeparator = ',';
            this.txt1TOTRET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1TOTRET.Error = "";
            this.txt1TOTRET.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1TOTRET.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt1TOTRET.Format = TBFormats.Importe;
            this.txt1TOTRET.Guardar = true;
            this.txt1TOTRET.Location = new System.Drawing.Point(769, 33);
            this.txt1TOTRET.MaxLength = 15;
            this.txt1TOTRET.MoveNext = true;
            this.txt1TOTRET.Name = "txt1TOTRET";
            this.txt1TOTRET.Obligatorio = false;
            this.txt1TOTRET.ReadOnly = true;
            this.txt1TOTRET.Size = new System.Drawing.Size(129, 23);
            this.txt1TOTRET.TabIndex = 3;
            this.txt1TOTRET.TabStop = false;
            this.txt1TOTRET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1TOTRET.UserValues = "";
            // 
            // Hapfc1200SociedadCivil
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Hapfc1200SociedadCivil";
            this.Size = new System.Drawing.Size(923, 500);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sdg0SocioNoTrabaja)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sdg0SocioTrabaja)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
