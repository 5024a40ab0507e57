/*
 * Runs the host transactions of the declaration process through the shared
 * HAPF00DeclaracionesValvator.comunica object, and turns their fixed-width replies into model
 * data. Each host call repeats one sequence: sign on with the stored user and palabra values, then
 * set the parameter string and a zero error, start the transaction, store the returned screen,
 * check GetError, let ControlErrores classify the screen header, and only then parse the screen
 * with fObtenerDatos or by character offsets. Replies go to Hapf00SalidaProcAlma objects, to the
 * family table through Hapf00Puente, to Modelo.DatosCarpeta, or to the database through
 * EscribeRegistro and NHibernate. The static fields parteEntera and parteDecimal are shared
 * between PosicionesDelDbl, which sets them, and EscribeRegistro, which reads them straight after
 * each call.
 */
namespace HAPF00.Logica
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using NHibernate;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.DAO;
    using FensaFen.Logica;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using Modelo = HAPF00.Negocio.Hapf00Declaraciones;

    /// <summary>
    /// Tratar todo lo relacionado con el host
    /// </summary>
    public static class HAPF00Host
    {
        /// <summary>
        /// Parte entera del campo decimal en tratamiento
        /// </summary>
        private static int parteEntera = 0;

        /// <summary>
        /// Parte decimal del campo decimal en tratamiento
        /// </summary>
        private static int parteDecimal = 0;

        /// <summary>
        /// Obtener datos Contribuyente
        /// </summary>
        /// <param name="datosResultado">Datos Resultado</param>
        /// <returns>ok/nok</returns>
        public static bool ObtenerDatosContribuyente(HAPF00.Negocio.Hapf00SalidaProcAlma datosResultado)
        {
            bool result = false;
            bool hayFamiliares = false;
            string strParametros = string.Empty;
            string auxTipoPagina = string.Empty;
            string datosContribuyente = string.Empty;
            
            string auxCodTecnico = string.Empty;
            string auxImagen = string.Empty;
            // Counts the family rows put into the request, which has ten 11-character slots. It is
            // reused later as the index of the reply block.
            int i = 0;

            try
            {
                // Each element is one row of the family table, held as a dictionary from field
                // name to value.
                Dictionary<string, object>[] datosFamiliares = HAPFUtilDiccionario.TablaCorrespondiente(Modelo.Carpeta00.thapf0FA);
                foreach (Dictionary<string, object> datosFamiliar in datosFamiliares)
                {
                    // A row is left out when CODDNI or CODREL gives zero through Val, because
                    // there is no person or relation to ask the host about.
                    if (HAPFUtilFunciones.Val(datosFamiliar["CODDNI"]) == 0 || HAPFUtilFunciones.Val(datosFamiliar["CODREL"]) == 0)
                    {
                        continue;
                    }

                    ////No se solicita el domicilio en las 1,4
                    if ((Modelo.ParametrosGenerales.OpcionDeclaracion != 1)
                     && (Modelo.ParametrosGenerales.OpcionDeclaracion != 4))
                    {
                        // For options other than 1 and 4, a row is sent only when
                        // DatosDomicilioVacios reports all of its address fields empty. Rows that
                        // already hold an address are skipped, so the host is asked only for
                        // addresses still missing.
                        if (!DatosDomicilioVacios(datosFamiliar))
                        {
                            continue;
                        }
                    }
                    
                    // The relation code is padded to two digits, so a 3 becomes "03". It closes
                    // each 11-character slot.
                    auxTipoPagina = datosFamiliar["CODREL"].ToString().PadLeft(2, '0');
                    
                    // Both branches call ComponerNif with the concatenate flag false, so no
                    // control character is added by that call. For letters other than "E" the slot
                    // is the letter plus eight number characters. For "E" it is the letter, seven
                    // number characters and one added space. Either way the NIF part is 9
                    // characters, plus 2 for the relation code.
                    if (datosFamiliar["LETNIF"].ToString() != "E")
                    {
                        auxImagen = ComponerNif(HAPFUtilFunciones.AjustarD(datosFamiliar["LETNIF"].ToString(), 1, "0"), HAPFUtilFunciones.AjustarD(datosFamiliar["CODDNI"].ToString(), 8, "0"), HAPFUtilFunciones.AjustarD(datosFamiliar["CODCTR"].ToString(), 1, " "), false);
                    }
                    else
                    {
                        auxImagen = ComponerNif(HAPFUtilFunciones.AjustarD(datosFamiliar["LETNIF"].ToString(), 1, "0"), HAPFUtilFunciones.AjustarD(datosFamiliar["CODDNI"].ToString(), 7, "0"), " ", false) + " ";
                    }

                    datosContribuyente += auxImagen + auxTipoPagina;
                    if (i == 10)
                    {
                        break;
                    }

                    i++;
                    hayFamiliares = true;
                }

                // When no row qualifies, the method returns true without signing on to the host.
                if (!hayFamiliares)
                {
                    result = true;
                    return result;
                }

                //// Añado blancos hasta 10 
                for (; i < 10; i++)
                {
                    datosContribuyente += new string(' ', 11);
                }

                auxCodTecnico = Modelo.CodTecnico.PadLeft(4, '0');
                // Request layout: the fixed "HP1704" prefix, the technical code padded to 4
                // characters, the slot block and the fixed "999999" trailer. ObtenerDatosDni uses
                // the same layout.
                strParametros = "HP1704" + auxCodTecnico + datosContribuyente + "999999";

                string usuario = HAPF00DeclaracionesValvator.comunica.GetUsuario;
                string palabra = HAPF00DeclaracionesValvator.comunica.GetPalabra;
                // The credentials are passed by reference from their stored values. A failed
                // sign-on closes communications and returns false.
                if (HAPF00DeclaracionesValvator.comunica.fBolEnviaSignOn(ref usuario, ref palabra))
                {
                    short codigoError = 0;
                    // Order matters here. The parameters and a zero error are stored, read back,
                    // and used to start the transaction. The returned screen is then stored
                    // through set_SetPantalla, so that ControlErrores and fObtenerDatos can read
                    // it through GetPantalla.
                    HAPF00DeclaracionesValvator.comunica.set_SetParametros(ref strParametros);
                    HAPF00DeclaracionesValvator.comunica.set_SetError(ref codigoError);
                    string parametrosEnviados = HAPF00DeclaracionesValvator.comunica.GetParametros;
                    codigoError = HAPF00DeclaracionesValvator.comunica.GetError;
                    string pantalla = HAPF00DeclaracionesValvator.comunica.fStrArrancarTransaccion(ref parametrosEnviados, ref codigoError);
                    HAPF00DeclaracionesValvator.comunica.set_SetPantalla(ref pantalla);
                }
                else
                {
                    HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                    return result;
                }

                // A nonzero GetError after the transaction closes communications and returns false
                // without reading the screen.
                if (HAPF00DeclaracionesValvator.comunica.GetError == 0)
                {
                    // ControlErrores returns 0 for success, 1 for any other host result code and 2
                    // for the HPA9/600 case. Cases 1 and 2 only close communications and leave
                    // result false.
                    switch (ControlErrores(datosResultado))
                    {
                        case 0:
                            {
                                result = true;
                                string pantallaDatos = HAPF00DeclaracionesValvator.comunica.GetPantalla;
                                // fObtenerDatos parses the stored screen. GetgMatrizDatos then
                                // exposes the field values in column 1, starting at row 1.
                                HAPF00DeclaracionesValvator.comunica.fObtenerDatos(ref pantallaDatos);

                                string[,] matrizDatos = HAPF00DeclaracionesValvator.comunica.GetgMatrizDatos;
                                HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();

                                // One row per table row, with 14 reply fields each. Field j of
                                // block i is read from matrix row i*14+j+1, so block 1 field 0
                                // comes from row 15. Rows from index 10 onward stay null.
                                string[,] matrizAux = new string[datosFamiliares.Count(), 14];
                                for (i = 0; i < datosFamiliares.Count(); i++)
                                {
                                    if (i >= 10)
                                    {
                                        continue;
                                    }

                                    for (int j = 0; j < 14; j++)
                                    {
                                        if (String.IsNullOrEmpty(matrizDatos[(i * 14) + j + 1, 1] ))
                                        {
                                            matrizAux[i, j] = string.Empty;
                                        }
                                        else
                                        {
                                            matrizAux[i, j] = matrizDatos[(i * 14) + j + 1, 1];
                                        }
                                    }
                                }

                                // i is reset so that it counts only the rows that reach the update
                                // below. The k-th such row then reads the k-th 14-field reply
                                // block, in the same order the slots were sent.
                                i = 0;
                                
                                // Clears the declaration state before numPer1 is set again from
                                // the returned data.
                                Modelo.Carpeta00.estado.BorrarEstado();
                                foreach (Dictionary<string, object> regFA in datosFamiliares)
                                {
                                    if (regFA["CODDNI"].ToString() == "0" || regFA["CODREL"].ToString() == "0")
                                    {
                                        continue;
                                    }

                                    ////No se solicita el domicilio en las 1,4
                                    if ((Modelo.ParametrosGenerales.OpcionDeclaracion != 1)
                                     && (Modelo.ParametrosGenerales.OpcionDeclaracion != 4))
                                    {
                                        if (!DatosDomicilioVacios(regFA))
                                        {
                                            continue;
                                        }
                                    }
                                    
                                    // APENOM is formed from the first three reply fields joined by
                                    // commas, for example "A", "B" and "C" give "A,B,C".
                                    Hapf00Puente.ModificarCampo("THAPF0FA", regFA, "APENOM", matrizAux[i, 0] + "," + matrizAux[i, 1] + "," + matrizAux[i, 2]);
                                    
                                    /////////////////////////////////
                                    ////Asigno el domicilio fiscal que habrá que mostrar y guardar una vez finalizada la declaración. 
                                    ///////////////////////////////// 
                                    if (System.Convert.ToInt16(regFA["NUMPER"], CultureInfo.CurrentCulture) < 3)
                                    {
                                        Modelo.Carpeta00.estado.numPer1 = System.Convert.ToInt16(regFA["NUMPER"], CultureInfo.CurrentCulture);
                                        Dictionary<string, object> registro = Hapf00Puente.Tabla(Modelo.Carpeta00.thapf0FA);
                                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "NOMPRO", matrizAux[i, 3]);
                                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "CODPOS", matrizAux[i, 4]);
                                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "NOMMUN", matrizAux[i, 5]);
                                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "NOMENT", matrizAux[i, 6]);
                                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "NOMCAL", matrizAux[i, 7]);
                                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "PORTAL", matrizAux[i, 8]);
                                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "LETPOR", matrizAux[i, 9]);
                                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "ESCALE", matrizAux[i, 10]);
                                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "PISO", matrizAux[i, 11]);
                                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "MANO", matrizAux[i, 12]);
                                        // A telephone of "0" from the host is stored as an empty
                                        // string.
                                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "NUMTEL", (matrizAux[i, 13] == "0" ? string.Empty : matrizAux[i, 13]));
                                    }

                                    i++;
                                }

                                break;
                            }

                        case 1:
                            {
                                HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                                result = false;
                                break;
                            }

                        // Case 2 has already set CodigoMensajeError to 200 and the error text
                        // inside ControlErrores.
                        case 2:
                            {
                                HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                                result = false;
                                break;
                            }
                    }
                }
                else
                {
                    HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                    return result;
                }

                return result;
            }
            catch (LogicaException)
            {
                // LogicaException passes through unchanged. Any other exception is wrapped in a
                // LogicaException, so callers see a single exception type.
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
        }

        /// <summary>
        /// Comprobar si el array viene vacio o no. 
        /// </summary>
        /// <param name="regFA">Datos del registro</param>
        /// <returns>true -> No cargar, viene vacio </returns>
        private static bool DatosDomicilioVacios(Dictionary<string, object> regFA)
        {
            // Returns true only when all eleven address fields turn into empty strings. A single
            // filled field, such as NUMTEL alone, gives false.
            bool datosVacios = false;

            if ((string.IsNullOrEmpty(regFA["NOMPRO"].ToString())) &&
                (string.IsNullOrEmpty(regFA["CODPOS"].ToString())) &&
                (string.IsNullOrEmpty(regFA["NOMMUN"].ToString())) &&
                (string.IsNullOrEmpty(regFA["NOMENT"].ToString())) &&
                (string.IsNullOrEmpty(regFA["NOMCAL"].ToString())) &&
                (string.IsNullOrEmpty(regFA["PORTAL"].ToString())) &&
                (string.IsNullOrEmpty(regFA["LETPOR"].ToString())) &&
                (string.IsNullOrEmpty(regFA["ESCALE"].ToString())) &&
                (string.IsNullOrEmpty(regFA["PISO"].ToString())) &&
                (string.IsNullOrEmpty(regFA["MANO"].ToString())) &&
                (string.IsNullOrEmpty(regFA["NUMTEL"].ToString())))
            {
                datosVacios = true;
            }

            return datosVacios;
        }

        /// <summary>
        /// Metodo para componer NIF
        /// </summary>
        /// <param name="pLetra">Letra del nif</param>
        /// <param name="pNumero">Numero del documento</param>
        /// <param name="pDigCtrl">Digito de control</param>
        /// <param name="pConcatenarDigCtrl">Concatenar el digito de control (booleano)</param>
        /// <returns>NIF compuesto</returns>
        public static string ComponerNif(string pLetra, string pNumero, string pDigCtrl, bool pConcatenarDigCtrl)
        {
            string nifCompuesto = string.Empty;

            // The letter is compared in upper case under the current culture, but it is kept in
            // the result exactly as passed.
            switch (pLetra.ToUpper(CultureInfo.CurrentCulture))
            {
                case "X":
                case "K":
                case "L":
                case "M":
                case "Y":
                case "Z":
                    // For these letters the number is trimmed and left-padded with zeros to 8. For
                    // example, "X" and " 123" give "X00000123".
                    nifCompuesto = pLetra + pNumero.Trim().PadLeft(8, '0');
                    break;
                default:
                    // Any other letter is joined to the number as given, with no trimming or
                    // padding.
                    nifCompuesto = pLetra + pNumero;
                    break;
            }

            // The control character is added only when asked. For example, "Y", "1234567", "Z" and
            // true give "Y01234567Z".
            if (pConcatenarDigCtrl)
            {
                nifCompuesto += pDigCtrl;
            }

            return nifCompuesto;
        }

        /// <summary>
        /// Metodo para controlar los errores en las transacciones 
        /// </summary>
        /// <param name="datosResultado">Datos Resultado</param>
        /// <returns>0 -> OK</returns>
        public static int ControlErrores(HAPF00.Negocio.Hapf00SalidaProcAlma datosResultado)
        {
            short Resultado = 0;
            // Characters 7 to 9 of the trimmed screen hold the host result code. The Substring
            // calls below need at least 80 characters after trimming; a shorter screen makes them
            // throw ArgumentOutOfRangeException.
            string auxTransaccion = HAPF00DeclaracionesValvator.comunica.GetPantalla.Trim().Substring(7, 3);

            // An HPA9 screen with code "600" copies characters 10 to 79 as the error text, sets
            // message 200 and returns 2.
            if (auxTransaccion == "600" && HAPF00DeclaracionesValvator.comunica.GetPantalla.Trim().Substring(0, 4) == "HPA9")
            {
                datosResultado.TextoError = HAPF00DeclaracionesValvator.comunica.GetPantalla.Trim().Substring(10, 70);
                datosResultado.CodigoMensajeError = 200;
                Resultado = 2;
            }
            else if (auxTransaccion != "000")
            {
                datosResultado.TextoError = HAPF00DeclaracionesValvator.comunica.GetPantalla.Trim().Substring(10, 70);
                Resultado = 1;
            }

            return Resultado;
        }

        /// <summary>
        /// Obtener datos por NIF 
        /// </summary>
        /// <param name="pDni">NIF</param>
        /// <param name="datosResultado">Datos a devolver</param>
        /// <returns>ok/nok</returns>
        public static bool ObtenerDatosDni(string pDni, HAPF00.Negocio.Hapf00SalidaProcAlma datosResultado)
        {
            bool result = false;
            string Letra = string.Empty;
            string Dni = string.Empty;
            string DigCtrl = string.Empty;
            string strNif = string.Empty;

            // ValidarDniCif splits the input into letter, number and control by reference. Results
            // 1 to 3 set message 295 and return false before any host contact.
            int iValidarDni = Hapf00UtilFuncionesGenerales.ValidarDniCif(pDni, ref Letra, ref Dni, ref DigCtrl, ref strNif);
            switch (iValidarDni)
            {
                case 1:
                case 2:
                case 3:
                    datosResultado.CodigoMensajeError = 295;    // NIF/CIF no válido 
                    return result;
            }

            // The composed NIF is followed by a space and eleven blanks, to fill the request after
            // the single filled slot.
            strNif = Hapf00UtilFuncionesGenerales.ComponerNif(Letra, Dni, DigCtrl, false) + " " + string.Empty.PadRight(11);
            string auxCodTecnico = Modelo.CodTecnico.PadLeft(4, '0');

            string parametros = "HP1704" + auxCodTecnico + strNif + "999999";

            string usuario = HAPF00DeclaracionesValvator.comunica.GetUsuario;
            string palabra = HAPF00DeclaracionesValvator.comunica.GetPalabra;
            if (HAPF00DeclaracionesValvator.comunica.fBolEnviaSignOn(ref usuario, ref palabra))
            {
                short codigoError = 0;
                HAPF00DeclaracionesValvator.comunica.set_SetParametros(ref parametros);
                HAPF00DeclaracionesValvator.comunica.set_SetError(ref codigoError);
                string parametrosEnviados = HAPF00DeclaracionesValvator.comunica.GetParametros;
                codigoError = HAPF00DeclaracionesValvator.comunica.GetError;
                string pantalla = HAPF00DeclaracionesValvator.comunica.fStrArrancarTransaccion(ref parametrosEnviados, ref codigoError);
                HAPF00DeclaracionesValvator.comunica.set_SetPantalla(ref pantalla);
            }
            else
            {
                HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                return result;
            }

            // There is no try/catch in this method, so exceptions from the communication object or
            // the matrix reach the caller unwrapped.
            if (HAPF00DeclaracionesValvator.comunica.GetError == 0)
            {
                switch (ControlErrores(datosResultado))
                {
                    case 0:
                        {
                            result = true;

                            string pantallaDatos = HAPF00DeclaracionesValvator.comunica.GetPantalla;
                            HAPF00DeclaracionesValvator.comunica.fObtenerDatos(ref pantallaDatos);

                            // Datos a cargar 
                            string[,] matrizDatos = HAPF00DeclaracionesValvator.comunica.GetgMatrizDatos;
                            // Always copies ten blocks of 14 fields, whatever the number of
                            // entries requested. Empty or null values become empty strings, and
                            // the whole 10x14 array is returned in DatosResultado.
                            string[,] matrizAux = new string[10, 14];
                            for (short i = 0; i < 10; i++)
                            {
                                for (short j = 0; j < 14; j++)
                                {
                                    if (string.IsNullOrEmpty(matrizDatos[(i * 14) + j + 1, 1]))
                                    {
                                        matrizAux[i, j] = string.Empty;
                                    }
                                    else
                                    {
                                        matrizAux[i, j] = matrizDatos[(i * 14) + j + 1, 1];
                                    }
                                }
                            }

                            datosResultado.DatosResultado = matrizAux;

                            HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                            break;
                        }

                    // Cases 1 and 2 close communications and return false, with the error text
                    // already set by ControlErrores.
                    case 1:
                        {
                            HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                            break;
                        }

                    case 2:
                        {
                            HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                            break;
                        }
                }
            }
            else
            {
                HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                return result;
            }

            return result;
        }

        /// <summary>
        /// Escribe un registro 
        /// </summary>
        /// <param name="pNombreTabla">Nombre de la tabla</param>
        /// <param name="pContenido">Datos a Escribir</param>
        /// <returns>ok/nok</returns>
        public static bool EscribeRegistro(string pNombreTabla, string pContenido)
        {
            int i;
            // Widths in characters by field type: 5 for type 2, 10 for type 3, 10 for a DATE text
            // field, and one extra character added to sized text fields that carry other
            // validation text, and to decimals.
            int longitudDelCampo = 10;
            int longitudDeloNumerico = 5;
            int longitudDelFecha = 10;
            int longitudDelLogico = 1;
            // longitud is the running end offset of the current field and inicio its start. Each
            // field is the slice from inicio to longitud.
            int longitud = 0, inicio = 0;
            int marcaLetraNif = 0;
            string registro = string.Empty;

            string pValor = string.Empty;
            string tema = string.Empty;
            object instancia;

            try
            {
                longitud = 0;
                inicio = 0;
                marcaLetraNif = 0;
                registro = string.Empty;
                pValor = string.Empty;
                tema = string.Empty;
                parteEntera = 0;
                parteDecimal = 0;

                // ComunRepository.ObtenerTipo maps the table name to an entity type, and a new
                // instance of it is created with its parameterless constructor.
                instancia = Activator.CreateInstance(ComunRepository.ObtenerTipo(pNombreTabla));
                // The field definitions are read from the first dictionary of the first element,
                // in order, with InforCampo values. Their order must match the order of the fields
                // in pContenido.
                Collection<Dictionary<string, object>[]> estructura = Modelo.ParametrosGenerales.DefCarpeta.GetTabla(pNombreTabla);
                for (i = 0; i < estructura[0][0].Count; i++)
                {
                    InforCampo campo = (InforCampo)estructura[0][0].ElementAt(i).Value;
                    string nombreCampo = HAPFUtilFunciones.fNombresSegunFXCop(campo.Nombre);

                    // The property is matched to the adjusted field name without regard to case. A
                    // field with no matching property leaves pi null, so SetValue below throws and
                    // the catch wraps that in LogicaException.
                    PropertyInfo pi = instancia.GetType().GetProperties().Where(p => p.Name.ToUpper() == nombreCampo.ToUpper()).FirstOrDefault();
                    // Reset for every field, so that the comma insertion and the LETRANIF rule
                    // apply only to the field that set them.
                    parteEntera = 0;
                    parteDecimal = 0;
                    marcaLetraNif = 0;
                    switch (System.Convert.ToInt16(campo.Tipo))
                    {
                        case 2:
                            longitud = longitud + longitudDeloNumerico;
                            break;
                        case 3:
                            longitud = longitud + longitudDelCampo;
                            break;
                        case 130:
                            if (string.IsNullOrEmpty(campo.ValidationText.Trim()))
                            {
                                // Text with no validation text, or with LETRANIF, takes exactly
                                // its Size. DATE takes 10. Any other validation text takes Size
                                // plus one.
                                longitud = longitud + System.Convert.ToInt32(campo.Size);
                            }
                            else if (campo.ValidationText.Trim() == "LETRANIF")
                            {
                                longitud = longitud + System.Convert.ToInt32(campo.Size);
                                marcaLetraNif = 1;
                            }
                            else if (campo.ValidationText.Trim().ToUpper() == "DATE")
                            {
                                longitud = longitud + longitudDelFecha;
                            }
                            else
                            {
                                longitud = longitud + longitudDelLogico + System.Convert.ToInt32(campo.Size);
                            }

                            break;
                        case 5:
                            // PosicionesDelDbl sets the shared parteEntera and parteDecimal from
                            // the format text. The decimal width is 1 plus both parts.
                            PosicionesDelDbl(campo.ValidationText);
                            longitud = longitud + longitudDelLogico + parteEntera + parteDecimal;
                            break;
                        case 4:
                            // Type 4 adds no width, so its slice is empty and it is stored as an
                            // empty string through the default branch below.
                            break;
                    }

                    // Worked example for type 5 with format "9,2": the width is 1+7+2=10. The
                    // slice "   0012345" trims to "0012345", and the comma goes before the last
                    // two digits, giving "00123,45".
                    pValor = pContenido.Substring(inicio, longitud - inicio).Trim();
                    if (parteDecimal > 0)
                    {
                        pValor = pValor.Substring(0, pValor.Length - parteDecimal) + "," + pValor.Substring(pValor.Length - parteDecimal);
                    }

                    inicio = longitud;
                    if (marcaLetraNif == 1)
                    {
                        // A LETRANIF field whose host value is "0" is stored as a single space.
                        if (pValor.Trim() == "0")
                        {
                            pValor = " ";
                        }
                    }

                    // ArreglarDNIdelHost receives the previous field's final value as context, or
                    // an empty string for the first field. A return of "VACIO" leaves pValor
                    // unchanged.
                    if (i > 0)
                    {
                        tema = HAPFUtilEnvioDatosHost.ArreglarDNIdelHost(pValor, pNombreTabla, campo.Nombre, registro);
                    }
                    else
                    {
                        tema = HAPFUtilEnvioDatosHost.ArreglarDNIdelHost(pValor, pNombreTabla, campo.Nombre, string.Empty);
                    }

                    if (tema != "VACIO")
                    {
                        pValor = tema;
                    }

                    if (pNombreTabla == "THAPF0TL" && campo.Nombre == "TEXTOC")
                    {
                        // In the TEXTOC field of THAPF0TL, each "*" from the host is turned into
                        // "@".
                        pValor = pValor.Replace("*", "@");
                    }

                    switch (System.Convert.ToInt16(campo.Tipo))
                    {
                        case 2:
                            pi.SetValue(instancia, System.Convert.ToInt32(pValor), null);
                            break;
                        case 3:
                            pi.SetValue(instancia, System.Convert.ToInt32(pValor), null);
                            break;
                        case 130:
                            pi.SetValue(instancia, System.Convert.ToString(pValor), null);
                            break;
                        case 5:
                            pi.SetValue(instancia, System.Convert.ToDouble(pValor), null);
                            break;
                        default:
                            pi.SetValue(instancia, System.Convert.ToString(pValor), null);
                            break;
                    }

                    // Keeps this field's final value for the next field's ArreglarDNIdelHost call.
                    registro = pValor;
                }

                // The filled entity is saved or updated in the "BdDatosRentaPatri" database inside
                // one transaction. If saving throws, the transaction is disposed without Commit.
                // The method only returns true; every failure surfaces as a LogicaException.
                GestorBase gestor = new GestorBase("A");
                using (ISession sesion = gestor.GetSession("BdDatosRentaPatri"))
                {
                    using (ITransaction transaccion = sesion.BeginTransaction())
                    {
                        gestor.MethodSaveOrUpdate(instancia, sesion);
                        transaccion.Commit();
                    }
                }

                return true;
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
        }

        /// <summary>
        /// Controlar los campos decimales y 
        /// posiciones entera/decimales
        /// </summary>
        /// <param name="pTextoFormato">Texto del Formato</param>
        private static void PosicionesDelDbl(string pTextoFormato)
        {
            string textoFormato = string.Empty;
            int pos = 0;
            parteEntera = 0;
            parteDecimal = 0;

            textoFormato = pTextoFormato.Trim();
            // The format is read as "total,decimals". For example, "9,2" gives parteEntera 9-2=7
            // and parteDecimal 2. Without a comma the whole number is the integer part and there
            // are no decimals.
            pos = textoFormato.IndexOf(",");
            if (pos != -1)
            {
                parteEntera = System.Convert.ToInt32(HAPFUtilFunciones.Val(textoFormato.Substring(0, pos)), CultureInfo.InvariantCulture);
                parteDecimal = System.Convert.ToInt32(HAPFUtilFunciones.Val(textoFormato.Substring(pos + 1)), CultureInfo.InvariantCulture);
                parteEntera = parteEntera - parteDecimal;
            }
            else
            {
                parteEntera = System.Convert.ToInt32(HAPFUtilFunciones.Val(textoFormato), CultureInfo.InvariantCulture);
                parteDecimal = 0;
            }
        }

        /// <summary>
        /// Calcula Longitud y Numero de Registro 
        /// </summary>
        /// <param name="pTabla">Tabla</param>
        /// <param name="pNombreTabla">Nombre de Tabla</param>
        /// <returns>Longitud del registro y numero de registros</returns>
        public static int[] CalculaLongitudyNumerodeRegistro(DataTable pTabla, string pNombreTabla)
        {
            int[] auxRecorrido = new int[2];

            int i;
            int longitudDelCampo = 10;
            int longitudDeloNumerico = 5;
            int longitudDelFecha = 10;
            int longitudDelLogico = 1;
            int pos = 0;
            int longitud, tamanyo;

            longitud = 0;
            tamanyo = 0;

            // Uses the same field definitions and widths as EscribeRegistro to give the length of
            // one record of the table.
            Collection<Dictionary<string, object>[]> auxDef = Modelo.ParametrosGenerales.DefCarpeta.GetTabla(pNombreTabla);

            for (i = 0; i < auxDef[0][0].Count(); i++)
            {
                InforCampo campo = (InforCampo)auxDef[0][0].ElementAt(i).Value;

                switch (System.Convert.ToInt16(campo.Tipo, CultureInfo.InvariantCulture))
                {
                    case 2:
                        tamanyo = longitudDeloNumerico;
                        break;
                    case 3:
                        tamanyo = longitudDelCampo;
                        break;
                    case 130:
                        // Unlike EscribeRegistro, a null ValidationText is tested here before Trim
                        // is called.
                        if (string.IsNullOrEmpty(campo.ValidationText) || campo.ValidationText.Trim() == "LETRANIF")
                        {
                            tamanyo = System.Convert.ToInt32(campo.Size, CultureInfo.InvariantCulture);
                        }
                        else if (campo.ValidationText.Trim().ToUpper() == "DATE")
                        {
                            tamanyo = longitudDelFecha;
                        }
                        else
                        {
                            tamanyo = longitudDelLogico + System.Convert.ToInt32(campo.Size, CultureInfo.InvariantCulture);
                        }

                        break;
                    case 5:
                        // Counts 1 plus the number before the comma. With "9,2" that is 10, the
                        // same width EscribeRegistro gets from 1+7+2, because that number already
                        // includes the decimals.
                        pos = campo.ValidationText.IndexOf(',');
                        var parteEntera = System.Convert.ToInt32(HAPFUtilFunciones.Val(campo.ValidationText.Substring(0, pos)), CultureInfo.InvariantCulture);
                        tamanyo = longitudDelLogico + parteEntera;
                        break;
                    case 4:
                        break;
                }

                longitud = longitud + tamanyo;
            }

            // The result holds the record length and the DataTable row count, at the positions
            // given by the eTr values.
            auxRecorrido[(int)HAPF00.Negocio.Datos.eTr.Longitud] = longitud;
            auxRecorrido[(int)HAPF00.Negocio.Datos.eTr.NumeroRegistro] = pTabla.Rows.Count;
            return auxRecorrido;
        }

        /// <summary>
        /// Envía a la transaccion Host y 
        /// devuelve las carpetas relativas a un NIF
        /// </summary>
        /// <param name="pTransaccion">Transacción</param>
        /// <param name="pTipoConsulta">Tipo Consulta</param>
        /// <param name="pParametros">Parametros</param>
        /// <param name="pDatosSalida">Datos Resultado</param>
        /// <returns>ok/nok</returns>
        public static bool CarpetasDNI(string pTransaccion, string pTipoConsulta, string pParametros, HAPF00.Negocio.Hapf00SalidaProcAlma pDatosSalida)
        {
            bool result = false;
            string Registro = string.Empty;
            string pagina = string.Empty;
            string pRestoRegistros = string.Empty;
            int pos1 = 0;
            int pCont = 0;

            int pNumeroRegistros = 0;
            int tamanyo = 0;
            int ordinal = 0;
            int itabla = 0;

            string ictaanterior = "00";
            string pCodigoTabla = string.Empty;
            string pRegistroTabla = string.Empty;
            string contenidoRegistro = string.Empty;
            string strParametros = string.Empty;

            try
            {
                // HPA3 starts a new folder list in Modelo.DatosCarpeta and fills it, instead of
                // writing records to the database.
                if (pTransaccion == "HPA3")
                {
                    Modelo.DatosCarpeta = new Collection<HAPF00DatosCarpeta>();
                }

                itabla = 0;
                ordinal = 0;
                pCont = 0;
                ictaanterior = "00";
                // Reads the reply page by page until a page ends with "@@@". The two-character
                // ictaanterior from each page is sent in the next request.
                do
                {
                    string usuario = HAPF00DeclaracionesValvator.comunica.GetUsuario;
                    string palabra = HAPF00DeclaracionesValvator.comunica.GetPalabra;
                    if (HAPF00DeclaracionesValvator.comunica.fBolEnviaSignOn(ref usuario, ref palabra))
                    {
                        // Request layout: transaction, query type, caller parameters and the
                        // two-digit page marker, which is "00" on the first request.
                        strParametros = pTransaccion + pTipoConsulta + pParametros + ictaanterior.PadLeft(2, '0');
                        short codigoError = 0;
                        HAPF00DeclaracionesValvator.comunica.set_SetParametros(ref strParametros);
                        HAPF00DeclaracionesValvator.comunica.set_SetError(ref codigoError);
                        string parametrosEnviados = HAPF00DeclaracionesValvator.comunica.GetParametros;
                        codigoError = HAPF00DeclaracionesValvator.comunica.GetError;
                        string pantalla = HAPF00DeclaracionesValvator.comunica.fStrArrancarTransaccion(ref parametrosEnviados, ref codigoError);
                        HAPF00DeclaracionesValvator.comunica.set_SetPantalla(ref pantalla);
                    }
                    else
                    {
                        HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                        return false;
                    }

                    if (HAPF00DeclaracionesValvator.comunica.GetError == 0)
                    {
                        int auxControlErroes = ControlErrores(pDatosSalida);
                        // A host error closes communications and returns false, even if earlier
                        // pages were already stored.
                        if ((auxControlErroes == 1) || (auxControlErroes == 2))
                        {
                            HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                            return false;
                        }

                        result = true;
                        pagina = HAPF00DeclaracionesValvator.comunica.GetPantalla.Trim();
                        // The page is trimmed and its last four characters are dropped before
                        // parsing.
                        pagina = pagina.Substring(0, pagina.Length - 4).Trim();
                        HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();

                        if (pTransaccion.ToUpper() == "HPA4" && pTipoConsulta == "61")
                        {
                            // For HPA4 with query type 61, a "001" at characters 11 to 13 sets
                            // message 289 and processing still goes on.
                            if (pagina.Substring(11, 3) == "001")
                            {
                                pDatosSalida.CodigoMensajeError = 289;
                            }
                        }

                        // An empty page ends the loop, and the method returns true.
                        if (string.IsNullOrEmpty(pagina.Trim()))
                        {
                            break;
                        }

                        // Characters 133 and 134 hold the marker for the next request, and the
                        // table segments start at 135.
                        ictaanterior = pagina.Substring(133, 2);
                        pRestoRegistros = pagina;
                        Registro = pRestoRegistros.Substring(135);    //// Quitamos cabecera del mensaje 
                        pNumeroRegistros = 0;
                        pos1 = 0;
                        // Segments end with "|", the last one with "]" or "@@@". When none of
                        // these is found, message 290 is set.
                        while (pNumeroRegistros > -1)
                        {
                            pNumeroRegistros = Registro.IndexOf("|", pos1);
                            if (pNumeroRegistros == -1)
                            {
                                pNumeroRegistros = Registro.IndexOf("]", pos1);
                                if (pNumeroRegistros == -1)
                                {
                                    pNumeroRegistros = Registro.IndexOf("@@@", pos1);
                                    if (pNumeroRegistros == -1)
                                    {
                                        pDatosSalida.CodigoMensajeError = 290;
                                    }
                                }
                            }

                            pRegistroTabla = Hapf00UtilFuncionesGenerales.ObtenerSubstring(Registro, pos1, pNumeroRegistros);
                            // Each segment starts with an 8-character table code, a 4-digit record
                            // size and a 4-digit record count. Records begin at offset 16.
                            pCodigoTabla = pRegistroTabla.Substring(0, 8);
                            tamanyo = System.Convert.ToInt32(pRegistroTabla.Substring(8, 4), CultureInfo.InvariantCulture);
                            itabla = System.Convert.ToInt32(pRegistroTabla.Substring(12, 4), CultureInfo.InvariantCulture);
                            ordinal = 1;
                            while (ordinal <= itabla)
                            {
                                if (pCont == 0)
                                {
                                    pCont = 16;
                                }

                                // Each record is followed by one separator character. With size
                                // 20, the first record is characters 16 to 35 with its separator
                                // at 36, and the second is 37 to 56.
                                contenidoRegistro = pRegistroTabla.Substring(pCont, tamanyo);
                                pCont = pCont + tamanyo + 1;

                                string caracter = string.Empty;
                                caracter = Hapf00UtilFuncionesGenerales.ObtenerSubstring(pRegistroTabla, pCont - 1, 1);
                                // A record other than the last that is not followed by "@", "|" or
                                // "]" sets message 290 and stops reading that segment.
                                if ((caracter != "@" && caracter != "|" && caracter != "]") && !(ordinal == itabla))
                                {
                                    pDatosSalida.CodigoMensajeError = 290;
                                    break;
                                }

                                if (pTransaccion == "HPA3")
                                {
                                    // For HPA3 only THAPF0CP records are used, and they are added
                                    // to the folder list. Every other transaction writes each
                                    // record through EscribeRegistro.
                                    if (pCodigoTabla.ToUpper() == "THAPF0CP")
                                    {
                                        EscribeEnColeccion(Modelo.DatosCarpeta, contenidoRegistro);
                                    }
                                }
                                else
                                {
                                    if (!EscribeRegistro(pCodigoTabla, contenidoRegistro))
                                        return false;
                                }

                                ordinal++;
                            }

                            // Moves past this segment's separator. Reading stops when the rest,
                            // from that separator, trims to "@@@" or "]".
                            pCont = 0;
                            pos1 = pNumeroRegistros + 1;
                            if (Registro.Substring(pNumeroRegistros).Trim() == "@@@" || Registro.Substring(pNumeroRegistros).Trim() == "]")
                            {                                
                                break;
                            }
                        }

                        // Every request after the first uses query type "66".
                        pTipoConsulta = "66";
                    }
                    else
                    {
                        HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                        return false;
                    }
                } while (pRestoRegistros.Substring(pRestoRegistros.Length - 3) != "@@@");
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }

            return result;
        }

        /// <summary>
        /// Desmarca en el host la carpeta actual y, si se informa, la carpeta anterior
        /// </summary>
        /// <param name="pLetFam">Letra fiscal</param>
        /// <param name="pDniFam">Numero DNI</param>
        /// <param name="pCtrFam">Control del DNI</param>
        /// <param name="pNumCarpetaAnterior">Numero de Carpeta anterior</param>
        /// <returns>ok/nok</returns>
        public static bool DesmarcarRenta(string pLetFam, string pDniFam, string pCtrFam, string pNumCarpetaAnterior)
        {
            bool result = false;
            string NifCompuesto;
            string strParametros;

            try
            {
                // In consultation mode nothing is sent to the host and the method reports success.
                if (Modelo.ParametrosGenerales.ESConsulta)
                    return true;

                // Composes the NIF with the control character included, as these requests need it.
                NifCompuesto = Hapf00UtilFuncionesGenerales.ComponerNif(pLetFam, pDniFam, pCtrFam, true);

                string usuario = HAPF00DeclaracionesValvator.comunica.GetUsuario;
                string palabra = HAPF00DeclaracionesValvator.comunica.GetPalabra;
                if (HAPF00DeclaracionesValvator.comunica.fBolEnviaSignOn(ref usuario, ref palabra))
                {
                    // Request: "HPAH03", the NIF, the current year, the current folder number from
                    // estado and a final "M".
                    strParametros = "HPAH03" + NifCompuesto + HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.InvariantCulture) + Modelo.Carpeta00.estado.numCar + "M";
                    short codigoError = 0;
                    HAPF00DeclaracionesValvator.comunica.set_SetParametros(ref strParametros);
                    HAPF00DeclaracionesValvator.comunica.set_SetError(ref codigoError);
                    string parametrosEnviados = HAPF00DeclaracionesValvator.comunica.GetParametros;
                    codigoError = HAPF00DeclaracionesValvator.comunica.GetError;
                    string pantalla = HAPF00DeclaracionesValvator.comunica.fStrArrancarTransaccion(ref parametrosEnviados, ref codigoError);
                    HAPF00DeclaracionesValvator.comunica.set_SetPantalla(ref pantalla);

                    // A second request with the same layout is sent for the previous folder, but
                    // only when its number gives nonzero through Val.
                    if (HAPFUtilFunciones.Val(pNumCarpetaAnterior) != 0)
                    {
                        strParametros = "HPAH03" + NifCompuesto + HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.InvariantCulture) + pNumCarpetaAnterior + "M";
                        codigoError = 0;
                        HAPF00DeclaracionesValvator.comunica.set_SetParametros(ref strParametros);
                        HAPF00DeclaracionesValvator.comunica.set_SetError(ref codigoError);
                        parametrosEnviados = HAPF00DeclaracionesValvator.comunica.GetParametros;
                        codigoError = HAPF00DeclaracionesValvator.comunica.GetError;
                        pantalla = HAPF00DeclaracionesValvator.comunica.fStrArrancarTransaccion(ref parametrosEnviados, ref codigoError);
                        HAPF00DeclaracionesValvator.comunica.set_SetPantalla(ref pantalla);
                    }

                    // Neither reply is checked through GetError or ControlErrores, so result here
                    // only reflects whether sign-on succeeded.
                    result = true;
                }
                else
                {
                    result = false;
                }

                HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }

            return result;
        }

        /// <summary>
        /// Escribe en la colección de carpetas la información del registro
        /// </summary>
        /// <param name="pDatosCarpeta">Datos de la Carpeta</param>
        /// <param name="pContenidoRegistro">Registro de la tabla</param>
        private static void EscribeEnColeccion(Collection<HAPF00DatosCarpeta> pDatosCarpeta, string pContenidoRegistro)
        {
            string resto = string.Empty;

            string letraaux = string.Empty;
            string dniaux = string.Empty;
            string ctraux = string.Empty;
            string apaaux = string.Empty;

            // Characters from offset 140 on hold one-character and five-character flags. The
            // record must be at least 150 characters long for the Substring calls below.
            resto = pContenidoRegistro.Substring(140);
            HAPF00DatosCarpeta carpeta = new HAPF00DatosCarpeta();
            // Ejerano and NumCar come from the trimmed record, so leading spaces move them. All
            // the other fields use fixed offsets in the untrimmed record.
            carpeta.Ejerano = pContenidoRegistro.Trim().Substring(0, 4);
            carpeta.NumCar = pContenidoRegistro.Trim().Substring(0, 17);
            // The 10 characters from offset 18 are passed to ValidarDniCif, and only its fifth,
            // by-reference result is kept, as CodNif.
            Hapf00UtilFuncionesGenerales.ValidarDniCif(pContenidoRegistro.Substring(18, 10), ref dniaux, ref letraaux, ref ctraux, ref apaaux);
            carpeta.CodNif = apaaux;
            carpeta.FecEnv = FormatearFecha(pContenidoRegistro.Substring(39, 10));
            carpeta.NumPue = pContenidoRegistro.Substring(34, 5);
            carpeta.FecPre = FormatearFecha(pContenidoRegistro.Substring(49, 10));
            carpeta.FecVue = FormatearFecha(pContenidoRegistro.Substring(59, 10));

            // Characters 90 to 107 are trimmed and left-padded with zeros to 17.
            carpeta.NumCarP = pContenidoRegistro.Substring(90, 18).Trim().PadLeft(17, '0');
            carpeta.Apaini = resto.Substring(0, 1);
            carpeta.SinHos = resto.Substring(1, 1);
            carpeta.CodTea = resto.Substring(2, 5);
            carpeta.Sttanu = resto.Substring(7, 1);
            carpeta.SttSal = resto.Substring(8, 1);
            carpeta.TieneDoc = resto.Substring(9, 1);

            pDatosCarpeta.Add(carpeta);
        }

        /// <summary>
        /// Fecha Formateada
        /// </summary>
        /// <param name="fecha">Fecha sin formateo</param>
        /// <returns>Fecha formateada</returns>
        public static string FormatearFecha(string fecha)
        {
            try
            {
                string auxFecha = string.Empty;
                // The sentinel value becomes an empty string. Any other value is expected as
                // year-month-day at fixed offsets.
                if (fecha == "0001-01-01")
                {
                    auxFecha = string.Empty;
                }
                else
                {
                    // Reorders characters 8-9, 5-6 and 0-3 with hyphens, so year-month-day comes
                    // back as day-month-year. Input shorter than 10 characters throws.
                    auxFecha = fecha.Substring(8, 2) + "-" + fecha.Substring(5, 2) + "-" + fecha.Substring(0, 4);
                }

                return auxFecha;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message adds the location and
                // the text HAPFUtilTratamientoErrores.Error gives for the input.
                throw new Exception(ex.Message + Environment.NewLine + "Hapf00Host.FormatearFecha@@" + HAPFUtilTratamientoErrores.Error(fecha));
            }
        }

        /// <summary>
        /// Retorna el valor correspondiente a la opcion de declaración seleccionada
        /// </summary>
        /// <returns>String con el valor de la opcion seleccionada</returns>
        public static string ObtenerOpcion()
        {
            string valor = string.Empty;

            try
            {
                // Options 2 to 7 map to query codes "62", "61", "65", "64", "63" and "60". Any
                // other option, including 1, gives an empty string.
                switch (Modelo.ParametrosGenerales.OpcionDeclaracion)
                {
                    case 2:
                        valor = "62";
                        break;

                    case 3:
                        valor = "61";
                        break;

                    case 4:
                        valor = "65";
                        break;

                    case 5:
                        valor = "64";
                        break;

                    case 6:
                        valor = "63";
                        break;
                    
                    case 7:
                        valor = "60";
                        break;
                }
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }

            return valor;
        }

        /// <summary>
        /// Compone la cadena para poder invocar la transacción
        /// </summary>
        /// <param name="pstrLetDni">Letra DNI</param>
        /// <param name="pstrCodDNI">Codigo DNI</param>
        /// <param name="pstrCodCtr">Caracter DNI</param>
        /// <param name="pstrMotPasePc">Motivo pase a producción</param>
        /// <returns>Cadena compuesta</returns>
        public static string ObtenerCadena(string pstrLetDni, string pstrCodDNI, string pstrCodCtr, string pstrMotPasePc)
        {
            string cadena = string.Empty;

            try
            {
                // Clears the declaration state before estado.numCar is read below, so the folder
                // part depends on what BorrarEstado leaves there.
                Modelo.Carpeta00.estado.BorrarEstado();

                if (pstrLetDni != "E")
                {
                    // Layout: a fixed 10-character date literal, the technical code padded to 4,
                    // the reason padded to 4 or "0000" when blank, the current year, the letter, 8
                    // number characters, the control character, the 17-digit folder number when
                    // set, and "0000".
                    cadena = "0001-01-01" +
                             Modelo.CodTecnico.PadLeft(4, '0') + (string.IsNullOrEmpty(pstrMotPasePc.Trim()) ? "0000" : pstrMotPasePc.PadLeft(4, '0')) + HAPFDeclaraciones.AnnyoActual.ToString() + pstrLetDni +
                             HAPFUtilFunciones.AjustarD(pstrCodDNI, 8, "0") + pstrCodCtr + (string.IsNullOrEmpty(Modelo.Carpeta00.estado.numCar.Trim()) ? "" : Modelo.Carpeta00.estado.numCar.PadLeft(17, '0')) + "0000";
                }
                else
                {
                    // For the "E" letter, the number is adjusted to 7 with '0' and then to 8 with
                    // a space through AjustarI, so the field keeps its 8-character width.
                    string dni = HAPFUtilFunciones.AjustarD(pstrCodDNI, 7, "0");
                    dni = HAPFUtilFunciones.AjustarI(dni, 8, " ");

                    cadena = "0001-01-01" +
                             Modelo.CodTecnico.PadLeft(4, '0') + (string.IsNullOrEmpty(pstrMotPasePc.Trim()) ? "0000" : pstrMotPasePc.PadLeft(4, '0')) + HAPFDeclaraciones.AnnyoActual.ToString() + pstrLetDni +
                             dni + pstrCodCtr + (string.IsNullOrEmpty(Modelo.Carpeta00.estado.numCar.Trim()) ? "" : Modelo.Carpeta00.estado.numCar.PadLeft(17, '0')) + "0000";
                }
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }

            return cadena;
        }

        /// <summary>
        /// Transacción borrar carpeta
        /// </summary>
        /// <param name="pLetFam">Letra fiscal </param>
        /// <param name="pDniFam">Número DNI</param>
        /// <param name="pCtrFam">Control</param>
        /// <param name="pCarpeta">Carpeta</param>
        /// <param name="datosResultado">Datos devolución</param>
        /// <returns>ok/nok</returns>
        public static bool TransBorrarCarpeta(string pLetFam, string pDniFam, string pCtrFam, string pCarpeta, HAPF00.Negocio.Hapf00SalidaProcAlma datosResultado)
        {
            bool result = false;
            string NifCompuesto = string.Empty;

            try
            {
                // Uses this class's ComponerNif with the control character appended.
                NifCompuesto = ComponerNif(pLetFam, pDniFam, pCtrFam, true);

                string usuario = HAPF00DeclaracionesValvator.comunica.GetUsuario;
                string palabra = HAPF00DeclaracionesValvator.comunica.GetPalabra;
                if (HAPF00DeclaracionesValvator.comunica.fBolEnviaSignOn(ref usuario, ref palabra))
                {
                    // Request: "HPA9" with function "02", a fixed date literal, the station number
                    // adjusted to 4 digits, "0000", the current year, the NIF, the folder and the
                    // fixed "000098" trailer.
                    string Parametros = "HPA9" + "02" + "0001-01-01" + 
                                        HAPFUtilFunciones.AjustarD(
                                            FensaFen.Negocio.HAPFParametros.Puesto.ToString(CultureInfo.InvariantCulture), 
                                            4, "0") +
                                        "0000" +
                                        HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.InvariantCulture) + NifCompuesto
                                        + pCarpeta + "000098";

                    short codigoError = 0;
                    HAPF00DeclaracionesValvator.comunica.set_SetParametros(ref Parametros);
                    HAPF00DeclaracionesValvator.comunica.set_SetError(ref codigoError);
                    string parametrosEnviados = HAPF00DeclaracionesValvator.comunica.GetParametros;
                    codigoError = HAPF00DeclaracionesValvator.comunica.GetError;
                    string pantalla = HAPF00DeclaracionesValvator.comunica.fStrArrancarTransaccion(ref parametrosEnviados, ref codigoError);
                    HAPF00DeclaracionesValvator.comunica.set_SetPantalla(ref pantalla);
                }
                else
                {
                    result = false;
                    HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                    return result;
                }

                if (HAPF00DeclaracionesValvator.comunica.GetError == 0)
                {
                    // Because this is an HPA9 transaction, a "600" reply is classified as 2 with
                    // message 200. Both error results return false.
                    int auxControlErroes = ControlErrores(datosResultado);
                    if ((auxControlErroes == 1) || (auxControlErroes == 2))
                    {
                        HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                        result = false;
                        return result;
                    }
                    else if (auxControlErroes == 0)
                    {
                        // Returns true only when both GetError and ControlErrores report no error.
                        result = true;
                        HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                        return result;
                    }
                }
                else
                {
                    result = false;
                    HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                }

                return result;
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
        }

        /// <summary>
        /// Obtener las imágenes registradas para un NIF
        /// </summary>
        /// <param name="pDni">NIF</param>
        /// <param name="pDatosSalida">Datos Resultado</param>
        /// <returns>true o false</returns>
        public static bool TransNImagen(string pDni, HAPF00.Negocio.Hapf00SalidaProcAlma pDatosSalida)
        {
            try
            {
                bool result = false;
                string usuario = HAPF00DeclaracionesValvator.comunica.GetUsuario;
                string palabra = HAPF00DeclaracionesValvator.comunica.GetPalabra;
                if (HAPF00DeclaracionesValvator.comunica.fBolEnviaSignOn(ref usuario, ref palabra))
                {
                    string pLetra = string.Empty;
                    string pNumero = string.Empty;
                    string pControl = string.Empty;
                    string pCadenaComprobada = string.Empty;
                    // The result of ValidarDniCif is not checked. Only the letter, number and
                    // control it fills by reference are used.
                    Hapf00UtilFuncionesGenerales.ValidarDniCif(pDni, ref pLetra, ref pNumero, ref pControl, ref pCadenaComprobada);
                    // The request carries the first six characters of PerIni minus 40000 and of
                    // PerFin. A value shorter than six characters makes Substring throw.
                    int i = HAPFParametros.PerIni - 40000;
                    string strParametros = "HPD804" + pLetra + HAPFUtilFunciones.AjustarD(pNumero, 8, "0") + pControl
                                                    + i.ToString(CultureInfo.InvariantCulture).Substring(0, 6) + HAPFParametros.PerFin.ToString(CultureInfo.InvariantCulture).Substring(0, 6);
                    short codigoError = 0;
                    HAPF00DeclaracionesValvator.comunica.set_SetParametros(ref strParametros);
                    HAPF00DeclaracionesValvator.comunica.set_SetError(ref codigoError);
                    string parametrosEnviados = HAPF00DeclaracionesValvator.comunica.GetParametros;
                    codigoError = HAPF00DeclaracionesValvator.comunica.GetError;
                    string pantalla = HAPF00DeclaracionesValvator.comunica.fStrArrancarTransaccion(ref parametrosEnviados, ref codigoError);
                    HAPF00DeclaracionesValvator.comunica.set_SetPantalla(ref pantalla);
                    if (HAPF00DeclaracionesValvator.comunica.GetError == 0)
                    {
                        int auxControlErroes = ControlErrores(pDatosSalida);
                        if (auxControlErroes == 0)
                        {
                            result = true;
                            string galeria = HAPF00DeclaracionesValvator.comunica.GetPantalla.Trim();
                            // Skips an 80-character header and drops the last three characters. An
                            // empty remainder means no images, and result stays true with
                            // DatosResultado untouched.
                            galeria = galeria.Substring(80, galeria.Length - 83);

                            if (!string.IsNullOrEmpty(galeria))
                            {
                                string pantallaDatos = HAPF00DeclaracionesValvator.comunica.GetPantalla;
                                HAPF00DeclaracionesValvator.comunica.fObtenerDatos(ref pantallaDatos);
                                string[,] matrizDatos = HAPF00DeclaracionesValvator.comunica.GetgMatrizDatos;
                                
                                Collection<Hapf00DatosImagen> registros = new Collection<Hapf00DatosImagen>();

                                // Each image takes 10 matrix rows, starting at indice+1. With an
                                // upper bound of 20, indice takes 0 and 10, which reads rows 1 to
                                // 10 and 11 to 20.
                                for (int indice = 0; indice < matrizDatos.GetUpperBound(0); indice += 10)
                                {
                                    Hapf00DatosImagen registro = new Hapf00DatosImagen();
                                    registro.NumeroCaida = matrizDatos[indice + 1, 1];
                                    registro.NumeroCaja = System.Convert.ToInt32(matrizDatos[indice + 2, 1], CultureInfo.InvariantCulture);
                                    // The date is parsed with the es-ES culture, whatever the
                                    // current culture is.
                                    registro.Fecha = System.Convert.ToDateTime(matrizDatos[indice + 3, 1], new CultureInfo("es-ES"));
                                    registro.Origen = matrizDatos[indice + 4, 1];
                                    registro.Anyo = System.Convert.ToInt16(matrizDatos[indice + 5, 1], CultureInfo.InvariantCulture);
                                    registro.Numero = System.Convert.ToInt32(matrizDatos[indice + 6, 1], CultureInfo.InvariantCulture);
                                    registro.Orden = System.Convert.ToInt16(matrizDatos[indice + 7, 1], CultureInfo.InvariantCulture);
                                    registro.Fichero = matrizDatos[indice + 8, 1];
                                    registro.Ejercicio = System.Convert.ToInt16(matrizDatos[indice + 9, 1], CultureInfo.InvariantCulture);
                                    // The first three characters of the path value are dropped.
                                    // Impuesto and Modelo are fixed to "PF" and 100 for every
                                    // image.
                                    registro.Ruta = matrizDatos[indice + 10, 1].Substring(3).Trim();
                                    registro.Impuesto = "PF";
                                    registro.Modelo = 100;
                                    registros.Add(registro);
                                }

                                pDatosSalida.DatosResultado = registros;
                            }
                        }
                    }
                }

                return result;
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
            finally
            {
                // Communications are closed on every path, including failed sign-on, host errors
                // and exceptions.
                HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
            }
        }
    }
}
