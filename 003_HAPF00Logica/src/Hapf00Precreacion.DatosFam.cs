using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Logica
{
    /// <summary>
    ///  Precreación de declaración, aquí se tratarán las funciones llamadas en la fase de precreación
    /// </summary>
    public static partial class Hapf00Precreacion
    {
        #region LÓGICA

        /// <summary>
        /// Con los datos de los familiares conseguidos de BD rellena el registro
        /// </summary>
        /// <param name="pOrigen">A precreación, se ponen directamente los datos</param>
        /// <param name="pReg0Fa">registro que se va a rellenar</param>
        /// <param name="pRegFam">registro familiar de la tabla SAIKIN0FA</param>
        /// <param name="pLetNif">Letra del NIF del contribuyente</param>
        /// <param name="pCodDni">CÓdigo del DNI</param>
        /// <param name="pCodCtr">Código de control</param>
        private static void TratarDatosFam(string pOrigen, Dictionary<string, object> pReg0Fa, Dictionary<string, object> pRegFam, string pLetNif, string pCodDni, string pCodCtr)
        {
            try
            {
                string jubilado = string.Empty;

                Dictionary<string, string> parms = new Dictionary<string, string>();
                string pColsA = "Thapf0AV";
                string pFromA = "FROM Thapf0AV av ";
                string pOrderBy = "av.Fecha";
                string pWhere = " WHERE av.Letnif = :LETNIF AND av.Coddni = :CODDNI";

                parms.Add("LETNIF", pLetNif);
                parms.Add("CODDNI", pCodDni);

                DataSet datos = HAPFopLocator.GetInstance().DatosDAO.Consultar(pColsA, pFromA, pOrderBy, pWhere, parms, null, "A", "BdDatosRentaPatri");

                if (datos != null && datos.Tables.Count > 0 && datos.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow fila in datos.Tables[0].Rows)
                    {
                        // Each row overwrites the value, so after the loop only the last date in
                        // av.Fecha order is kept, with its hyphens removed; with no rows it stays
                        // empty.
                        jubilado = Convert.ToString(fila["FECHA"]).Replace("-", "");
                    }
                }

                string vFecnac = Convert.ToString(pRegFam["FECNAC"]).Trim();
                // A bare four-digit year is widened to the first of January of that year, so
                // "1950" becomes "1950-01-01" before parsing.
                if (vFecnac.Length == 4) vFecnac += "-01-01";
                // An empty birth date is stored empty; any other value must parse as a date or the
                // FormatException is wrapped in a LogicaException and the whole fill aborts.
                vFecnac = vFecnac.Length == 0 ? string.Empty : Convert.ToDateTime(vFecnac).ToString("yyyy-MM-dd");

                string vRelaci = Convert.ToString(pRegFam["RELACIX"]).Trim();
                string vMsexo = string.Empty;
                short vNumperComun = 0;
                switch (vRelaci)
                {
                    case "CU":
                    case "CV":
                        Dictionary<string, object> regCom = new Dictionary<string, object>();
                        // The lookup uses the LETNIFP, CODDNIP and CODCTRP fields of the family
                        // record, and it skips rows whose RELACI is CU or CV, so a CU or CV row is
                        // never matched to itself.
                        regCom = DevuelveRegFaPorDni(Convert.ToString(pRegFam["LETNIFP"]), Convert.ToString(pRegFam["CODDNIP"]), Convert.ToString(pRegFam["CODCTRP"]));
                        // With no match, every THAPF0FA row selected by the current state is
                        // deleted, not just this one; the row still goes on to be filled below.
                        if (regCom.Count == 0)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                            Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        }
                        else
                        {
                            // NUMPER of the matched member is later written into ANUALI, and its
                            // RELACI is what the CV checks below test against OT and M1.
                            vNumperComun = Convert.ToInt16(regCom["NUMPER"]);
                            vMsexo = Convert.ToString(regCom["RELACI"]);
                        }
                        Dictionary<string, object> regCon = new Dictionary<string, object>();
                        string letra = string.Empty;
                        string numero = string.Empty;
                        string control = string.Empty;
                        string letracontrol = string.Empty;
                        // Only a return of 0 counts as a valid DNICON; the letter, number and
                        // control parts come back through the ref arguments.
                        int vValeDni = Hapf00UtilFuncionesGenerales.ValidarDniCif(Convert.ToString(pRegFam["DNICON"]), ref letra, ref numero, ref letracontrol, ref control);
                        if (vValeDni == 0)
                        {
                            regCon = DevuelveRegFaPorDni(letra, numero, letracontrol);
                            if (regCon.Count == 0)
                            {
                                // vMsexo is still empty when the first lookup found nothing, so in
                                // that case this branch never deletes.
                                if (vRelaci == "CV" && (vMsexo == "OT" || vMsexo == "M1"))
                                {//Borrar el conyuge
                                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                                    Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0FA);
                                }
                            }
                            else
                            {
                                if (vRelaci == "CV" && (vMsexo == "OT" || vMsexo == "M1"))
                                {
                                    // The partner record is kept only when it is the declarant
                                    // (DE) or the spouse (CO); any other relation deletes the
                                    // THAPF0FA rows.
                                    if (Convert.ToString(regCon["RELACI"]) != "DE" && Convert.ToString(regCon["RELACI"]) != "CO")
                                    {
                                        // This call, unlike the others, does not set
                                        // estado.nomTabla first and relies on whatever table name
                                        // the state already holds.
                                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0FA);
                                    }
                                }
                            }
                        }
                        break;
                }

                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "LETNIF", pLetNif);
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "CODDNI", pCodDni);
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "CODCTR", pCodCtr);
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "REAL", "N");
                switch (vRelaci)
                {
                    case "CU":
                    case "CV":
                        // Both CU and CV rows are typed "7", and ANUALI takes the member number
                        // found above, or 0 when none was found.
                        ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "TIPPER", "7");
                        ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "ANUALI", Convert.ToString(vNumperComun));
                        ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "NUMDES", "0");
                        break;
                    default:
                        // This reads CODREL before it may be reset to "0" further down when
                        // pOrigen is "A", so TIPPER reflects the value the record came in with.
                        if (Convert.ToInt16(pReg0Fa["CODREL"]) != 0)
                        {
                            ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "TIPPER", "4");
                        }
                        else
                        {
                            ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "TIPPER", "5");
                        }
                        ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "ANUALI", "0");
                        ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "NUMDES", "0");
                        break;
                }

                // RENT00 receives the date found in Thapf0AV, or an empty string when that table
                // had no row.
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "RENT00", jubilado);
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "PORMIN", Convert.ToString(pRegFam["PORMIN"]));
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "PUNTOS", Convert.ToString(pRegFam["PUNTOS"]));
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "GRADEP", Convert.ToString(pRegFam["GRADEP"]).Trim());

                //RENGLÓN 510
                if (Convert.ToInt16(pReg0Fa["NUMPER"]) == 1) ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "RELACI", "DE");
                else if (Convert.ToInt16(pReg0Fa["NUMPER"]) == 2) ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "RELACI", "CO");
                else
                {
                    vRelaci = Convert.ToString(pRegFam["RELACIX"]).Trim();
                    ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "RELACI", vRelaci);
                }

                //RENGLON 612
                string predec = string.Empty;
                // After the previous block vRelaci is still RELACIX for members 1 and 2, so those
                // members reach the DE and CO cases only when RELACIX itself holds those codes.
                switch (vRelaci)
                {
                    case "CU":
                        predec = Convert.ToString(pRegFam["PARENT"]).Trim();
                        break;
                    case "DE":
                    case "CO":
                        predec = string.Empty;
                        break;
                    default:
                        predec = Convert.ToString(pRegFam["PREDEC"]).Trim();
                        break;
                }
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "PREDEC", predec);

                // Origin "A" always clears CODREL, after TIPPER has already been chosen from its
                // earlier value.
                if (pOrigen == "A") ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "CODREL", "0");

                //RENGLÓN 625
                if (HAPFUtilFunciones.Val(pReg0Fa["PORMIN"]) > 0) ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "STTMIN", "S");
                else ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "STTMIN", "N");

                //RENGLON 630
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "TRAACT", Convert.ToString(pRegFam["TRAACT"]).Trim());

                //RENGLÓN 640
                if (Convert.ToString(pReg0Fa["ESTCIV"]) != "C" || (Convert.ToString(pReg0Fa["ESTCIV"]) == "C" && Convert.ToString(pRegFam["ESTCIVX"]) == "P"))
                {
                    ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "ESTCIV", Convert.ToString(pRegFam["ESTCIVX"]).Trim());
                }

                //RENGLON 650
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "CAMCIV", Convert.ToString(pRegFam["CONAMB"]).Trim());

                //RENGLON 660
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "REGECO", Convert.ToString(pRegFam["REGECOX"]).Trim());

                //RENGLON 663
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "AYUDAM", string.Empty);

                //RENGLON 665
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "INCJUD", Convert.ToString(pRegFam["INCJUDX"]).Trim());

                //RENGLÓN 667
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "FECNAC", vFecnac);
                string vFecfal = Convert.ToString(pRegFam["FECFAL"]).Trim();
                // Blank stays blank; otherwise the date is reformatted to yyyy-MM-dd, and text
                // that does not parse aborts the fill.
                if (string.IsNullOrEmpty(Convert.ToString(pRegFam["FECFAL"]).Trim())) ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "FECFAL", string.Empty);
                else ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "FECFAL", Convert.ToDateTime(pRegFam["FECFAL"]).ToString("yyyy-MM-dd"));

                //RENGLÓN 670
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "APENOM", Convert.ToString(pRegFam["APENOM"]).Trim());

                //RENGLÓN 710 
                if (!(HAPFUtilFunciones.Val(pReg0Fa["PORMIN"]) < 33 && Convert.ToString(pReg0Fa["INCJUD"]).Trim() != "S" && HAPFUtilFunciones.Val(pReg0Fa["GRADEP"]) == 0))
                    ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "RENUN", Convert.ToString(pRegFam["RENUN"]));
                else
                    ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "RENUN", "N");

                //RENGLON 730
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "DIFICUL", Convert.ToString(pRegFam["DIFICUL"]).Trim());

                //RENGLÓN 740
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "FAMNUM", Convert.ToString(pRegFam["FAMNUM"]).Trim());

                //RENGLON 750 
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "ADOPTA", "N");

                //RENGLON 805 
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "SEXO", Convert.ToString(pRegFam["SEXOX"]).Trim());

                //RENGLON 690 
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "RECANU", Convert.ToString(pRegFam["RECANU"]).Trim());

                //RENGLON 836
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "LETNIFP", Hapf00UtilFuncionesGenerales.ConvierteLetra(Convert.ToString(pRegFam["LETNIFP"]).Trim()));

                //RENGLON 10
                string tDNI = HAPFUtilEnvioDatosHost.ArreglarDNIdelHost(Convert.ToString(pRegFam["CODDNIP"]), "THAPF0FA", "CODDNIP", Convert.ToString(pRegFam["LETNIFP"]));
                // "VACIO" from the host fixer means no adjustment was made, so the trimmed
                // original CODDNIP is kept.
                string vAuxCoddni = tDNI == "VACIO" ? Convert.ToString(pRegFam["CODDNIP"]).Trim() : tDNI.Trim();
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "CODDNIP", vAuxCoddni);

                //RENGLON 850
                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "CODCTRP", Convert.ToString(pRegFam["CODCTRP"]).Trim());

                ModificarCampoPrecrea("THAPF0FA", pReg0Fa, "MINPSI", Convert.ToString(pRegFam["MINPSI"]).Trim());


                return;
            }
            catch (LogicaException)
            {
                //No hace falta tratamiento, en las lineas mas internas está tratado y se ha guardado su traza, que es la misma que en todas las demás instancias
                throw;
            }
            catch (Exception e)
            {
                Exception e2 = new LogicaException(e);
                throw e2;
            }
        }

        /// <summary>
        /// Devuelve el registro de la tabla THAPF0FA (familiares) que corresponde con 
        /// los parámetros de entrada
        /// </summary>
        /// <param name="pLetNif"> Letra del NIF</param>
        /// <param name="pCodDni">Código dzel DNI</param>
        /// <param name="pCodCtr">Código de control</param>
        private static Dictionary<string, object> DevuelveRegFaPorDni(string pLetNif, string pCodDni, string pCodCtr)
        {
            Dictionary<string, object> vReg0Fa = new Dictionary<string, object>();

            try
            {
                Dictionary<string, object>[] matrizTabla = new Dictionary<string, object>[0];
                matrizTabla = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                foreach (Dictionary<string, object> filaAux2 in matrizTabla)
                {
                    string letraComprobar = Hapf00UtilFuncionesGenerales.ConvierteLetra(pLetNif);

                    // A stored CODDNI and the given one match when their numeric values are equal,
                    // so leading zeros do not matter; the letter is first normalised with
                    // ConvierteLetra.
                    if (Convert.ToString(filaAux2["RELACI"]) != "CU" && Convert.ToString(filaAux2["RELACI"]) != "CV" && Convert.ToString(filaAux2["LETNIF"]).Trim() == letraComprobar && HAPFUtilFunciones.Val(Convert.ToString(filaAux2["CODDNI"])) == HAPFUtilFunciones.Val(pCodDni) && Convert.ToString(filaAux2["CODCTR"]).Trim() == pCodCtr)
                    {
                        // The first match wins; the returned dictionary is the table row itself,
                        // and an empty dictionary means no match.
                        vReg0Fa = filaAux2;
                        break;
                    }
                }

            }
            catch (LogicaException)
            {
                //No hace falta tratamiento, en las lineas mas internas está tratado y se ha guardado su traza, que es la misma que en todas las demás instancias
                throw;
            }
            catch (Exception e)
            {
                Exception e2 = new LogicaException(e);
                throw e2;
            }

            return vReg0Fa;
        }

        /// <summary>
        /// Se le da el valor al campo en la tabla correspondiente
        /// </summary>
        /// <param name="pTabla">Nombre de la tabla donde se guarda el dato</param>
        /// <param name="pRegistro">Diccionario que contiene el registro al que va a parar el dato</param>
        /// <param name="pCampo">Nombre del campo</param>
        /// <param name="pValor">Valor que toma el campo</param>
        private static void ModificarCampoPrecrea(string pTabla, Dictionary<string, object> pRegistro, string pCampo, string pValor)
        {
            try
            {
                Collection<Dictionary<string, object>[]> defCarpeta = Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(pTabla);
                // The field definition sits in the first row of the first element of the table
                // definition; a field name that is missing there throws, and that error is wrapped
                // as a LogicaException.
                InforCampo infCampo = (InforCampo)defCarpeta[0][0][pCampo];

                if (infCampo.ValidationText == "LETRANIF")
                {
                    // For NIF letter fields "0" means no letter and is stored as empty.
                    if (pValor == "0") pValor = string.Empty;
                }

                // tipo 4 es hijo y no se pone
                string tipo = infCampo.Tipo;
                string valida = infCampo.ValidationText;
                switch (Convert.ToInt16(tipo))
                {
                    case 130://S/N
                        pRegistro[pCampo] = pValor;
                        break;
                    case 2://ENTERO
                        // An empty integer value with no validation text becomes "0"; otherwise
                        // validation text longer than two characters triggers rounding only when
                        // the part from index 3 on evaluates to 0, and text of exactly two
                        // characters always rounds.
                        if (string.IsNullOrEmpty(valida) && string.IsNullOrEmpty(pValor.Trim())) pValor = "0";
                        else if (valida.Length > 2)
                        {
                            if (HAPFUtilFunciones.Val(valida.Substring(3)) == 0) pValor = Redondeo(pValor);
                        }
                        else if (valida.Length == 2)
                        {
                            pValor = Redondeo(pValor);
                        }

                        pRegistro[pCampo] = pValor;

                        break;
                    case 3://LETRA, Guardar en un string
                        // Unlike the integer case, this is not an else-if, so the length checks
                        // below run even when the value has just been set to "0".
                        if (string.IsNullOrEmpty(valida) && string.IsNullOrEmpty(pValor.Trim())) pValor = "0";
                        if (valida.Length > 2)
                        {
                            if (HAPFUtilFunciones.Val(valida.Substring(3)) == 0) pValor = Redondeo(pValor);
                        }
                        else if (valida.Length == 2)
                        {
                            pValor = Redondeo(pValor);
                        }

                        pRegistro[pCampo] = pValor;
                        break;
                    case 5://DECIMAL, Guardar en un decimal
                        // The decimal case has no empty check; an empty value reaching
                        // Convert.ToDecimal throws and is wrapped.
                        if (valida.Length > 2)
                        {
                            if (HAPFUtilFunciones.Val(valida.Substring(3)) == 0) pValor = Redondeo(pValor);
                        }
                        else if (valida.Length == 2)
                        {
                            pValor = Redondeo(pValor);
                        }

                        // Commas become dots so parsing with the invariant culture reads "12,50"
                        // as 12.50.
                        pValor = pValor.Replace(",", ".");

                        // The exact text "0.00" is stored as the int 0 rather than as a decimal.
                        if (pValor == "0.00") pRegistro[pCampo] = 0;
                        else pRegistro[pCampo] = Convert.ToDecimal(pValor, CultureInfo.InvariantCulture);

                        break;
                    // Type 4 fields are child tables, so nothing is written and the value is
                    // ignored.
                    case 4://No se pone nada, es un hijo
                        break;
                }

                return;
            }
            catch (LogicaException)
            {
                //No hace falta tratamiento, en las lineas mas internas está tratado y se ha guardado su traza, que es la misma que en todas las demás instancias
                throw;
            }
            catch (Exception e)
            {
                Exception e2 = new LogicaException(e);
                throw e2;
            }
        }

        /// <summary>
        /// Devuelve true si existe el elemento dado como clave en el diccionario pasado
        /// </summary>
        /// <param name="pcol">Diccionario donde buscar si existe el elemento</param>
        /// <param name="pElemento">Elemento a buscar</param>
        /// <returns>True- si encuentra la clave en el diccionario</returns>
        private static bool ExisteElemento(Dictionary<string, object> pcol, string pElemento)
        {
            bool vRetorna = false;

            try
            {
                // This is the same as a key lookup, except that an empty key is never reported as
                // present.
                if (pcol.Count > 0)
                {
                    string vAux = pcol.Keys.FirstOrDefault(e => e == pElemento);
                    if (!string.IsNullOrEmpty(vAux)) vRetorna = true;
                }
            }
            catch (LogicaException)
            {
                //No hace falta tratamiento, en las lineas mas internas está tratado y se ha guardado su traza, que es la misma que en todas las demás instancias
                throw;
            }
            catch (Exception e)
            {
                Exception e2 = new LogicaException(e);
                throw e2;
            }

            return vRetorna;
        }

        /// <summary>
        /// Actualiza a 0 los excesos negativos de las RENTAS EXENTAS
        /// </summary>
        private static void ModificarExcesosNegativos()
        {
            Estado vEstado = new Estado();
            // The shared state is saved first and restored in finally, so callers keep their
            // selection even when an exception is thrown.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(vEstado);
            try
            {
                // Only these exempt-income types are checked, in this order, one selection per
                // type and member.
                short[] vclaves = new short[] { 14, 15, 16, 12, 17 };

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                foreach (Contribuyente filaCon in Hapf00Declaraciones.ListaContribuyentes)
                {
                    // Members with an empty LiteralC are skipped.
                    if (!string.IsNullOrEmpty(filaCon.LiteralC))
                    {
                        for (short i = 0; i < vclaves.Length; i++)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = filaCon.NumPer;
                            Hapf00Declaraciones.Carpeta00.estado.tipo = vclaves[i];
                            Dictionary<string, object>[] vMatrizAux = new Dictionary<string, object>[0];
                            vMatrizAux = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD);
                            bool modificar = false;
                            foreach (Dictionary<string, object> Reg0RD in vMatrizAux)
                            {
                                // One negative APORTA is enough to zero every row of that member
                                // and type, positive rows included.
                                if (Convert.ToDecimal(Reg0RD["APORTA"]) < 0)
                                {
                                    modificar = true;
                                    break;
                                }
                            }
                            if (modificar)
                            {
                                foreach (Dictionary<string, object> aregRD in vMatrizAux)
                                {
                                    ModificarCampoPrecrea("THAPF0RD", aregRD, "APORTA", "0");
                                }
                            }
                        }
                    }
                }
                
            }
            catch (LogicaException)
            {
                //No hace falta tratamiento, en las lineas mas internas está tratado y se ha guardado su traza, que es la misma que en todas las demás instancias
                throw;
            }
            catch (Exception e)
            {
                Exception e2 = new LogicaException(e);
                throw e2;
            }
            finally
            {
                vEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }


   
        /// <summary>
        /// Devuelve el número de elemento correspondiente en la numeración del cálculo y actualiza el vector si es necesario
        /// </summary>
        /// <param name="pNumEle0Aa">número del elemento correspondiente de la tabla de historia 0AA (0-15)</param>
        /// <param name="parrNumEle">vector de número de elementos, indicando el número de cálculo para cada elemento 0AA</param>
        /// <returns>el número del elemento en la numeración del cálculo</returns>
        private static short NumEleCorrespondiente(short pNumEle0Aa, short[] parrNumEle)
        {
            short iRetorno = 0;

            try
            {
                short libre = -1;
                // Slots holding -1 are free; the return value is 1-based, so slot index 0 gives 1.
                for (int i = 0; i < parrNumEle.Length; i++)
                {
                    if (parrNumEle[i] == pNumEle0Aa)
                    {
                        iRetorno = Convert.ToInt16(i + 1);
                         // An existing mapping returns at once without claiming a free slot.
                         return iRetorno;
                    }

                    if (parrNumEle[i] == -1 && libre == -1)
                    {
                        libre = Convert.ToInt16(i);
                    }
                }

                if (libre != -1)
                {
                    // Engancho el elemento
                    parrNumEle[libre] = pNumEle0Aa;
                    iRetorno = Convert.ToInt16(libre + 1);
                }
                else
                {//Error
                    // -1 tells the caller that every slot is taken and the element has no mapping.
                    iRetorno = -1;
                }
            }
            catch (LogicaException)
            {
                //No hace falta tratamiento, en las lineas mas internas está tratado y se ha guardado su traza, que es la misma que en todas las demás instancias
                throw;
            }
            catch (Exception e)
            {
                Exception e2 = new LogicaException(e);
                throw e2;
            }

            return iRetorno;
        }

        /// <summary>
        /// Se rellena la entrada del fichero en el host
        /// </summary>
        private static void CargarEntrada()
        {
            Estado vEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(vEstado);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // The selection is limited by numPer1 = 1 and numPer2 = 2 in the shared state.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                Hapf00Declaraciones.Carpeta00.estado.numPer2 = 2;
                Dictionary<string, object>[] vMatrizAux = new Dictionary<string, object>[0];
                vMatrizAux = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
               
                Hapf00Declaraciones.Entrada = new HAPF00Entrada();
                Hapf00Declaraciones.Entrada.Ejercicio = (int)HAPFDeclaraciones.AnnyoActual;
                Hapf00Declaraciones.Entrada.Idioma = Hapf00Declaraciones.ESEuskera ? "E" : "C";

                Collection<Hapf00DatosEntrada> vEntradaAux = new Collection<Hapf00DatosEntrada>();
                foreach (Dictionary<string, object> filaAux2 in vMatrizAux)
                {
                    bool vCaja = false;
                    // Only members with a nonzero CODREL are sent, unless EsUnaLP is "S", in which
                    // case every selected row is sent.
                    if (Convert.ToInt16(filaAux2["CODREL"]) != 0 || Hapf00Declaraciones.EsUnaLP == "S") { vCaja = true; }
                    if (vCaja)
                    {
                        Hapf00DatosEntrada vDatosEntradAux = new Hapf00DatosEntrada();
                        vDatosEntradAux.CodCtr = Convert.ToString(filaAux2["CODCTR"]);
                        string tDNI = Hapf00Funciones.ArreglarDniAlHost(Convert.ToString(filaAux2["CODDNI"]), 8, "THAPF0FA", "CODDNI", Convert.ToString(filaAux2["LETNIF"]), "LETNIF");
                        // "VACIO" keeps the raw CODDNI; otherwise the version fixed for the host
                        // (length 8) is sent.
                        if (tDNI == "VACIO") vDatosEntradAux.CodDni = Convert.ToString(filaAux2["CODDNI"]);
                        else vDatosEntradAux.CodDni = tDNI;
                        // An empty NIF letter is sent as "0", the same value that
                        // ModificarCampoPrecrea turns back into empty.
                        vDatosEntradAux.LetNif = string.IsNullOrEmpty(Convert.ToString(filaAux2["LETNIF"]).Trim()) ? "0" : Convert.ToString(filaAux2["LETNIF"]);
                        vDatosEntradAux.CodRel = Convert.ToInt32(filaAux2["CODREL"]);
                        vDatosEntradAux.NumPer = Convert.ToInt16(filaAux2["NUMPER"]);
                        vEntradaAux.Add(vDatosEntradAux);
                        
                    }
                }
                // The list replaces any previous list; when no row qualifies, the entry is built
                // with an empty list.
                Hapf00Declaraciones.Entrada.Contribuyentes = vEntradaAux;
                
            }
            catch (LogicaException)
            {
                //No hace falta tratamiento, en las lineas mas internas está tratado y se ha guardado su traza, que es la misma que en todas las demás instancias
                throw;
            }
            catch (Exception e)
            {
                Exception e2 = new LogicaException(e);
                throw
                e2;
            }
            finally
            {
                vEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }


        #endregion
    }
}
