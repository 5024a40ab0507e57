/*
 * Resets and fills in default fields on the rent declaration, first on the THAPF0CP header and
 * then on every THAPF0DE row. Each change goes through Hapf00Puente.ModificarCampo, which is given
 * the table name, a row dictionary, the field name and the new value as text. The method reads the
 * header into dicParametros and sets ORIGEN, PUESTO, status and date fields. These depend on
 * EsUnaLP, on the VALVATOR origin and on the draft flag. It then reads the header again and walks
 * the THAPF0DE rows: it writes fixed defaults, derives SUBVER from THAPF0AE records, looks up
 * FECVCT through LlamarXhapf033 and assigns a technician code. The shared Carpeta00.estado is
 * copied to and from estadoAnterior and cleared around each table read, and the finally block does
 * one last copy even when an exception escapes.
 */
namespace HAPF00.Presentacion
{
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Windows.Forms;

    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Método para inicializar los datos de la declaración de renta
        /// </summary>
        public static void InicializarValoresDERenta(Boolean pListarEuskera, bool pbolBorrador)
        {
            // Holds a copy of the folder state. The state is cleared before each table read and
            // copied back afterwards, and the finally block copies it again, so this object must
            // hold a copy before the first BorrarEstado call.
            Estado estadoAnterior = new Estado();
            // Computed once from the header before the row loop and read for every THAPF0DE row to
            // decide whether PROPUE is cleared. It starts as true, so PROPUE is cleared by default
            // whenever the flag test below does not match.
            bool bNoEsSovLP = true;

            try
            {
                //Guardamos el estado actual, dado que se va a usar para esta llamada
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);

                // Clearing the state first means HAPFUtilDiccionario.Tabla reads the header from
                // an empty state rather than from whatever the caller left in Carpeta00.estado.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // The empty dictionary is replaced at once by the result of
                // HAPFUtilDiccionario.Tabla. After that, dicParametros is the header row keyed by
                // field name. Lookups such as ORIGEN, STATU3, PUESTO and FECENV use the indexer,
                // so a missing key throws KeyNotFoundException, which the general catch wraps.
                Dictionary<string, object> dicParametros = new Dictionary<string, object>();

                // TablaActual is passed by ref, so the call may replace it. The same variable is
                // passed by ref again to ComprobarOrigenPdf and ComprobarPapel further down.
                dicParametros = HAPFUtilDiccionario.Tabla(
                  Hapf00Declaraciones.ParametrosGenerales,
                  Hapf00Declaraciones.Carpeta00.thapf0CP,
                  Hapf00Declaraciones.Carpeta00.estado,
                  ref Hapf00Declaraciones.TablaActual);

                //Vamos a consultar en base de datos y nos devuelve un resultset, si el resultset no está vacío
                //generamos un diccionario con los datos actuales

                //Nos guardamos la situación anterior
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                // avisoError and colAvisosErrorComprimir are passed by ref to ComprobarPapel,
                // which may replace them. They are created again inside the row loop before the
                // second ComprobarPapel call, so warnings from this call do not carry over.
                AvisoError avisoError = new AvisoError();
                Collection<AvisoError> colAvisosErrorComprimir = new Collection<AvisoError>();

                //Comprobamos si lo ha rellenado o no
                if (HAPFUtilFunciones.ComprobarOrigenPdf(
                  Hapf00Declaraciones.ParametrosGenerales,
                  Hapf00Declaraciones.Carpeta00.thapf0CP,
                  Hapf00Declaraciones.Carpeta00.estado,
                  Hapf00Declaraciones.EsUnaLP,
                  ref Hapf00Declaraciones.TablaActual))
                {
                }
                else
                {
                    // Reached only when the PDF-origin check returns false. ORIGEN is considered
                    // for rewriting only when ComprobarPapel also returns false, so a declaration
                    // that passes either check keeps its stored ORIGEN.
                    if (!HAPFUtilFunciones.ComprobarPapel(
                        Hapf00Declaraciones.ParametrosGenerales,
                        Hapf00Declaraciones.Carpeta00.thapf0CP,
                        Hapf00Declaraciones.Carpeta00.estado,
                        Hapf00Declaraciones.EsUnaLP,
                        ref Hapf00Declaraciones.TablaActual,
                        ref avisoError,
                        ref colAvisosErrorComprimir))
                    {

                        // ORIGEN is replaced by the current HAPFParametros.Origen unless it is 500
                        // on an ordinary declaration. Example: ORIGEN 500 with EsUnaLP "N" keeps
                        // 500. ORIGEN 500 with EsUnaLP "S", or ORIGEN 120 with any EsUnaLP, is
                        // rewritten.
                        if (HAPFUtilFunciones.Val(dicParametros["ORIGEN"]) != 500 ||
                            Hapf00Declaraciones.EsUnaLP == "S")
                            Hapf00Puente.ModificarCampo(
                                "THAPF0CP",
                                dicParametros,
                                "ORIGEN",
                                HAPFParametros.Origen.ToString(CultureInfo.CurrentCulture));
                    }
                }

                // This flag is false only for a VALVATOR-origin declaration that is not a provisional
                // settlement, has ORIGEN 500, and either STATU3 above 2 or PUESTO other than 523.
                // Because && binds tighter than ||, an empty STATU3 still allows the PUESTO test
                // to clear the flag. The check reads PUESTO before it is overwritten below, so
                // moving this block after that write would always compare against the current
                // workstation.
                if (Hapf00Declaraciones.OrigenValvator &&
                    Hapf00Declaraciones.EsUnaLP == "N" &&
                    Convert.ToInt16(dicParametros["ORIGEN"], CultureInfo.InvariantCulture) == 500 &&
                    (!String.IsNullOrEmpty(dicParametros["STATU3"].ToString()) &&
                    Convert.ToInt16(dicParametros["STATU3"], CultureInfo.InvariantCulture) > 2 ||
                    Convert.ToInt16(dicParametros["PUESTO"], CultureInfo.InvariantCulture) != 523))
                    bNoEsSovLP = false;
                else
                    bNoEsSovLP = true;

                // HAPFParametros.Puesto is formatted with the current culture before it is
                // written, the same way Origen is formatted above.
                Hapf00Puente.ModificarCampo(
                    "THAPF0CP",
                    dicParametros,
                    "PUESTO",
                    HAPFParametros.Puesto.ToString(CultureInfo.CurrentCulture));

                // FECPRE and FECVUE are reset to 0001-01-01, the text this method writes wherever
                // a date field is emptied. It is also what DateTime.MinValue gives with the
                // yyyy-MM-dd format, so the FECVCT lookup below produces the same text when it
                // finds nothing.
                Hapf00Puente.ModificarCampo(
                    "THAPF0CP",
                    dicParametros,
                    "FECPRE",
                    "0001-01-01");

                Hapf00Puente.ModificarCampo(
                    "THAPF0CP",
                    dicParametros,
                    "FECVUE",
                    "0001-01-01");

                // VERSIO is written as the fixed text 6 on every initialization, whatever the
                // draft or settlement type.
                Hapf00Puente.ModificarCampo(
                    "THAPF0CP",
                    dicParametros,
                    "VERSIO",
                    "6");

                // FECPRO takes today's local date from DateTime.Now. The row loop writes FECPRO on
                // each THAPF0DE row from its own DateTime.Now call in the same format.
                Hapf00Puente.ModificarCampo(
                    "THAPF0CP",
                    dicParametros,
                    "FECPRO",
                    DateTime.Now.ToString("yyyy-MM-dd"));

                // FINTRA is set to N on every call, together with the date resets above.
                Hapf00Puente.ModificarCampo(
                    "THAPF0CP",
                    dicParametros,
                    "FINTRA",
                    "N");

                // STATU1 records the draft flag: pbolBorrador true gives S, false gives N.
                if (pbolBorrador)
                    Hapf00Puente.ModificarCampo(
                          "THAPF0CP",
                          dicParametros,
                          "STATU1",
                          "S");
                else
                    Hapf00Puente.ModificarCampo(
                         "THAPF0CP",
                         dicParametros,
                         "STATU1",
                         "N");

                // STATU2 is cleared on every call, while STATU3 below is kept in the ORIGEN-500
                // ordinary case.
                Hapf00Puente.ModificarCampo(
                    "THAPF0CP",
                    dicParametros,
                    "STATU2",
                    String.Empty);


                // This is the same test as the ORIGEN rewrite above: STATU3 is cleared unless
                // ORIGEN is 500 and the declaration is ordinary. In that case the STATU3 value
                // that fed the flag test survives. ORIGEN is read from dicParametros again here,
                // after the possible ModificarCampo call on it.
                if (HAPFUtilFunciones.Val(dicParametros["ORIGEN"]) != 500 ||
                Hapf00Declaraciones.EsUnaLP == "S")
                    Hapf00Puente.ModificarCampo(
                        "THAPF0CP",
                        dicParametros,
                        "STATU3",
                        String.Empty);

                // FECENV is cleared only for OpcionDeclaracion 1 or 4. For any other option the
                // stored send date stays, and its presence later decides whether the technician
                // goes into CODTEC or CODTEM.
                if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 1 ||
                    Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 4)
                    Hapf00Puente.ModificarCampo(
                          "THAPF0CP",
                          dicParametros,
                          "FECENV",
                          String.Empty);

                //Restauramos el estado en la carpeta
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);

                // The state is cleared again before the second header read, just as before the
                // first.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // dicParametros is rebuilt from the header after the writes above. The row loop
                // reads ORIGEN and FECENV from this second read, not from the first.
                dicParametros = HAPFUtilDiccionario.Tabla(
                  Hapf00Declaraciones.ParametrosGenerales,
                  Hapf00Declaraciones.Carpeta00.thapf0CP,
                  Hapf00Declaraciones.Carpeta00.estado,
                  ref Hapf00Declaraciones.TablaActual);

                //Nos guardamos la situación anterior
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                // TablaCorrespondiente returns the THAPF0DE rows as an array of field
                // dictionaries. With no rows the loop body never runs, and only the header changes
                // above take effect.
                Dictionary<string, object>[] tablaSelectDE =
                    HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DE);

                // Each row is handled on its own: every write names THAPF0DE and passes that row's
                // dictionary. The AE scan, due-date lookup and technician assignment are repeated
                // for each row.
                foreach (Dictionary<string, object> infoAMostrar in tablaSelectDE)
                {
                    //Ponemos tipo de liquidacion
                    short empiezaPorX = 0;

                    // Any EsUnaLP value other than "S" counts as ordinary here and in the later !=
                    // "S" tests, but the flag test before the loop requires exactly "N". A value
                    // such as an empty string therefore gets ordinary defaults while leaving
                    // bNoEsSovLP true. AUTLIQ becomes A for ordinary declarations and L for
                    // provisional ones.
                    if (Hapf00Declaraciones.EsUnaLP != "S")
                        Hapf00Puente.ModificarCampo(
                            "THAPF0DE",
                            infoAMostrar,
                            "AUTLIQ",
                            "A");
                    else
                        Hapf00Puente.ModificarCampo(
                            "THAPF0DE",
                            infoAMostrar,
                            "AUTLIQ",
                            "L");

                    // APAINI through MONORI are reset to fixed defaults on every row. Dates become
                    // 0001-01-01, text fields become empty, flags become N, and PRIORI, RETMOR,
                    // RETAGE and RETFRA become 0. MONORI is set to E.
                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "APAINI",
                        "N");


                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "FECANU",
                        "0001-01-01");

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "VOLCAD",
                        String.Empty);

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "FECFIL",
                        "0001-01-01");

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "RESFIL",
                        String.Empty);

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "CONFOR",
                        String.Empty);

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "FECVAL",
                        "0001-01-01");

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "FECMOR",
                        "0001-01-01");

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "FECSMO",
                        "0001-01-01");

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "FECSAL",
                        "0001-01-01");

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "FECBCO",
                        "0001-01-01");

                    // IDIOMA follows the caller's language choice: pListarEuskera true gives E,
                    // false gives C.
                    if (pListarEuskera)
                        Hapf00Puente.ModificarCampo(
                                  "THAPF0DE",
                                  infoAMostrar,
                                  "IDIOMA",
                                  "E");
                    else
                        Hapf00Puente.ModificarCampo(
                             "THAPF0DE",
                             infoAMostrar,
                             "IDIOMA",
                             "C");

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "PRIORI",
                       "0");

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "STAMOR",
                        String.Empty);

                    Hapf00Puente.ModificarCampo(
                         "THAPF0DE",
                         infoAMostrar,
                         "RETMOR",
                         "0");

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "RETAGE",
                        "0");

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "RETFRA",
                        "0");

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "MONORI",
                        "E");


                    //Restauramos el estado en la carpeta
                    estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                    // The folder state is cleared before the THAPF0AE count and select. When
                    // ESIndividual() returns 2, numPer1 is then set from this row's NUMDEC, so the
                    // AE access that follows runs with that value in the state. For any other
                    // result numPer1 stays as cleared.
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                    // Convert.ToInt16 throws on a NUMDEC that is not a number or lies outside
                    // -32768 to 32767. The general catch below wraps that exception in
                    // Hapf00UtilidadesException.
                    if (Hapf00Puente.ESIndividual() == 2)
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 =
                            Convert.ToInt16(infoAMostrar["NUMDEC"], CultureInfo.InvariantCulture);

                    // With no THAPF0AE records, SUBVER is 0 directly. Otherwise it comes from the
                    // record scan in the else branch.
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0AE) == 0)
                    {
                        Hapf00Puente.ModificarCampo(
                            "THAPF0DE",
                            infoAMostrar,
                            "SUBVER",
                            "0");
                    }
                    else
                    {
                        // The empty array is replaced by the TablaSelect result before it is used.
                        Dictionary<string, object>[] listaAlteracionesPatrimoniales =
                        new Dictionary<string, object>[0];

                        listaAlteracionesPatrimoniales =
                            Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0AE);

                        // SUBVER becomes 1 as soon as one record of TIPEST 1, 3, 5, 6 or 9 has any
                        // listed amount non-zero or any listed text field non-empty, and the break
                        // ends the scan there. Records of other types, or of these types with
                        // everything zero or empty, set it back to 0. The final value is therefore
                        // 1 only if some record matched.
                        foreach (Dictionary<string, object> alteracionPatrimonialEncontrada in listaAlteracionesPatrimoniales)
                        {
                            // TIPEST is compared as text. 1.ToString() and the others give plain
                            // digits, so a stored value such as "01" does not equal "1" and does
                            // not match.
                            if (alteracionPatrimonialEncontrada["TIPEST"].ToString() == 1.ToString() ||
                                alteracionPatrimonialEncontrada["TIPEST"].ToString() == 3.ToString() ||
                                alteracionPatrimonialEncontrada["TIPEST"].ToString() == 5.ToString() ||
                                alteracionPatrimonialEncontrada["TIPEST"].ToString() == 6.ToString() ||
                                alteracionPatrimonialEncontrada["TIPEST"].ToString() == 9.ToString())
                            {
                                // && binds tighter than ||, so COMPRA counts only on a TIPEST 9
                                // record. Example: COMPRA 100 on a TIPEST 3 record with every
                                // other field zero or empty leaves it unmatched, while the same
                                // values with TIPEST 9 match. Amounts are parsed with the current
                                // culture. Convert.ToDecimal gives 0 and Convert.ToString gives an
                                // empty string for null, so null fields count as zero or empty. A
                                // non-numeric amount throws FormatException, which the outer catch
                                // wraps.
                                if (
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["NUMMIE"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["RESPLA"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["CAPITA"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["TOTRET"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["IMPAR1"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["IMPAR2"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["EXIFIN"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["EXIINI"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["VAREXI"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["COMPRA"], CultureInfo.CurrentCulture) != 0 &&
                                    alteracionPatrimonialEncontrada["TIPEST"].ToString() == 9.ToString() ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["ARREND"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["REPARA"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["PRISEG"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["SEREXT"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["TRIBNE"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["SUELDO"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["INDEMN"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["COTSST"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["COTSSA"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["APOMPS"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["OTRGPE"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["OTRGGE"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["GASFIN"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["DOTAMO"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["DOTPRO"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["CUOCOL"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["TOTGAS"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["VENTAS"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["SUBVEN"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["OTRING"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["TOTING"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["RENORD"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["GANPER"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["PRESIT"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["RENACT"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["RETPAG"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["NETIRR"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["RENIMP"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["AJUSTE"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["NETCON"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["ATRSOC"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["GASMAN"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["DIFER3"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["OTRGAS"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["DIFER2"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["NETMY2"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["IMPMY2"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["NETMY5"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["IMPMY5"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["NETACT"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["MINORA"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["DEUDAS"], CultureInfo.CurrentCulture) != 0 ||
                                    Convert.ToDecimal(alteracionPatrimonialEncontrada["PATNET"], CultureInfo.CurrentCulture) != 0 ||
                                    !String.IsNullOrEmpty(Convert.ToString(alteracionPatrimonialEncontrada["FECLEG"], CultureInfo.CurrentCulture)) ||
                                    !String.IsNullOrEmpty(Convert.ToString(alteracionPatrimonialEncontrada["LIBLEG"], CultureInfo.CurrentCulture)) ||
                                    !String.IsNullOrEmpty(Convert.ToString(alteracionPatrimonialEncontrada["NIFENT"], CultureInfo.CurrentCulture)) ||
                                    !String.IsNullOrEmpty(Convert.ToString(alteracionPatrimonialEncontrada["DNIENT"], CultureInfo.CurrentCulture)) ||
                                    !String.IsNullOrEmpty(Convert.ToString(alteracionPatrimonialEncontrada["CTRENT"], CultureInfo.CurrentCulture))
                                    )
                                {
                                    empiezaPorX = 1;
                                    break;
                                }
                                empiezaPorX = 0;
                            }
                            else
                                empiezaPorX = 0;
                        }
                        Hapf00Puente.ModificarCampo(
                           "THAPF0DE",
                           infoAMostrar,
                           "SUBVER",
                           empiezaPorX.ToString(CultureInfo.CurrentCulture));
                    }

                    // State is copied between estadoAnterior and the folder again now that the AE
                    // access is finished. That access ran on a cleared state, possibly with a new
                    // numPer1.
                    estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                    Hapf00Puente.ModificarCampo(
                    "THAPF0DE",
                    infoAMostrar,
                    "MCORTO",
                    "N");

                    // NUMENL and FECVER are reset on every row, whatever the settlement type.
                    Hapf00Puente.ModificarCampo("THAPF0DE", infoAMostrar, "NUMENL", "0");
                    Hapf00Puente.ModificarCampo("THAPF0DE", infoAMostrar, "FECVER", "0001-01-01");

                    // OPCCOM is reset to N only on provisional settlements; ordinary rows keep
                    // their stored value.
                    if (Hapf00Declaraciones.EsUnaLP == "S")
                        Hapf00Puente.ModificarCampo(
                            "THAPF0DE",
                            infoAMostrar,
                            "OPCCOM",
                            "N");

                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "FECPRO",
                        DateTime.Now.ToString("yyyy-MM-dd"));

                    // SINHOS follows the origin: S for VALVATOR-origin declarations, N otherwise.
                    Hapf00Puente.ModificarCampo(
                        "THAPF0DE",
                        infoAMostrar,
                        "SINHOS",
                        Hapf00Declaraciones.OrigenValvator ? "S" : "N");

                    if (Hapf00Declaraciones.EsUnaLP != "S")
                    {
                        // In the ordinary branch these resets run whatever the current DECSAL
                        // value is. The provisional branch below runs only when DECSAL is empty.
                        Hapf00Puente.ModificarCampo(
                            "THAPF0DE",
                            infoAMostrar,
                            "DECSAL",
                            "N");

                        // PROPUE is kept when the declaration is a VALVATOR-origin, origin-500 case
                        // matched by the flag above, and is cleared otherwise.
                        if (bNoEsSovLP)
                            Hapf00Puente.ModificarCampo(
                                "THAPF0DE",
                                infoAMostrar,
                                "PROPUE",
                                String.Empty);

                        Hapf00Puente.ModificarCampo(
                                 "THAPF0DE",
                                 infoAMostrar,
                                 "VCTLOT",
                                 "N");

                        Hapf00Puente.ModificarCampo(
                             "THAPF0DE",
                             infoAMostrar,
                             "SUSTIT",
                             String.Empty);

                        Hapf00Puente.ModificarCampo(
                             "THAPF0DE",
                             infoAMostrar,
                             "IMGANT",
                             "S");

                        Hapf00Puente.ModificarCampo(
                             "THAPF0DE",
                             infoAMostrar,
                             "NIVOB1",
                             String.Empty);

                        Hapf00Puente.ModificarCampo(
                             "THAPF0DE",
                             infoAMostrar,
                             "OBSERV",
                             String.Empty);

                        // FECACT is defaulted here only when it is empty, so an existing act date
                        // on an ordinary declaration is kept. The provisional branch writes FECACT
                        // without checking it.
                        if (String.IsNullOrEmpty(infoAMostrar["FECACT"].ToString()))
                            Hapf00Puente.ModificarCampo(
                                  "THAPF0DE",
                                  infoAMostrar,
                                  "FECACT",
                                 "0001-01-01");

                        // INSPEC is emptied in this branch, while the provisional branch sets it
                        // to 0.
                        Hapf00Puente.ModificarCampo(
                              "THAPF0DE",
                              infoAMostrar,
                              "INSPEC",
                              String.Empty);

                        Hapf00Puente.ModificarCampo(
                              "THAPF0DE",
                              infoAMostrar,
                              "NUMACT",
                              String.Empty);

                        Hapf00Puente.ModificarCampo(
                                "THAPF0DE",
                                infoAMostrar,
                                "CUOTLP",
                                "0");

                        Hapf00Puente.ModificarCampo(
                                "THAPF0DE",
                                infoAMostrar,
                                "IMPSAN",
                                "0");

                        // IMPREC, IMPINT, CUOPRO and COMPLEM are reset on ordinary declarations
                        // only while Fechas.STCamp is S; otherwise they keep their stored values.
                        // The provisional branch resets IMPREC, IMPINT and CUOPRO without checking
                        // STCamp.
                        if (Hapf00Declaraciones.Fechas.STCamp == "S")
                        {
                            Hapf00Puente.ModificarCampo(
                                    "THAPF0DE",
                                    infoAMostrar,
                                    "IMPREC",
                                    "0");

                            Hapf00Puente.ModificarCampo(
                                    "THAPF0DE",
                                    infoAMostrar,
                                    "IMPINT",
                                    "0");

                            Hapf00Puente.ModificarCampo(
                                    "THAPF0DE",
                                    infoAMostrar,
                                    "CUOPRO",
                                    "0");

                            Hapf00Puente.ModificarCampo(
                                    "THAPF0DE",
                                    infoAMostrar,
                                    "COMPLEM",
                                    "N");
                        }

                    }
                    else if (Hapf00Declaraciones.EsUnaLP == "S" &&
                        String.IsNullOrEmpty(infoAMostrar["DECSAL"].ToString()))
                    {
                        // A provisional row whose DECSAL already holds a value skips this whole
                        // block and keeps these fields. Here SUSTIT and COMPLEM get N, whereas the
                        // ordinary branch leaves SUSTIT empty.
                        Hapf00Puente.ModificarCampo(
                            "THAPF0DE",
                            infoAMostrar,
                            "DECSAL",
                            "N");
                        Hapf00Puente.ModificarCampo(
                            "THAPF0DE",
                            infoAMostrar,
                            "SUSTIT",
                            "N");

                        Hapf00Puente.ModificarCampo(
                             "THAPF0DE",
                             infoAMostrar,
                             "COMPLEM",
                             "N");

                        Hapf00Puente.ModificarCampo(
                             "THAPF0DE",
                             infoAMostrar,
                             "IMGANT",
                             "S");

                        Hapf00Puente.ModificarCampo(
                             "THAPF0DE",
                             infoAMostrar,
                             "NIVOB1",
                             String.Empty);

                        Hapf00Puente.ModificarCampo(
                             "THAPF0DE",
                             infoAMostrar,
                             "OBSERV",
                             String.Empty);

                        Hapf00Puente.ModificarCampo(
                              "THAPF0DE",
                              infoAMostrar,
                              "FECACT",
                              "0001-01-01");

                        Hapf00Puente.ModificarCampo(
                              "THAPF0DE",
                              infoAMostrar,
                              "INSPEC",
                              "0");

                        Hapf00Puente.ModificarCampo(
                              "THAPF0DE",
                              infoAMostrar,
                              "NUMACT",
                              String.Empty);

                        // CODTEM is emptied here, but the technician step at the end of the loop
                        // may write it again in the same pass.
                        Hapf00Puente.ModificarCampo(
                              "THAPF0DE",
                              infoAMostrar,
                              "CODTEM",
                              "");

                        Hapf00Puente.ModificarCampo(
                                "THAPF0DE",
                                infoAMostrar,
                                "IMPREC",
                                "0");

                        Hapf00Puente.ModificarCampo(
                                "THAPF0DE",
                                infoAMostrar,
                                "IMPINT",
                                "0");

                        Hapf00Puente.ModificarCampo(
                                "THAPF0DE",
                                infoAMostrar,
                                "CUOPRO",
                                "0");

                        Hapf00Puente.ModificarCampo(
                                "THAPF0DE",
                                infoAMostrar,
                                "IMPSAN",
                                "0");
                    }

                    // The due date is recalculated for every ordinary declaration, and for a
                    // provisional settlement only while STCamp is S. Only VALVATOR-origin declarations
                    // get a looked-up date; others always get the empty date.
                    if (Hapf00Declaraciones.EsUnaLP != "S" ||
                        (Hapf00Declaraciones.EsUnaLP == "S" && Hapf00Declaraciones.Fechas.STCamp == "S"))
                    {
                        // For VALVATOR origin, the due date starts as DateTime.MinValue and stays
                        // there when no lookup succeeds. FECVCT then becomes 0001-01-01, the same
                        // text the non-VALVATOR branch writes.
                        if (Hapf00Declaraciones.OrigenValvator)
                        {
                            DateTime fechaAIrALaXTHAPF33 = DateTime.MinValue;
                            // One output object is reused for every LlamarXhapf033 call in this
                            // block. Each call's message code, error code and DatosResultado are
                            // read right after that call returns.
                            Hapf00SalidaProcAlma salidaProcAlmaPuente = new Hapf00SalidaProcAlma();

                            // A negative RESULT takes the refund path, which looks up FECDEV. Zero
                            // or a positive value takes the payment path, which looks up FECVCT
                            // for ordinary declarations only. HAPFUtilFunciones.Val converts the
                            // stored RESULT before each comparison.
                            if (HAPFUtilFunciones.Val(infoAMostrar["RESULT"]) < 0)
                            {
                                // The search start defaults to now and moves to the campaign start
                                // only when that start lies in the future.
                                DateTime fechaIniCampania = DateTime.Now;
                                double dblLimite = 0;

                                // The campaign start is looked up only when ORIGEN is not 500;
                                // with ORIGEN 500 the search starts today.
                                if (HAPFUtilFunciones.Val(dicParametros["ORIGEN"]) != 500)
                                {
                                    if (Hapf00Funciones.LlamarXhapf033(
                                      "1",
                              HAPFDeclaraciones.AnnyoActual,
                                      "FECCAMPA",
                                      DateTime.MinValue.ToString("yyyy-MM-dd"),
                                      salidaProcAlmaPuente))
                                    {
                                        // The message code and the error code are checked
                                        // separately. A non-zero CodigoMensajeError shows
                                        // MsgError, yet the returned data is still used when
                                        // CodigoError is 0.
                                        if (
                                          salidaProcAlmaPuente.CodigoMensajeError != 0)
                                            MsgError(
                                              salidaProcAlmaPuente.CodigoMensajeError,
                                              salidaProcAlmaPuente.TextosMensajeError);

                                        if (salidaProcAlmaPuente.CodigoError == 0)
                                        {
                                            Collection<Hapf00DatosXhapf33> datoXhapf33 =
                                                (Collection<Hapf00DatosXhapf33>)salidaProcAlmaPuente.DatosResultado;

                                            if (datoXhapf33.Count > 0)
                                            {
                                                // Only the first returned record is used. Example: a
                                                // campaign start ten days ahead moves the search
                                                // start to that date, while a start already past
                                                // leaves it at now.
                                                if (DateTime.Now < datoXhapf33[0].FechaInicial)
                                                    fechaIniCampania = datoXhapf33[0].FechaInicial;
                                            }
                                        }
                                    }
                                }

                                // LIMITEDEV is requested with year 0, not AnnyoActual. Its Varios
                                // value divided by 100 becomes the refund threshold, so Varios
                                // 6000 gives dblLimite 60. If this lookup fails or returns
                                // nothing, dblLimite stays 0, no refund can be below it, and
                                // FechaFinal is taken.
                                if (Hapf00Funciones.LlamarXhapf033(
                                    "1",
                                    0,
                                    "LIMITEDEV",
                                    DateTime.MinValue.ToString("yyyy-MM-dd"),
                                    salidaProcAlmaPuente))
                                {
                                    if (salidaProcAlmaPuente.CodigoMensajeError != 0)
                                        MsgError(salidaProcAlmaPuente.CodigoMensajeError, salidaProcAlmaPuente.TextosMensajeError);

                                    if (salidaProcAlmaPuente.CodigoError == 0)
                                    {
                                        Collection<Hapf00DatosXhapf33> datoXhapf33 =
                                            (Collection<Hapf00DatosXhapf33>)salidaProcAlmaPuente.DatosResultado;

                                        if (datoXhapf33.Count > 0)
                                        {
                                            dblLimite = HAPFUtilFunciones.Val(datoXhapf33[0].Varios) / 100;
                                        }
                                    }
                                }

                                // Makes up to five attempts, i from 1 to 5, each asking for FECDEV
                                // on the current start date and moving one day later after a miss.
                                // Example: if the start day has no FECDEV record but the next day
                                // does, the second attempt picks it and break skips the AddDays.
                                // After five misses the date stays DateTime.MinValue.
                                for (int i = 1; i < 6; i++)
                                {
                                    // "CUENTA ATRAS": buscamos la fecha válida de devolución
                                    if (Hapf00Funciones.LlamarXhapf033(
                                            "1",
                                            HAPFDeclaraciones.AnnyoActual,
                                            "FECDEV",
                                            fechaIniCampania.ToString("yyyy-MM-dd"),
                                            salidaProcAlmaPuente))
                                    {
                                        if (salidaProcAlmaPuente.CodigoMensajeError != 0)
                                            MsgError(
                                              salidaProcAlmaPuente.CodigoMensajeError,
                                              salidaProcAlmaPuente.TextosMensajeError);


                                        if (salidaProcAlmaPuente.CodigoError == 0)
                                        {
                                            Collection<Hapf00DatosXhapf33> datoXhapf33 =
                                                (Collection<Hapf00DatosXhapf33>)salidaProcAlmaPuente.DatosResultado;

                                            if (datoXhapf33.Count > 0)
                                            {
                                                // A refund whose absolute amount is below the
                                                // threshold gets the period's FechaInicial; any
                                                // other gets its FechaFinal. Example with dblLimite
                                                // 60: RESULT -45 gives FechaInicial, RESULT -75
                                                // gives FechaFinal, and exactly -60 also gives
                                                // FechaFinal.
                                                if (Math.Abs(HAPFUtilFunciones.Val(infoAMostrar["RESULT"])) < dblLimite)
                                                {
                                                    fechaAIrALaXTHAPF33 = datoXhapf33[0].FechaInicial;
                                                }
                                                else
                                                {
                                                    fechaAIrALaXTHAPF33 = datoXhapf33[0].FechaFinal;
                                                }
                                                break;
                                            }
                                        }
                                    }
                                    // Runs only when this attempt found no record, because a hit
                                    // leaves the loop through the break above.
                                    fechaIniCampania = fechaIniCampania.AddDays(1);
                                }
                            }
                            else
                            {
                                // Provisional settlements with a non-negative RESULT get no
                                // lookup, so their FECVCT is written as 0001-01-01.
                                if (Hapf00Declaraciones.EsUnaLP != "S")
                                {
                                    if (Hapf00Funciones.LlamarXhapf033(
                                        "1",
                                        HAPFDeclaraciones.AnnyoActual,
                                        "FECVCT",
                                        DateTime.MinValue.ToString("yyyy-MM-dd"),
                                        salidaProcAlmaPuente))
                                    {
                                        if (salidaProcAlmaPuente.CodigoMensajeError != 0)
                                            MsgError(salidaProcAlmaPuente.CodigoMensajeError, salidaProcAlmaPuente.TextosMensajeError);


                                        if (salidaProcAlmaPuente.CodigoError == 0)
                                        {
                                            Collection<Hapf00DatosXhapf33> datoXhapf33 =
                                                (Collection<Hapf00DatosXhapf33>)salidaProcAlmaPuente.DatosResultado;

                                            if (datoXhapf33.Count > 0)
                                            {
                                                // PAGFRA S selects the end of the FECVCT period; any
                                                // other value selects its start.
                                                if (infoAMostrar["PAGFRA"].ToString() == "S")
                                                {
                                                    fechaAIrALaXTHAPF33 = datoXhapf33[0].FechaFinal;
                                                }
                                                else
                                                {
                                                    fechaAIrALaXTHAPF33 = datoXhapf33[0].FechaInicial;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Written for every VALVATOR-origin row that reaches this block,
                            // including rows where every lookup failed.
                            Hapf00Puente.ModificarCampo(
                                "THAPF0DE",
                                infoAMostrar,
                                "FECVCT",
                                fechaAIrALaXTHAPF33.ToString("yyyy-MM-dd"));
                        }
                        else
                        {
                            Hapf00Puente.ModificarCampo(
                                "THAPF0DE",
                                infoAMostrar,
                                "FECVCT",
                                "0001-01-01");
                        }
                    }

                    // New warning objects are created so the ComprobarPapel call below does not
                    // receive the warnings left by the earlier call on the header.
                    avisoError = new AvisoError();
                    colAvisosErrorComprimir = new Collection<AvisoError>();

                    // The technician is assigned unless the declaration is non-VALVATOR, ORIGEN is not
                    // 500, and it fails the paper check, except that PDF origin always qualifies.
                    // ComprobarPapel and ComprobarOrigenPdf run again for every row because they
                    // read the folder state, which was restored above.
                    if (!(!Hapf00Declaraciones.OrigenValvator && HAPFUtilFunciones.Val(dicParametros["ORIGEN"]) != 500 &&
                        !(HAPFUtilFunciones.ComprobarPapel(
                            Hapf00Declaraciones.ParametrosGenerales,
                            Hapf00Declaraciones.Carpeta00.thapf0CP,
                            Hapf00Declaraciones.Carpeta00.estado,
                            Hapf00Declaraciones.EsUnaLP,
                            ref Hapf00Declaraciones.TablaActual,
                            ref avisoError,
                            ref colAvisosErrorComprimir))) ||
                        HAPFUtilFunciones.ComprobarOrigenPdf(
                            Hapf00Declaraciones.ParametrosGenerales,
                            Hapf00Declaraciones.Carpeta00.thapf0CP,
                            Hapf00Declaraciones.Carpeta00.estado,
                            Hapf00Declaraciones.EsUnaLP,
                            ref Hapf00Declaraciones.TablaActual))
                    {
                        // The FECENV value in the re-read header decides which code field gets the
                        // technician: empty means CODTEC, non-empty means CODTEM. Ordinary
                        // declarations use CodTecnico. Provisional settlements use
                        // CodTecnicoLiqProv and, when FECENV is empty, also reset CODTEM to 0.
                        if (Hapf00Declaraciones.EsUnaLP != "S")
                        {
                            if (dicParametros["FECENV"].ToString() == String.Empty)
                            {
                                Hapf00Puente.ModificarCampo(
                                    "THAPF0DE",
                                    infoAMostrar,
                                    "CODTEC",
                                    Hapf00Declaraciones.CodTecnico);
                            }
                            else
                            {
                                Hapf00Puente.ModificarCampo(
                                  "THAPF0DE",
                                  infoAMostrar,
                                  "CODTEM",
                                  Hapf00Declaraciones.CodTecnico);
                            }
                        }
                        else
                        {
                            if (dicParametros["FECENV"].ToString() == String.Empty)
                            {

                                Hapf00Puente.ModificarCampo(
                                    "THAPF0DE",
                                    infoAMostrar,
                                    "CODTEC",
                                    Hapf00Declaraciones.CodTecnicoLiqProv);

                                Hapf00Puente.ModificarCampo(
                                    "THAPF0DE",
                                    infoAMostrar,
                                    "CODTEM",
                                    "0");

                            }
                            else
                            {
                                Hapf00Puente.ModificarCampo(
                                    "THAPF0DE",
                                    infoAMostrar,
                                    "CODTEM",
                                    Hapf00Declaraciones.CodTecnicoLiqProv);
                            }
                        }
                    }


                }
            }
            catch (Hapf00UtilidadesException)
            {
                // A Hapf00UtilidadesException passes through unchanged, so the general catch below
                // does not wrap it a second time.
                throw;
            }
            catch (Exception e)
            {
                // Any other exception, including missing dictionary keys and failed conversions,
                // is wrapped so callers see a single exception type.
                throw new Hapf00UtilidadesException(e);
            }
            finally
            {
                //Restauramos el estado en la carpeta
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
