/*
 * Converts the rows of a cohabiting-caregivers grid into records of the current declaration table,
 * and provides related lookups and state changes on the shared declaration held in
 * Declaraciones.Carpeta00. Most methods copy the shared Estado into a local object, change it to
 * select a table, person or type, and copy it back in a finally block, so callers find the state
 * as they left it even when an exception is thrown. Other methods query or update the Thapf0CP
 * table through the DatosDAO from HAPFopLocator, or show numbered messages through MsgError. Any
 * exception that is not already a PresentacionException is either wrapped in one or passed to
 * HAPF00UtilErrores.TratamientoError.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Web.Services;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Infragistics.Win.UltraWinGrid;
using CP = FensaFen.Negocio.Carpeta;
using Infragistics.Win;
using System.Windows.Forms;
using uwg = Infragistics.Win.UltraWinGrid;
using Declaraciones = HAPF00.Negocio.Hapf00Declaraciones;

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Replaces the records of the current table that match the caregiver filters with one new
        /// record per grid row whose column 12 holds text. Row tags locate the row that carries the
        /// field names, and a copy of the shared state is restored at the end.
        /// </summary>
        public static void GuardarGridCuidadoresConvividores(SortedDataGridView dataGrid)
        {
            Estado _estadoActual = new Estado();
            Collection<Dictionary<string, object>> _familiaresNuevos = new Collection<Dictionary<string, object>>();
            try
            {
                /******************************** INICIO PROCESO ********************************/
                Dictionary<string, object> _registro;

                // Both stay -1 when no row carries the tag; with no FILCAM row, reading field
                // names at dataGrid[i, -1] fails and the error comes out as a
                // PresentacionException.
                int _indTipoConv = -1;
                int _indTipo = -1;

                for (int i = 0; i < dataGrid.Rows.Count; i++)
                {
                    if (dataGrid.Rows[i].Tag != null)
                    {
                        // If several rows share a tag, the last one found wins, because the loop
                        // keeps overwriting the index.
                        if (!(dataGrid.Rows[i].Tag == null) && dataGrid.Rows[i].Tag.ToString() == "FILCAM")
                            _indTipoConv = i;
                        if (!(dataGrid.Rows[i].Tag == null) && dataGrid.Rows[i].Tag.ToString() == "FILTIP")
                            _indTipo = i;
                    }
                }

                // Keeps a copy of the shared state so the finally block can restore it after the
                // record-building calls below have used it.
                Declaraciones.Carpeta00.estado.CopiarEstado(_estadoActual);
                string nombreTabla = Declaraciones.Carpeta00.estado.nomTabla;

                //Filas Pintadas
                foreach (DataGridViewRow _filaPintada in dataGrid.Rows)
                {
                    // Rows 0 and 1 are never saved; a row is saved only when column 12 holds a
                    // non-null value with non-empty text.
                    if (_filaPintada.Index > 1 && _filaPintada.Cells[12].Value != null && !string.IsNullOrEmpty(_filaPintada.Cells[12].Value.ToString()))
                    {
                        // The record is added to the list before it is filled, so it is the same
                        // object that later receives NUMPER and goes into the table.
                        _registro = new Dictionary<string, object>();
                        _familiaresNuevos.Add(_registro);

                        // Creates the record's fields from the first definition of the current
                        // table, then hands the shared state and the record to GuardarEstado
                        // before any grid value is written.
                        HAPFUtilFunciones.CrearCamposRegistro(_registro, ((Collection<Dictionary<string, object>[]>)(Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(Declaraciones.Carpeta00.estado.nomTabla)))[0]);
                        HAPFUtilFunciones.GuardarEstado(Declaraciones.ParametrosGenerales, Declaraciones.Carpeta00.estado, _registro);
                        
                        for (int i = 0; i < dataGrid.Columns.Count; i++)
                        {
                            // Each column's field name comes from the FILCAM row: character 3 is a
                            // type digit and the rest is the table field name. For example
                            // "abc1FECNAC" gives type 1 and field "FECNAC", which takes the date
                            // branch.
                            string _nomcam = dataGrid[i, _indTipoConv].Value as string; // Nombre del campo de la tabla correspondiente
                            // A non-digit at position 3, or a name shorter than four characters,
                            // throws here and ends the whole save.
                            int _tipo = int.Parse(_nomcam.Substring(3, 1), CultureInfo.InvariantCulture);
                            _nomcam = _nomcam.Substring(4);

                            // Only type 1 is handled; columns of any other type are skipped and
                            // their fields keep the values set when the record was created.
                            switch (_tipo)
                            {
                                case 1: // Caracter
                                    {
                                        // The prefix check needs a field name of at least three
                                        // characters, otherwise Substring throws.
                                        if (_nomcam.Substring(0, 3) == "DNI")
                                        {
                                            Hapf00UtilPuente.ModificarCampoDNI(nombreTabla, _registro, _nomcam, _filaPintada.Cells[i].Value != null ? _filaPintada.Cells[i].Value.ToString() : string.Empty);
                                        }
                                        else if (_nomcam.Substring(0, 3) == "FEC")
                                        {
                                            // Convert.ToDateTime turns a null cell into
                                            // DateTime.MinValue, which formats as "0001-01-01" and
                                            // is then stored as an empty string instead of a date.
                                            DateTime _fecha = Convert.ToDateTime(_filaPintada.Cells[i].Value, CultureInfo.CurrentCulture);
                                            string _fechaStr = _fecha.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
                                            if (_fechaStr == "0001-01-01")
                                                _fechaStr = string.Empty;

                                            Hapf00Puente.ModificarCampo(Declaraciones.Carpeta00.estado.nomTabla, _registro, _nomcam, _fechaStr);
                                        }
                                        else
                                        {
                                            string _valor = string.Empty;
                                            if (_filaPintada.Cells[i].Value != null)
                                                _valor = _filaPintada.Cells[i].Value.ToString();

                                            Hapf00Puente.ModificarCampo(Declaraciones.Carpeta00.estado.nomTabla, _registro, _nomcam, _valor);
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
                
                // The existing records are read from the table, and a separate collection copy is
                // edited so the array can be looped over while records are removed from the copy.
                Dictionary<string, object>[] _familiaresExistentes = HAPFUtilDiccionario.TablaCorrespondiente(Declaraciones.Carpeta00.GetTabla(nombreTabla));
                Collection<Condicion> _condiciones = GenerarCondicionGrid(dataGrid);
                Collection<Dictionary<string, object>> _tabla = HAPFUtilFunciones.ToCollection<Dictionary<string, object>>(_familiaresExistentes);

                foreach (Dictionary<string, object> _fam in _familiaresExistentes)
                {
                    // A record is removed only when it passes ComprobarEstado and also meets every
                    // filter condition, so the grid rows replace exactly the filtered set.
                    if (Hapf00Puente.ComprobarEstado(_fam, false) &&
                        HAPFUtilCalculo.RegistroValido(Declaraciones.ParametrosGenerales,
                                                       Declaraciones.Carpeta00.estado,
                                                       _fam,
                                                       _condiciones))
                        _tabla.Remove(_fam);
                }

                // Starting number for new people; records that arrive with NUMPER 0 take
                // consecutive numbers from here. For example, with a start of 5, two such records
                // get 5 and 6, while a record with a non-zero NUMPER keeps it.
                Int16 _num = HAPFUtilFunCuCv.NumperLibreFA(Declaraciones.Carpeta00.thapf0FA);

                foreach (Dictionary<string, object> _fam in _familiaresNuevos)
                {
                    if (Convert.ToInt16(_fam["NUMPER"], CultureInfo.CurrentCulture) == 0)
                    {
                        Hapf00Puente.ModificarCampo(nombreTabla, _fam, "NUMPER", Convert.ToString(_num, CultureInfo.CurrentCulture));
                        _num++;
                    }
                    _tabla.Add(_fam);
                }

                // Writes the merged collection back into the table storage, publishes it as the
                // current table and then sorts it under the current state, which is why this runs
                // before the finally block restores the saved state.
                HAPFUtilDiccionario.EstablecerTablaCorrespondiente(_tabla, Declaraciones.Carpeta00.GetTabla(nombreTabla));

                Declaraciones.TablaActual = _tabla;
                HAPFUtilFunciones.OrdenarTabla(Declaraciones.ParametrosGenerales, Declaraciones.Carpeta00.GetTabla(nombreTabla), Declaraciones.Carpeta00.estado);
            }
            catch (PresentacionException)
            {
                // Errors that are already PresentacionException are rethrown unchanged so they are
                // not wrapped twice.
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            finally
            {
                _estadoActual.CopiarEstado(Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Builds one equality condition per caregiver filter that has a field name, taking the
        /// value from the filter. With no filters, or only filters with empty field names, the
        /// result is an empty collection.
        /// </summary>
        private static Collection<Condicion> GenerarCondicionGrid(SortedDataGridView pGrid)
        {
            Collection<Condicion> _res = new Collection<Condicion>();

            try
            {
                _res = new Collection<Condicion>();

                if (Declaraciones.FiltrosCuidadoresConvividores.Count() > 0)
                {
                    foreach (Hapf00FiltroCuidadoresConvividores _fil in Declaraciones.FiltrosCuidadoresConvividores)
                    {
                        if (!string.IsNullOrEmpty(_fil.Campo))
                        {
                            Condicion _cond = new Condicion();
                            _cond.Campo = _fil.Campo;
                            _cond.Relacion = (short)eCondYO.Igual;
                            _cond.Valor = _fil.Valor;

                            _res.Add(_cond);
                        }
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }

            return _res;
        }

        /// <summary>
        /// Returns true only when the Versio column of the Thapf0CP row for the folder is "9". A
        /// folder equal to the current one returns false without a query, and an empty folder
        /// queries the current folder number.
        /// </summary>
        public static bool DeclaracionSimulador(string pCarpeta)
        {
            bool _res = false;
            try
            {
                if (string.IsNullOrEmpty(pCarpeta) || pCarpeta != Declaraciones.Carpeta00.estado.numCar && !string.IsNullOrEmpty(pCarpeta))
                {
                    Dictionary<string, string> _parametros = new Dictionary<string, string>();
                    string _nombreTabla = "Thapf0CP";
                    string _fromWhere = "FROM Thapf0CP thapf0CP ";
                    string _select = "thapf0CP.Versio ";
                    string _where = " WHERE thapf0CP.Numcar= :NUMCAR ";

                    // An empty argument falls back to the folder number held in the shared state.
                    _parametros.Add("NUMCAR", !string.IsNullOrEmpty(pCarpeta) ? pCarpeta : Declaraciones.Carpeta00.estado.numCar);

                    DataSet _ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(_nombreTabla,
                                                                                 _fromWhere,
                                                                                 _select,
                                                                                 _where,
                                                                                 _parametros,
                                                                                 null,
                                                                                 "A",
                                                                                 "BdDatosRentaPatri");

                    // A missing DataSet, no table or no rows all leave the result false.
                    if (_ds != null && _ds.Tables.Count > 0 && _ds.Tables[0].Rows.Count > 0)
                    {
                        if (_ds.Tables[0].Rows[0]["Versio"].ToString() == "9")
                            _res = true;
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                // The message appends the method label and the folder text after "@@"; the
                // original exception object is not attached.
                throw new PresentacionException(exc.Message
                                                + Environment.NewLine
                                                + "HapfFrm02Abrir.DeclaracionSimulador" + "@@"
                                                + HAPFUtilTratamientoErrores.Error(pCarpeta));
            }

            return _res;
        }

        /// <summary>
        /// True only when the declaration comes from OrigenValvator and OpcionDeclaracion is not 8;
        /// any other combination gives false.
        /// </summary>
        public static bool EstiloDifa()
        {
            bool _res = false;

            try
            {
                if (!Declaraciones.OrigenValvator || Declaraciones.ParametrosGenerales.OpcionDeclaracion == 8)
                    _res = false;
                else
                    _res = true;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }

            return _res;
        }

        /// <summary>
        /// Queries Thapf0CP for rows matching the bound FECENV value and, if any exist, shows
        /// message 516 with their DNIs and the given end date.
        /// </summary>
        public static void DeclaracionesSinEnviar(string pFecFin)
        {
            try
            {
                Dictionary<string, string> _parametros = new Dictionary<string, string>();
                string _nombreTabla = "Thapf0CP";
                string _fromWhere = "FROM Thapf0CP thapf0CP";
                string _select = "*";
                string _where = " WHERE thapf0CP.Fecenv= :FECENV";

                _parametros.Add("FECENV", string.Empty);

                DataSet _ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(_nombreTabla,
                                                                            _fromWhere,
                                                                            _select,
                                                                            _where,
                                                                            _parametros,
                                                                            null,
                                                                            "A",
                                                                            "BdDatosRentaPatri");

                if (_ds != null && _ds.Tables.Count > 0 && _ds.Tables[0].Rows.Count > 0)
                {
                    string _linea = string.Empty;

                    foreach (DataRow _row in _ds.Tables[0].Rows)
                    {
                        // Each row adds its composed DNI followed by " / ", so three rows give "A
                        // / B / C / " before trimming.
                        _linea += HAPFUtilFunciones.ComponerDni(_row["LETFAM"].ToString(),
                                                                _row["DNIFAM"].ToString(),
                                                                _row["CTRFAM"].ToString()) + " / ";
                    }

                    string[] _mensage = new string[2];

                    // Cuts the last three characters, removing the final " / " separator; this
                    // only runs when at least one row was found, so the string is never empty
                    // here.
                    _linea = _linea.Substring(0, _linea.Length - 3);
                    _mensage[0] = _linea;

                    // The same date is formatted as day/month/year, or as year/month/day when
                    // ESEuskera is set.
                    if (!Declaraciones.ESEuskera)
                        _mensage[1] = Convert.ToDateTime(pFecFin, CultureInfo.CurrentCulture).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture);
                    else
                        _mensage[1] = Convert.ToDateTime(pFecFin, CultureInfo.CurrentCulture).ToString("yyyy/MM/dd", CultureInfo.CurrentCulture);

                    MsgError(516, _mensage);
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                // Errors other than PresentacionException are handled here and not rethrown, so
                // callers continue after a failure.
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        /// <summary>
        /// Returns true for the current folder, and for a folder with no Thapf0CP row. Returns
        /// false after showing message 38 when Statu2 is already "S", and also when any other error
        /// is handled.
        /// </summary>
        public static bool ComprobarCarpetaRenta(string pCarpeta)
        {
            try
            {
                if (pCarpeta == Declaraciones.Carpeta00.estado.numCar)
                    return true;

                if (pCarpeta.Length == 0 || pCarpeta != Declaraciones.Carpeta00.estado.numCar && pCarpeta.Length != 0)
                {
                    Dictionary<string, string> _parametros = new Dictionary<string, string>();
                    string _nombreTabla = "Thapf0CP";
                    string _fromWhere = "FROM Thapf0CP thapf0CP";
                    string _select = "*";
                    string _where = " WHERE thapf0CP.Numcar= :NUMCAR";

                    _parametros.Add("NUMCAR", pCarpeta.Length != 0 ? pCarpeta : Declaraciones.Carpeta00.estado.numCar);

                    DataSet _ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(_nombreTabla,
                                                                                 _fromWhere,
                                                                                 _select,
                                                                                 _where,
                                                                                 _parametros,
                                                                                 null,
                                                                                 "A",
                                                                                 "BdDatosRentaPatri");

                    if (_ds != null && _ds.Tables.Count > 0 && _ds.Tables[0].Rows.Count > 0)
                    {
                        // A folder whose Statu2 is "S" is refused; otherwise the folder may be
                        // marked below.
                        if (_ds.Tables[0].Rows[0]["Statu2"].ToString() == "S")
                        {
                            MsgError(38);
                            return false;
                        }

                        // The mark is written only when the session is not a consultation and the
                        // declaration comes from neither OrigenUsuario nor OrigenValvator.
                        if (!Declaraciones.ParametrosGenerales.ESConsulta
                            && !Declaraciones.OrigenUsuario
                            && !Declaraciones.OrigenValvator)
                        {
                            string _sentencia = "update Thapf0CP thapf0CP set thapf0CP.Statu2= :STATU2 where thapf0CP.Numcar= :NUMCAR";

                            // Reuses the dictionary that already holds NUMCAR, so the update
                            // targets the same folder that was read.
                            _parametros.Add("STATU2", "S");

                            HAPFopLocator.GetInstance().DatosDAO.Ejecutar(_sentencia,
                                                                          _parametros,
                                                                          "A",
                                                                          "BdDatosRentaPatri");
                        }
                    }
                }

                return true;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc, HAPFUtilTratamientoErrores.Error(pCarpeta));
                return false;
            }
        }

        /// <summary>
        /// Mata el proceso activo de documentación.
        /// </summary>
        public static void CerrarDoc()
        {
            try
            {
                // ProcessName has no file extension, so the comparison is with the bare name;
                // every matching process is killed.
                var _pr = from proc in Process.GetProcesses() where proc.ProcessName == "kodakimg" select proc;

                foreach (var proc in _pr)
                    proc.Kill();
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        /// <summary>
        /// Returns true as soon as one record of thapf0FA has RELACI equal to one of the five
        /// listed codes; an empty table gives false.
        /// </summary>
        public static bool HayFamiliaresDelConyuge()
        {
            bool _res = false;
            Estado _estadoActual = new Estado();

            try
            {
                Declaraciones.Carpeta00.estado.CopiarEstado(_estadoActual);
                // Clears the shared state before the select and restores the saved copy in the
                // finally block, whether or not a match is found.
                Declaraciones.Carpeta00.estado.BorrarEstado();

                Dictionary<string, object>[] _familiares = new Dictionary<string, object>[0];
                _familiares = Hapf00Puente.TablaSelect(Declaraciones.Carpeta00.thapf0FA);

                foreach (Dictionary<string, object> _fam in _familiares)
                {
                    if (Convert.ToString(_fam["RELACI"], CultureInfo.CurrentCulture) == "A" ||
                        Convert.ToString(_fam["RELACI"], CultureInfo.CurrentCulture) == "C" ||
                        Convert.ToString(_fam["RELACI"], CultureInfo.CurrentCulture) == "HA" ||
                        Convert.ToString(_fam["RELACI"], CultureInfo.CurrentCulture) == "HC" ||
                        Convert.ToString(_fam["RELACI"], CultureInfo.CurrentCulture) == "XC")
                    {
                        _res = true;
                        break;
                    }
                }
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            finally
            {
                _estadoActual.CopiarEstado(Declaraciones.Carpeta00.estado);
            }

            return _res;
        }

        /// <summary>
        /// Reads ESTCIV from the THAPFAUX record of person 1. The finally block restores the state
        /// even though the value is returned from inside the try.
        /// </summary>
        public static string EstadoCivilAux()
        {
            string _res = string.Empty;
            Estado _estadoActual = new Estado();

            try
            {
                Declaraciones.Carpeta00.estado.CopiarEstado(_estadoActual);
                Declaraciones.Carpeta00.estado.BorrarEstado();
                Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";
                Declaraciones.Carpeta00.estado.numPer1 = 1;

                Dictionary<string, object> _registro = Hapf00Puente.Tabla(Declaraciones.Carpeta00.thapfAUX);

                // A missing record or a missing ESTCIV key throws here and is wrapped as a
                // PresentacionException.
                return (_registro["ESTCIV"].ToString());
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            finally
            {
                _estadoActual.CopiarEstado(Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Returns false only when BorrarContribuyente is called and reports failure; in every
        /// other case it returns true.
        /// </summary>
        public static bool BorrarConyuge(PantallaMarco pFormulario, string estadoCivil)
        {
            bool _res = true;
            Estado _estadoActual = new Estado();

            try
            {
                Declaraciones.Carpeta00.estado.CopiarEstado(_estadoActual);
                Declaraciones.Carpeta00.estado.BorrarEstado();
                // Person 2 is selected in the shared state for the count and the removal below.
                Declaraciones.Carpeta00.estado.numPer1 = 2;

                // An empty marital status, a declaration not from OrigenValvator, or status "C" or
                // "P" skips the removal.
                if (!string.IsNullOrEmpty(estadoCivil) &&
                    Declaraciones.OrigenValvator &&
                    estadoCivil != "C" &&
                    estadoCivil != "P")
                {
                    // The removal runs only when thapf0FA has exactly one record under the state
                    // set above.
                    if (Hapf00Puente.NumeroRegistrosTabla(Declaraciones.Carpeta00.thapf0FA) == 1)
                    {
                        if (!BorrarContribuyente(pFormulario))
                        {
                            _res = false;
                        }
                    }
                }

                return _res;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            finally
            {
                _estadoActual.CopiarEstado(Declaraciones.Carpeta00.estado);
            }            
        }

        /// <summary>
        /// Selects the given person and type in the shared state, then returns one more than the
        /// highest NUMELE in the table. For example, NUMELE values 1, 3 and 2 give 4, and an empty
        /// table gives 1. The caller's state is restored afterwards.
        /// </summary>
        public static Int16 SiguienteNumEleLibre(Collection<Dictionary<string, object>[]> pTabla, Int16 numPer1, Int16 tipo)
        {
            Int16 _res = 0;
            Estado _estadoInicial = new Estado();

            try
            {
                Declaraciones.Carpeta00.estado.CopiarEstado(_estadoInicial);
                Declaraciones.Carpeta00.estado.BorrarEstado();
                Declaraciones.Carpeta00.estado.numPer1 = numPer1;
                Declaraciones.Carpeta00.estado.tipo = tipo;

                if (Hapf00Puente.NumeroRegistrosTabla(pTabla) > 0)
                {
                    Dictionary<string, object>[] _registros = Hapf00Puente.TablaSelect(pTabla);
                    foreach (Dictionary<string, object> _reg in _registros)
                    {
                        // Convert.ToInt16 throws when a NUMELE is not a number or does not fit in
                        // 16 bits, and the error is wrapped as a PresentacionException.
                        if (Convert.ToInt16(_reg["NUMELE"], CultureInfo.CurrentCulture) > _res)
                        {
                            _res = Convert.ToInt16(_reg["NUMELE"], CultureInfo.CurrentCulture);
                        }
                    }
                }
                _res++;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            finally
            {
                _estadoInicial.CopiarEstado(Declaraciones.Carpeta00.estado);
            }

            return _res;
        }
    } // Fin de la clase Hapf00UtilFunciones
} // Fin del namespace HAPF00.Presentacion
