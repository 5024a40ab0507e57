/*
 * Lets the user pick a send date and the returns to include, then exports each selected return's
 * tables, a batch header and a log file as text files, zips them into a dated file and, for
 * gestoria origin, writes the send date back to each return. The constructor fixes one of two
 * modes: a new batch lists returns with no send date, and reobtain lists returns already sent on
 * the typed date and rebuilds their files without inserting a header or updating dates. Load
 * refreshes payment status, builds the grid and fills it, and each date validation reloads rows
 * and recomputes the zip path. Row selection rules are applied both by the select-all box and when
 * a check cell begins editing, using per-return data lines looked up by type. Generation checks
 * pending payments, returns flagged in use and a web service lookup before the header and zip are
 * written.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion.WHAPFI007;
using HAPF00.Utilidades;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class HapfFrm25Lotes : FormBase
    {
        /// <summary>
        /// Grid column indexes; they must follow the order of the AddColumnRejilla calls in
        /// InicializarGrid, because every cell read and the Rows.Add array in RellenarGrid use
        /// these positions.
        /// </summary>
        private const Int32 COLCHECK = 0;
        private const Int32 COLFECHA = 1;
        private const Int32 COLNUMCAR = 2;
        private const Int32 COLDNI = 3;
        private const Int32 COLPENDIENTEPAGAR = 4;
        private const Int32 COLNUMIMG = 5;
        private const Int32 COLIMPOR66 = 6;
        private const Int32 COLLETNIF = 7;
        private const Int32 COLCODDNI = 8;
        private const Int32 COLCODCTR = 9;

        /// <summary>
        /// True only for a new batch with gestoria origin (set in Load); it decides whether the
        /// pending-payment column is shown, filled with "Si"/"Bai" and used to block generation.
        /// </summary>
        private Boolean columnaSinPagar = false;
        /// <summary>
        /// Mode flag from the constructor; it changes the query, which validation runs, whether
        /// every row counts as selected and whether a header is inserted and send dates are
        /// updated.
        /// </summary>
        private Boolean reobtenerLotes = false;
        /// <summary>
        /// Set while RellenarGrid adds rows so GrdDeclaracionesCellBeginEdit returns at once
        /// instead of running its database checks and messages.
        /// </summary>
        private Boolean cargandoGrid = false;

        /// <summary>
        /// Constructor del formulario
        /// </summary>
        /// <param name="pReobtener">Segun si es obtener lote o reobtener lote.Si reobtiene valor true</param>
        public HapfFrm25Lotes(Boolean pReobtener)
        {
            try
            {
                // The flag is stored after the controls exist but before Load, which reads it to
                // choose the mode.
                InitializeComponent();
                reobtenerLotes = pReobtener;
            }
            catch (Exception /*exc*/)
            {
                throw;
            }
        }

        private void HapfFrm25LotesLoad(Object sender, EventArgs e)
        {
            try
            {
                // Computed before PreparaPantalla because InicializarGrid uses it to size and hide
                // the pending-payment column.
                columnaSinPagar = !reobtenerLotes && Hapf00Declaraciones.OrigenGestoria;

                //Obtenemos el estado de pago de cada declaracion en pasarela pago
                if(!HAPF00UtilPasarela.RefrescarEstadoPago(this)) //Acudimos a la pasarela de pago para el resultado del checko de pagos
                    Hapf00UtilFunciones.MsgError(89); //"Ha habido un error al conectarse a la pasarela de Pago. Imposible obtener el estado actual de los pagos"

                // Columns must exist before CargarGridConCarpetas adds rows; in reobtain mode the
                // grid stays empty until a date is validated.
                PreparaPantalla();
                if(!reobtenerLotes)
                {
                    // For a new batch the date defaults to today; if a PT header already exists
                    // for that date, error 56 is shown and the grid is left empty.
                    if(CargarFechaEnvioActual())
                        CargarGridConCarpetas();
                }
                // Runs after the grid is filled, so it sees the final controls and rows.
                Hapf00UtilFunciones.Inicializar(this);

                // The window title comes from a literal key chosen by mode, replacing the designer
                // text.
                if (reobtenerLotes)
                    Text = Hapf00Puente.ObtenerLiteral("HAPFFRM25_01");
                else
                    Text = Hapf00Puente.ObtenerLiteral("HAPFFRM25");
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        /// <summary>
        /// Prepara la presentación del formulario.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                CentrarPantalla();
                // In reobtain mode the select-all box is moved off the visible area rather than
                // removed, because RealizarSelect still toggles it to mark every row.
                if (reobtenerLotes)
                    chkTodo.Top = -100;
                
                InicializarGrid();
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        /// <summary>
        /// Inicializa el grid "grdDeclaraciones" con el formato del grid
        /// </summary>
        private void InicializarGrid()
        {
            try
            {
                // Shared grid setup comes first; the property changes after it override what it
                // sets.
                Hapf00UtilFunciones.ConfigurarGrid(grdDeclaraciones);

                grdDeclaraciones.ReadOnly = false;
                grdDeclaraciones.RowTemplate.Height = 18;

                // Ten columns are added in the order of the COL constants; headers are filled
                // afterwards from literals, so an empty title is passed here.
                Hapf00UtilFunciones.AddColumnRejilla(grdDeclaraciones, "", 30, true, false,
                                                     DataGridViewContentAlignment.MiddleCenter, "mar",
                                                     Hapf00UtilFunciones.TipoColumna.TipoCheckBox);
                Hapf00UtilFunciones.AddColumnRejilla(grdDeclaraciones, "", 150, true, false,
                                                     DataGridViewContentAlignment.MiddleLeft, "fec",
                                                     Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                Hapf00UtilFunciones.AddColumnRejilla(grdDeclaraciones, "", 300, true, false,
                                                     DataGridViewContentAlignment.MiddleLeft, "num",
                                                     Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                Hapf00UtilFunciones.AddColumnRejilla(grdDeclaraciones, "", 100, true, false,
                                                     DataGridViewContentAlignment.MiddleLeft, "dni",
                                                     Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                Hapf00UtilFunciones.AddColumnRejilla(grdDeclaraciones, "", 50, true, false,
                                                     DataGridViewContentAlignment.MiddleCenter, "pte",
                                                     Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                // The last five columns use a different flag from the first five and hold image
                // number, amount, NIF letter, DNI code and CTR code, which GenerarLotes reads back
                // to build the batch detail.
                Hapf00UtilFunciones.AddColumnRejilla(grdDeclaraciones, "", 50, false, false,
                                                     DataGridViewContentAlignment.MiddleLeft, "img",
                                                     Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                Hapf00UtilFunciones.AddColumnRejilla(grdDeclaraciones, "", 50, false, false,
                                                     DataGridViewContentAlignment.MiddleLeft, "imp",
                                                     Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                Hapf00UtilFunciones.AddColumnRejilla(grdDeclaraciones, "", 50, false, false, DataGridViewContentAlignment.MiddleLeft, "letnif", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                Hapf00UtilFunciones.AddColumnRejilla(grdDeclaraciones, "", 50, false, false, DataGridViewContentAlignment.MiddleLeft, "coddni", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                Hapf00UtilFunciones.AddColumnRejilla(grdDeclaraciones, "", 50, false, false, DataGridViewContentAlignment.MiddleLeft, "codctr", Hapf00UtilFunciones.TipoColumna.TipoTextBox);


                // Headers are set for the visible text columns only; the check column and the
                // data-only columns keep no title.
                grdDeclaraciones.Columns[COLFECHA].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM25_02");
                grdDeclaraciones.Columns[COLNUMCAR].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM25_03");
                grdDeclaraciones.Columns[COLDNI].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM25_04");
                grdDeclaraciones.Columns[COLPENDIENTEPAGAR].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM25_05");

                // Reobtain hides the check column because every listed row is exported, so the
                // number column gets its 30 pixels.
                if (!reobtenerLotes)
                {
                    grdDeclaraciones.Columns[COLNUMCAR].Width = 270;
                }
                else
                {
                    grdDeclaraciones.Columns[COLNUMCAR].Width = 300;
                    grdDeclaraciones.Columns[COLCHECK].Visible = false;
                }
                if (columnaSinPagar)
                {
                    // The number column gives up the pending column's width, so the visible total
                    // stays the same: for a new batch, 270 − 50 = 220.
                    grdDeclaraciones.Columns[COLNUMCAR].Width = grdDeclaraciones.Columns[COLNUMCAR].Width - grdDeclaraciones.Columns[COLPENDIENTEPAGAR].Width;
                }
                else
                {
                    grdDeclaraciones.Columns[COLPENDIENTEPAGAR].Visible = false;
                }
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        /// <summary>
        /// Carga en el grid las declaraciones que aun no tienen una fecha de envio asignada
        /// </summary>
        private void CargarGridConCarpetas()
        {
            try
            {
                // Reloading always goes through RealizarSelect, which clears the grid first, so
                // calling this again never duplicates rows.
                RealizarSelect();
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc )
            {
                throw new PresentacionException(exc);
            }
        }

        /// <summary>
        /// Adds one grid row per detail with a display date taken from the return number and, where
        /// it applies, a pending-payment mark; cargandoGrid is set around it and reset in finally
        /// even if a row throws.
        /// </summary>
        private void RellenarGrid(Collection<Hapf00DetalleLotes> pDatos )
        {
            cargandoGrid = true;
           try
           {
               foreach(Hapf00DetalleLotes d in pDatos)
               {
                   String carpeta = d.Carpeta;
                   // Positions 8–13 of the return number hold a two-digit year, month and day, so
                   // a return number shorter than 14 characters throws here and the exception is
                   // wrapped as a PresentacionException.
                   String ano = carpeta.Substring(8, 2);
                   // Two-digit years below 50 are taken as 20xx, the rest as 19xx; for example
                   // characters "240315" give "2024", and "990315" give "1999".
                   if(Convert.ToInt16(ano, CultureInfo.CurrentCulture)<50)
                        ano = "20" + ano;
                   else
                       ano = "19" + ano;
                   String fecha = String.Empty;
                   // Basque display uses year-month-day and Spanish uses day-month-year: "240315"
                   // becomes "2024-03-15" or "15-03-2024".
                   if (Hapf00Declaraciones.ESEuskera)
                       fecha = ano + "-" + Convert.ToInt16(carpeta.Substring(10, 2), CultureInfo.CurrentCulture).ToString("00", CultureInfo.CurrentCulture) + "-" + Convert.ToInt16(carpeta.Substring(12, 2), CultureInfo.CurrentCulture).ToString("00", CultureInfo.CurrentCulture);
                   else
                       fecha = Convert.ToInt16(carpeta.Substring(12, 2), CultureInfo.CurrentCulture).ToString("00", CultureInfo.CurrentCulture) + "-" + Convert.ToInt16(carpeta.Substring(10, 2), CultureInfo.CurrentCulture).ToString("00", CultureInfo.CurrentCulture) + "-" + ano;

                   String pdteImportar = string.Empty;
                   // Queried for every row even when columnaSinPagar is false, so each row costs a
                   // database lookup.
                   String modalidadPago = ObtenerModalidadPago(d.Carpeta);
                   // A row is marked pending only if the column is active, the amount is positive,
                   // no type-7 line exists for the return and the payment mode is "P" or "C";
                   // otherwise the cell holds an empty string, never null, which later ToString
                   // calls rely on.
                   if (columnaSinPagar && d.Importe >0 && SinPagar(d.Carpeta)  
                       && (modalidadPago == "P" || modalidadPago == "C"))
                    {
                        pdteImportar = Hapf00Declaraciones.ESEuskera ? "Bai" : "Si";
                    }
                   // The check cell starts false; the amount is stored as text in "#.#0" format
                   // with the current culture, for example 1234.5 becomes "1234.50", and
                   // GenerarLotes parses it back with the same culture.
                   grdDeclaraciones.Rows.Add(new object[] { false, fecha, d.Carpeta, d.Dni, pdteImportar, d.Imagen, d.Importe.ToString("#.#0", CultureInfo.CurrentCulture),
                       d.LetNif, d.CodDni, d.CodCtr});
               }
           }
           catch (PresentacionException /*pe*/)
           {
               throw;
           }
           catch (Exception exc)
           {
               throw new PresentacionException(exc);
           }
            finally{
               cargandoGrid = false;
            }
        }

        /// <summary>
        /// Builds the query for the current mode, turns the rows into details, fills the grid and
        /// sets the zip path; nothing is added or computed when no usable row comes back.
        /// </summary>
        private void RealizarSelect()
        {
            var parametros = new Dictionary<String, String>();
            try
            {
                // Clears first so a date change in reobtain mode replaces the listing; the grid is
                // left empty if the query finds nothing.
                grdDeclaraciones.Rows.Clear();

                String query = String.Empty;

                if (!reobtenerLotes)
                {
                    // For a new batch, BORRADOR comes from a correlated subquery on Thfptaux;
                    // returns with no send date (minimum date, null or empty) are listed and
                    // origin '0999' is excluded.
                    String subquery = "(SELECT AUX.Borrador FROM Thfptaux AUX WHERE DE.Numcar = AUX.Numcar ) as BORRADOR ";
                    //Se excluyen los datos de pruebas registrados en Calculo.
                    query = "SELECT DE.Numcar, DE.Letnif, DE.Coddni, DE.Codctr, DE.Imgnum, DE.Impor66, " + subquery + "FROM Thfpt0DE DE WHERE (DE.Fecenv='0001-01-01' OR DE.Fecenv Is Null OR DE.Fecenv='') AND (DE.Origen <> '0999') ORDER BY DE.Numcar";
                }
                else
                {
                    //Se excluyen los datos de pruebas registrados en Calculo.
                    query = "SELECT DE.Numcar, DE.Letnif, DE.Coddni, DE.Codctr, DE.Imgnum, DE.Impor66, 'N' as BORRADOR " +
                                "FROM Thfpt0DE DE WHERE DE.Fecenv= :FECENV AND DE.Origen <> '0999'  ORDER BY DE.Numcar";
                    // In reobtain mode rows must match the typed date, passed as a yyyy-MM-dd
                    // parameter such as "2024-03-15".
                    parametros.Add("FECENV", txtFechaEnvio.Fecha.Year.ToString("0000", CultureInfo.CurrentCulture) + "-" + txtFechaEnvio.Fecha.Month.ToString("00", CultureInfo.CurrentCulture) + "-" + txtFechaEnvio.Fecha.Day.ToString("00", CultureInfo.CurrentCulture));
                }

                String campos = "Numcar,Letnif,Coddni,Codctr,Imgnum,Impor66,BORRADOR";
                // campos lists the columns in the order the DataRow indexers below expect them.
                var ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(query, campos, parametros, "A", "BdDatosRentaPatri");
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    var detalles = new Collection<Hapf00DetalleLotes>();

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Rows whose BORRADOR is "S" are dropped; in reobtain mode the query
                        // returns 'N' for every row, so none are dropped there.
                        if (dr["BORRADOR"].ToString() != "S")
                        {
                            // Impor66 is stored in cents and divided by 100 here, so 12345 becomes
                            // 123.45.
                            detalles.Add(new Hapf00DetalleLotes(dr["NUMCAR"].ToString().Trim(), dr["LETNIF"].ToString().Trim(),
                                dr["CODDNI"].ToString().Trim(), dr["CODCTR"].ToString().Trim(),
                                dr["IMGNUM"].ToString().Trim(), Convert.ToDecimal(dr["IMPOR66"].ToString().Trim(), CultureInfo.CurrentCulture) / 100));
                        }
                    }

                    if (detalles.Count > 0)
                    {
                        // The zip path is recomputed only when rows were loaded, so an empty
                        // result leaves txtFichero unchanged.
                        RellenarGrid(detalles);
                        CalculaFichero();
                        // In reobtain mode the box is set false then true so CheckedChanged fires
                        // with Checked true even if it already was true.
                        if (reobtenerLotes)
                        {
                            //Hacemos 2 veces porque sino no lo selecciona pues como al inicio esta marcado...
                            chkTodo.Checked = false;
                            chkTodo.Checked = true;
                        }
                    }
                }
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        private void CalculaFichero()
        {
            try
            {
                // The file name is the last digit of the year, month, day, a three-digit
                // workstation number and ".zip": 2024-03-15 with workstation 7 gives
                // "40315007.zip", 12 characters, which GenerarLotes strips with Length − 12 to get
                // the export folder; that holds only while the workstation fits in three digits.
                txtFichero.Text = HAPFUtilFunciones.AddPathDelimiter(Hapf00Paths.Envios) +
                                  txtFechaEnvio.Fecha.Year.ToString("0000", CultureInfo.CurrentCulture).Substring(3, 1) +
                                  txtFechaEnvio.Fecha.Month.ToString("00", CultureInfo.CurrentCulture) +
                                  txtFechaEnvio.Fecha.Day.ToString("00", CultureInfo.CurrentCulture) +
                                  HAPFParametros.Puesto.ToString("000", CultureInfo.CurrentCulture) +
                                  ".zip";
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        //Cierra el fomrulario
        private void Cerrar()
        {
            try
            {
                Close();
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        /// <summary>
        /// Valida si la fecha de Envio está en rango
        /// </summary>
        /// <returns></returns>
        private Boolean ValidarRangoFechas()
        {
            Boolean correcto = false;

            try
            {
                // The date is turned into a number such as 20240315 so it can be compared with
                // HAPFParametros.PerIni as an integer.
                Int32 pFecha = Convert.ToInt32(txtFechaEnvio.Fecha.ToString("yyyyMMdd", CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);
                String fecha = txtFechaEnvio.Fecha.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);

                // Below the period start or later than Fechas.FecFin (compared as yyyy-MM-dd
                // strings, where String.Compare must return 1) shows error 57 and returns false.
                if (pFecha < HAPFParametros.PerIni)
                    Hapf00UtilFunciones.MsgError(57);
                else if (String.Compare(fecha, Hapf00Declaraciones.Fechas.FecFin, StringComparison.CurrentCulture) == 1)
                    Hapf00UtilFunciones.MsgError(57);
                else correcto = true;
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            return correcto;
        }

        /// <summary>
        /// For a new batch: fills today's date if the field is empty and returns false with error
        /// 56 when a PT header already exists for that date, so two batches are never made for one
        /// date.
        /// </summary>
        private Boolean CargarFechaEnvioActual()
        {
            try
            {
                Boolean correcto = true;
                String fechaBdd = String.Empty;

                // A blank control gives DateTime.MinValue; today is written in the display order
                // of the current language so the control parses it back.
                if (txtFechaEnvio.Fecha == DateTime.MinValue)
                {
                    if (Hapf00Declaraciones.ESEuskera)
                    {
                        txtFechaEnvio.Text = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        txtFechaEnvio.Text = DateTime.Now.ToString("dd-MM-yyyy", CultureInfo.CurrentCulture);
                    }
                }

                // Database date text, for example "2024-03-15", built from the parsed control
                // value rather than from the typed text.
                fechaBdd = txtFechaEnvio.Fecha.Year.ToString("0000", CultureInfo.CurrentCulture) + "-" + txtFechaEnvio.Fecha.Month.ToString("00", CultureInfo.CurrentCulture) + "-" + txtFechaEnvio.Fecha.Day.ToString("00", CultureInfo.CurrentCulture);

                //Comprobamos que no exista un lote en tmp con la fecha de hoy
                var parametros = new Dictionary<String, String>();

                const String FROM = "Thapfcab";
                const String SELECT = "FROM Thapfcab thapfcab";
                const String WHERE = "Fecenv";
                const String CONDICION = " WHERE thapfcab.Impuesto= :IMPUESTO AND thapfcab.Fecenv= :FECENV";
                // The header lookup always filters on impuesto "PT", whatever ImpuestoActual
                // holds.
                parametros.Add("IMPUESTO", "PT");
                parametros.Add("FECENV", fechaBdd);

                var ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(FROM, SELECT, WHERE, CONDICION, parametros, null, "A", "BdDatosRentaPatri");
                // Any row at all means the date is taken; the row contents are not read.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Hapf00UtilFunciones.MsgError(56);
                    correcto = false;
                }
                return correcto;
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        /// <summary>
        /// Reverse of CargarFechaEnvioActual for reobtain mode: a PT header must already exist for
        /// the date, otherwise error 111 is shown, the zip path is cleared and false is returned.
        /// </summary>
        private Boolean ValidarFechaEnvioActual()
        {
            try
            {
                Boolean correcto = true;

                String fechaBdd = txtFechaEnvio.Fecha.Year.ToString("0000", CultureInfo.CurrentCulture) + "-" + txtFechaEnvio.Fecha.Month.ToString("00", CultureInfo.CurrentCulture) + "-" + txtFechaEnvio.Fecha.Day.ToString("00", CultureInfo.CurrentCulture);
                //Comprobamos que exista un lote con la fecha indicada
                var parametros = new Dictionary<String, String>();

                const String FROM = "Thapfcab";
                const String SELECT = "FROM Thapfcab thapfcab";
                const String WHERE = "Fecenv";
                const String CONDICION = " WHERE thapfcab.Impuesto= :IMPUESTO AND thapfcab.Fecenv= :FECENV";
                parametros.Add("IMPUESTO", "PT");
                parametros.Add("FECENV", fechaBdd);

                var ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(FROM, SELECT, WHERE, CONDICION, parametros, null, "A", "BdDatosRentaPatri");
                // A null dataset, no tables and no rows all count as a missing header.
                if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count == 0)
                {
                    Hapf00UtilFunciones.MsgError(111);
                    txtFichero.Text = String.Empty;
                    correcto = false;
                }
                return correcto;
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }
        #region Eventos de Controles
        private void BtnSalirClick(object sender, EventArgs e)
        {
            try
            {
                lblFechaEnvio.Focus();
                // Disabling the button panel blocks further clicks while the form closes.
                pnlBotonera.Enabled = false;
                Cerrar();
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        private void HapfFrm25LotesFormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Runs on every close, including after a successful generation that already called
                // it with true.
                Hapf00UtilFunciones.BorrarTxt(false);
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        /// <summary>
        /// Checking the box selects every row that passes the payment rules and leaves rows with a
        /// pending mark as they are; unchecking clears every row.
        /// </summary>
        private void ChkTodoCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in grdDeclaraciones.Rows)
                {
                    if (chkTodo.Checked)
                    {
                        // With the pending column active, rows marked pending keep their current
                        // check value; the cell always holds a string, so ToString does not meet
                        // null here.
                        if (String.IsNullOrEmpty(row.Cells[COLPENDIENTEPAGAR].Value.ToString()) || !columnaSinPagar)
                        {
                            String numCar = row.Cells[COLNUMCAR].Value.ToString();
                            Boolean existeImpor66 = ExisteImpor66(numCar);
                            String textoC = string.Empty;
                            Boolean existeTipo16 = ExisteTipo16(numCar, ref textoC);

                            // Each of the first three branches needs gestoria origin, STCamp "N"
                            // and an amount due; the row stays unchecked with no type-16 line or a
                            // type-16 text other than "P" or "D", with "P" and no type-7 line, or
                            // with "D" and a payment date before today; every other row is
                            // checked.
                            if (Hapf00Declaraciones.OrigenGestoria && Hapf00Declaraciones.Fechas.STCamp == "N" && existeImpor66 &&
                                                 (!existeTipo16 || (existeTipo16 && textoC != "P" && textoC != "D")))
                                row.Cells[COLCHECK].Value = false;
                            else if (Hapf00Declaraciones.OrigenGestoria && Hapf00Declaraciones.Fechas.STCamp == "N" && existeImpor66 &&
                                                 existeTipo16 != false && textoC == "P" && !Pagada(numCar))
                                row.Cells[COLCHECK].Value = false;
                            else if (Hapf00Declaraciones.OrigenGestoria && Hapf00Declaraciones.Fechas.STCamp == "N" && existeImpor66 &&
                                            existeTipo16 != false && textoC == "D" && DateTime.Compare(FechaIngreso(numCar), DateTime.Now.Date) < 0)
                                row.Cells[COLCHECK].Value = false;
                            else
                                row.Cells[COLCHECK].Value = true;
                        }
                    }
                    else
                    {
                        row.Cells[COLCHECK].Value = false;
                    }
                }
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }
        #endregion

        #region Eventos del grid

        private void GrdDeclaracionesCellBeginEdit(Object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                //Esto tb se llama cuando vacias el grid y simula haber pulsado el chkbox
                if(cargandoGrid)
                    return;

                // Only the check column may be edited; the other cells stay read-only even though
                // the grid allows editing.
                if (e.ColumnIndex != COLCHECK)
                    e.Cancel = true; //Cancelar evento
                else
                {
                    // The checks run on each edit of the check cell, whether the user is ticking
                    // or clearing it, and each one queries the database.
                    String numCar = grdDeclaraciones.Rows[e.RowIndex].Cells[COLNUMCAR].Value.ToString();
                    Boolean existeImpor66 = ExisteImpor66(numCar);
                    String textoC = string.Empty;
                    Boolean existeTipo16 = ExisteTipo16(numCar, ref textoC);
                    string modalidadPago = ObtenerModalidadPago(numCar);
                    Boolean modalidadCatalogada = modalidadPago == "P" || modalidadPago == "C" ;

                    Boolean sinPagar = SinPagar(numCar);
                    // First rule: a gestoria return with an amount due, payment mode "P" or "C"
                    // and no type-7 line cannot be ticked; the message depends on the mode.
                    if (Hapf00Declaraciones.OrigenGestoria &&  existeImpor66  && modalidadCatalogada
                         && sinPagar)
                    {
                        if (modalidadPago == "P")
                            Hapf00UtilFunciones.MsgError(142); //No se puede seleccionar una declaración con pago en pasarela de pago pendiente....
                        else if (modalidadPago == "C")
                        {
                            // Code 167 is used when the current tax is PT, code 10 otherwise.
                            var nCod = Hapf00Declaraciones.ImpuestoActual == "PT" ? 167 : 10; //"No se puede seleccionar una declaración que contiene una solicitud de cita previa."
                            Hapf00UtilFunciones.MsgError(nCod);
                        }
                        e.Cancel = true; //Cancelar evento
                    }
                    else if (Hapf00Declaraciones.OrigenGestoria && Hapf00Declaraciones.Fechas.Domiciliacion == "N" && existeImpor66 &&  sinPagar)
                    {
                        // Reached only when the first rule did not apply; with gestoria origin,
                        // Fechas.Domiciliacion "N", an amount due and no type-7 line, the edit is
                        // cancelled.
                        Hapf00UtilFunciones.MsgError(168); //No se puede seleccionar una declaración sin pago y sin domiciliación
                        e.Cancel = true; //Cancelar evento
                    }
                    else if (Hapf00Declaraciones.OrigenGestoria && Hapf00Declaraciones.Fechas.STCamp == "N" && existeImpor66 && !existeTipo16)
                    {
                        // With STCamp "N", an amount due and no type-16 line at all, the edit is
                        // cancelled.
                        Hapf00UtilFunciones.MsgError(141); //"No se puede seleccionar una declaración con pago a ingresar en efectivo o en cuenta"
                        e.Cancel = true; //Cancelar evento
                    }
                    else if (Hapf00Declaraciones.OrigenGestoria && Hapf00Declaraciones.Fechas.STCamp == "N" && existeImpor66)
                    {
                        // A type-16 text "D" whose type-22 payment date is before today is
                        // refused; FechaIngreso throws if that line is missing.
                        if (existeTipo16 && textoC == "D" && DateTime.Compare(FechaIngreso(numCar), DateTime.Now.Date) < 0)
                        {
                            Hapf00UtilFunciones.MsgError(143); //"No se puede seleccionar una declaración pendiente de domiciliación cuya fecha de ingreso ya ha pasado."
                            e.Cancel = true; //Cancelar evento
                        }
                    }
                }
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        #endregion

        #region Eventos de Controles
        private void TxtFechaEnvioValidating(object sender, CancelEventArgs e)
        {
            try
            {
                // Starts false so an empty field ends with the grid cleared, the generate button
                // disabled and focus held in the field.
                Boolean correcto = false;
                if (!String.IsNullOrEmpty(txtFechaEnvio.Text))
                {
                    Boolean obteniendoDatos = false;

                    // A new batch requires that the date has no header yet, reobtain requires that
                    // it has one; each shows its own error on failure.
                    if (!reobtenerLotes)
                        obteniendoDatos = CargarFechaEnvioActual();
                    else
                        obteniendoDatos = ValidarFechaEnvioActual();

                    // The range check runs only after the header check passes, because && stops at
                    // the first false.
                    if (obteniendoDatos && ValidarRangoFechas())
                    {
                        // Rows are reloaded when the grid is empty, or always when reobtaining,
                        // since the listed returns depend on the date.
                        if (grdDeclaraciones.Rows.Count == 0 || reobtenerLotes)
                            CargarGridConCarpetas();
                        CalculaFichero();
                        correcto = true;
                    }
                    else
                        txtFichero.Text = String.Empty;
                }

                // On any failure the listing is emptied so no rows remain from a date that did not
                // validate.
                if (!correcto && grdDeclaraciones.Rows.Count > 0)
                    grdDeclaraciones.Rows.Clear();

                // The generate button is enabled only after a date that passed both checks.
                btnGenerarLotes.Enabled = correcto;
                e.Cancel = !correcto;
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }
        #endregion

        #region Generar Lote (Nucleo)
        private void BtnGenerarLotesClick(object sender, EventArgs e)
        {
            try
            {
                lblFechaEnvio.Focus();
                // The button panel is disabled during the checks and generation and re-enabled
                // afterwards, unless the form has closed.
                pnlBotonera.Enabled = false;

                // The steps run in order, each only if the one before allowed it: no selected row
                // pending payment, no stop after the in-use prompt, then generation, which closes
                // the form on success.
                if (!AlgunaPendientePagar())
                {
                    if (!ComprobarEnUso())
                    {
                        if (GenerarLotes())
                            Cerrar();
                    }
                }
                pnlBotonera.Enabled = true;
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        /// <summary>
        /// Revalidates the form, exports each selected return table by table to text, checks life
        /// annuities through the web service, writes and exports the header, adds the log file,
        /// zips every text file and, for a new gestoria batch, stores the send date on each return.
        /// </summary>
        private Boolean GenerarLotes()
        {
            var parametros = new Dictionary<String, String>();
            String from = null;
            String select = null;
            String where = null;
            String condicion = null;
            String nombre = null;
            string ficheroDestino;
            Boolean correcto = false;

            // Replaced by each query result; the initial DataSet is used only if nothing is
            // assigned.
            var ds = new DataSet {Locale = CultureInfo.InvariantCulture};

            try
            {
                Boolean exportados = false;
                var carpetasAContar = new Collection<String>();

                // The date checks are repeated here because data may have changed since the field
                // was validated; any failure returns false before anything is exported.
                if (!Hapf00UtilFunciones.ComprobarObligatorios(this, true))
                    return false;

                if (!ValidarRangoFechas())
                    return false;

                if (!reobtenerLotes)
                {
                    if (!CargarFechaEnvioActual())
                        return false;
                }
                else
                {
                    if (!ValidarFechaEnvioActual())
                        return false;
                }

                // Called with false before exporting, and with true only after the zip and date
                // updates succeed.
                Hapf00UtilFunciones.BorrarTxt(false);

                Hapf00UtilFunciones.CursorEspera();

                // Dejar calentito el TDA que nos llevara las cuentas en la concentracion de totales de declaración
                String fecEnvio = txtFechaEnvio.Fecha.Year.ToString("0000", CultureInfo.CurrentCulture) + "-" + txtFechaEnvio.Fecha.Month.ToString("00", CultureInfo.CurrentCulture) + "-" + txtFechaEnvio.Fecha.Day.ToString("00", CultureInfo.CurrentCulture) + HAPFParametros.Puesto.ToString("0000", CultureInfo.CurrentCulture);
                // Must run before the export loop; the header built later reads its totals from
                // HAPFDeclaraciones.TablaCabeceras.
                HAPFUtilFunciones.InicEstructuraCabeceras();

                var detalle = new Collection<Hapf00DetalleLotes>();
                Boolean encontrada = false;
                // Rows are exported in grid order; carpetasAContar collects their numbers so their
                // send dates can be updated after zipping.
                foreach (DataGridViewRow dr in grdDeclaraciones.Rows)
                {
                    // In reobtain mode every row counts as selected whatever its check cell holds.
                    if ((Boolean)dr.Cells[COLCHECK].Value || reobtenerLotes)
                    {
                        String numCar = dr.Cells[COLNUMCAR].Value.ToString().Trim();
                        encontrada = true;

                        //Cuento cada una de las declaraciones
                        carpetasAContar.Add(numCar);

                        // Every table in Carpeta00.Tablas() that passes ComprobarTabla is read for
                        // this return and exported to the folder of the zip path.
                        foreach (String o in Hapf00Declaraciones.Carpeta00.Tablas())
                        {
                            if (!Hapf00Funciones.ComprobarTabla(o))
                                continue;

                            parametros = new Dictionary<String, String>();

                            // The entity name comes from ComunRepository for the table name, and
                            // the query returns all columns of that return's rows.
                            from = "FROM " + ComunRepository.ObtenerTipo(o).Name + " tabla";
                            select = "*";
                            where = " WHERE tabla.Numcar= :NUMCAR";
                            parametros.Add("NUMCAR", numCar);
                            condicion = null;

                            ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(o, from, select, where, parametros, condicion, "A", "BdDatosRentaPatri");

                            // Length − 12 strips the 12-character zip name, leaving the folder
                            // with its trailing delimiter; fecEnvio combines the date and a
                            // four-digit workstation, for example "2024-03-15" and 7 give
                            // "2024-03-150007".
                            exportados = Hapf00UtilFunciones.ExportarFicheros(o, ds, o, txtFichero.Text.Substring(0, txtFichero.Text.Length - 12), fecEnvio);
                            if (exportados != true)
                            {
                                break;
                            }
                        }
                        // exportados holds the last export result; a failed export leaves both
                        // loops and the method returns false before the header is written.
                        if (!exportados)
                            break;
                        // The detail is rebuilt from the grid cells, including the hidden ones;
                        // the amount is parsed from the formatted text with the current culture.
                        var detalleLotes = new Hapf00DetalleLotes(dr.Cells[COLNUMCAR].Value.ToString().Trim(), dr.Cells[COLLETNIF].Value.ToString().Trim(),
                                                       dr.Cells[COLCODDNI].Value.ToString().Trim(), dr.Cells[COLCODCTR].Value.ToString().Trim(), dr.Cells[COLNUMIMG].Value.ToString().Trim(), Convert.ToDecimal(dr.Cells[COLIMPOR66].Value, CultureInfo.CurrentCulture));
                        detalle.Add(detalleLotes);
                    }
                }

                // With no row ticked (possible only for a new batch), error 61 is shown and
                // nothing else runs.
                if (!encontrada)
                {
                    Hapf00UtilFunciones.MsgError(61); //"No hay declaraciones seleccionadas. No se puede crear el lote"
                    return false;
                }

                if (!exportados)
                {
                    return false;
                }

                // ComprobarRV sets RVoluntario on each detail; a false result stops generation
                // before any header is inserted.
                if (!ComprobarRV(ref detalle))
                {
                    return false;
                }

                // The fiscal year is the first four digits of PerIni, and the totals are those
                // left in TablaCabeceras by the exports above.
                var header = new Thapfcab
                                {
                                    Ejerano = (Int32) Convert.ToInt16(HAPFParametros.PerIni.ToString(CultureInfo.CurrentCulture).Substring(0, 4), CultureInfo.CurrentCulture),
                                    Fecenv = txtFechaEnvio.Fecha.ToString("yyyy-MM-dd",CultureInfo.CurrentCulture),
                                    Numpue = (Int32) HAPFParametros.Puesto,
                                    Codori = (Int32) HAPFParametros.Origen,
                                    Oficina = (Int32) HAPFParametros.Oficina,
                                    Totdec = HAPFDeclaraciones.TablaCabeceras.TotDec,
                                    Totdecp = HAPFDeclaraciones.TablaCabeceras.TotDecp,
                                    Totdecn = HAPFDeclaraciones.TablaCabeceras.TotDecn,
                                    Totdec0 = HAPFDeclaraciones.TablaCabeceras.TotDec0,
                                    Totimpp = HAPFDeclaraciones.TablaCabeceras.TotImpp,
                                    Totimpn = HAPFDeclaraciones.TablaCabeceras.TotImpn
                                };
                // PT headers carry only the common totals; any other tax is written as "PF" with
                // three extra totals.
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    header.Impuesto = "PT";
                }
                else
                {
                    header.Impuesto = "PF";
                    header.Totcar = HAPFDeclaraciones.TablaCabeceras.TotCar;
                    header.Totdeci = HAPFDeclaraciones.TablaCabeceras.TotDeci;
                    header.Totdecc = HAPFDeclaraciones.TablaCabeceras.TotDecc;
                }

                // In reobtain mode the header already exists (ValidarFechaEnvioActual required
                // it), so it is not inserted again.
                if (!reobtenerLotes)
                {
                    //Guardamos la cabecera del lote
                    var gestorBase = new GestorBase();
                    gestorBase.Insertar(header, "BdDatosRentaPatri");
                }

                parametros = new Dictionary<String, String>();

                // Arguments go in the same positions as in CargarFechaEnvioActual's call; this
                // query filters by date only, with no impuesto condition.
                from = "Thapfcab";
                select = "FROM Thapfcab thapfcab";
                where = "*";
                condicion = " WHERE thapfcab.Fecenv= :FECENV";
                parametros.Add("FECENV", txtFechaEnvio.Fecha.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture));

                ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(from, select, where, condicion, parametros, null, "A", "BdDatosRentaPatri");

                // The header is exported under the name THAPFCAB for PF and THFPTCAB otherwise, to
                // the same folder as the returns.
                nombre = Hapf00Declaraciones.ImpuestoActual == "PF" ? "THAPFCAB" : "THFPTCAB";
                exportados = Hapf00UtilFunciones.ExportarFicheros("THAPFCAB", ds, nombre, txtFichero.Text.Substring(0, txtFichero.Text.Length - 12), fecEnvio);

                if (!exportados)
                {
                    return false;
                }
                else
                {
                    //Creamos el fichero de Log
                    String archivo = HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PF" ?
                                     "THAPFLOG.txt" : "THFPTLOG.txt";
                    // The log file goes in Hapf00Paths.Envios and is created empty only when it is
                    // not already there.
                    ficheroDestino = Path.Combine(Hapf00Paths.Envios, archivo);
                    if (!File.Exists(ficheroDestino))
                        Hapf00UtilFunciones.CrearFichero(ficheroDestino, new StringBuilder());
                }
                //Comprimimos en un Zip todos los ficheros exportados al directorio
                if (Hapf00UtilFunciones.ComprimirFichero(txtFichero.Text.Substring(0, txtFichero.Text.Length - 12) + "*.txt", txtFichero.Text, ""))
                {
                    // Send dates are written only for gestoria origin and only for a new batch;
                    // returns in a reobtained batch already have this date.
                    if (Hapf00Declaraciones.OrigenGestoria)
                    {
                        //Segun hacemos una reobtencion de lote o no
                        if (!reobtenerLotes)
                        {
                            {
                                String strFechaEnvio = txtFechaEnvio.Fecha.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
                                // Every exported return gets the date in yyyy-MM-dd form; a failed
                                // update returns false at that point, after the zip has been
                                // created.
                                foreach (String s in carpetasAContar)
                                {
                                    String strUpdateFechaEnvio = String.Empty;
                                    parametros = new Dictionary<String, String>();
                                    parametros.Add("FECENV", strFechaEnvio);
                                    parametros.Add("NUMCAR", s);

                                    // Every tax other than PT updates Thapf0CP, PT updates
                                    // Thfpt0DE.
                                    if (Hapf00Declaraciones.ImpuestoActual != "PT")
                                        strUpdateFechaEnvio = "update Thapf0CP thapf0CP set thapf0CP.Fecenv= :FECENV where thapf0CP.Numcar= :NUMCAR";
                                    else
                                        strUpdateFechaEnvio = "update Thfpt0DE thfpt0DE set thfpt0DE.Fecenv= :FECENV where thfpt0DE.Numcar= :NUMCAR";

                                    if (!HAPFopLocator.GetInstance().DatosDAO.Ejecutar(strUpdateFechaEnvio, parametros, "A",
                                                                                       "BdDatosRentaPatri"))
                                        return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }

                // Reached only after the zip and, where they apply, the date updates succeeded.
                Hapf00UtilFunciones.BorrarTxt(true);

                Hapf00UtilFunciones.MsgError(65); //Se ha creado el lote correctamente
                correcto = true;
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
            return correcto;
        }

        /// <summary>
        /// Consulta en el servicio web las declaraciones de RV y guarda las que lo son.
        /// Si el servicio falla, pregunta si se continua marcandolas todas como "E".
        /// </summary>
        /// <param name="pDetalle">Coleccion de Numcars de las carpetas </param>
        /// <returns></returns>
        private static Boolean ComprobarRV(ref Collection<Hapf00DetalleLotes> pDetalle)
        {
            // Returns false when the collection is empty, when the user declines after a service
            // failure, or when the service returns a code above 90.
            Boolean correcto = false;
            try
            {
                if (pDetalle.Count > 0)
                {
                    // Four entries per return, NIF letter, DNI code, CTR code and an empty slot,
                    // so two returns fill indexes 0–7.
                    var numClientes = new String[pDetalle.Count*4];

                    Int32 i = 0;
                    foreach (Hapf00DetalleLotes d in pDetalle)
                    {
                        numClientes[i] = d.LetNif;
                        numClientes[i + 1] = d.CodDni;
                        numClientes[i + 2] = d.CodCtr;
                        numClientes[i + 3] = string.Empty;
                        i = i + 4;
                    }

                    Int16 result = 0;
                    String error = String.Empty;
                    String mensaje = String.Empty;
                    var resultado = new ArrayOfString();
                    try
                    {
                        // Only PresentacionException, CommunicationException and TimeoutException
                        // are turned into a message here; other exceptions reach the outer handler
                        // and are wrapped.
                        HAPF00.Presentacion.WHAPFI007.WHAPFI007Client servicio = HAPF00.Logica.HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<HAPF00.Presentacion.WHAPFI007.IWHAPFI007, HAPF00.Presentacion.WHAPFI007.WHAPFI007Client>(HAPFParametros.RutaWhapfI007);
                        ArrayOfString numClientes2 = new ArrayOfString();
                        numClientes2.AddRange(numClientes.ToCollection<String>());
                        // result and error come back by reference and decide below which branch is
                        // taken.
                        resultado = servicio.ConsultarRv2(HAPFParametros.Origen, numClientes2, "<CLAVE_SERVICIO>", ref result, ref error, Convert.ToInt16("1", CultureInfo.CurrentCulture));
                    }
                    catch (PresentacionException excepcion)
                    {
                        mensaje = excepcion.Message;
                    }
                    catch (CommunicationException excepcion)
                    {
                        mensaje = excepcion.Message;
                    }
                    catch (TimeoutException excepcion)
                    {
                        mensaje = excepcion.Message;
                    }
                    // Codes 1 to 89, or a caught exception from the call, are logged and the
                    // user is asked whether to go on. On Yes every declaration is marked "E" and
                    // nothing is stored through GuardarRV.
                    if (!String.IsNullOrEmpty(mensaje) || (result > 0 && result < 90))
                    {
                        // When no exception occurred, the logged text is the code and the
                        // service's error, such as "12: ...".
                        if (String.IsNullOrEmpty(mensaje))
                            mensaje = result.ToString(CultureInfo.CurrentCulture) + ": " + error;
                        HAPF00UtilErrores.TratamientoError(mensaje + Environment.NewLine +  "Hapf00PatrLotes.ComprobarRV", false, false);
                        if (Hapf00UtilFunciones.MsgError(66) == DialogResult.Yes)
                        {
                            foreach (Hapf00DetalleLotes d in pDetalle)
                                d.RVoluntario = "E";
                            correcto = true;
                        }
                    }
                    else if (result > 90)
                    {
                        // Codes above 90 are logged with no prompt and correcto stays false, so
                        // generation stops.
                        HAPF00UtilErrores.TratamientoError(result.ToString(CultureInfo.CurrentCulture) + ": " + error + Environment.NewLine +  "Hapf00PatrLotes.ComprobarRV", false, false);
                    }
                    else
                    {
                        // Any other code, including 0 and 90, is read as success and the reply
                        // follows the same four-slot layout.
                        i = 0;
                        foreach (Hapf00DetalleLotes d in pDetalle)
                        {
                            // The fourth slot of each group carries the answer for that return:
                            // indexes 3, 7, 11 and so on.
                            d.RVoluntario = resultado[i + 3];
                            i = i + 4;
                            if (d.RVoluntario == "S")
                            {
                                GuardarRV(d.Carpeta, "S");
                            }
                        }
                        // Returns answered "S" are saved through GuardarRV; other answers are kept
                        // only on the detail objects.
                        correcto = true;
                    }
                }
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            return correcto;
        }

        /// <summary>
        /// Returns true, which stops generation, only if some selected PT return has a Thfptper row
        /// with Patrst2 "S" and the last answer to message 58 was No.
        /// </summary>
        private Boolean ComprobarEnUso()
        {
            Boolean correcto = false;
            try
            {
                if (grdDeclaraciones.Rows.Count > 0)
                {
                    // Starts as Yes so that with no flagged return, or with every prompt answered
                    // Yes, the method returns false and generation goes on.
                    DialogResult respuesta = DialogResult.Yes;
                    foreach (DataGridViewRow dr in grdDeclaraciones.Rows)
                    {
                        // Uses the same selection rule as GenerarLotes: a ticked row, or every row
                        // in reobtain mode.
                        if ((Boolean) dr.Cells[COLCHECK].Value || reobtenerLotes)
                        {
                            // The in-use check applies only when the current tax is PT; otherwise
                            // every row is skipped.
                            if (Hapf00Declaraciones.ImpuestoActual != "PT")
                                continue;

                            var condicion = new Dictionary<String, Object>();
                            condicion.Add("NUMCAR", dr.Cells[COLNUMCAR].Value.ToString());
                            var blk = new GestorBase("A");
                            var tfptper = new Thfptper();
                            // Reads every Thfptper row for the return; each flagged return can
                            // show the prompt again, since the break only leaves this inner loop.
                            Collection<Thfptper> datos = blk.RecuperarTablaDatosFiltrados(tfptper, condicion, "BdDatosRentaPatri").ToCollection();
                            foreach (Thfptper dato in datos)
                            {
                                // The flag is compared in upper case, so "s" counts the same as
                                // "S".
                                if (dato.Patrst2.ToUpper(CultureInfo.InvariantCulture) == "S")
                                {
                                    respuesta = Hapf00UtilFunciones.MsgError(58); //Hay carpetas en uso ¿ Desea Salir ?
                                    break;
                                }
                            }
                        }
                    }
                    // Only an explicit No turns the result true.
                    if (respuesta == DialogResult.No)
                        correcto = true;
                }
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            return correcto;
        }

        /// <summary>
        /// True when the return has no type-7 line; Pagada runs the same lookup and gives the
        /// opposite answer.
        /// </summary>
        private static Boolean SinPagar(string pNumcar)
        {
            Boolean correcto = true;
            
            try
            {
                var condicion = new Dictionary<String, Object>();
                condicion.Add("NUMCAR", pNumcar);
                // The filter is a type number and a return number; any type-7 line counts
                // regardless of its contents.
                condicion.Add("TIPO", 7); //TIPOS SIMPLES
                var blk = new GestorBase("A");
                var dato = new Thfpt0TL();
                Collection<Thfpt0TL> datos = blk.RecuperarTablaDatosFiltrados(dato, condicion, "BdDatosRentaPatri").ToCollection();
                if (datos.Count > 0)
                {
                    correcto = false;
                }
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            return correcto;
        }

        /// <summary>
        /// Returns the trimmed text of the first type-29 line, or an empty string when there is
        /// none; callers compare it to "P" and "C".
        /// </summary>
        private static String ObtenerModalidadPago(string pNumcar)
        {
            String modalidadPago = string.Empty;
            try
            {
                var condicion = new Dictionary<String, Object>();
                condicion.Add("NUMCAR", pNumcar);
                condicion.Add("TIPO", 29); //TIPOS SIMPLES
                var blk = new GestorBase("A");
                var dato = new Thfpt0TL();
                Collection<Thfpt0TL> datos = blk.RecuperarTablaDatosFiltrados(dato, condicion, "BdDatosRentaPatri").ToCollection();
                if (datos.Count > 0)
                {
                    modalidadPago = datos[0].Textoc.Trim();
                }
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            return modalidadPago;
        }

        /// <summary>
        /// For a new batch with the pending column active, returns true at the first ticked row
        /// marked pending, after a message for mode "C" or "P"; any other mode returns true with no
        /// message.
        /// </summary>
        private Boolean AlgunaPendientePagar()
        {
            Boolean correcto = true;
            try
            {
                if (!reobtenerLotes && columnaSinPagar)  //Si estamos validando
                {
                    foreach (DataGridViewRow dr in grdDeclaraciones.Rows)
                    {
                        // The pending cell holds text from RellenarGrid, and the check cell a
                        // Boolean, so both casts hold for rows this form adds.
                        if (!String.IsNullOrEmpty(dr.Cells[COLPENDIENTEPAGAR].Value.ToString()) && (Boolean) dr.Cells[COLCHECK].Value == true)
                        {
                            switch (ObtenerModalidadPago(Convert.ToString(dr.Cells[COLNUMCAR].Value.ToString(), CultureInfo.CurrentCulture)))
                            {
                                case ("C"):
                                Hapf00UtilFunciones.MsgError(199); //Hay Declaraciones con solicitud de cita previa. En caso de querer las declaraciones para generar lotes. Cancele su solicitud de cita previa en Ventanilla.
                                break;

                                case ("P"):
                                    Hapf00UtilFunciones.MsgError(112); //No se puede crear el lote si alguna declaración esta pendiente de pagarse en pasarela
                                break;
                            }
                            // Stops at the first such row, so at most one message is shown.
                            return correcto;
                        }
                    }
                }
                // Reached when no selected row is pending or the check does not apply, allowing
                // generation to go on.
                correcto = false;
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            return correcto;
        }

        #endregion

        /// <summary>
        /// Lets the user choose another export folder while keeping the current zip file name.
        /// </summary>
        private void BtnBuscarClick(object sender, EventArgs e)
        {
            try
            {
                //Obtenemos el valor y su direccion
                String fichero = String.Empty;
                String path = String.Empty;
                // With a zip path present, the file name and its parent folder are split off;
                // otherwise the dialog starts in Hapf00Paths.Envios with no name to keep.
                if (!String.IsNullOrEmpty(txtFichero.Text.Trim()))
                {
                    var infoFichero = new FileInfo(txtFichero.Text);
                    fichero = infoFichero.Name;
                    DirectoryInfo infoPath = Directory.GetParent(txtFichero.Text);
                    path = infoPath.ToString();
                }
                else
                {
                    fichero = String.Empty;
                    path = Hapf00Paths.Envios;
                }

                //Buscamos una ruta con esa seleccion de la carpeta de ficheros
                String respuesta = Hapf00UtilFunciones.ObtenerRuta(Hapf00Puente.ObtenerLiteral("HAPFFRM25_06"), path);
                // A cancelled or empty choice leaves both the path and Envios unchanged.
                if (!String.IsNullOrEmpty(respuesta))
                {
                    // Envios is shared state: the next CalculaFichero and the log file location in
                    // GenerarLotes use the new folder.
                    Hapf00Paths.Envios = HAPFUtilFunciones.AddPathDelimiter(respuesta);
                    txtFichero.Text = Hapf00Paths.Envios + fichero;
                }
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        #region Metodos para saber si la carpeta tiene datos asi en la catalogación

        //Guarda en la tabla de Thfptaux la asignacion por parte de Gestoria si es Rentas Vitalicias.
        private static Boolean GuardarRV(String carpeta, String valor)
        {
            try
            {
                // Saves or updates the Thfptaux row for the return with the given RV value; it
                // returns true or throws, never false.
                var thfptaux = new Thfptaux();
                thfptaux.RV = valor;
                thfptaux.Numcar = carpeta;
                var gestorBase = new GestorBase();
                gestorBase.MethodSaveOrUpdate(thfptaux, "BdDatosRentaPatri");
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            return true;
        }
        //Devuelve si existe tipo 16. Entonces devuelve el valor [textoC] por referencia en el TL_16
        private static Boolean ExisteTipo16(String pNumCar, ref String pTextoC)
        {
            // On a type-16 match pTextoC gets the trimmed text of the first line; with no match it
            // is left as passed and false is returned.
            Boolean correcto = false;
            try
            {
                var condicion = new Dictionary<String, Object>();
                condicion.Add("NUMCAR", pNumCar);
                condicion.Add("TIPO", 16);
                var blk = new GestorBase("A");
                var dato = new Thfpt0TL();
                Collection<Thfpt0TL> datos = blk.RecuperarTablaDatosFiltrados(dato, condicion, "BdDatosRentaPatri").ToCollection();
                if (datos.Count > 0)
                {
                    correcto = true;
                    pTextoC = datos[0].Textoc.Trim();
                }
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }

            return correcto;
        }
        //Devuelve si existe importe a ingresar mayor que cero.
        private static Boolean ExisteImpor66(String pNumCar)
        {
            Boolean correcto = false;
            try
            {
                // Loads the Thfpt0DE row keyed by the return number into dato and tests the stored
                // Impor66, the raw value before RealizarSelect's division by 100.
                var blk = new GestorBase("A");
                var dato = new Thfpt0DE();
                dato.Numcar = pNumCar;
                blk.Recuperar(dato, "BdDatosRentaPatri");
                if (dato.Impor66 > 0)
                    correcto = true;
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }

            return correcto;
        }
        //Devuelve si existe texto: Estado de Pago si esta pagada o no.
        private static Boolean Pagada(String pNumCar)
        {
            // True when any type-7 line exists for the return, the opposite of SinPagar.
            Boolean correcto = false;
            try
            {
                var condicion = new Dictionary<String, Object>();
                condicion.Add("NUMCAR", pNumCar);
                condicion.Add("TIPO", 7);
                var blk = new GestorBase("A");
                var dato = new Thfpt0TL();
                Collection<Thfpt0TL> datos = blk.RecuperarTablaDatosFiltrados(dato, condicion, "BdDatosRentaPatri").ToCollection();
                if (datos.Count > 0)
                {
                    correcto = true;
                }
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            return correcto;
        }

        private static DateTime FechaIngreso(String pNumCar)
        {
            // Reads the type-22 line's text as a date in the current culture; a missing line
            // raises a PresentacionException, which the first catch rethrows as it is.
            DateTime fechaIngreso = new DateTime();
            try
            {
                var condicion = new Dictionary<String, Object>();
                condicion.Add("NUMCAR", pNumCar);
                condicion.Add("TIPO", 22);
                var gestorBase = new GestorBase("A");
                var dato = new Thfpt0TL();
                Collection<Thfpt0TL> datos = gestorBase.RecuperarTablaDatosFiltrados(dato, condicion, "BdDatosRentaPatri").ToCollection();
                if (datos.Count > 0)
                    fechaIngreso = Convert.ToDateTime(datos[0].Textoc, CultureInfo.CurrentCulture);
                else
                    throw new PresentacionException("No se pudo obtener la fecha de Ingreso.");
            }
            catch (PresentacionException /*pe*/)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            return fechaIngreso;
        }

        #endregion
    }
}
