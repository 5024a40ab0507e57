/*
 * Pre-fills table THAPF0GP from payer and beneficiary data: investment fund rows (TIPO 4) in one
 * method, prize rows (TIPO 6) in the other. For each contributor with a non-empty LiteralC, the
 * DNI is split and RellenarColeccion fills a collection of beneficiary dictionaries. Each
 * beneficiary is added onto an existing row matching NUMPER, TIPO and IDENTI, or else written to a
 * new row. With exactly six rows and no match, the amounts go into a row renamed "Otros/Besteak",
 * merging the fifth and sixth rows if none qualifies. Both methods snapshot the shared
 * Carpeta00.estado and restore it in finally.
 */
namespace HAPF00.Logica
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Collections.ObjectModel;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Logica;

    /// <summary>
    /// Clase que recoge los metodos de precreacion de campos de las Cartas
    /// </summary>
    public static partial class Hapf00Precreacion
    {
        /// <summary>
        /// Metodo que precrea la tabla de Fondos de Inversion
        /// </summary>
        private static void PrecrearFondosInversion()
        {
            // The shared estado is copied into estado2 here and copied back in the finally block,
            // so the estado fields the caller had are reinstated whether the loop ends normally or
            // throws.
            Estado estado2 = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado2);

            try
            {
                // Filled through ref by ValidarDniCif for each contributor; only tipo and numero
                // are then passed on to RellenarColeccion.
                string tipo = string.Empty, numero = string.Empty, control = string.Empty;
                string letra = string.Empty;
                // Handed to RellenarColeccion, which supplies the beneficiary dictionaries whose
                // RAZSOC, GANPER and RETEN entries are read below.
                Collection<Dictionary<string, object>> l_beneficiarios = new Collection<Dictionary<string, object>>();

                //// Limpiamos informacion del estado
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                foreach (Contribuyente cont in Hapf00Declaraciones.ListaContribuyentes)
                {
                    // Contributors with a null or empty LiteralC are skipped entirely, so none of
                    // their rows are touched.
                    if (!string.IsNullOrEmpty(cont.LiteralC))
                    {
                        int tipoId = Hapf00UtilFuncionesGenerales.ValidarDniCif(cont.Dni, ref tipo, ref numero, ref control, ref letra);

                        //// Se obtiene los datos de los pagadores_beneficiarios
                        RellenarColeccion("156", l_beneficiarios, tipo, numero);

                        ////Limpiamos informacion del estado
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                        // Counts only the rows this method creates for the current contributor; it
                        // restarts at 0 for each contributor and is stored on estado.numEle just
                        // before a new row is obtained.
                        short numEle = 0;

                        // Each beneficiary is handled on its own, with a fresh table read, fresh
                        // conditions and a fresh l_precrear flag.
                        foreach (Dictionary<string, object> bene_aux in l_beneficiarios)
                        {
                            // The trimmed RAZSOC becomes the row identity and is cut to its first
                            // 50 characters, so the IDENTI condition below compares the same value
                            // that is written to new rows; a 60-character name is matched and
                            // stored as its first 50 characters.
                            string l_identi = Convert.ToString(bene_aux["RAZSOC"], CultureInfo.CurrentCulture).Trim();
                            if (l_identi.Length > 50)
                            {
                                l_identi = l_identi.Substring(0, 50);
                            }

                            // These estado fields are set before TablaSelect for every
                            // beneficiary, and numPer1 and tipo are read back below as the NUMPER
                            // and TIPO condition values; tipo 4 marks fund rows.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = cont.NumPer;
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 4;

                            Dictionary<string, object>[] ficheros = new Dictionary<string, object>[0];

                            ficheros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0GP);

                            // The three equality conditions passed to RegistroValido pick out a
                            // row by NUMPER, TIPO and IDENTI.
                            Collection<Condicion> l_condiciones2 = new Collection<Condicion>();
                            Condicion condicion_aux = new Condicion();

                            condicion_aux.Campo = "NUMPER";
                            condicion_aux.Relacion = 1; //// IGUAL
                            condicion_aux.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                            l_condiciones2.Add(condicion_aux);

                            condicion_aux = new Condicion();
                            condicion_aux.Campo = "TIPO";
                            condicion_aux.Relacion = 1; //// IGUAL
                            condicion_aux.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                            l_condiciones2.Add(condicion_aux);

                            condicion_aux = new Condicion();
                            condicion_aux.Campo = "IDENTI";
                            condicion_aux.Relacion = 1; //// IGUAL
                            condicion_aux.Valor = l_identi;
                            l_condiciones2.Add(condicion_aux);

                            // Set when the beneficiary's amounts are placed in an existing row; if
                            // it is still false after the matching and "Otros" steps, a new row is
                            // created for the beneficiary.
                            bool l_precrear = false;

                            foreach (Dictionary<string, object> fichero_aux in ficheros)
                            {
                                // Every row that passes RegistroValido is updated, since this loop
                                // does not break after the first one.
                                if (VelreLor.Utilidades.HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, fichero_aux, l_condiciones2))
                                {
                                    //// Si la entrada es positiva, sumamos a las ganancias generales directamente
                                    if (Convert.ToDecimal(fichero_aux["PEBIGE"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(bene_aux["GANPER"], CultureInfo.CurrentCulture) >= 0)
                                    {
                                       // A gain is merged only into a row with no losses (PEBIGE
                                       // 0): with GABIDE 100, GANELE 10, GANPER 40 and RETEN 5 the
                                       // row becomes GABIDE 140 and GANELE 15.
                                       l_precrear = true;
                                       decimal l_gabide = Convert.ToDecimal(fichero_aux["GABIDE"], CultureInfo.CurrentCulture) + Convert.ToDecimal(bene_aux["GANPER"], CultureInfo.CurrentCulture);
                                       decimal l_ganele = Convert.ToDecimal(fichero_aux["GANELE"], CultureInfo.CurrentCulture) + Convert.ToDecimal(bene_aux["RETEN"], CultureInfo.CurrentCulture);
                                       ModificarCampoPrecrea("THAPF0GP", fichero_aux, "GABIDE", Convert.ToString(l_gabide, CultureInfo.CurrentCulture));
                                       ModificarCampoPrecrea("THAPF0GP", fichero_aux, "GANELE", Convert.ToString(l_ganele, CultureInfo.CurrentCulture));
                                    }

                                    //// Si la entrada es negativa, restamos a las perdidas
                                    else if (Convert.ToDecimal(fichero_aux["PEBIGE"], CultureInfo.CurrentCulture) > 0 && Convert.ToDecimal(bene_aux["GANPER"], CultureInfo.CurrentCulture) < 0)
                                    {
                                        // A loss is merged only into a row that already holds
                                        // losses; GANPER is negated so losses build up as a
                                        // positive amount, e.g. PEBIGE 30 with GANPER -20 gives
                                        // PEBIGE 50. A loss meeting a gain-only row, or a gain
                                        // meeting a loss row, fits neither branch and leaves
                                        // l_precrear false.
                                        l_precrear = true;
                                        decimal l_pebige = Convert.ToDecimal(fichero_aux["PEBIGE"], CultureInfo.CurrentCulture) + (Convert.ToDecimal(bene_aux["GANPER"], CultureInfo.CurrentCulture) * -1);
                                        ModificarCampoPrecrea("THAPF0GP", fichero_aux, "PEBIGE", Convert.ToString(l_pebige, CultureInfo.CurrentCulture));
                                    }
                                    else 
                                    //// Segun el calculo esto no tendria que ocurrir
                                    {
                                    }
                                }
                            }

                            // Si hay mas de 5 elementos y el beneficiario no se encuentra, hay que generarle un grupo "Otros"
                            if (ficheros.Length == 6 && !l_precrear)
                            {
                                // With exactly six rows and no match, rows are scanned from last
                                // to first, and the first one whose PEBIGE fits the sign of GANPER
                                // absorbs the amounts and is renamed "Otros/Besteak"; the scan
                                // does not check IDENTI, and break stops after one row.
                                for (int i = ficheros.Length; i >= 1; i--)
                                {
                                    // i runs from ficheros.Length down to 1, so i - 1 indexes the
                                    // array from its last element to its first.
                                    Dictionary<string, object> fichero_aux = ficheros[(i - 1)];
                                    //// Si la entrada es positiva, sumamos a las ganancias generales directamente
                                    if (Convert.ToDecimal(fichero_aux["PEBIGE"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(bene_aux["GANPER"], CultureInfo.CurrentCulture) >= 0)
                                    {
                                        // Same arithmetic as in the matching case above, applied
                                        // to the row picked by the scan.
                                        l_precrear = true;
                                        decimal l_gabide = Convert.ToDecimal(fichero_aux["GABIDE"], CultureInfo.CurrentCulture) + Convert.ToDecimal(bene_aux["GANPER"], CultureInfo.CurrentCulture);
                                        decimal l_ganele = Convert.ToDecimal(fichero_aux["GANELE"], CultureInfo.CurrentCulture) + Convert.ToDecimal(bene_aux["RETEN"], CultureInfo.CurrentCulture);

                                        ModificarCampoPrecrea("THAPF0GP", fichero_aux, "IDENTI", "Otros/Besteak");

                                        ModificarCampoPrecrea("THAPF0GP", fichero_aux, "GABIDE", Convert.ToString(l_gabide, CultureInfo.CurrentCulture));
                                        ModificarCampoPrecrea("THAPF0GP", fichero_aux, "GANELE", Convert.ToString(l_ganele, CultureInfo.CurrentCulture));
                                        break;
                                    }

                                    //// Si la entrada es negativa, restamos a las perdidas
                                    else if (Convert.ToDecimal(fichero_aux["PEBIGE"], CultureInfo.CurrentCulture) > 0 && Convert.ToDecimal(bene_aux["GANPER"], CultureInfo.CurrentCulture) < 0)
                                    {
                                        l_precrear = true;
                                        decimal l_pebige = Convert.ToDecimal(fichero_aux["PEBIGE"], CultureInfo.CurrentCulture) + (Convert.ToDecimal(bene_aux["GANPER"], CultureInfo.CurrentCulture) * -1);
                                        ModificarCampoPrecrea("THAPF0GP", fichero_aux, "IDENTI", "Otros/Besteak");

                                        ModificarCampoPrecrea("THAPF0GP", fichero_aux, "PEBIGE", Convert.ToString(l_pebige, CultureInfo.CurrentCulture));
                                        break;
                                    }
                                    else
                                    //// Segun el calculo esto no tendria que ocurrir
                                    {
                                        // No ocurriria
                                    }
                                }

                                // No exista el grupo otros
                                if (!l_precrear)
                                {
                                    // No row fits the sign, so the fifth and sixth rows (indices 4
                                    // and 5) are merged into the fifth, which becomes
                                    // "Otros/Besteak", and the sixth is emptied for this
                                    // beneficiary.
                                    Dictionary<string, object> fichero_aux1 = ficheros[4];
                                    Dictionary<string, object> fichero_aux2 = ficheros[5];
                                    // The fifth row's PEBIGE decides what is summed: with PEBIGE
                                    // 0, GABIDE 100 and a sixth-row GABIDE of 50, the fifth gets
                                    // GABIDE 150 plus the summed GANELE; otherwise only PEBIGE is
                                    // summed.
                                    if (Convert.ToDecimal(fichero_aux1["PEBIGE"], CultureInfo.CurrentCulture) == 0)
                                    {
                                        decimal l_gabide = Convert.ToDecimal(fichero_aux1["GABIDE"], CultureInfo.CurrentCulture) + Convert.ToDecimal(fichero_aux2["GABIDE"], CultureInfo.CurrentCulture);
                                        decimal l_ganele = Convert.ToDecimal(fichero_aux1["GANELE"], CultureInfo.CurrentCulture) + Convert.ToDecimal(fichero_aux2["GANELE"], CultureInfo.CurrentCulture);
                                        ModificarCampoPrecrea("THAPF0GP", fichero_aux1, "GABIDE", Convert.ToString(l_gabide, CultureInfo.CurrentCulture));
                                        ModificarCampoPrecrea("THAPF0GP", fichero_aux1, "GANELE", Convert.ToString(l_ganele, CultureInfo.CurrentCulture));
                                    }
                                    else
                                    {
                                        decimal l_pebige = Convert.ToDecimal(fichero_aux1["PEBIGE"], CultureInfo.CurrentCulture) + Convert.ToDecimal(fichero_aux2["PEBIGE"], CultureInfo.CurrentCulture);
                                        ModificarCampoPrecrea("THAPF0GP", fichero_aux1, "PEBIGE", Convert.ToString(l_pebige, CultureInfo.CurrentCulture));
                                    }

                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux1, "IDENTI", "Otros/Besteak");
                                    // The sixth row is cleared only after its values were read
                                    // into the sums above, so this order must be kept.
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux2, "GABIDE", "0");
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux2, "GANELE", "0");
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux2, "PEBIGE", "0");
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux2, "PORCEN", "0");
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux2, "IDENTI", string.Empty);
                                    // With numEle at 5, the increment below gives 6, so the new
                                    // row for this beneficiary is requested as element 6.
                                    numEle = 5;
                                }
                            }

                            // Reached when no existing row took the amounts, either because the
                            // table does not hold exactly six rows or after the merge above freed
                            // the sixth.
                            if (!l_precrear)
                            {
                                numEle++;
                                // numEle is stored on the shared estado before Tabla is called for
                                // the new row.
                                Hapf00Declaraciones.Carpeta00.estado.numEle = numEle;

                                Dictionary<string, object> fichero = new Dictionary<string, object>();
                                fichero = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0GP);
                                // The sign of GANPER picks the column: a gain of 40 with RETEN 5
                                // is written as GABIDE 40 and GANELE 5, and a loss of -20 as
                                // PEBIGE 20; a GANPER of zero counts as a gain.
                                if (Convert.ToDecimal(bene_aux["GANPER"], CultureInfo.CurrentCulture) >= 0)
                                {
                                    ModificarCampoPrecrea("THAPF0GP", fichero, "GABIDE", Convert.ToString(bene_aux["GANPER"], CultureInfo.CurrentCulture));
                                    ModificarCampoPrecrea("THAPF0GP", fichero, "GANELE", Convert.ToString(bene_aux["RETEN"], CultureInfo.CurrentCulture));
                                }
                                else 
                                {
                                    ModificarCampoPrecrea("THAPF0GP", fichero, "PEBIGE", Convert.ToString((Convert.ToDecimal(bene_aux["GANPER"], CultureInfo.CurrentCulture) * -1), CultureInfo.CurrentCulture));
                                }
                                
                                // New rows get PORCEN 100 and the identity that was cut to 50
                                // characters above.
                                ModificarCampoPrecrea("THAPF0GP", fichero, "PORCEN", "100");
                                ModificarCampoPrecrea("THAPF0GP", fichero, "IDENTI", l_identi);
                            }
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                // A LogicaException passes through unchanged; any other exception from the loop is
                // wrapped in a LogicaException, so callers see one exception type.
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                // Restores the snapshot taken at entry, undoing the BorrarEstado calls and the
                // field changes made in the loop.
                estado2.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        
        /// <summary>
        /// Metodo que precrea la tabla de Premios y apuestas de Loteria
        /// </summary>
        private static void PrecrearPremios()
        {
            // Same snapshot and restore of the shared estado as in PrecrearFondosInversion.
            Estado estado2 = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado2);

            try
            {
                string tipo = string.Empty, numero = string.Empty, control = string.Empty;
                string letra = string.Empty;

                Collection<Dictionary<string, object>> l_beneficiarios = new Collection<Dictionary<string, object>>();

                // Used both as the TIPELE condition and as the TIPELE written to new rows, so rows
                // created here carry the value the condition checks.
                string tipo_jueg = "1"; 

                //// Limpiamos informacion del estado
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                foreach (Contribuyente cont in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (!string.IsNullOrEmpty(cont.LiteralC))
                    {
                        // Splits the contributor's DNI as in PrecrearFondosInversion; tipo and
                        // numero then go to RellenarColeccion with code "150" instead of "156".
                        int tipoId = Hapf00UtilFuncionesGenerales.ValidarDniCif(cont.Dni, ref tipo, ref numero, ref control, ref letra);

                        //// Se obtiene los datos de los pagadores_beneficiarios
                        RellenarColeccion("150", l_beneficiarios, tipo, numero);

                        ////Limpiamos informacion del estado
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        short numEle = 0;

                        foreach (Dictionary<string, object> bene_aux in l_beneficiarios)
                        {
                            // Here the identity comes from PAGADOR instead of RAZSOC, with the
                            // same trim and 50-character cut.
                            string l_identi = Convert.ToString(bene_aux["PAGADOR"], CultureInfo.CurrentCulture).Trim();
                            if (l_identi.Length > 50)
                            {
                                l_identi = l_identi.Substring(0, 50);
                            }
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = cont.NumPer;
                            // tipo 6 tells prize rows apart from the TIPO 4 fund rows kept in the
                            // same THAPF0GP table.
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 6;

                            Dictionary<string, object>[] ficheros = new Dictionary<string, object>[0];

                            ficheros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0GP);

                            Collection<Condicion> l_condiciones2 = new Collection<Condicion>();
                            Condicion condicion_aux = new Condicion();

                            condicion_aux.Campo = "NUMPER";
                            condicion_aux.Relacion = 1; //// IGUAL
                            condicion_aux.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                            l_condiciones2.Add(condicion_aux);

                            condicion_aux = new Condicion();
                            condicion_aux.Campo = "TIPO";
                            condicion_aux.Relacion = 1; //// IGUAL
                            condicion_aux.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                            l_condiciones2.Add(condicion_aux);

                            condicion_aux = new Condicion();
                            condicion_aux.Campo = "IDENTI";
                            condicion_aux.Relacion = 1; //// IGUAL
                            condicion_aux.Valor = l_identi;
                            l_condiciones2.Add(condicion_aux);

                            // A fourth condition requires TIPELE to equal tipo_jueg, so rows with
                            // another TIPELE are not merged here.
                            condicion_aux = new Condicion();
                            condicion_aux.Campo = "TIPELE";
                            condicion_aux.Relacion = 1; //// IGUAL
                            condicion_aux.Valor = tipo_jueg;
                            l_condiciones2.Add(condicion_aux);

                            bool l_precrear = false;
                            foreach (Dictionary<string, object> fichero_aux in ficheros)
                            {
                               if (VelreLor.Utilidades.HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, fichero_aux, l_condiciones2))
                                {
                                    // No sign checks here: PERINT is added to GANELE and RETEN to
                                    // GANIMP on every matching row, e.g. GANELE 200 and GANIMP 40
                                    // with PERINT 50 and RETEN 10 become 250 and 50.
                                    l_precrear = true;
                                    decimal l_ganele = Convert.ToDecimal(fichero_aux["GANELE"], CultureInfo.CurrentCulture) + Convert.ToDecimal(bene_aux["PERINT"], CultureInfo.CurrentCulture);
                                    decimal l_ganimp = Convert.ToDecimal(fichero_aux["GANIMP"], CultureInfo.CurrentCulture) + Convert.ToDecimal(bene_aux["RETEN"], CultureInfo.CurrentCulture);
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux, "GANELE", Convert.ToString(l_ganele, CultureInfo.CurrentCulture));
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux, "GANIMP", Convert.ToString(l_ganimp, CultureInfo.CurrentCulture));
                                }
                            }

                            // Si hay mas de 5 elementos y el beneficiario no se encuentra, hay que generarle un grupo "Otros"
                            if (ficheros.Length == 6 && !l_precrear)
                            {
                                // With six rows and no match, the last row by index whose TIPELE
                                // reads "1" absorbs the amounts and is renamed "Otros/Besteak";
                                // break limits the change to that one row.
                                for (int i = ficheros.Length; i >= 1; i--)
                                {
                                    Dictionary<string, object> fichero_aux = ficheros[(i-1)];
                                    if (Convert.ToString(fichero_aux["TIPELE"], CultureInfo.CurrentCulture) == "1")
                                    {
                                        l_precrear = true;
                                        decimal l_ganele = Convert.ToDecimal(fichero_aux["GANELE"], CultureInfo.CurrentCulture) + Convert.ToDecimal(bene_aux["PERINT"], CultureInfo.CurrentCulture);
                                        decimal l_ganimp = Convert.ToDecimal(fichero_aux["GANIMP"], CultureInfo.CurrentCulture) + Convert.ToDecimal(bene_aux["RETEN"], CultureInfo.CurrentCulture);

                                        ModificarCampoPrecrea("THAPF0GP", fichero_aux, "IDENTI", "Otros/Besteak");

                                        ModificarCampoPrecrea("THAPF0GP", fichero_aux, "GANELE", Convert.ToString(l_ganele, CultureInfo.CurrentCulture));
                                        ModificarCampoPrecrea("THAPF0GP", fichero_aux, "GANIMP", Convert.ToString(l_ganimp, CultureInfo.CurrentCulture));
                                        break;
                                    }
                                    
                                }

                                // No exista el grupo otros
                                if (!l_precrear)
                                {
                                    // As for fund rows, the fifth and sixth rows are merged:
                                    // GANELE and GANIMP are summed into the fifth, which is
                                    // renamed, and the sixth has GANELE, GANIMP, BESRET, IPRCAN
                                    // and IMAXI set to 0.
                                    Dictionary<string, object> fichero_aux1 = ficheros[4];
                                    Dictionary<string, object> fichero_aux2 = ficheros[5];
                                    decimal l_ganele = Convert.ToDecimal(fichero_aux1["GANELE"], CultureInfo.CurrentCulture) + Convert.ToDecimal(fichero_aux2["GANELE"], CultureInfo.CurrentCulture);
                                    decimal l_ganimp = Convert.ToDecimal(fichero_aux1["GANIMP"], CultureInfo.CurrentCulture) + Convert.ToDecimal(fichero_aux2["GANIMP"], CultureInfo.CurrentCulture);
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux1, "GANELE", Convert.ToString(l_ganele, CultureInfo.CurrentCulture));
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux1, "GANIMP", Convert.ToString(l_ganimp, CultureInfo.CurrentCulture));

                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux1, "IDENTI", "Otros/Besteak");
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux2, "GANELE", "0");
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux2, "GANIMP", "0");
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux2, "BESRET", "0");
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux2, "IPRCAN", "0");
                                    ModificarCampoPrecrea("THAPF0GP", fichero_aux2, "IMAXI", "0");
                                    // Makes the increment below produce element 6 for this
                                    // beneficiary.
                                    numEle = 5;
                                }
                            }

                            // A new row takes PERINT as GANELE and RETEN as GANIMP, with TIPELE
                            // "1" and the cut identity, so its values match the conditions used
                            // for merging.
                            if (!l_precrear)
                            {
                                numEle++;
                                Hapf00Declaraciones.Carpeta00.estado.numEle = numEle;

                                Dictionary<string, object> fichero = new Dictionary<string, object>();
                                fichero = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0GP);
                                
                                ModificarCampoPrecrea("THAPF0GP", fichero, "GANELE", Convert.ToString(bene_aux["PERINT"], CultureInfo.CurrentCulture));
                                ModificarCampoPrecrea("THAPF0GP", fichero, "GANIMP", Convert.ToString(bene_aux["RETEN"], CultureInfo.CurrentCulture));
                                ModificarCampoPrecrea("THAPF0GP", fichero, "TIPELE", "1");
                                ModificarCampoPrecrea("THAPF0GP", fichero, "IDENTI", l_identi);
                            }
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                // Same exception handling as in PrecrearFondosInversion.
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                // Reinstates the estado captured at entry, whatever happened in the loop.
                estado2.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

    }
}
