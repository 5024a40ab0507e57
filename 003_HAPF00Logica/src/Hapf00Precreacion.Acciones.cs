/*
 * Precreates THAPF0GP rows from operation records that RellenarColeccion loads for each taxpayer
 * in Hapf00Declaraciones.ListaContribuyentes with a non-empty LiteralC: type 10 rows from code
 * "280" and type 3 rows from code "226". Both methods follow one pattern. They snapshot the shared
 * Carpeta00.estado and get the server and database from the taxpayer's Dni through ValidarDniCif.
 * For each record they read the existing rows with Hapf00Puente.TablaSelect, then add amounts to
 * matching rows, fill a new row from Hapf00Puente.Tabla, or fold amounts into an "others" row once
 * the row count reaches its limit. The shared estado is cleared before use and restored from the
 * snapshot in finally, and errors other than LogicaException are wrapped in one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Logica;

namespace HAPF00.Logica
{
    public static partial class Hapf00Precreacion
    {
        #region Método PrecrearDerechosSuscripcionPreferente

        /// <summary>
        /// Merges type 10 amounts into existing rows or creates new ones. New rows are only added
        /// while fewer than six exist, and the sixth becomes an "others" row.
        /// </summary>
        private static void PrecrearDerechosSuscripcionPreferente()
        {
            // Snapshot of the shared state, copied into this local object so the finally block can
            // put it back after the loop overwrites nomTabla, numPer1, tipo and numEle.
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            try
            {
                string servidor = string.Empty;
                string basedatos = string.Empty;
                string empresa = string.Empty;
                string puerto = string.Empty;

                // Cleared before the loop so no value left by the caller is present while the
                // taxpayers are processed.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Collection<Dictionary<string, object>> valAcciones = new Collection<Dictionary<string, object>>();

                foreach (Contribuyente item in Hapf00Declaraciones.ListaContribuyentes)
                {
                    // Taxpayers whose LiteralC is null or empty are skipped entirely.
                    if (string.IsNullOrEmpty(item.LiteralC) == false)
                    {
                        // Fills servidor, basedatos, empresa and puerto by reference from the
                        // taxpayer's Dni; servidor and basedatos are then passed to
                        // RellenarColeccion with the code "280".
                        int resultado = Hapf00UtilFuncionesGenerales.ValidarDniCif(item.Dni, ref servidor, ref basedatos, ref empresa, ref puerto);
                        RellenarColeccion("280", valAcciones, servidor, basedatos);
                        // Cleared again after the records are loaded, so the per-record fields set
                        // below start from an empty state.
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        short creados = 0;

                        foreach (Dictionary<string, object> accion in valAcciones)
                        {
                            // Table name, person number and type 10 go into the shared state
                            // before TablaSelect, and the same numPer1 and tipo values are reused
                            // as filter conditions below.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = item.NumPer;

                            Hapf00Declaraciones.Carpeta00.estado.tipo = 10;
                            Dictionary<string, object>[] valDeclaracion = new Dictionary<string, object>[0];
                            // The length of the returned array drives the branching below: fewer
                            // than six rows, or exactly six.
                            valDeclaracion = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0GP);
                            string tmpIdenti = Convert.ToString(accion["EMISOR"], CultureInfo.CurrentCulture).Trim();

                            // Four equality conditions: RegistroValido accepts a row only when
                            // NUMPER, TIPO, IDENTI (the trimmed issuer) and PORCEN (this record's
                            // PORPAR) all match.
                            Collection<Condicion> condiciones = new Collection<Condicion>();
                            Condicion condicion = new Condicion();
                            condicion.Campo = "NUMPER";
                            condicion.Relacion = (short)Condicion.Relaciones.Igual;
                            condicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                            condiciones.Add(condicion);
                            condicion = new Condicion();
                            condicion.Campo = "TIPO";
                            condicion.Relacion = (short)Condicion.Relaciones.Igual;
                            condicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                            condiciones.Add(condicion);
                            condicion = new Condicion();
                            condicion.Campo = "IDENTI";
                            condicion.Relacion = (short)Condicion.Relaciones.Igual;
                            condicion.Valor = tmpIdenti;
                            condiciones.Add(condicion);
                            condicion = new Condicion();
                            condicion.Campo = "PORCEN";
                            condicion.Relacion = (short)Condicion.Relaciones.Igual;
                            condicion.Valor = Convert.ToString(accion["PORPAR"], CultureInfo.CurrentCulture);
                            condiciones.Add(condicion);
                            bool encontrado = false;

                            // Every matching row gets the amounts added, not only the first;
                            // encontrado only records that at least one matched.
                            foreach (Dictionary<string, object> dictionary in valDeclaracion)
                            {
                                if (HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, dictionary, condiciones) == true)
                                {
                                    encontrado = true;
                                    // IMPOPE is grossed up from the participation share, IMPOPE /
                                    // PORPAR * CIEN; for example IMPOPE 30 with PORPAR 50 adds 0.6
                                    // times the CIEN constant to GABIDE. A PORPAR of zero raises
                                    // DivideByZeroException, which the outer catch wraps.
                                    decimal gabide = Convert.ToDecimal(dictionary["GABIDE"], CultureInfo.CurrentCulture) +
                                        (Convert.ToDecimal(accion["IMPOPE"], CultureInfo.CurrentCulture) / Convert.ToDecimal(accion["PORPAR"], CultureInfo.CurrentCulture)) * Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"];
                                    ModificarCampoPrecrea("THAPF0GP", dictionary, "GABIDE", Convert.ToString(gabide, CultureInfo.CurrentCulture));

                                    // RETING is grossed up the same way and added to GANELE.
                                    decimal ganele = Convert.ToDecimal(dictionary["GANELE"], CultureInfo.CurrentCulture) +
                                        (Convert.ToDecimal(accion["RETING"], CultureInfo.CurrentCulture) / Convert.ToDecimal(accion["PORPAR"], CultureInfo.CurrentCulture)) * Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"];
                                    ModificarCampoPrecrea("THAPF0GP", dictionary, "GANELE", Convert.ToString(ganele, CultureInfo.CurrentCulture));
                                }
                            }

                            // With no match and fewer than six rows, a new row is filled; numEle
                            // is set to one past the current count before Tabla is called, so with
                            // three existing rows the new one is element 4.
                            if ((valDeclaracion.Length < 6) && (encontrado == false))
                            {
                                ++creados;
                                Hapf00Declaraciones.Carpeta00.estado.numEle = (short)(valDeclaracion.Length + 1);
                                Dictionary<string, object> dictionaryNuevo = new Dictionary<string, object>();
                                dictionaryNuevo = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0GP);
                                // The new row takes the grossed-up amounts directly, and PORCEN
                                // keeps the record's PORPAR, so later records with the same issuer
                                // and percentage match this row.
                                decimal gabide = Convert.ToDecimal(accion["IMPOPE"], CultureInfo.CurrentCulture) /
                                    Convert.ToDecimal(accion["PORPAR"], CultureInfo.CurrentCulture) * Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"];
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "IDENTI", tmpIdenti);
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "GABIDE", Convert.ToString(gabide, CultureInfo.CurrentCulture));
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "PORCEN", Convert.ToString(accion["PORPAR"], CultureInfo.CurrentCulture));

                                decimal ganele = Convert.ToDecimal(accion["RETING"], CultureInfo.CurrentCulture) /
                                    Convert.ToDecimal(accion["PORPAR"], CultureInfo.CurrentCulture) * Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"];
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "GANELE", Convert.ToString(ganele, CultureInfo.CurrentCulture));
                            }
                            else if ((encontrado == false) && (valDeclaracion.Length == 6))
                            {
                                // Reached with no match and exactly six rows: element 6 becomes
                                // the "others" row. With more than six rows and no match, neither
                                // branch runs and the record adds nothing.
                                Hapf00Declaraciones.Carpeta00.estado.numEle = 6;
                                Dictionary<string, object> dictionaryNuevo = new Dictionary<string, object>();
                                dictionaryNuevo = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0GP);
                                // IDENTI takes the literal looked up for PrecreaOtros instead of
                                // the issuer.
                                tmpIdenti = Hapf00Puente.ObtenerLiteral("PrecreaOtros");
                                // The row's current GABIDE is first reduced to its share, GABIDE *
                                // PORCEN / CIEN, and PORCEN is then set to CIEN, so the row is
                                // restated at full percentage before the new amount is added.
                                decimal gabide = Convert.ToDecimal(dictionaryNuevo["GABIDE"], CultureInfo.CurrentCulture) * Convert.ToDecimal(dictionaryNuevo["PORCEN"], CultureInfo.CurrentCulture) / Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"];
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "IDENTI", tmpIdenti);
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "GABIDE", Convert.ToString(gabide, CultureInfo.CurrentCulture));
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "PORCEN", Convert.ToString(Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"], CultureInfo.CurrentCulture));

                                // IMPOPE is added as is here, without the PORPAR gross-up applied
                                // in the other branches.
                                gabide += Convert.ToDecimal(accion["IMPOPE"], CultureInfo.CurrentCulture);
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "GABIDE", Convert.ToString(gabide, CultureInfo.CurrentCulture));

                                // GANELE is not rescaled by PORCEN; it still gets RETING grossed
                                // up by PORPAR.
                                decimal ganele = Convert.ToDecimal(dictionaryNuevo["GANELE"], CultureInfo.CurrentCulture) +
                                    (Convert.ToDecimal(accion["RETING"], CultureInfo.CurrentCulture) / Convert.ToDecimal(accion["PORPAR"], CultureInfo.CurrentCulture)) * Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"];
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "GANELE", Convert.ToString(ganele, CultureInfo.CurrentCulture));
                            }
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                // Already a LogicaException: rethrown unchanged so it is not wrapped twice.
                throw;
            }
            catch (Exception ex)
            {
                // Any other error, such as a record field that Convert.ToDecimal cannot read, is
                // wrapped in LogicaException.
                throw new LogicaException(ex);
            }
            finally
            {
                // Puts the snapshot back into the shared state on every exit, whether the method
                // succeeds or throws.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        #endregion Método PrecrearDerechosSuscripcionPreferente
        #region Método PrecrearAcciones

        /// <summary>
        /// Same flow for code "226" with type 3 rows, matched by issuer only. Unmatched records are
        /// folded into the last row when exactly twelve exist, and message 543 is added to
        /// pMensajesError once if any record was processed.
        /// </summary>
        private static void PrecrearAcciones(Collection<object[]> pMensajesError)
        {
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            try
            {
                string servidor = string.Empty;
                string basedatos = string.Empty;
                string empresa = string.Empty;
                string puerto = string.Empty;

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Collection<Dictionary<string, object>> valAcciones = new Collection<Dictionary<string, object>>();
                // Set once any record is handled for any taxpayer; after the loops it decides
                // whether the single message is added.
                bool ParaMensaje = false;

                foreach (Contribuyente item in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (string.IsNullOrEmpty(item.LiteralC) == false)
                    {
                        int resultado = Hapf00UtilFuncionesGenerales.ValidarDniCif(item.Dni, ref servidor, ref basedatos, ref empresa, ref puerto);
                        RellenarColeccion("226", valAcciones, servidor, basedatos);
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        short creados = 0;

                        foreach (Dictionary<string, object> accion in valAcciones)
                        {
                            // The issuer is trimmed and cut to 50 characters, so the text compared
                            // with IDENTI and stored in a new row is the same truncated value.
                            string tmpIdenti = Convert.ToString(accion["EMISO"], CultureInfo.CurrentCulture).Trim();
                            if (tmpIdenti.Length > 50) tmpIdenti = tmpIdenti.Substring(0, 50);

                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = item.NumPer;

                            // Type 3 rows; unlike the type 10 method, matching uses only NUMPER,
                            // TIPO and IDENTI, with no percentage.
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                            Dictionary<string, object>[] valDeclaracion = new Dictionary<string, object>[0];
                            valDeclaracion = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0GP);

                            Collection<Condicion> condiciones = new Collection<Condicion>();
                            Condicion condicion = new Condicion();
                            condicion.Campo = "NUMPER";
                            condicion.Relacion = (short)Condicion.Relaciones.Igual;
                            condicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                            condiciones.Add(condicion);
                            condicion = new Condicion();
                            condicion.Campo = "TIPO";
                            condicion.Relacion = (short)Condicion.Relaciones.Igual;
                            condicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                            condiciones.Add(condicion);
                            condicion = new Condicion();
                            condicion.Campo = "IDENTI";
                            condicion.Relacion = (short)Condicion.Relaciones.Igual;
                            condicion.Valor = tmpIdenti;
                            condiciones.Add(condicion);
                            bool encontrado = false;

                            foreach (Dictionary<string, object> dictionary in valDeclaracion)
                            {
                                if (HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, dictionary, condiciones) == true)
                                {
                                    encontrado = true;

                                    // NUMACT is added to the row's GANELE, but a NUMACT below 1
                                    // counts as one share. For example, GANELE 10 with NUMACT 5
                                    // gives 15, and with NUMACT 0.4 it gives 11.
                                    decimal ganele = Convert.ToDecimal(accion["NUMACT"], CultureInfo.CurrentCulture);
                                    if (ganele < 1) ganele = Convert.ToDecimal(dictionary["GANELE"], CultureInfo.CurrentCulture) + 1;
                                    else ganele = ganele + Convert.ToDecimal(dictionary["GANELE"], CultureInfo.CurrentCulture);

                                    decimal valtra = Convert.ToDecimal(dictionary["VALTRA"], CultureInfo.CurrentCulture) +
                                        Convert.ToDecimal(accion["IMPOPE"], CultureInfo.CurrentCulture);
                                    ModificarCampoPrecrea("THAPF0GP", dictionary, "VALTRA", Convert.ToString(valtra, CultureInfo.CurrentCulture));
                                    // The "###########0" format writes the count as a whole number
                                    // without group separators, rounding any fraction.
                                    ModificarCampoPrecrea("THAPF0GP", dictionary, "GANELE", ganele.ToString("###########0", CultureInfo.CurrentCulture));
                                }
                            }

                            // With no match and exactly twelve rows, the record is folded into the
                            // last row instead of creating a new one.
                            if ((valDeclaracion.Length == 12) && (encontrado == false))
                            {
                                // The loop body runs once: i starts at Length - 1 (11), and after
                                // the first decrement the condition i == 11 fails, so only
                                // valDeclaracion[11] is changed.
                                for (int i = valDeclaracion.Length - 1; i == valDeclaracion.Length - 1; i--)
                                {
                                    Dictionary<string, object> dictionary = valDeclaracion[i];
                                    encontrado = true;
                                    decimal ganele = Convert.ToDecimal(accion["NUMACT"], CultureInfo.CurrentCulture);
                                    if (ganele < 1) ganele = Convert.ToDecimal(dictionary["GANELE"], CultureInfo.CurrentCulture) + 1;
                                    else ganele = ganele + Convert.ToDecimal(dictionary["GANELE"], CultureInfo.CurrentCulture);

                                    decimal valtra = Convert.ToDecimal(dictionary["VALTRA"], CultureInfo.CurrentCulture) +
                                        Convert.ToDecimal(accion["IMPOPE"], CultureInfo.CurrentCulture);
                                    // The last row's IDENTI is overwritten with the fixed "others"
                                    // label, and encontrado is already true, so no new row
                                    // follows.
                                    ModificarCampoPrecrea("THAPF0GP", dictionary, "IDENTI", "Otros/Besteak");
                                    ModificarCampoPrecrea("THAPF0GP", dictionary, "VALTRA", Convert.ToString(valtra, CultureInfo.CurrentCulture));
                                    ModificarCampoPrecrea("THAPF0GP", dictionary, "GANELE", ganele.ToString("###########0", CultureInfo.CurrentCulture));
                                }
                            }

                            // A new row is created for every issuer still unmatched, that is, one
                            // not added to the "others" row above.
                            if (encontrado == false)
                            {
                                ++creados;
                                // numEle is one past the current row count before Tabla is called;
                                // with five rows the new row is element 6. Counts other than
                                // twelve reach this point when nothing matched.
                                Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                                Hapf00Declaraciones.Carpeta00.estado.numEle = (short)(valDeclaracion.Length + 1);
                                Dictionary<string, object> dictionaryNuevo = new Dictionary<string, object>();
                                dictionaryNuevo = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0GP);

                                string ganele = string.Empty;
                                // Same rule as in the merge: a NUMACT below 1 is recorded as one
                                // share.
                                if (Convert.ToDecimal(accion["NUMACT"], CultureInfo.CurrentCulture) < 1) ganele = "1";
                                else ganele = Convert.ToDecimal(accion["NUMACT"], CultureInfo.CurrentCulture).ToString("###########0");
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "IDENTI", tmpIdenti);
                                // New type 3 rows are stored at 100 percent.
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "PORCEN", "100");

                                DateTime fecha;
                                // FECOPE is parsed with the current culture and stored as
                                // yyyy-MM-dd; text that does not parse leaves FECTRA empty instead
                                // of raising an error.
                                if (DateTime.TryParse(accion["FECOPE"].ToString(), out fecha))
                                    ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "FECTRA", fecha.ToString("yyyy-MM-dd"));
                                else
                                    ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "FECTRA", string.Empty);
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "GANELE", ganele);
                                // VALTRA takes IMPOPE as text straight from the record, without
                                // the decimal conversion used when merging.
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "VALTRA", Convert.ToString(accion["IMPOPE"], CultureInfo.CurrentCulture));
                                ModificarCampoPrecrea("THAPF0GP", dictionaryNuevo, "VENTA3", "S");
                            }

                            // Set for every record, whether merged, folded or new, so any loaded
                            // record for any taxpayer triggers the message.
                            ParaMensaje = true;
                        }
                    }
                }

                // The message is added once, however many records were processed: code 543 with a
                // null second element.
                if (ParaMensaje == true)
                {
                    object[] mensErr = new object[2];
                    mensErr[0] = 543;
                    mensErr[1] = null;
                    pMensajesError.Add(mensErr);
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        #endregion Método PrecrearAcciones
    }
}
