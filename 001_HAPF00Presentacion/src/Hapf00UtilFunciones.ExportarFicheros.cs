/*
 * Turns a folder's database tables into formatted text files and packs them into one zip.
 * GenerarFicheroIndividual drives the flow. It queries each table listed by Carpeta00.Tablas() for
 * the saved NUMCAR and hands each result to ExportarFicheros, which writes one line per row. For
 * THAPF0DE, THAPF0CP and THFPT0DE rows, ExportarFicheros also feeds TratamientoTablaCabeceras,
 * which keeps running totals in HAPFDeclaraciones.TablaCabeceras. A header file follows, either
 * one line per filer from TratamientoLotesParticular or a row built from those totals, and then
 * every .txt file in Hapf00Paths.Envios is zipped. Methods that change the shared Carpeta00.estado
 * copy it first and restore it in finally.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using HAPF00.Negocio;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using FensaFen.Logica;
using FensaFen.DAO;
using HAPF00.Utilidades;
using HAPF00.Logica;

using Ionic.Zip;
using System.Globalization;

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
        /*******************************************************/
        /* Correspondencia DE NUMERO DE CUENTA A IBAN          */
        /*******************************************************/
        public static string CalcularIban(string numeroCuenta, string codigoPais)
        {
            // Returns only the two IBAN check digits, not a full IBAN. If the country code is not
            // exactly two characters long, the result stays empty. The account must hold digits
            // only, because every chunk goes through int.Parse.
            string mCalcularIban = string.Empty;
            try
            {
                if (codigoPais.Length == 2)
                {
                    // Each country letter becomes a two-digit number by subtracting 55 from its
                    // character code, so A (65) gives 10. "00" takes the place of the check
                    // digits. For "ES" this appends 14, 28 and 00, so the string ends in "142800".
                    numeroCuenta = numeroCuenta + Convert.ToString(Convert.ToChar(codigoPais.Substring(0, 1).ToUpper(CultureInfo.CurrentCulture), CultureInfo.CurrentCulture) - 55, CultureInfo.CurrentCulture) + Convert.ToString(Convert.ToChar(codigoPais.Substring(1, 1).ToUpper(CultureInfo.CurrentCulture), CultureInfo.CurrentCulture) - 55, CultureInfo.CurrentCulture) + "00";
                    // The number is far too long for an int, so its remainder modulo 97 is
                    // computed piece by piece. The first step takes the first nine digits, and the
                    // remainder is always kept as two characters.
                    string resto = String.Format(CultureInfo.CurrentCulture, "{0:00}", int.Parse(numeroCuenta.Substring(0, 9), CultureInfo.CurrentCulture) % 97);
                    numeroCuenta = numeroCuenta.Substring(9, numeroCuenta.Length - 9);
                    // This is a do-while, so one pass runs even when nothing is left after the
                    // first nine digits; it then appends nothing and takes mod 97 again.
                    do
                    {
                        int intPrueba;
                        // The chunk size keeps every parsed value below 10^9, so it fits an int. A
                        // remainder below 10 is written with a leading zero, such as "07", so 2 +
                        // 8 characters still hold at most nine significant digits. A remainder of
                        // 10 or more takes 7 more digits, nine in all.
                        if (int.Parse(resto, CultureInfo.CurrentCulture) < 10)
                        {
                            intPrueba = 8;
                        }
                        else
                        {
                            intPrueba = 7;
                        }
                        // The last chunk may be shorter than the chosen size. Whatever remains is
                        // then taken whole, which empties numeroCuenta and ends the loop.
                        if (numeroCuenta.Length < intPrueba)
                        {
                            resto += numeroCuenta;
                            numeroCuenta = "";
                        }
                        else
                        {
                            resto += numeroCuenta.Substring(0, intPrueba);
                            numeroCuenta = numeroCuenta.Substring(intPrueba, numeroCuenta.Length - intPrueba);
                        }
                        resto = String.Format(CultureInfo.CurrentCulture, "{0:00}", int.Parse(resto, CultureInfo.CurrentCulture) % 97);
                    }
                    while (!string.IsNullOrEmpty(numeroCuenta));
                    // The check digits are 98 minus the final remainder, padded to two characters;
                    // a remainder of 95 gives "03".
                    mCalcularIban = String.Format(CultureInfo.CurrentCulture, "{0:00}", 98 - int.Parse(resto, CultureInfo.CurrentCulture));
                } 
            }
            catch (Exception ex)
            {
                // The error is rethrown with the method name and both arguments added to the
                // message, so callers must catch it. At this point numeroCuenta holds whatever the
                // loop had left of it.
                throw new Exception(ex.Message + Environment.NewLine + "HAPF00UtilFunciones.CalcularIBAN@@" + HAPFUtilTratamientoErrores.Error(numeroCuenta) + "@" + HAPFUtilTratamientoErrores.Error(codigoPais));
            }

            return mCalcularIban;
        }

        /// <summary>
        /// Plain export with combined mode off and no PDF marker, so the THAPF0FA substitutions in
        /// the full overload never apply.
        /// </summary>
        public static bool ExportarFicheros(string pNombreTabla, DataSet pMitabla, string pNombreFichero, string pDirectorio, string pFechaPuesto)
        {
            return ExportarFicheros(pNombreTabla, pMitabla, pNombreFichero, pDirectorio, pFechaPuesto, false, string.Empty);
        }

        /// <summary>
        /// Appends one line per row of the first DataTable to pDirectorio plus pNombreFichero.txt.
        /// Column definitions come from DefCarpeta.GetTabla(pNombreTabla) and are matched to the
        /// DataTable's columns by position. The query must therefore return columns in the
        /// definitions' order, and at least as many of them. A null or empty DataSet counts as
        /// success. Any exception is logged, shown as message 62 and reported as false.
        /// </summary>
        public static bool ExportarFicheros(string pNombreTabla, DataSet pMitabla, string pNombreFichero, string pDirectorio, string pFechaPuesto, bool pConjunt, string pPdf)
        {
            try
            {
                string strNombreFich = "";
                StringBuilder mTexto = new StringBuilder("");
                int mNumColumna = 0;
                InforCampo tInforCampo = new InforCampo();
                strNombreFich = pDirectorio;
                strNombreFich = HAPFUtilFunciones.AddPathDelimiter(strNombreFich);
                strNombreFich = strNombreFich + pNombreFichero + ".txt";
                // The file is created even when there are no rows, so an empty table still leaves
                // an empty file to be zipped. An existing file is kept and appended to.
                if (!File.Exists(strNombreFich))
                    CrearFichero(strNombreFich, new StringBuilder());
                if ((pMitabla == null) || (pMitabla.Tables.Count == 0) || pMitabla.Tables[0].Rows.Count == 0)
                    return true;

                // Every line starts with pFechaPuesto; after each row the builder is reset to just
                // this prefix.
                mTexto.Append(pFechaPuesto);
                Collection<Dictionary<string, object>[]> tTablaACoger = Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(pNombreTabla);

                if ((pMitabla != null) && (pMitabla.Tables.Count > 0) && (pMitabla.Tables[0].Rows.Count > 0))
                {
                    foreach(DataRow dr in pMitabla.Tables[0].Rows)
                    {
                        mNumColumna = 0;

                        // The loop walks the column definitions, not the DataTable's own columns.
                        for (; mNumColumna <= tTablaACoger[0][0].Count - 1; mNumColumna++)
                        {
                                tInforCampo = (InforCampo)tTablaACoger[0][0].ElementAt(mNumColumna).Value;

                                // Under the "PT" tax, THAPFCAB columns 0, 2, 3, 6, 11 and 12 are
                                // left out of the line. THFPT0DE columns 0 and 1 are left out
                                // under any tax. The continue statements sit inside switch blocks
                                // but still move the for loop on to the next column; break only
                                // leaves the switch.
                                switch (Hapf00Declaraciones.ImpuestoActual)
                                {
                                    case "PT":
                                        if (pNombreTabla == "THAPFCAB" && (mNumColumna == 0 || mNumColumna == 2 || mNumColumna == 3))
                                        {
                                            continue;
                                        }
                                        break;
                                }
                                if (pNombreTabla == "THFPT0DE" && (mNumColumna == 0 || mNumColumna == 1))
                                {
                                    continue;
                                }
                                switch (Hapf00Declaraciones.ImpuestoActual)
                                {
                                    case "PT":
                                        if (pNombreTabla == "THAPFCAB" && (mNumColumna == 6 || mNumColumna == 11 || mNumColumna == 12))
                                        {
                                            continue;
                                        }
                                        break;
                                }

                                // From the second column on, the previous column's value is passed
                                // to FormatearDatos along with the current one.
                                if (mNumColumna > 0)
                                {
                                    // This applies to THAPF0FA exported for a PDF outside combined
                                    // mode, on rows whose second column differs from
                                    // estado.numDec. Such rows get "N" in the REAL column and "5"
                                    // in TIPPER in place of their stored values. With numDec 1, a
                                    // row whose second column is 2 is written this way, while the
                                    // row with 1 keeps its own values.
                                    if (pNombreTabla == "THAPF0FA" && pConjunt == false && pPdf == "PDF" && pMitabla.Tables[0].Columns[mNumColumna].ColumnName.ToUpper(CultureInfo.CurrentCulture) == "REAL" && Convert.ToInt16(dr[1].ToString(), CultureInfo.CurrentCulture) != Hapf00Declaraciones.Carpeta00.estado.numDec)
                                    {
                                        mTexto.Append(HAPFUtilEnvioDatosHost.FormatearDatos("N", Int16.Parse(tInforCampo.Tipo, CultureInfo.CurrentCulture), short.Parse(tInforCampo.Size, CultureInfo.CurrentCulture), tInforCampo.ValidationText, pNombreTabla, tInforCampo.Nombre, dr[mNumColumna - 1], "A"));
                                    }
                                    else
                                    {
                                        if (pNombreTabla == "THAPF0FA" && pConjunt == false && pPdf == "PDF" && pMitabla.Tables[0].Columns[mNumColumna].ColumnName.ToUpper(CultureInfo.CurrentCulture) == "TIPPER" && Convert.ToInt16(dr[1].ToString(), CultureInfo.CurrentCulture) != Hapf00Declaraciones.Carpeta00.estado.numDec)
                                        {
                                            mTexto.Append(HAPFUtilEnvioDatosHost.FormatearDatos("5".ToString(), Int16.Parse(tInforCampo.Tipo, CultureInfo.CurrentCulture), short.Parse(tInforCampo.Size, CultureInfo.CurrentCulture), tInforCampo.ValidationText, pNombreTabla, tInforCampo.Nombre, dr[mNumColumna - 1].ToString(), "A"));
                                        }
                                        else
                                        {
                                            mTexto.Append(HAPFUtilEnvioDatosHost.FormatearDatos(dr[mNumColumna].ToString(), Int16.Parse(tInforCampo.Tipo, CultureInfo.CurrentCulture), short.Parse(tInforCampo.Size, CultureInfo.CurrentCulture), tInforCampo.ValidationText, pNombreTabla, tInforCampo.Nombre, dr[mNumColumna - 1].ToString(), "A"));
                                        }
                                    }
                                }
                                else
                                {
                                    // Column 0 has no column before it, so an empty string is
                                    // passed in that place.
                                    mTexto.Append(HAPFUtilEnvioDatosHost.FormatearDatos(dr[mNumColumna].ToString(), Int16.Parse(tInforCampo.Tipo, CultureInfo.CurrentCulture), short.Parse(tInforCampo.Size, CultureInfo.CurrentCulture), tInforCampo.ValidationText, pNombreTabla, tInforCampo.Nombre, "", "A"));
                                }
                        }

                        // Each line is written as soon as its row is done. If a later row fails,
                        // the lines already written stay in the file.
                        RellenarFichero(strNombreFich, mTexto);

                        // The row alone is copied into a clone of the DataSet, which has the same
                        // schema and no rows. TratamientoTablaCabeceras can then read it as row 0.
                        if (pNombreTabla == "THAPF0DE" || pNombreTabla == "THAPF0CP" || pNombreTabla == "THFPT0DE")
                        {
                            DataSet dsFila = pMitabla.Clone();
                            dsFila.Tables[0].ImportRow(dr);
                            TratamientoTablaCabeceras(dsFila, pNombreTabla);
                        }

                        mTexto = new StringBuilder();
                        mTexto.Append(pFechaPuesto);

                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                MsgError(62);
            }

            return false;
        }

        /// <summary>
        /// Writes THAPFCAB.txt with one line per THAPF0FA record whose TIPPER is 1 or 3. When
        /// ESIndividual() returns 1, lines are typed "C", only NUMPER below 3 is taken, and numDec
        /// is always 1. Otherwise lines are typed "I" and numDec is set to each record's NUMPER.
        /// Errors are logged and return false.
        /// </summary>
        public static bool TratamientoLotesParticular(string pDirectorio)
        {
            // The shared estado is copied here and restored in finally, because the loop
            // overwrites numDec for each filer.
            Estado unEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(unEstado);

            try
            {
                string strNombreFich = "";
                StringBuilder mTexto = new StringBuilder();
                strNombreFich = pDirectorio;
                strNombreFich = HAPFUtilFunciones.AddPathDelimiter(strNombreFich);
                strNombreFich += "THAPFCAB.txt";
                if (!File.Exists(strNombreFich))
                    CrearFichero(strNombreFich, new StringBuilder());

                Thapfcab tCabecera = new Thapfcab();
                string strAux = string.Empty;
                if (Hapf00Puente.ESIndividual() == 1)
                    strAux = "C";
                else
                    strAux = "I";

                Dictionary<string, object>[] tTablaFA = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                foreach (Dictionary<string, object> dic in tTablaFA)
                {
                    // TIPPER and NUMPER go through Convert.ToInt16, so a value that is not numeric
                    // throws and ends the whole header with false.
                    if (Convert.ToInt16(dic["TIPPER"],CultureInfo.CurrentCulture) == 1 || Convert.ToInt16(dic["TIPPER"], CultureInfo.CurrentCulture) == 3)
                    {
                        if (strAux != "C" || Convert.ToInt16(dic["NUMPER"], CultureInfo.CurrentCulture) < 3)
                        {
                            // numDec is set on the shared estado just before the THAPF0DE and
                            // THAPF0TL tables are read for this filer.
                            if (strAux == "C")
                                Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                            else
                                Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(dic["NUMPER"], CultureInfo.CurrentCulture);

                            Dictionary<string, object> tCampTabla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);
                            mTexto = new StringBuilder();
                            // The line holds these fields in order: type letter, LETNIF (size 1,
                            // filler "0"), NIF, CODCTR (1), APENOM (100), sign and amount, PAGFRA
                            // (1). Then come a space and NUMCAR, a space and NUMDEC (size 4,
                            // filler "0"), telephone (15), email (60) and payment mode (1).
                            mTexto.Append(strAux);
                            mTexto.Append(HAPFUtilFunciones.AjustarI(dic["LETNIF"].ToString(), Convert.ToInt16(1,CultureInfo.InvariantCulture), "0"));
                            string nifAjustado = HAPFUtilEnvioDatosHost.ArreglarDNIalHost(dic["CODDNI"].ToString(), "THAPF0FA", "CODDNI", dic["LETNIF"].ToString());
                            // When ArreglarDNIalHost answers "VACIO", the raw CODDNI is used
                            // instead, at size 8 with spaces.
                            if (nifAjustado == "VACIO")
                            {
                                nifAjustado = HAPFUtilFunciones.AjustarI(dic["CODDNI"].ToString(), Convert.ToInt16(8,CultureInfo.InvariantCulture), " ");
                            }
                            mTexto.Append(nifAjustado);
                            mTexto.Append(HAPFUtilFunciones.AjustarI(dic["CODCTR"].ToString(), Convert.ToInt16(1,CultureInfo.InvariantCulture), " "));
                            mTexto.Append(HAPFUtilFunciones.AjustarI(dic["APENOM"].ToString(), Convert.ToInt16(100,CultureInfo.InvariantCulture), " "));
                            // The sign is taken from the raw RESULT value and the digits from the
                            // absolute value of the converted amount, formatted as "13,2". For
                            // example, a RESULT of -150.5 gives Signo's output for a negative
                            // number, followed by the digits of 150.5 in the "13,2" layout.
                            object Importe = HAPFUtilFunciones.ResultadoConversion("THAPF0DE", "RESULT", tCampTabla["RESULT"], "13,2", 5, true, true, tCampTabla);
                            mTexto.Append(HAPFUtilEnvioDatosHost.Signo(Convert.ToDecimal(tCampTabla["RESULT"], CultureInfo.CurrentCulture)) +
                                        HAPFUtilEnvioDatosHost.FormatearDbls(Math.Abs(Convert.ToDecimal(Importe)).ToString(), "13,2"));
                            mTexto.Append(HAPFUtilFunciones.AjustarI(tCampTabla["PAGFRA"].ToString(), Convert.ToInt16(1,CultureInfo.InvariantCulture), " "));
                            mTexto.Append(" " + dic["NUMCAR"].ToString());
                            mTexto.Append(" " + HAPFUtilFunciones.AjustarD(tCampTabla["NUMDEC"].ToString(),  Convert.ToInt16(4,CultureInfo.InvariantCulture), "0"));
                            string telefono = string.Empty;
                            string email = string.Empty;
                            string modalidadPago = string.Empty;
                            Dictionary<string, object>[] tTablaTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                            // Rows with TIPO 3 give the telephone and rows with TIPO 4 the email,
                            // with '@' changed to '*'. If several rows share a type, the last one
                            // wins; a missing type leaves its field blank.
                            foreach(Dictionary<string, object> dicTL in tTablaTL)
                            {
                                if (Convert.ToInt16(dicTL["TIPO"], CultureInfo.CurrentCulture) == 3)
                                    telefono = dicTL["TEXTOC"].ToString();
                                else if (Convert.ToInt16(dicTL["TIPO"], CultureInfo.CurrentCulture) == 4)
                                    email = dicTL["TEXTOC"].ToString().Replace('@','*');
                            }
                            modalidadPago = ComprobarModalidadPago();
                            mTexto.Append(HAPFUtilFunciones.AjustarI(telefono, Convert.ToInt16(15,CultureInfo.InvariantCulture), " ") + HAPFUtilFunciones.AjustarI(email, Convert.ToInt16(60,CultureInfo.InvariantCulture), " ") + HAPFUtilFunciones.AjustarI(modalidadPago, Convert.ToInt16(1,CultureInfo.InvariantCulture), " "));
                            RellenarFichero(strNombreFich, mTexto);
                        }
                    }
                    
                }
                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
            finally
            {
                unEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Adds one exported row to the header totals in HAPFDeclaraciones.TablaCabeceras. THAPF0CP
        /// rows raise only TotCar. Rows of any other table raise TotDec and one of the positive,
        /// negative or zero counters, judged on IMPOR66 for "PT" and RESULT otherwise. Errors are
        /// logged but not rethrown, so ExportarFicheros carries on.
        /// </summary>
        private static void TratamientoTablaCabeceras(DataSet pTablaATratar, string pNombreTabla)
        {
            try
            {
                string strAux = "";
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    strAux = "IMPOR66";
                else
                    strAux = "RESULT";

                // ExportarFicheros passes a one-row DataSet, so TotCar grows by one per folder
                // row.
                if (pNombreTabla == "THAPF0CP")
                    HAPFDeclaraciones.TablaCabeceras.TotCar = HAPFDeclaraciones.TablaCabeceras.TotCar + pTablaATratar.Tables[0].Rows.Count;
                else
                {
                    // Totals are only ever added to here and never reset, so they build up across
                    // every call made during one export.
                    HAPFDeclaraciones.TablaCabeceras.TotDec++;

                    // The amount is read from the first row of the table passed in, which holds
                    // the row being exported. Negative amounts are added to their own total as absolute values.
                    if (HAPFUtilFunciones.Val(pTablaATratar.Tables[0].Rows[0][strAux]) > 0)
                    {
                        HAPFDeclaraciones.TablaCabeceras.TotDecp++;
                        HAPFDeclaraciones.TablaCabeceras.TotImpp = HAPFDeclaraciones.TablaCabeceras.TotImpp + Convert.ToDouble(pTablaATratar.Tables[0].Rows[0][strAux], CultureInfo.CurrentCulture);
                    }
                    else if (HAPFUtilFunciones.Val(pTablaATratar.Tables[0].Rows[0][strAux]) < 0)
                    {
                        HAPFDeclaraciones.TablaCabeceras.TotDecn++;
                        HAPFDeclaraciones.TablaCabeceras.TotImpn = HAPFDeclaraciones.TablaCabeceras.TotImpn + Math.Abs(Convert.ToDouble(pTablaATratar.Tables[0].Rows[0][strAux], CultureInfo.CurrentCulture));
                    }
                    else
                        HAPFDeclaraciones.TablaCabeceras.TotDec0++;

                    // Outside "PT", a TIPDEC of "C" or "I" is also counted after trimming and
                    // upper-casing. Any other value adds to neither counter.
                    if (Hapf00Declaraciones.ImpuestoActual != "PT")
                    {
                        if (pTablaATratar.Tables[0].Rows[0]["TIPDEC"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "C")
                            HAPFDeclaraciones.TablaCabeceras.TotDecc++;
                        else if (pTablaATratar.Tables[0].Rows[0]["TIPDEC"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "I")
                            HAPFDeclaraciones.TablaCabeceras.TotDeci++;
                    }

                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex,HAPFUtilTratamientoErrores.Error(pTablaATratar) + "@" + HAPFUtilTratamientoErrores.Error(pNombreTabla));
            }

        }

        /// <summary>
        /// Creates or overwrites the file with the given text, encoded with code page 28591; an
        /// empty builder gives an empty file. Errors are logged, not rethrown.
        /// </summary>
        public static void CrearFichero(string pNombreFich, StringBuilder pTexto)
        {
            try
            {
                File.WriteAllText(pNombreFich, pTexto.ToString(), System.Text.Encoding.GetEncoding(28591));
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex,HAPFUtilTratamientoErrores.Error(pNombreFich) + "@" + HAPFUtilTratamientoErrores.Error(pTexto.ToString()));
            }
        }

        /// <summary>
        /// Appends the text and then a newline in two writes, with the same encoding as
        /// CrearFichero, so each call adds exactly one line. Errors are logged, not rethrown.
        /// </summary>
        private static void RellenarFichero(string pNombreFich, StringBuilder pTexto)
        {
            try
            {
                File.AppendAllText(pNombreFich, pTexto.ToString(), System.Text.Encoding.GetEncoding(28591));
                File.AppendAllText(pNombreFich, System.Environment.NewLine, System.Text.Encoding.GetEncoding(28591));
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pNombreFich) + "@" + HAPFUtilTratamientoErrores.Error(pTexto.ToString()));
            }
        }

        /// <summary>
        /// Sets ORIGEN to 4 on the folder's THAPF0CP record and saves it through GrabarDatos0CP for
        /// NumCarGuardada. The estado is cleared before the table is read and put back in finally.
        /// </summary>
        private static void ActualizarOrigenSAS()
        {
            Estado unEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(unEstado);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Dictionary<string, object> tCampTabla = HAPFUtilDiccionario.Tabla(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0CP, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual);
                Hapf00Puente.ModificarCampo("THAPF0CP", tCampTabla, "ORIGEN", 4.ToString(CultureInfo.CurrentCulture));
                Hapf00Funciones.GrabarDatos0CP(Hapf00Declaraciones.NumCarGuardada, 4);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                unEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Returns true only when every name in EnvioInternet.NombresFichero exists on disk; an
        /// empty list also gives true.
        /// </summary>
        public static bool ExistenEnvios()
        {
            foreach (string nombre in Hapf00Declaraciones.EnvioInternet.NombresFichero)
            {
                if (!File.Exists(nombre)) 
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Plain call, with combined mode off and no PDF marker.
        /// </summary>
        private static bool GenerarFicheroIndividual(string pFicheroZip, string pFechaPuesto)
        {
            return GenerarFicheroIndividual(pFicheroZip, pFechaPuesto, false, string.Empty);
        }

        /// <summary>
        /// Exports every table of the folder saved under NumCarGuardada, then the header file. It
        /// then zips all .txt files in Hapf00Paths.Envios into pFicheroZip and records the zip in
        /// EnvioInternet.NombresFichero. It returns false at the first failure, and the later steps
        /// do not run.
        /// </summary>
        private static bool GenerarFicheroIndividual(string pFicheroZip, string pFechaPuesto, bool pConjunt, string pPdf)
        {
            try
            {
                //********** Construcción de query base
                string mNumcar = Hapf00Declaraciones.NumCarGuardada;
                string tQuery;
                Dictionary<string, string> mPars = new Dictionary<string, string>();
                // mPars is shared by every query in the loop. NUMPER is added once, then removed
                // for the tables that must not be filtered by it.
                mPars.Add("NUMCAR", mNumcar);
                //**********

                //********** Proceso de grabación de datos en fichero General
                foreach (string nomTabla in Hapf00Declaraciones.Carpeta00.Tablas())
                {
                    if (Hapf00Funciones.ComprobarTabla(nomTabla))
                    {
                        DataSet funDataSet;
                        tQuery = " where tabla.Numcar= :NUMCAR";
                        // With numDec 0, every table is read for the whole folder. Otherwise most
                        // tables are limited to the current filer, THAPF0TL also keeps its NUMDEC
                        // 0 rows, and THAPF0CP and THAPF0FA are never limited. With numDec 2,
                        // THAPF0DE gets " where tabla.Numcar= :NUMCAR and NUMDEC=:NUMPER" with
                        // NUMPER set to "2".
                        if (Hapf00Declaraciones.Carpeta00.estado.numDec != 0)
                        {
                            bool tConNumper = true;
                            switch (nomTabla)
                            {
                                case "THAPF0DE":
                                case "THAPF0LQ":
                                case "THAPF0MS":
                                    tQuery = tQuery + " and NUMDEC=:NUMPER";
                                    break;
                                case "THAPF0TL":
                                    tQuery = tQuery + " and (NUMDEC=:NUMPER or NUMDEC=0)";
                                    break;
                                case "THAPF0CP":
                                case "THAPF0FA":
                                    tConNumper = false;
                                    break;
                                default:
                                    tQuery = tQuery + " and NUMPER=:NUMPER";
                                    break;
                            }
                            if (tConNumper == false)
                            {
                                mPars.Remove("NUMPER");
                            }
                            else
                            {
                                if (!mPars.ContainsKey("NUMPER"))
                                {
                                    mPars.Add("NUMPER", Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numDec,CultureInfo.InvariantCulture));
                                }
                            }
                        }

                        string tTYPE = ComunRepository.ObtenerTipo(nomTabla).Name;
                        string tSELECT = null;
                        string tFROM = string.Empty;
                        // THAPF0VH and THAPF0VD are read with an explicit column list through the
                        // raw-query overload; every other table uses the typed overload with "*".
                        // This column order is what ExportarFicheros matches to its definitions by
                        // position.
                        if (nomTabla.Trim() == "THAPF0VH")
                        {
                            tFROM = " from Thapf0VH tabla ";
                            tSELECT = " Numcar,Numper,Tipo,Numele,Porant,Valcat,Rencat,Ibi,Ibinet,Porti2,";
                            tSELECT += "Fadqu1,Fadqu2,Freha1,Freha2,Freha3,Direcc,Identi2,Refcat1,Refcat2,Refcat3,";
                            tSELECT += "Refcat4,Refcat5,Judici";
                        }
                        else if (nomTabla.Trim() == "THAPF0VD")
                        {
                            tFROM = " from Thapf0VD tabla ";
                            tSELECT = " Numcar,Numper,Tipo,Numele,Numsec,Imppri,Portit,Amorti,Intere,Poradm,Dedamo,";
                            tSELECT += "Dedint,Imppag,Porcen,Otrpag,Pdedin,Pdedfi,Destin,Feccon,Cccent,";
                            tSELECT += "Cccsuc,Cccdig,Ccccta,Cccsta,Letnif,Coddni,Codctr";
                        }
                        else
                            tSELECT = "*";

                        if (tSELECT != "*")
                        {
                            string query2 = "select" + tSELECT + tFROM + tQuery;
                            funDataSet = HAPFopLocator.GetInstance().DatosDAO.Consultar(query2, tSELECT, mPars, "A", "BdDatosRentaPatri");
                        }
                        else
                        {
                            funDataSet = HAPFopLocator.GetInstance().DatosDAO.Consultar(tTYPE, string.Format("FROM {0} tabla", tTYPE),
                                tSELECT, tQuery, mPars, string.Empty, "A", "BdDatosRentaPatri");
                        }
                        if (funDataSet.Tables.Count > 0)
                        {
                            // The text files go to pFicheroZip with its last 12 characters cut
                            // off. The compression step later takes *.txt from Hapf00Paths.Envios,
                            // so both paths must point at the same folder.
                            if (!ExportarFicheros(nomTabla, funDataSet, nomTabla, pFicheroZip.Substring(0, pFicheroZip.Length - 12), pFechaPuesto, pConjunt, pPdf)) return false;
                        }
                    }
                }//Fin del bucle for de tablas

                //********** Proceso de rellenar cabeceras
                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    // The "PF" header is built per filer. A failure stops the export.
                    if (!TratamientoLotesParticular(pFicheroZip.Substring(0, pFicheroZip.Length - 12))) return false;
                }
                else if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    Thapfcab sistemaCabecera = new Thapfcab();

                    // Ejerano is the first four characters of PerIni and Fecenv is today's date as
                    // yyyy-MM-dd. The totals come from TablaCabeceras as filled during the table
                    // loop above.
                    sistemaCabecera.Ejerano = (int)Convert.ToInt16(HAPFParametros.PerIni.ToString(CultureInfo.CurrentCulture).Substring(0, 4), CultureInfo.CurrentCulture);
                    sistemaCabecera.Fecenv = DateTime.Now.Date.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
                    sistemaCabecera.Numpue = (int)HAPFParametros.Puesto;
                    sistemaCabecera.Codori = 999;
                    sistemaCabecera.Oficina = (int)HAPFParametros.Oficina;
                    sistemaCabecera.Totdec = HAPFDeclaraciones.TablaCabeceras.TotDec;
                    sistemaCabecera.Totdecp = HAPFDeclaraciones.TablaCabeceras.TotDecp;
                    sistemaCabecera.Totdecn = HAPFDeclaraciones.TablaCabeceras.TotDecn;
                    sistemaCabecera.Totdec0 = HAPFDeclaraciones.TablaCabeceras.TotDec0;
                    sistemaCabecera.Totimpp = HAPFDeclaraciones.TablaCabeceras.TotImpp;
                    sistemaCabecera.Totimpn = HAPFDeclaraciones.TablaCabeceras.TotImpn;

                    if (Hapf00Declaraciones.ImpuestoActual != "PT")
                        sistemaCabecera.Impuesto = "PF";
                    else
                        sistemaCabecera.Impuesto = "PT";

                    if (Hapf00Declaraciones.ImpuestoActual != "PT")
                    {
                        sistemaCabecera.Totcar = HAPFDeclaraciones.TablaCabeceras.TotCar;
                        sistemaCabecera.Totdeci = HAPFDeclaraciones.TablaCabeceras.TotDeci;
                        sistemaCabecera.Totdecc = HAPFDeclaraciones.TablaCabeceras.TotDecc;
                    }

                    // The header row is inserted and then read back by date, post and origin 999,
                    // which returns it as a DataSet in THAPFCAB's column order. It is then
                    // deleted, so it exists in the database only during this step.
                    GestorBase gb = new GestorBase();
                    gb.Insertar(sistemaCabecera, "BdDatosRentaPatri");

                    string tFromCabecera = "FROM Thapfcab thapfcab";
                    tQuery = " WHERE thapfcab.Fecenv= :FECENV AND thapfcab.Numpue= :NUMPUE AND thapfcab.Codori = 999";
                    mPars.Clear();
                    mPars.Add("FECENV", DateTime.Now.Date.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture));
                    mPars.Add("NUMPUE", HAPFParametros.Puesto.ToString());
                    DataSet dataDatosFicheroCabecera = HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapfcab", tFromCabecera, "*", tQuery, mPars, string.Empty, "A", "BdDatosRentaPatri");

                    gb.Borrar(sistemaCabecera, "BdDatosRentaPatri");

                    // The row is formatted with the THAPFCAB column definitions but written to
                    // THFPTCAB.txt under "PT".
                    if (!ExportarFicheros("THAPFCAB", dataDatosFicheroCabecera, Hapf00Declaraciones.ImpuestoActual == "PT" ? "THFPTCAB" : "THAPFCAB", pFicheroZip.Substring(0, pFicheroZip.Length - 12), pFechaPuesto)) return false;

                }
                //********** Fin de proceso de rellenar cabeceras

                //********** Proceso de ver si hay ficheros log y copiar ficheros al fichero zip
                string NombreFichero = Path.Combine(Hapf00Paths.Envios, Hapf00Declaraciones.ImpuestoActual == "PF" ? "THAPFLOG.txt" : "THFPTLOG.txt");

                // The log file for the current tax is created empty when missing, so it is always
                // part of the zip.
                if (!File.Exists(NombreFichero))
                    CrearFichero(NombreFichero, new StringBuilder());

                // On either failure the .txt files in the sending folder are removed with
                // BorrarCarpetaEnvios. When ValidarNumeroFicheros fails, message 405 is also
                // shown.
                if (ValidarNumeroFicheros())
                {
                    if (!ComprimirFichero(HAPFUtilFunciones.AddPathDelimiter(Hapf00Paths.Envios) + "*.txt", pFicheroZip, ""))
                    {
                        BorrarCarpetaEnvios("txt", "");
                        return false;
                    }
                    // Only a zip that was actually built is recorded; ExistenEnvios later checks
                    // these names.
                    Hapf00Declaraciones.EnvioInternet.NombresFichero.Add(pFicheroZip);
                }
                else
                {
                    MsgError(405);
                    BorrarCarpetaEnvios("txt", "");
                    return false;
                }

                return true;
                //********** Fin
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

    }
}
