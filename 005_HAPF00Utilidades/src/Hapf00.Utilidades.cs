/*
 * Validates Spanish NIF and CIF identifiers, calculates their check character, and provides
 * related string, service-client and error-handling helpers. ValidarDniCif drives the identifier
 * work: LetraDni classifies the first character, NumeroDni splits the rest into number and typed
 * check character, CompletarNumero or the Y/Z rule pads the number, and CalculaCtrDni or
 * CalculaCtrCif computes the expected character. GetIdentity builds a WCF endpoint identity from a
 * configuration element. Two static classes open channels through CanalClienteGenerico to query
 * entity status and prior records. Every public TratamientoError overload funnels into one private
 * method that shows a message box and appends fixed-width records to log files under
 * Hapf00Paths.Envios.
 */
#region " NAMESPACES "
using HAPF00;
using CORPCanalClienteGenerico.Core;
using FensaFen.Utilidades;
using System;
using FensaFen.Negocio;
using System.IO;
using System.Configuration;
using System.Security.Principal;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Configuration;
using System.Globalization;
using System.Windows.Forms;
using System.Text;
using System.Xml;
using System.Collections.ObjectModel;
using HAPF00.Negocio;
#endregion

namespace HAPF00.Utilidades
{
#region " CLASE HAPFUtilFunciones "

    /// <summary>
    /// Define o suministra las funciones genericas de utilidad
    /// </summary>  
    public static class Hapf00UtilFuncionesGenerales
    {
        #region "Validar NIF-CIF"

        /// <summary>            
        /// Devuelve el tipo de componente de NIF                      
        /// </summary>                                                
        /// <param>( E ) pDni : Nif del contribuyente</param>      
        /// <param>( S ) pLetra : Carácter previo al DNI-> NUMERO |    
        ///                       CIF-> A-B-C-D-E-F-G-H-I-J-U-V</param> 
        /// <param>( S ) pNumero : Número del Nif</param>         
        /// <param>( S ) pDigito : Esta casilla admite blancos</param>    
        /// <param>( S ) pDni9 : Nif compuesto</param>    
        /// <returns>
        /// 0: El carácter de control informado es correcto
        /// 1: Error en la letra o en el número
        /// 2: El carácter de control informado es incorrecto
        /// 3: No se ha podido calcular el carácter de control
        /// 4: No se ha informado carácter de control y se devuelve el calculado
        /// </returns>
        public static int ValidarDniCif(string pDni, ref string pLetra, ref string pNumero, ref string pDigito, ref string pDni9)
        {
            try
            {
                // Every output is cleared first, so a failure reported by LetraDni leaves all four
                // outputs empty.
                pLetra = "";
                pNumero = "";
                pDigito = "";
                pDni9 = "";
                string tipoCC = "";
                string sNumero = "";
                string sDigito = "";
                int iRetorno = 0;
                // Normalising before classification means a lowercase first letter such as "x" is
                // found in LetraDni's table as "X".
                pDni = pDni.Trim().ToUpper(CultureInfo.CurrentCulture);

                // LetraDni sets pLetra to the first character, or to "0" when the identifier
                // starts with a digit, and sets tipoCC to "C" or "D", which selects the check
                // algorithm further down.
                if (HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.LetraDni(pDni, ref pLetra, ref tipoCC) == 1)
                {
                    // Si se produce un error con el tipo
                    return 1;
                }

                // For a letter-led identifier, only the characters after the letter go to
                // NumeroDni. A digit-led identifier is passed whole.
                if (pLetra != "0")
                {
                    // Extraemos siguiente Cadena
                    sNumero = pDni.Substring(1);
                }
                else
                {
                    sNumero = pDni;
                }

                // NumeroDni fills pNumero with the digits and sDigito with the typed check
                // character, which is empty when none was typed.
                if (HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.NumeroDni(sNumero, tipoCC, pLetra, ref pNumero, ref sDigito) == 1)
                {
                    // Si se produce un error con el número
                    return 1;
                }

                // For Y and Z, the number is first adjusted with AjustarI. A result of exactly
                // seven characters then gets a leading "1" for Y or "2" for Z, so the modulo-23
                // check runs over an eight-digit value. That prefix is removed again when pDni9 is
                // composed.
                if (pLetra == "Y" && pNumero.Length < 8)
                {
                    pNumero = HAPFUtilFunciones.AjustarI("", Convert.ToInt16(7 - pNumero.Length, CultureInfo.CurrentCulture), "0") + pNumero;
                    if (pNumero.Length == 7)
                    {
                        pNumero = "1" + pNumero;
                    }
                }
                else
                {
                    if (pLetra == "Z" && pNumero.Length < 8)
                    {
                        pNumero = HAPFUtilFunciones.AjustarI("", Convert.ToInt16(7 - pNumero.Length, CultureInfo.CurrentCulture), "0") + pNumero;
                        if (pNumero.Length == 7)
                        {
                            pNumero = "2" + pNumero;
                        }
                    }
                    else
                    {
                        // All other letters get zero padding. Type D becomes eight digits, and
                        // type C becomes seven digits plus a trailing space.
                        HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.CompletarNumero(tipoCC, ref pNumero);
                    }
                }

                // Type D covers digit-led identifiers and the letters K, L, X, M, Y and Z, and
                // uses the modulo-23 letter. Type C uses the CIF digit/letter calculation and
                // receives sDigito so it knows which form of check character was typed.
                if (tipoCC == "D")
                {
                    pDigito = HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.CalculaCtrDni(pNumero);
                }
                else
                {
                    pDigito = HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.CalculaCtrCif(pNumero, pLetra, sDigito);
                }

                // Codes: 0 means the typed character matches the computed one, and 2 means it does
                // not. When nothing was typed, 3 means no character could be computed
                // (CalculaCtrCif returns "" for letters A–H, J, U and V without a typed digit). 4
                // means the computed character is returned in pDigito.
                if (sDigito.Length != 0)
                {
                    if (pDigito == sDigito)
                    {
                        iRetorno = 0;
                    }
                    else
                    {
                        iRetorno = 2;
                    }
                }
                else
                {
                    if (pDigito == sDigito)
                    {
                        iRetorno = 3;
                    }
                    else
                    {
                        iRetorno = 4;
                    }
                }

                // Only a matching (0) or freshly computed (4) result produces a rebuilt
                // identifier. For example, "12345678" with no letter gives pNumero "12345678" and
                // pDigito "Z", so pDni9 is "12345678Z" and the method returns 4.
                if (iRetorno == 4 || iRetorno == 0)
                {
                    if (pLetra == "0")
                    {
                        pDni9 = pNumero + pDigito;
                    }
                    else
                    {
                        // For these letters, the padded number is eight characters whose first one
                        // is the padding zero or the 1/2 prefix added for Y/Z. For example, X with
                        // "1234567" becomes "01234567" for the check and "X1234567" plus the
                        // letter here.
                        if (pLetra == "K" || pLetra == "L" || pLetra == "X" || pLetra == "M" || pLetra == "Y" || pLetra == "Z")
                        {
                            // Se quita el 0 de la composicion del numero, pues el DNI tiene letra
                            pNumero = pNumero.Substring(1);

                            pDni9 = pLetra + pNumero + pDigito;
                        }
                        else
                        {
                            // Trim removes the trailing space that CompletarNumero appends to CIF
                            // numbers.
                            pDni9 = pLetra + pNumero.Trim() + pDigito;
                        }
                    }
                }
                else
                {
                    // When the check failed or could not be computed, pDni9 returns the trimmed,
                    // upper-cased input unchanged.
                    pDni9 = pDni;
                }

                return iRetorno;
            }
            catch (Hapf00UtilidadesException)
            {
                // Exceptions that are already Hapf00UtilidadesException pass through unchanged, so
                // they are not wrapped twice. Any other exception is wrapped once below. The same
                // pattern repeats in the helpers that follow.
                throw;
            }
            catch (Exception exc)
            {
                throw new Hapf00UtilidadesException(exc);
            }
        }

        /// <summary>
        /// Returns 0 on success and 1 when the input is empty or starts with a character outside
        /// the table. pTipo is left untouched on failure.
        /// </summary>
        public static int LetraDni(string pDniNif, ref string pLetra, ref string pTipo)
        {
            try
            {
                int pRetorno = 0;

                // Comprobar letra NIF o letra CIF
                if (pDniNif.Length == 0)
                {
                    // La Letra no puede ser blancos
                    pRetorno = 1;
                }
                else
                {
                    pLetra = pDniNif.Substring(0, 1);
                    // The table position decides the type. Indices 0–16 (A through W) are CIF
                    // letters, 17–22 (K, L, X, M, Y, Z) are personal letters, and 23–32 are the
                    // digits 0–9.
                    string sLetra = "ABCDEFGHSPQNJUVRWKLXMYZ0123456789";
                    int iPosLetraDNI = sLetra.IndexOf(pLetra, StringComparison.CurrentCulture);

                    if (iPosLetraDNI == -1)
                    {
                        // DNI mal pasado
                        pLetra = "";
                        pRetorno = 1;
                    }
                    else
                    {
                        if (iPosLetraDNI <= 16)
                        {
                            pTipo = "C";
                        }
                        else
                        {
                            if (iPosLetraDNI <= 22)
                            {
                                pTipo = "D";
                            }
                            else
                            {
                                // A digit-led identifier is treated as type D, and pLetra becomes
                                // the "0" marker that ValidarDniCif checks for. The digit itself
                                // stays in the string passed on.
                                pTipo = "D";
                                pLetra = "0";
                            }
                        }
                    }
                }

                return pRetorno;
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Hapf00UtilidadesException(exc);
            }
        }

        /// <summary>
        /// Splits the part after the letter into digits and check character. It returns 1 when the
        /// part is empty, is a lone non-digit, has the wrong length for type D, or has a non-digit
        /// inside the number.
        /// </summary>
        public static int NumeroDni(string pDniNif, string pTipo, string pLetra, ref string pObtNumero, ref string pObtDigito)
        {
            try
            {
                if (pDniNif.Length == 0)
                {
                    return 1;
                }
                else
                {
                    // A non-numeric last character is taken as the typed check character. For
                    // example, "1234567D" gives number "1234567" and digit "D". The two numeric
                    // branches below are then skipped.
                    if (!FensaFen.Utilidades.HAPFUtilFunciones.IsNumeric(pDniNif.Substring(pDniNif.Length - 1, 1)))
                    {
                        if (pDniNif.Length == 1)
                        {
                            return 1;
                        }
                        else
                        {
                            pObtNumero = pDniNif.Substring(0, pDniNif.Length - 1);
                            pObtDigito = pDniNif.Substring(pDniNif.Length - 1, 1);
                        }
                    }

                    // A type-D value ending in a digit carries no check letter, so the whole
                    // string is the number and the digit stays empty.
                    if (FensaFen.Utilidades.HAPFUtilFunciones.IsNumeric(pDniNif.Substring(pDniNif.Length - 1, 1)) && pTipo == "D")
                    {
                        // A nine-digit value with no letter, or eight digits after a personal
                        // letter, is rejected because it is too long to be a bare number.
                        if (pDniNif.Length == 9 || (pLetra != "0" && pDniNif.Length == 8))
                        {
                            return 1;
                        }
                        else
                        {
                            pObtNumero = pDniNif;
                            pObtDigito = "";
                        }

                    }

                    // For a CIF ending in a digit, eight characters mean the last one is the check
                    // digit. For example, "12345674" gives "1234567" and "4". Any other length is
                    // taken as a number with no check digit.
                    if (FensaFen.Utilidades.HAPFUtilFunciones.IsNumeric(pDniNif.Substring(pDniNif.Length - 1, 1)) && pTipo == "C")
                    {
                        if (pDniNif.Length == 8)
                        {
                            pObtNumero = pDniNif.Substring(0, pDniNif.Length - 1);
                            pObtDigito = pDniNif.Substring(pDniNif.Length - 1, 1);
                        }
                        else
                        {
                            pObtNumero = pDniNif;
                            pObtDigito = "";
                        }
                    }

                    // Every remaining character of the number must pass IsNumeric. A stray letter
                    // such as in "12A4567" returns 1.
                    for (int i = 0; i < pObtNumero.Length; i++)
                    {
                        if (!FensaFen.Utilidades.HAPFUtilFunciones.IsNumeric(pObtNumero.Substring(i, 1)))
                        {
                            return 1;
                        }
                    }

                    return 0;
                }
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Hapf00UtilidadesException(exc);
            }
        }

        /// <summary>
        /// Left-pads with zeros and keeps the rightmost characters. Type D "1234" becomes
        /// "00001234", and type C "1234567" becomes "1234567 ". Longer input is cut from the left.
        /// </summary>
        public static void CompletarNumero(string pTipo, ref string pObtNumero)
        {
            try
            {
                string sCero = "00000000" + pObtNumero;
                if (pTipo == "D")
                {
                    pObtNumero = sCero.Substring(sCero.Length - 8, 8);
                }

                if (pTipo == "C")
                {
                    pObtNumero = sCero.Substring(sCero.Length - 7, 7) + " ";
                }
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Hapf00UtilidadesException(exc);
            }
        }

        /// <summary>
        /// Takes the number modulo 23 and indexes the letter table. For example, 12345678 % 23 =
        /// 14, and index 14 is "Z". A non-numeric value makes Convert throw, and that exception is
        /// wrapped.
        /// </summary>
        public static string CalculaCtrDni(string pNumero)
        {
            try
            {
                int i = Convert.ToInt32(Convert.ToInt64(pNumero, CultureInfo.CurrentCulture) % 23, CultureInfo.CurrentCulture);
                string letras = "TRWAGMYFPDXBNJZSQVHLCKE";

                return letras.Substring(i, 1);

            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Hapf00UtilidadesException(exc);
            }
        }

        public static string CalculaCtrCif(string pNumero, string pLetra, string pDigito)
        {
            try
            {
                // Only the first seven characters are used, so the trailing space from
                // CompletarNumero is ignored. Fewer than seven characters make Substring throw.
                string first = pNumero.Substring(0, 1);
                string second = pNumero.Substring(1, 1);
                string third = pNumero.Substring(2, 1);
                string fourth = pNumero.Substring(3, 1);
                string fifth = pNumero.Substring(4, 1);
                string sixth = pNumero.Substring(5, 1);
                string seventh = pNumero.Substring(6, 1);

                // Digits in positions 2, 4 and 6 are summed as they are. Digits in positions 1, 3,
                // 5 and 7 are doubled, and any two-digit product is reduced to the sum of its
                // digits below.
                int v1 = Convert.ToInt32(second, CultureInfo.CurrentCulture) + Convert.ToInt32(fourth, CultureInfo.CurrentCulture)
                    + Convert.ToInt32(sixth, CultureInfo.CurrentCulture);
                int v2 = Convert.ToInt32(first, CultureInfo.CurrentCulture) * 2;
                // A doubled value above 9 becomes the sum of its two digits. For example, 7*2 = 14
                // becomes 1+4 = 5.
                if (v2 > 9)
                    v2 = Convert.ToInt32(v2.ToString(CultureInfo.CurrentCulture).Substring(0, 1), CultureInfo.CurrentCulture)
                        + Convert.ToInt32(v2.ToString(CultureInfo.CurrentCulture).Substring(1, 1), CultureInfo.CurrentCulture);

                int v3 = Convert.ToInt32(third, CultureInfo.CurrentCulture) * 2;
                if (v3 > 9)
                    v3 = Convert.ToInt32(v3.ToString(CultureInfo.CurrentCulture).Substring(0, 1), CultureInfo.CurrentCulture)
                        + Convert.ToInt32(v3.ToString(CultureInfo.CurrentCulture).Substring(1, 1), CultureInfo.CurrentCulture);

                int v4 = Convert.ToInt32(fifth, CultureInfo.CurrentCulture) * 2;
                if (v4 > 9)
                    v4 = Convert.ToInt32(v4.ToString(CultureInfo.CurrentCulture).Substring(0, 1), CultureInfo.CurrentCulture)
                        + Convert.ToInt32(v4.ToString(CultureInfo.CurrentCulture).Substring(1, 1), CultureInfo.CurrentCulture);

                int v5 = Convert.ToInt32(seventh, CultureInfo.CurrentCulture) * 2;
                if (v5 > 9)
                    v5 = Convert.ToInt32(v5.ToString(CultureInfo.CurrentCulture).Substring(0, 1), CultureInfo.CurrentCulture)
                        + Convert.ToInt32(v5.ToString(CultureInfo.CurrentCulture).Substring(1, 1), CultureInfo.CurrentCulture);

                int v6 = v2 + v3 + v4 + v5;
                int v7 = v1 + v6;
                // The result is always in the range 1–10. For "1234567 ": v1 = 2+4+6 = 12, the
                // doubled terms are 2, 6, 1 and 5 (sum 14), the total is 26, and 10 - 6 = 4.
                v7 = 10 - v7 % 10;
                string c = "";
                string k = "ABCDEFGHJUV";
                // For letters A–H, J, U and V, the form of the typed character decides the output:
                // numeric gives the digit, and otherwise a letter where 1 is "A" and 10 is "J". In
                // the example above, that is "4" or "D". With nothing typed, c stays empty.
                if (k.IndexOf(pLetra, StringComparison.CurrentCulture) != -1)
                {
                    if (pDigito.Length != 0)
                    {
                        if (FensaFen.Utilidades.HAPFUtilFunciones.IsNumeric(pDigito))
                        {
                            c = v7.ToString(CultureInfo.CurrentCulture).Trim();
                        }
                        else
                        {
                            string pletras = "ABCDEFGHIJ";
                            c = pletras.Substring(v7 - 1, 1);
                        }
                    }
                }
                else
                {
                    // Every other letter always gets the letter form. For example, S or P with the
                    // example number gives "D".
                    string pletras = "ABCDEFGHIJ";
                    c = pletras.Substring(v7 - 1, 1);
                }

                // A total that is a multiple of 10 yields v7 = 10, which the numeric form reports
                // as "0".
                if (c == "10")
                {
                    return "0";
                }
                else
                {
                    return c;
                }

            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Hapf00UtilidadesException(exc);
            }
        }

        /// <summary>
        /// Compone el nif con la letra, el número y concatena el dígito de control si así se indica.
        /// </summary>
        /// <param name="pLetra">Letra del NIF</param>
        /// <param name="pNumero">Número del NIF</param>
        /// <param name="pDigCtrl">Dígito de control</param>
        /// <param name="pConcatenarDigCtrl">Si se concatena el <b>Dígito de Control</b> al final |
        /// True = Concatena | False = No concatena el <b>Digito de Control</b></param>
        /// <returns>Nif compuesto</returns>
        public static string ComponerNif(string pLetra, string pNumero, string pDigCtrl, bool pConcatenarDigCtrl)
        {
            // For letters X, K, L, M, Y and Z, the trimmed number is left-padded to eight zeros.
            // For example, "X" with "1234567" gives "X01234567". Other letters are joined to the
            // number as given, and the letter keeps its original case.
            string lNifComp = string.Empty;
            switch (pLetra.ToUpper(CultureInfo.CurrentCulture))
            {
                case "X":
                case "K":
                case "L":
                case "M":
                case "Y":
                case "Z":
                    lNifComp = string.Concat(pLetra, pNumero.Trim().PadLeft(8, '0'));
                    break;
                default:
                    lNifComp = string.Concat(pLetra, pNumero);
                    break;
            }
            if (pConcatenarDigCtrl)
                lNifComp += pDigCtrl;
            return lNifComp;
        }

        #endregion

        /// <summary>
        /// Clamps the requested range to the text instead of throwing. For example, ("ABCDE", 3,
        /// 10) returns "DE", and a start at or past the end returns "". A negative start or length
        /// still throws and is wrapped.
        /// </summary>
        public static string ObtenerSubstring(string pTexto, int pPosicionInicial, int pLength)
        {
            string pRetorno = string.Empty;
            try
            {
                if (pPosicionInicial >= pTexto.Length)
                    return string.Empty;

                if (pPosicionInicial + pLength > pTexto.Length)
                    pRetorno = pTexto.Substring(pPosicionInicial, pTexto.Length - pPosicionInicial);
                else
                    pRetorno = pTexto.Substring(pPosicionInicial, pLength);
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Hapf00UtilidadesException(exc);
            }
            return pRetorno;
        }

        /// <summary>
        /// Returns true unless the letter is K and CalculaEdad, measured from the birth date to 31
        /// December of AnnyoActual, gives 14 or more. In that case it returns false and fills
        /// pDatosSalida.
        /// </summary>
        public static bool ValidarLetraK(string pLetNif, string pCodDni, string pCodCtr, DateTime pFecNac, Hapf00SalidaProcAlma pDatosSalida)
        {
            bool pRetorno = false;

            //Condición que devuelve error
            string Cond1 = pFecNac.ToString("dd-MM-yyyy");
            string Cond2 = "31-12-" + FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual;
            string sNif = "";
            // Both dates are passed to CalculaEdad as "dd-MM-yyyy" strings. The letter comparison
            // ignores case and surrounding spaces.
            if (HAPFUtilFunciones.CalculaEdad(Cond1, Cond2) >= 14 && pLetNif.Trim().ToUpper() == "K")
            {
                sNif = pLetNif + pCodDni + pCodCtr;
                // The error code 211 and the NIF rebuilt from the raw parts are handed back
                // through the caller's output object.
                pDatosSalida.CodigoMensajeError = 211;
                pDatosSalida.DatosResultado = new string[] { sNif };
            }
            else
            {
                pRetorno = true;
            }
            return pRetorno;
        }

        /// <summary>
        /// Only the exact string "0", the digit-led marker, becomes empty. Other values are
        /// returned trimmed.
        /// </summary>
        public static string ConvierteLetra(string pLetra)
        {
            string Cad = string.Empty;
            if (pLetra == "0")
            {
                Cad = string.Empty;
            }
            else
            {
                Cad = pLetra.Trim();
            }
            return Cad;
        }

        /// <summary>
        /// For a real letter, the number is padded to eight and its first character dropped. For
        /// example, "1234567" becomes "01234567" and then "1234567". A blank or "0" letter returns
        /// the number trimmed.
        /// </summary>
        public static string ConvierteDni(string pLetra, string pNumero)
        {
            string Cad = string.Empty;
            if (!string.IsNullOrEmpty(pLetra.Trim()) && pLetra.Trim() != "0")
            {
                Cad = pNumero.Trim().PadLeft(8, '0').Substring(1, 7);
            }
            else
            {
                Cad = pNumero;
            }
            return Cad.Trim();
        }

        /// <summary>
        /// Checks the identity properties in a fixed order (UPN, SPN, DNS, RSA, certificate). The
        /// first one whose value did not come from the default wins. If none is set, it returns
        /// null.
        /// </summary>
        public static EndpointIdentity GetIdentity(IdentityElement element)
        {
            EndpointIdentity retorno = null;
            PropertyInformationCollection properties = element.ElementInformation.Properties;

            // ValueOrigin tells whether a property was written in configuration. A property left
            // at its default is skipped even if the element object holds a value.
            if (properties["userPrincipalName"].ValueOrigin != PropertyValueOrigin.Default)
            {
                retorno = EndpointIdentity.CreateUpnIdentity(element.UserPrincipalName.Value);
            }
            else if (properties["servicePrincipalName"].ValueOrigin != PropertyValueOrigin.Default)
            {
                retorno = EndpointIdentity.CreateSpnIdentity(element.ServicePrincipalName.Value);
            }
            else if (properties["dns"].ValueOrigin != PropertyValueOrigin.Default)
            {
                retorno = EndpointIdentity.CreateDnsIdentity(element.Dns.Value);
            }
            else if (properties["rsa"].ValueOrigin != PropertyValueOrigin.Default)
            {
                retorno = EndpointIdentity.CreateRsaIdentity(element.Rsa.Value);
            }
            else if (properties["certificate"].ValueOrigin != PropertyValueOrigin.Default)
            {
                // The certificate value is Base64 text. An empty import throws
                // InvalidOperationException directly, outside any wrapping.
                X509Certificate2Collection supportingCertificates = new X509Certificate2Collection();
                supportingCertificates.Import(Convert.FromBase64String(element.Certificate.EncodedValue));
                if (supportingCertificates.Count == 0)
                {
                    throw new InvalidOperationException("UnableToLoadCertificateIdentity");
                }
                // The first certificate becomes the primary identity, and the rest are passed on
                // as supporting certificates.
                X509Certificate2 primaryCertificate = supportingCertificates[0];
                supportingCertificates.RemoveAt(0);
                return EndpointIdentity.CreateX509CertificateIdentity(primaryCertificate, supportingCertificates);
            }
            return retorno;
        }
    }
    #endregion

    #region WCorpODE
    /// <summary>
    /// Checks whether an entity is marked as withdrawn by querying the WCorpODe service at the
    /// configured HAPFParametros.RutaWCorpODE address.
    /// </summary>
    public static class HAPF00UtilServicioWCorpOde
    {
        /// <summary>
        /// Método de utilidad para comprobar si una entidad esta en baja o no.
        /// </summary>
        /// <param name="pCodigoEntidad"></param>
        /// <param name="pDatosSalida"></param>
        /// <returns></returns>
        public static bool EntidadENBaja(int pCodigoEntidad, Hapf00SalidaProcAlma pDatosSalida)
        {
            bool pRetorno = false;

            string VTEMNUMECC = string.Empty; int VTEMCLAECC = 0; string VTEMTIPOCC = string.Empty;
            string VTEMNUMEID = string.Empty; string VTEMCLAVID = string.Empty; string VTEMTIPOID = string.Empty;
            string VTEMAPELLI = string.Empty; string VTEMNOMBRE = string.Empty;
            int lSQLCode = 0; string lSQLErrm = string.Empty; int lDatNum = 0;

            try
            {
                string ServiceURI = HAPFParametros.RutaWCorpODE;

                // A new channel is created on each call. All query filters are empty or zero
                // except the entity code.
                CanalClienteGenerico<WCorpODe.IWCorpODe> factory = new CanalClienteGenerico<WCorpODe.IWCorpODe>(ServiceURI);
                WCorpODe.IWCorpODe client = factory.CreateChannel();

                // The SQL code, message and count come back through ref parameters, but the
                // decision below looks only at the returned rows.
                WCorpODe.DatosSalida[] DatosSalida = client.fConsultar(VTEMNUMECC, VTEMCLAECC, pCodigoEntidad, VTEMTIPOCC,
                    VTEMNUMEID, VTEMCLAVID, VTEMTIPOID, VTEMAPELLI, VTEMNOMBRE, ref lSQLCode, ref lSQLErrm, ref lDatNum);

                if (DatosSalida.Length > 0)
                {
                    foreach (WCorpODe.DatosSalida t in DatosSalida)
                    {
                        // DatosResultado is overwritten with each row examined. It ends up holding
                        // the VTEMNOMBSG of the first withdrawn row, or of the last row if none is
                        // withdrawn.
                        pDatosSalida.DatosResultado = t.VTEMNOMBSG;
                        // Any withdrawal date other than the "0001-01-01" text counts as
                        // withdrawn, and the scan stops at the first such row.
                        if (t.VTEMFECBAJA != "0001-01-01")
                        {
                            pRetorno = true;
                            break;
                        }
                    }
                }
                else
                {
                    pRetorno = false;
                }

            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Hapf00UtilidadesException(exc);
            }
            return pRetorno;
        }
    }
    #endregion

    #region "Antecedentes Servicio WEB"

    /// <summary>
    /// Fetches prior records from the WHAPF000 service and turns its XML reply into
    /// Hapf00DatosAntecedentes objects.
    /// </summary>
    public static class HAPF00UtilServicioAntecedentes
    {
        /// <summary>
        /// Obtiene los antecedentes a través del servicio web.
        /// </summary>
        /// <param name="servicioWebOk">Indica si el servicio web ha respondido correctamente</param>
        /// <param name="entrada">Datos de entrada para el servicio web</param>
        /// <returns>Colección de Antecedentes</returns>
        public static System.Collections.ObjectModel.Collection<HAPF00.Negocio.Hapf00DatosAntecedentes> Antecedentes(ref bool servicioWebOk, string entrada)
        {
            System.Collections.ObjectModel.Collection<HAPF00.Negocio.Hapf00DatosAntecedentes> lDatosAntecedentes = new System.Collections.ObjectModel.Collection<HAPF00.Negocio.Hapf00DatosAntecedentes>();

            string Codretorno = "";
            string Dsretorno = "";
            try
            {
                string ServiceURI = HAPFParametros.RutaWhapf000;

                CanalClienteGenerico<WHAPF000.IWHAPF000> factory = new CanalClienteGenerico<WHAPF000.IWHAPF000>(ServiceURI);
                WHAPF000.IWHAPF000 client = factory.CreateChannel();

                // Codretorno and Dsretorno are filled by the service. On success, Dsretorno
                // carries the XML that gets parsed.
                client.fXHFPT005(entrada, ref Codretorno, ref Dsretorno);

                // Only the code "0" counts as success. Any other code sets servicioWebOk to false
                // and returns an empty collection, so callers must check the flag to tell failure
                // from "no records".
                if (Codretorno == "0")
                {
                    lDatosAntecedentes = AntecedentesXmlToLista(Dsretorno);
                    servicioWebOk = true;
                }
                else
                {
                    servicioWebOk = false;
                }

                return lDatosAntecedentes;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Convierte el XML que devuelve el Servicio Web en una Colección.
        /// </summary>
        /// <param name="pXml">Cadena XML con los datos a convertir.</param>
        /// <returns>Colección de Antecedentes</returns>
        private static System.Collections.ObjectModel.Collection<HAPF00.Negocio.Hapf00DatosAntecedentes> AntecedentesXmlToLista(string pXml)
        {
            System.Collections.ObjectModel.Collection<HAPF00.Negocio.Hapf00DatosAntecedentes> lDatosAntecedentes = new System.Collections.ObjectModel.Collection<HAPF00.Negocio.Hapf00DatosAntecedentes>();
            try
            {
                // XmlResolver is set to null so the reader does not fetch external resources
                // referenced in the reply.
                var reader = new XmlTextReader(new StringReader(pXml));
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // The match is on the literal qualified name "z:row", so rows written
                        // under a different prefix are ignored.
                        if (reader.Name == "z:row")
                        {
                            if (reader.HasAttributes)
                            {
                                // Each row must carry every attribute read here. A missing one
                                // makes GetAttribute return null and Trim throw, and a non-integer
                                // in the numeric fields makes Convert throw. Either exception
                                // reaches the caller unwrapped. The year always comes from
                                // AnnyoActual, and the fixed "" and 0 arguments fill fields the
                                // reply does not supply.
                                lDatosAntecedentes.Add(new HAPF00.Negocio.Hapf00DatosAntecedentes(
                                    (int)FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual,
                                    reader.GetAttribute("V0AAUSUARIO").Trim(),
                                    "",
                                    reader.GetAttribute("V0AALETNIF").Trim(),
                                    reader.GetAttribute("V0AACODDNI").Trim(),
                                    reader.GetAttribute("V0AACODCTR").Trim(),
                                    Convert.ToInt32(reader.GetAttribute("V0AACODTIPM").Trim()),
                                    Convert.ToInt32(reader.GetAttribute("V0AANUMSECU").Trim()),
                                    reader.GetAttribute("V0AALETNIFA").Trim(),
                                    reader.GetAttribute("V0AACODDNIA").Trim(),
                                    reader.GetAttribute("V0AACODCTRA").Trim(),
                                    reader.GetAttribute("V0AARELACI").Trim(),
                                    0,
                                    "",
                                    reader.GetAttribute("V0AACODIMP").Trim(),
                                    reader.GetAttribute("V0AATIPOFIL").Trim(),
                                    Convert.ToInt32(reader.GetAttribute("V0AANUMSEC").Trim()),
                                    reader.GetAttribute("V0AATIPO").Trim(),
                                    reader.GetAttribute("V0AASELEC").Trim(),
                                    reader.GetAttribute("V0AALINEA").Trim()
                                ));
                            }
                        }
                    }
                }
                reader.Close();

            }
            catch (Exception)
            {
                throw;
            }

            return lDatosAntecedentes;
        }

        #endregion
    }

    #region "TRATAMIENTO DE ERRORES"

    /// <summary> 
    /// Define o suministra las funciones genericas de utilidad para tratar los errores producidos
    /// </summary> 
    public static class HAPF00UtilErrores
    {
        /// <summary>
        /// Añade una línea de texto al fichero de log indicado
        /// </summary>
        /// <param name="cadena">Texto a guardar</param>
        /// <param name="log">Nombre del fichero de log</param>
        private static void GestionarError(string cadena, string log)
        {
            // Any failure while writing is swallowed, so logging can never raise an exception into
            // error handling.
            try
            {
                string rutaLog = Path.Combine(Hapf00Paths.Envios, log);
                // The writer opens in append mode with code page 28591, creating the file if
                // needed.
                StreamWriter objFileInit = new StreamWriter(rutaLog, true, Encoding.GetEncoding(28591));
                objFileInit.WriteLine(cadena);
                objFileInit.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Realiza la gestión de un error enviado en forma de Exception
        /// </summary>
        /// <param name="pError">Objeto Exception que contiene el error a gestionar</param>
        public static void TratamientoError(Exception pError)
        {
            // The default path cancels, shows a message box and writes the host log.
            TratamientoError(pError, string.Empty, true, true, true);
        }

        /// <summary>
        /// Realiza la gestión de un error enviado en forma de Exception
        /// </summary>
        /// <param name="pError">Objeto Exception que contiene el error a gestionar</param>
        /// <param name="parametros">Parámetros de la llamada pasado como cadena</param>
        public static void TratamientoError(Exception pError, string parametros)
        {
            // Same defaults as above, with the caller's parameter text included in the host log.
            TratamientoError(pError, parametros, true, true, true);
        }

        /// <summary>
        /// Gestiona un error enviado en forma de Exception
        /// </summary>
        /// <param name="pError">Objeto Exception que contiene el error a gestionar</param>
        /// <param name="parametros">Parámetros de la llamada pasado como cadena</param>
        /// <param name="pCancelar">Indica si cancela la operación en curso</param>
        /// <param name="pMensaje">Indica si muestra mensaje en la pantalla</param>
        /// <param name="pLogHost">Indica si almacena en Log del host</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public static void TratamientoError(Exception pError, string parametros, bool pCancelar, bool pMensaje, bool pLogHost = true)
        {
            // Log en ext
            GestionarError(string.Format("{0}\t{1}",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                pError.ToString()),
                string.Format("HAPFLogExt{0}.log", HAPFDeclaraciones.AnnyoActual));

            // La excepción más interna (de las declaradas por el programador)
            System.Reflection.MethodBase module = pError.TargetSite;
            // El rebusque de errores
            while (pError.InnerException != null)
            {
                // Walks to the innermost exception, whose message is reported. The last TargetSite
                // found along the chain is kept, because inner exceptions may lack one.
                pError = pError.InnerException;
                if (pError.TargetSite != null)
                    module = pError.TargetSite;
            }


            // If no exception in the chain has a TargetSite, only the external log line above is
            // written: no message box and no host record.
            if (module != null)
                TratamientoError(module.ReflectedType.Name, module.Name, pError.Message, parametros,
                    pCancelar, pMensaje, pLogHost);
        }

        /// <summary>
        /// Gestiona un error enviado en forma de cadena de texto que incluye las cadenas necesarias 
        /// para aplicar el formato de presentación del mensaje.
        /// El formato se monta en los clientes .NET, en HAPF00UtilErrores, en el método TratamientoError,
        /// Buscar indicador @@ para localizar el código a tener en cuenta para definir el formato.
        /// </summary>
        /// <param name="pError">Contiene la cadena de error</param>
        public static void TratamientoError(string pError)
        {
            // Always cancels and shows the message.
            TratamientoError(pError, true, true);
        }

        /// <summary>
        /// Gestiona un error enviado en forma de cadena de texto que incluye las cadenas necesarias 
        /// para aplicar el formato de presentación del mensaje.
        /// El formato se monta en los clientes .NET, en HAPF00UtilErrores, en el método TratamientoError,
        /// Buscar indicador @@ para localizar el código a tener en cuenta para definir el formato.
        /// </summary>
        /// <param name="pError">Contiene la cadena de error</param>
        /// <param name="pCancelar">Indica si cancela la operación en curso</param>
        /// <param name="pMensaje">Indica si muestra mensaje en la pantalla</param>
        public static void TratamientoError(string pError, bool pCancelar, bool pMensaje)
        {
            string modulo, mensaje, funcion, parametros;
            modulo = funcion = parametros = "";
            mensaje = pError;

            // The expected string is the message, a newline, then "Module.Function", optionally
            // followed by "@@parameters".
            int pos = pError.IndexOf(Environment.NewLine, StringComparison.CurrentCulture);
            // For example, "Fallo" + NewLine + "Mod.Func@@a=1" gives mensaje "Fallo", modulo
            // "Mod", funcion "Func" and parametros "a=1". Without a newline, the whole text is the
            // message and the other fields stay empty.
            if (pos != -1)
            {
                mensaje = pError.Substring(0, pos);
                pos += Environment.NewLine.Length;
                string[] lModulo;
                int pos2 = pError.IndexOf("@@", pos, StringComparison.CurrentCulture);
                if (pos2 == -1)
                    lModulo = pError.Substring(pos).Split('.');
                else
                    lModulo = pError.Substring(pos, pos2 - pos).Split('.');
                // Only the first two dot-separated parts are used, so "A.B.C" yields module "A"
                // and function "B".
                modulo = lModulo[0];
                funcion = (lModulo.Length > 1) ? lModulo[1] : "";
                if (pos2 != -1)
                    parametros = pError.Substring(pos2 + 2);
            }

            TratamientoError(modulo, funcion, mensaje, parametros, pCancelar,
                pMensaje, true);
        }

        /// <summary>
        /// Gestiona un error ya formateado para su presentación y persistencia
        /// </summary>
        /// <param name="modulo">Módulo asociado al error</param>
        /// <param name="funcion">Función donde se ha producido el error</param>
        /// <param name="mensaje">Mensaje de error</param>
        /// <param name="parametros">Parámetros pasados en la llamada productora del error</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private static void TratamientoError(string modulo, string funcion, string mensaje,
            string parametros, bool pCancelar, bool pMensaje, bool pLogHost)
        {
            #region Formato de mensaje
            // El formato del mensaje es:

            // - Módulo: Nombre del Módulo donde salta error
            // - Función: Nombre de la Función
            // - Descripción: Texto descriptivo del error

            #endregion

            #region GestionError

            try
            {
                try
                {
                    // Before display, the message is replaced by the DescErrorTimeout literal when
                    // the framework's default TimeoutException text contains it.
                    if (pMensaje)
                    {
                        // Comprobación si es un error de tipo Timeout.
                        if (new System.TimeoutException().Message.Contains(mensaje))
                            mensaje = HAPFUtilFunciones.ObtenerLiteral("DescErrorTimeout", Hapf00Declaraciones.ParametrosGenerales.Recursos);

                        // Builds three lines (module, function, description), each labelled with a
                        // resource literal, and appends the GeneralError literal after the
                        // description.
                        string error = string.Format("- {0}: {1}{2}- {3}: {4}{2}- {5}: {6} {7}",
                            HAPFUtilFunciones.ObtenerLiteral("ModuloError", Hapf00Declaraciones.ParametrosGenerales.Recursos), modulo, Environment.NewLine, HAPFUtilFunciones.ObtenerLiteral("FuncionError", Hapf00Declaraciones.ParametrosGenerales.Recursos), funcion, HAPFUtilFunciones.ObtenerLiteral("DescripcionError", Hapf00Declaraciones.ParametrosGenerales.Recursos), mensaje, HAPFUtilFunciones.ObtenerLiteral("GeneralError", Hapf00Declaraciones.ParametrosGenerales.Recursos));
                        MessageBox.Show(error, HAPFUtilFunciones.ObtenerLiteral("TituloError", Hapf00Declaraciones.ParametrosGenerales.Recursos), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0);
                    }

                    // The host record is fixed-width. The fields are 10+4+19+4+4+17, then six
                    // fields of 2, then 2+50+50+4+4+20000, so every record is 20180 characters
                    // long whatever the input lengths.
                    if (pLogHost)
                    {
                        string linea0_37 = RellenaString("XXXXXXXXXX", 10, ' ');
                        linea0_37 = string.Concat(new object[]{ linea0_37, RellenaString("XXXX", 4, ' '),
                        RellenaString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CurrentCulture), 19, ' ')});
                        linea0_37 += RellenaString(HAPFParametros.Origen.ToString(CultureInfo.CurrentCulture), 4, ' ');
                        linea0_37 += RellenaString(HAPFParametros.Puesto.ToString(CultureInfo.CurrentCulture), 4, ' ');
                        linea0_37 += RellenaString(Hapf00Declaraciones.Carpeta00.estado.numCar, 17, ' ');
                        linea0_37 += RellenaString(Hapf00Declaraciones.Carpeta00.estado.numPer1.ToString(CultureInfo.CurrentCulture), 2, ' ');
                        linea0_37 += RellenaString(Hapf00Declaraciones.Carpeta00.estado.numDec.ToString(CultureInfo.CurrentCulture), 2, ' ');
                        linea0_37 += RellenaString(Hapf00Declaraciones.Carpeta00.estado.tipo.ToString(CultureInfo.CurrentCulture), 2, ' ');
                        linea0_37 += RellenaString(Hapf00Declaraciones.Carpeta00.estado.numEle.ToString(CultureInfo.CurrentCulture), 2, ' ');
                        linea0_37 += RellenaString(Hapf00Declaraciones.Carpeta00.estado.numSec.ToString(CultureInfo.CurrentCulture), 2, ' ');
                        linea0_37 += RellenaString(Hapf00Declaraciones.Carpeta00.estado.numAct.ToString(CultureInfo.CurrentCulture), 2, ' ');
                        // Two spaces are appended before the last two characters are taken, so a
                        // short table name still fills the field. For example, "TAB07" gives "07"
                        // and "" gives two spaces.
                        string sTablas = Hapf00Declaraciones.Carpeta00.estado.nomTabla + "  ";
                        linea0_37 += RellenaString(sTablas.Substring(sTablas.Length - 2, 2), 2, ' ');
                        linea0_37 += RellenaString(modulo, 50, ' ');
                        linea0_37 += RellenaString(funcion, 50, ' ');
                        linea0_37 += RellenaString("0000", 4, ' ');
                        linea0_37 += RellenaString("0000", 4, ' ');
                        // The message and parameters share one 20000-character field, separated by
                        // "|". Anything longer is cut off.
                        linea0_37 += RellenaString(mensaje + '|' + parametros, 20000, ' ');
                        // The log file name depends on the current tax type: "PF" writes
                        // THAPFLOG.txt and anything else writes THFPTLOG.txt.
                        GestionarError(linea0_37, Hapf00Declaraciones.ImpuestoActual == "PF" ? "THAPFLOG.txt" : "THFPTLOG.txt");
                    }
                }
                catch (Exception)
                {
                    /*En caso de que falle la grabación de log de errores, no habría que mostrar mensaje.*/
                }
            }
            finally
            {
            }

            #endregion
        }

        /// <summary>
        /// Ajusta la cadena al tamaño indicado agregando o eliminando los espacios necesarios
        /// </summary>
        /// <param name="pTexto">Texto</param>
        /// <param name="pTamanno">Tamaño de cadena deseado</param>
        /// <returns>Cadena ajustada</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private static string RellenaString(string pTexto,int pTamanno,char pRelleno)
        {
            // Pads on the right or truncates to exactly pTamanno characters. For example, ("abc",
            // 5, '-') gives "abc--" and ("abcdef", 4, ' ') gives "abcd".
            try
            {
                // String concatenation treats a null pTexto as empty, so null text yields a field
                // made entirely of padding.
                pTexto += "".PadLeft(pTamanno,pRelleno);
                return pTexto.Substring(0, pTamanno);
            }
            catch (Exception)
            {
                return "".PadLeft(pTamanno, pRelleno);
            }

        }

    }

    #endregion

}
