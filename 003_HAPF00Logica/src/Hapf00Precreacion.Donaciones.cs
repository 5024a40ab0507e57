/*
 * Builds each taxpayer's donation tables from the donation records gathered for that taxpayer.
 * PrecrearDonaciones walks the taxpayer list and routes each donation by its DEDUC value. Code 30
 * amounts are summed into the DONA10 field of THAPF0DD, and code 20 amounts become per-entity rows
 * of THAPF0RD. ExistenDonativosANif picks the THAPF0RD row for an entity: either the existing row
 * with the same NIFENT and DNIENT, or a new element number, with at most 15 elements per person.
 * Both methods work through the shared Carpeta00.estado, which selects table, person, type and
 * element, and each saves it on entry and restores it in a finally block.
 */
using HAPF00.Negocio;
using HAPF00.Utilidades;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Logica;
using FensaFen.Utilidades;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace HAPF00.Logica
{
    ///////////////////////////////////////////////////////////////////////////
    /// Clase Hapf00Precreacion
    ///////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// Precrea una serie de tablas a partir de los datos extraídos de los PDFs de HAP en pasos previos.
    /// </summary>
    public static partial class Hapf00Precreacion
    {
        ///////////////////////////////////////////////////////////////////////
        /// Precrea los donativos del contribuyente 
        ///////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Precrea los donativos del contribuyente
        /// </summary>
        /// <exception cref="LogicaException"></exception>
        private static void PrecrearDonaciones()
        {
            // Snapshot of the shared state; the finally block copies it back, so the caller finds
            // estado as it left it even when an exception escapes.
            Estado _estadoLocal = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(_estadoLocal);
            Thapf0RD _thapf0Rd = new Thapf0RD();

            try
            {
                // Inicializo pares "NIF-CTRL, BASTANTEO"
                string nif1 = string.Empty;
                string cbast1 = string.Empty;
                string nif2 = string.Empty;
                string cbast2 = string.Empty;
                string _nif = "";
                string _nifI = "";
                string _nifD = "";

                Collection<Dictionary<string, object>> colecDonac =
                    new Collection<Dictionary<string, object>>();

                foreach (var _contribu in Hapf00Declaraciones.ListaContribuyentes)
                {
                    // Only taxpayers whose LiteralC is null or empty are processed.
                    if (string.IsNullOrEmpty(_contribu.LiteralC) == false) continue;

                    // ValidarDniCif fills nif1 and cbast1, and the second pair, from the
                    // taxpayer's Dni; only the first pair is used below to look up donations.
                    int valRetorno = Hapf00UtilFuncionesGenerales.ValidarDniCif(_contribu.Dni, ref nif1, ref cbast1, ref nif2, ref cbast2);

                    // Loads this taxpayer's donation records into colecDonac, keyed by "116" and
                    // the first NIF and control pair; each record is then read through the DEDUC,
                    // IMPORTE, NIFENT, DNIENT, CTRENT and ENTIDAD keys.
                    RellenarColeccion("116",
                        colecDonac,
                        nif1,
                        cbast1);

                    foreach (Dictionary<string, object> donac in colecDonac)
                    {
                        // Clears estado for each donation so that the table name, person, type or
                        // element number set for the previous record cannot leak into this lookup.
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                        // DEDUC is compared numerically through Val on both sides. These amounts
                        // are not kept per entity: each is added to the running DONA10 total of
                        // the person's THAPF0DD row, so 100 already stored plus 50 gives 150.
                        if (HAPFUtilFunciones.Val(donac["DEDUC"].ToString()) == HAPFUtilFunciones.Val(30))
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DD";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = _contribu.NumPer;
                            Dictionary<string, object> row =
                                Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DD);
                            double _conv10 = HAPFUtilFunciones.Val(row["DONA10"].ToString())
                                + HAPFUtilFunciones.Val(donac["IMPORTE"].ToString());
                            ModificarCampoPrecrea("THAPF0DD", row, "DONA10", Convert.ToString(_conv10, CultureInfo.CurrentCulture));
                        }
                        else
                        {
                            // Code 20 donations are kept per receiving entity in THAPF0RD with
                            // type 92; records with any DEDUC other than 30 or 20 are skipped.
                            if (HAPFUtilFunciones.Val(donac["DEDUC"].ToString()) == HAPFUtilFunciones.Val(20))
                            {
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = _contribu.NumPer;
                                Hapf00Declaraciones.Carpeta00.estado.tipo = 92;
                                // A fresh object for each donation, so identifiers and amount from
                                // the previous record do not carry over.
                                _thapf0Rd = new Thapf0RD();
                                _thapf0Rd.Numcar = Hapf00Declaraciones.Carpeta00.estado.numCar;
                                _thapf0Rd.Numper = (int)_contribu.NumPer;
                                _thapf0Rd.Tipo = 92;

                                _thapf0Rd.Nifent = Convert.ToString(donac["NIFENT"], CultureInfo.CurrentCulture);

                                _thapf0Rd.Dnient = Convert.ToString(donac["DNIENT"], CultureInfo.CurrentCulture).Trim();

                                _thapf0Rd.Ctrent = Convert.ToString(donac["CTRENT"], CultureInfo.CurrentCulture);

                                _thapf0Rd.Aporta = HAPFUtilFunciones.Val(donac["IMPORTE"]);

                                // Returns the row to update and leaves on _thapf0Rd the element
                                // number and the amount, which already includes any amount stored
                                // earlier for the same entity.
                                Dictionary<string, object> row =
                                    ExistenDonativosANif(_thapf0Rd);

                                // Needed because ExistenDonativosANif restores estado in its
                                // finally block, which drops the element number it set; the number
                                // is copied back here from Numele.
                                Hapf00Declaraciones.Carpeta00.estado.numEle = 
                                    Convert.ToInt16(_thapf0Rd.Numele.ToString(CultureInfo.InvariantCulture));

                                string _entidad = Convert.ToString(donac["ENTIDAD"], CultureInfo.CurrentCulture);

                                // Element 15 is the overflow slot that gathers every entity beyond
                                // the fourteenth, so its name becomes a fixed label; this also
                                // applies to the fifteenth distinct entity itself.
                                if (Hapf00Declaraciones.Carpeta00.estado.numEle == 15) _entidad = "Otras/Besteak";

                                // Splits the entity name over fields of 50, 25 and the remainder.
                                // A 40-character name goes wholly to APEL1. A 60-character name
                                // goes as 50 and 10 into APEL1 and APEL2. An 80-character name
                                // goes as 50, 25 and 5 into APEL1, APEL2 and NOMBRE.
                                int _tamEnt = _entidad.Length;
                                _nif = string.Empty;
                                _nifI = string.Empty;
                                _nifD = string.Empty;
                                if (_tamEnt <= 50)
                                {
                                    _nif = _entidad.Substring(0);
                                }
                                else
                                {
                                    if (_tamEnt > 50 && _tamEnt <= 75)
                                    {
                                        _nif = _entidad.Substring(0, 50);

                                        _nifI = _entidad.Substring(50);
                                    }
                                    else
                                    {
                                        if (_tamEnt > 75)
                                        {
                                            _nif = _entidad.Substring(0, 50);

                                            _nifI = _entidad.Substring(50, 25);

                                            _nifD = _entidad.Substring(75);
                                        }
                                    }
                                }

                                // Writes back every field, including the identifiers; for the
                                // overflow element these hold the placeholders set by
                                // ExistenDonativosANif, not the donation's own.
                                ModificarCampoPrecrea("THAPF0RD", row, "NUMELE", Convert.ToString(_thapf0Rd.Numele, CultureInfo.CurrentCulture));

                                ModificarCampoPrecrea("THAPF0RD", row, "APORTA", Convert.ToString(_thapf0Rd.Aporta, CultureInfo.CurrentCulture));

                                ModificarCampoPrecrea("THAPF0RD", row, "APEL1", _nif);

                                ModificarCampoPrecrea("THAPF0RD", row, "APEL2", _nifI);

                                ModificarCampoPrecrea("THAPF0RD", row, "NOMBRE", _nifD);

                                ModificarCampoPrecrea("THAPF0RD", row, "NIFENT", Convert.ToString(_thapf0Rd.Nifent, CultureInfo.CurrentCulture));

                                ModificarCampoPrecrea("THAPF0RD", row, "DNIENT", Convert.ToString(_thapf0Rd.Dnient, CultureInfo.CurrentCulture).Trim());

                                ModificarCampoPrecrea("THAPF0RD", row, "CTRENT", Convert.ToString(_thapf0Rd.Ctrent, CultureInfo.CurrentCulture));
                            }
                        }
                    }
                }
            }
            catch (LogicaException exLogica)
            {
                // A LogicaException passes through unchanged, and any other exception is wrapped
                // in one, so callers only ever see LogicaException.
                throw;
            }
            catch (Exception ex)
            {
                LogicaException logicaEx = new LogicaException(ex);
                throw logicaEx;
            }
            finally
            {
                _estadoLocal.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Finds or assigns the THAPF0RD row of the current person for the entity in thapf0rd, and
        /// updates its Numele, Aporta and, in the overflow case, its identifiers in place.
        /// </summary>
        private static Dictionary<string, object> ExistenDonativosANif(Thapf0RD thapf0rd)
        {
            Dictionary<string, object> row = new Dictionary<string, object>();

            Estado _estadoLocal = new Estado();

            bool existeDonativo = false;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(_estadoLocal);

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                // The person number comes from the saved copy because BorrarEstado has just
                // cleared it.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = _estadoLocal.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 92;
                // The count of the person's existing type 92 rows is taken as the highest element
                // in use, so with 3 rows a new entity becomes element 4.
                Dictionary<string, object>[] filas =
                    Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD);
                int valUltimoElemento = filas.Count();

                foreach (Dictionary<string, object> fila in filas)
                {
                    // NIFENT is matched numerically through Val, while DNIENT must match as exact
                    // text. The loop does not stop at a match, so if several rows match, the last
                    // one's row and number are returned.
                    if (HAPFUtilFunciones.Val(fila["NIFENT"].ToString()) == HAPFUtilFunciones.Val(thapf0rd.Nifent)
                        && fila["DNIENT"].ToString() == thapf0rd.Dnient)
                    {
                        existeDonativo = true;
                        row = fila;
                        thapf0rd.Numele = Convert.ToInt16(fila["NUMELE"].ToString());
                        thapf0rd.Aporta = HAPFUtilFunciones.Val(row["APORTA"]) + thapf0rd.Aporta;

                    }
                }

                // An unmatched entity gets the next element while fewer than 15 exist. With 15 or
                // more it is merged into element 15: the stored APORTA is added to the new amount
                // (200 stored plus 30 gives 230), and the identifiers are overwritten with fixed
                // placeholder values.
                if (!existeDonativo)
                {
                    if (valUltimoElemento < 15)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numEle = 
                            Convert.ToInt16(valUltimoElemento + 1);
                        thapf0rd.Numele = Hapf00Declaraciones.Carpeta00.estado.numEle;
                        // Fetches the row addressed by the element number just placed in estado,
                        // before the finally block restores estado.
                        row = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                    }
                    else
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numEle = 15;
                        thapf0rd.Numele = 15;
                        row = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                        thapf0rd.Aporta = HAPFUtilFunciones.Val(row["APORTA"]) + thapf0rd.Aporta;
                        thapf0rd.Nifent = "0";
                        thapf0rd.Dnient = "00000001";
                        thapf0rd.Ctrent = "R";
                    }
                }
            }
            catch (LogicaException exLogica)
            {
                throw;
            }
            catch (Exception ex)
            {
                LogicaException logicaEx = new LogicaException(ex);
                throw logicaEx;
            }
            finally
            {
                // Restores the caller's estado, which undoes the numEle set above; callers must
                // read the element number from thapf0rd.Numele.
                _estadoLocal.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return row;
        }


    } // Fin Clase
}
