/*
 * Static helpers called from the declaration macros: wrappers around host stored procedures,
 * queries and updates on antecedent and folder tables, and validations and edits of the in-memory
 * folder tables. The in-memory routines share Hapf00Declaraciones.Carpeta00.estado as a cursor.
 * Each copies it to a local Estado, clears it, sets keys such as nomTabla, numPer1, numDec or
 * tipo, and lets Hapf00Puente read, change or delete the rows those keys select. It then copies
 * the saved state back, mostly in a finally block. LogicaException passes through and other
 * exceptions are wrapped in it, unless a routine reports them through TratamientoError and returns
 * a fallback value.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using System.Globalization;
using VelreLor.Negocio;
using FensaFen.Logica;
using FensaFen.Utilidades;
using FensaFen.Negocio;
using VelreLor.Presentacion;
using HAPF00.DAO;
using NHibernate;
using FensaFen.DAO;

namespace HAPF00.Logica
{

    /// <summary>
    /// Clase que contiene funciones creadas por el programador y que usan las macros
    /// </summary>
    public class Hapf00Funciones
    {

        #region Llamadas a otros programas

        /// <summary>
        /// Método que llama al SP de base de datos XHAPF033 y devuelve el resultado
        /// </summary>
        /// <param name="pOpcion">Código operación a realizar.</param>
        /// <param name="pEjercicio">Ejercicio solictitado para extraer los datos.</param>
        /// <param name="pProceso">Descripción del proceso.</param>
        /// <param name="pFechaBaja">Fecha de baja del proceso.</param>
        /// <param name="pSalida">Instancia de Hapf00SalidaProcAlma con los resultados de la consulta.</param>
        /// <returns>true si la llamada fue correcta, false en caso contrario</returns>
        public static bool LlamarXhapf033(string pOpcion, Int16 pEjercicio, string pProceso, string pFechaBaja, Hapf00SalidaProcAlma pSalida)
        {

            // A new HAPF00LogicaDB2 is built for every call, so nothing carries over from one
            // procedure call to the next. LogicaException is rethrown untouched so callers deal
            // with a single exception type. Any other failure from the procedure layer is wrapped
            // in a new LogicaException.
            HAPF00LogicaDB2 hapf00LogicaDB2 = new HAPF00LogicaDB2();

            try
            {
                // The boolean and everything written into pSalida come straight from
                // XHAPF033Renta; this wrapper does not inspect or adjust either of them.
                return hapf00LogicaDB2.XHAPF033Renta(pOpcion, pEjercicio, pProceso, pFechaBaja, pSalida);
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Método que llama al SP de base de datos XHAPF042 y devuelve el resultado
        /// </summary>
        /// <param name="pOpcion">Código operación a realizar.</param>
        /// <param name="pEjercicio">Ejercicio solictitado para extraer los datos.</param>
        /// <param name="pNifs">Cadena de 80 bytes que contiene el conjunto de NIF.</param>
        /// <param name="pMotivo">Código del motivo de la comprobación.</param>
        /// <param name="pUsuario">Código de usuario</param>
        /// <param name="pOrigen">Origen de la declaración: 1: desde la Aplicación Web, 2: desde Datadiat.</param>
        /// <param name="pSalida">Instancia de Hapf00SalidaProcAlma con los resultados de la consulta.</param>
        /// <returns>true si la llamada fue correcta, false en caso contrario</returns>
        public static bool LlamarXhapf042(string pOpcion, Int16 pEjercicio, string pNifs, Int16 pMotivo, 
            string pUsuario, Int16 pOrigen, Hapf00SalidaProcAlma pSalida)
        {

            // Same wrapper pattern as LlamarXhapf033: a fresh HAPF00LogicaDB2 per call, all seven
            // arguments forwarded in order, and the same exception handling.
            HAPF00LogicaDB2 hapf00LogicaDB2 = new HAPF00LogicaDB2();

            try
            {
                // pNifs is forwarded as received. Building the fixed-width NIF block is the
                // caller's job, the way ValidarNoRentafacil does it before calling LlamarXhapf071.
                return hapf00LogicaDB2.Xhapf042(pOpcion, pEjercicio, pNifs, pMotivo, pUsuario, pOrigen, pSalida);
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Método que llama al SP de base de datos XHAPF071 y devuelve el resultado
        /// </summary>
        /// <param name="pOpcion">Código operación a realizar.</param>
        /// <param name="pEjercicio">Ejercicio solictitado para extraer los datos.</param>
        /// <param name="pNifs">Cadena de 80 bytes que contiene el conjunto de NIF.</param>
        /// <param name="pUsuario">Código de usuario</param>
        /// <param name="pSalida">Instancia de Hapf00SalidaProcAlma con los resultados de la consulta.</param>
        /// <returns>true si la llamada fue correcta, false en caso contrario</returns>
        public static bool LlamarXhapf071(string pOpcion, Int16 pEjercicio, string pNifs, string pUsuario, Hapf00SalidaProcAlma pSalida)
        {

            // ValidarNoRentafacil calls this with option "V", the current fiscal year, the padded
            // NIF block and the host user. The results land in pSalida, which that method hands
            // back to its own caller.
            HAPF00LogicaDB2 hapf00LogicaDB2 = new HAPF00LogicaDB2();

            try
            {
                // The argument order must match the Xhapf071 signature, since all of them are
                // strings or numbers that would not be caught if swapped.
                return hapf00LogicaDB2.Xhapf071(pOpcion, pEjercicio, pNifs, pUsuario, pSalida);
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Método que llama al SP de base de datos XHAPF002 y devuelve el resultado
        /// </summary>
        /// <param name="pEntrada">Datos de entrada a la aplicación</param>
        /// <param name="pUsuarioRed">Código del usuario de la sesión</param>
        /// <param name="pSalida">Instancia de Hapf00SalidaProcAlma con el resultado de la consulta.</param>
        /// <returns>true si la llamada fue correcta, false en caso contrario</returns>
        public static bool LlamarXhapf002(HAPF00Entrada pEntrada, string pUsuarioRed, Hapf00SalidaProcAlma pSalida)
        {

            // Same wrapper pattern. The whole HAPF00Entrada object and the session user are
            // forwarded as they are.
            HAPF00LogicaDB2 hapf00LogicaDB2 = new HAPF00LogicaDB2();

            try
            {
                // Any mapping from the fields of pEntrada to procedure parameters happens inside
                // Xhapf002.
                return hapf00LogicaDB2.Xhapf002(pEntrada, pUsuarioRed, pSalida);
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Llama al proceso XHAPF003 con los datos del primer contribuyente de la entrada.
        /// </summary>
        /// <returns>True o false si todo fue bien o mal.</returns>
        public static bool LlamarXhapf003()
        {
           
            // Unlike the other wrappers, this one goes through the HapfDAOXhfpf003 data access
            // object. Failures that are not a LogicaException are reported through
            // HAPF00UtilErrores.TratamientoError and the method returns false instead of throwing.
            HapfDAOXhfpf003 dao = new HapfDAOXhfpf003();

            try
            {

                // The input copy is built by DatosCopyhapf003 from the first contributor of
                // Hapf00Declaraciones.Entrada. If building it fails, that helper reports the error
                // and returns null, and the null is what reaches Whapf000Xhapf003.
                bool respuesta = dao.Whapf000Xhapf003(DatosCopyhapf003());

                return respuesta;
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            {
                // Reporting here and returning false lets macro code test the result rather than
                // catch an exception.
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }

        }

        /// <summary>
        /// Datos de entrada del proceso XHAPF003.
        /// </summary>
        /// <returns></returns>
        private static HAPFCopyXhapf003 DatosCopyhapf003()
        {

            try
            {

                // The user placed in the copy is the operating system account running the process.
                // It is not the session or host user that the other wrappers receive as a
                // parameter.
                string usuario = System.Environment.UserName;

                HAPFCopyXhapf003 entrada = new HAPFCopyXhapf003();
                entrada.Usuario = usuario;
                // Only the first entry of Entrada.Contribuyentes is read. An empty list makes the
                // indexer throw, which the catch below reports before the method returns null.
                entrada.EjerAno = Hapf00Declaraciones.Entrada.Ejercicio;
                entrada.LetNif = Hapf00Declaraciones.Entrada.Contribuyentes[0].LetNif;
                entrada.CodDni = Hapf00Declaraciones.Entrada.Contribuyentes[0].CodDni;
                // The error code field starts as "0" and the option is fixed at 25 for every call
                // made through LlamarXhapf003.
                entrada.CodErr = "0";

                entrada.Opcion = 25;

                return entrada;

            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return null;
            }
        }

        ///<summary>
        /// Método que llama al SP de base de datos XHAPF055 y devuelve el resultado
        /// </summary>
        /// <param name="pOpcion">Código operación a realizar.</param>
        /// <param name="pEjercicio">Ejercicio solictitado para extraer los datos.</param>
        /// <param name="pDniNif">Segundo parámetro reservado</param>
        /// <param name="pLetNifTi">Tercer parámetro reservado</param>
        /// <param name="pCodDniTi">Cuarto parámetro reservado</param>
        /// <param name="pLetNifCo">Quinto parámetro reservado</param>
        /// <param name="pCodDniCo">Sexto parámetro reservado</param>
        /// <param name="pIdioma">Séptimo parámetro reservado</param>
        /// <param name="pSalida">Instancia de Hapf00SalidaProcAlma con los resultados de la consulta.</param>
        /// <returns>true si la llamada fue correcta, false en caso contrario</returns>
        public static bool LlamarXhapf055(string pOpcion, Int16 pEjercicio, string pDniNif, string pLetNifTi, string pCodDniTi, 
            string pLetNifCo, string pCodDniCo, string pIdioma, Hapf00SalidaProcAlma pSalida)
        {

            // Same wrapper pattern. The seven string arguments and the year are forwarded in
            // declaration order, so their positions must line up with Xhapf055.
            HAPF00LogicaDB2 hapf00LogicaDB2 = new HAPF00LogicaDB2();

            try
            {
                // pSalida is filled by Xhapf055 itself; this method only relays the boolean.
                return hapf00LogicaDB2.Xhapf055(pOpcion, pEjercicio, pDniNif, pLetNifTi, pCodDniTi, pLetNifCo, 
                    pCodDniCo, pIdioma, pSalida);
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Llama al programa xhapf063 en cobol
        /// </summary>
        /// <param name="opcion">La opcion de llamada</param>
        /// <param name="numCar">El numero de la carpeta</param>
        /// <param name="numPer">El numper a consultar</param>
        /// <param name="fecFirm"> La fecha de la firma electronica</param>
        /// <param name="strWhat">URL</param>
        /// <param name="strWho">Fingerprint</param>
        /// <param name="strWhy">Serial</param>
        /// <param name="textFirm">Texto firmado</param>
        /// <param name="datfirm">Datos de la firma</param>
        /// <param name="imgFirm">Imagen de la firma</param>
        /// <param name="docAdju">El documento adjunto</param>
        /// <returns>Si se ha ejecutado correctamente</returns>
        public static bool LlamarXhapf063(Int16 opcion, decimal numCar, int numPer, DateTime fecFirm,
        string strWhat, string strWho, string strWhy, string textFirm, byte[] datfirm, byte[] imgFirm, string docAdju) {

            // Signature data and image travel as raw byte arrays alongside the texts. The folder
            // number here is a decimal, unlike the string folder numbers used by the query helpers
            // further down.
            HAPF00LogicaDB2 hapf00LogicaDB2 = new HAPF00LogicaDB2();

            try
            {
                // All eleven arguments are forwarded in the same order they are declared.
                return hapf00LogicaDB2.Xhapf063(opcion, numCar, numPer, fecFirm, strWhat, strWho, strWhy, textFirm, datfirm, imgFirm, docAdju);
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Llama al programa xhapf008 y devuelve el resultado
        /// </summary>
        /// <param name="carpeta">El numero de la carpeta</param>
        /// <param name="numDec">El número de declaración</param>
        /// <param name="status">El estado devuelto</param>
        /// <param name="contenido">El contenido devuelto</param>
        /// <returns>El resultado de la llamada</returns>
        public static int LlamarXhapf008(string carpeta, int numDec, out int status, out string contenido)
        {

            // Same wrapper pattern, but the result is an int and two values come back through out
            // parameters.
            HAPF00LogicaDB2 hapf00LogicaDB2 = new HAPF00LogicaDB2();

            try
            {
                // status and contenido are only meaningful when no exception escapes. When one
                // does, the caller never sees the out values.
                return hapf00LogicaDB2.Xhapf008(carpeta, numDec, out status, out contenido);
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }
        #endregion
        #region Funciones necesarias para el manejo de la declaración

        /// <summary>
        /// Método que comprueba si existen registros en la tabla Thapf0AA
        /// </summary>        
        /// <returns>true si existen, false en caso contrario</returns>
        public static bool HayRegistros()
        {
            // The flag starts false, so a query that returns no table or no rows reports that no
            // antecedents exist.
            bool hayRegs = false;
            try
            {
                Dictionary<string, string> parametrosSql = new Dictionary<string, string>();
                string columnasSql = "Thapf0AA";
                string rdoSqlS = "FROM Thapf0AA thapf0AA ";
                string columnaActualizar = "*";
                // Rows whose Codimp equals "001" are left out, and only the current fiscal year
                // from HAPFDeclaraciones.AnnyoActual counts. The year is sent as its
                // culture-formatted text.
                string where = " WHERE thapf0AA.Codimp<> :CODIMP AND thapf0AA.Ejerano = :EJERANO";
                parametrosSql.Add("CODIMP", "001");
                parametrosSql.Add("EJERANO", FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture));

                string orderBy = null;
                // Consultar takes the entity name, FROM clause, selected columns, WHERE clause,
                // parameters and ordering as separate pieces. The last two arguments, "A" and
                // "BdDatosRentaPatri", are the same in most queries of this class; ObtenerAcciones
                // and EsDNIFicticioNoVALVATOR pass "BdRentaPatri" instead.
                DataSet tabla = HAPFopLocator.GetInstance().DatosDAO.Consultar(columnasSql, rdoSqlS, columnaActualizar, where, parametrosSql, orderBy, "A", "BdDatosRentaPatri");

                // A single returned row is enough. The row contents themselves are never read.
                if (tabla != null && tabla.Tables.Count > 0 && tabla.Tables[0].Rows.Count > 0)
                { hayRegs = true; }
                else { hayRegs = false; }

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            return hayRegs;
        }

        /// <summary>
        /// Método que limpia las tablas de antecedentes
        /// </summary>
        /// <returns></returns>
        public static bool EliminarAntecedentes()
        {
            // Both antecedent tables are emptied completely: the statements have no WHERE clause
            // and run with an empty parameter dictionary.
            bool borrado = false;
            try
            {
                string rdoSqlS = string.Empty;
                Dictionary<string, string> parametrosSql = new Dictionary<string, string>();

                // Thapf0AA is cleared before Thapf0AV. If the first delete throws, the second
                // never runs.
                rdoSqlS = "delete from Thapf0AA";
                HAPFopLocator.GetInstance().DatosDAO.Ejecutar(rdoSqlS, parametrosSql, "A", "BdDatosRentaPatri");

                rdoSqlS = "delete from Thapf0AV";
                HAPFopLocator.GetInstance().DatosDAO.Ejecutar(rdoSqlS, parametrosSql, "A", "BdDatosRentaPatri");

                // If either delete throws, the exception propagates instead of a value, so true is
                // the only value this method ever returns.
                borrado = true;

                return borrado;

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Valida los datos del titular para comprobar que existen en la tabla de antecedentes
        /// </summary>
        /// <param name="pUsuarioRed">Código de usuario de la sesion</param>        
        /// <returns>true si existen los datos, false en caso contrario</returns>
        public static bool ValidarDatosFiscales(string pUsuarioRed)
        {

            // No default is needed here because every path below either assigns the flag or
            // throws.
            bool estanRegistrados;

            try
            {
                Dictionary<string, string> parametrosSql = new Dictionary<string, string>();

                string columnasSql = "Numreg";
                parametrosSql.Add("USUARIO", pUsuarioRed);
                parametrosSql.Add("EJERANO", Convert.ToString(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual,CultureInfo.CurrentCulture));
                // Counts the titular rows (Tipo 'T') that belong to the given user in the current
                // fiscal year.
                string rdosqlS = "select count(*) as Numreg from Thapf0AA aa where aa.Tipo = 'T' and aa.Usuario= :USUARIO and aa.Ejerano= :EJERANO";

                DataSet dataset = HAPFopLocator.GetInstance().DatosDAO.Consultar(rdosqlS, columnasSql, parametrosSql, "A", "BdDatosRentaPatri");

                // COUNT(*) always returns one row, so the count value itself is checked.
                if (dataset != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows.Count > 0 &&
                    Convert.ToInt32(dataset.Tables[0].Rows[0][0], CultureInfo.CurrentCulture) > 0)
                {
                    estanRegistrados = true;
                }
                else
                {
                    estanRegistrados = false;
                }

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

            return estanRegistrados;

        }

        /// <summary>
        /// Builds one string out of the contributors' NIFs and asks XHAPF071 with option "V" to
        /// check them, then returns the filled output object. The boolean from the call is not
        /// kept, so callers read the outcome from the returned Hapf00SalidaProcAlma.
        /// </summary>
        public static Hapf00SalidaProcAlma ValidarNoRentafacil(Collection<Hapf00DatosEntrada> contribuyentes)
        {
            string pNifs = string.Empty;

            foreach (Hapf00DatosEntrada entrada in contribuyentes)
            {
                // Each contributor adds its letter, fitted to one position with "0" as filler by
                // AjustarD, followed by its DNI number. Two contributors with one-letter prefixes
                // and eight-digit numbers give 18 characters.
                pNifs += HAPFUtilFunciones.AjustarD( entrada.LetNif , 1, "0") + entrada.CodDni;
            }

            // The whole block is then brought to the 80-character width with spaces through
            // AjustarI. The 18 characters of the example above are followed by filler up to 80.
            pNifs = HAPFUtilFunciones.AjustarI(pNifs, 80, " ");

            Hapf00SalidaProcAlma Salida = new Hapf00SalidaProcAlma();
            // The user comes from Hapf00Declaraciones.UsuarioHost, not from the network user that
            // the antecedent queries further down receive.
            LlamarXhapf071("V", HAPFDeclaraciones.AnnyoActual, pNifs, Hapf00Declaraciones.UsuarioHost, Salida);
            return Salida;
        }
        /// <summary>
        /// Obtiene las claves de antecedentes que se pueden precrear;
        /// </summary>
        /// <param name="pUsuarioRed"></param>
        /// <param name="pLetNif"></param>
        /// <param name="pCodDni"></param>
        /// <param name="pCodCtr"></param>
        /// <param name="pdatosResultado">Devuelve la lista de codigos de impuesto del tipo string</param>
        /// <returns>True si se encontraron datos o false en caso contrario</returns>
        public static bool ObtenerQueDatosSePuedenPrecrear(string pUsuarioRed, string pLetNif, string pCodDni, string pCodCtr, Hapf00SalidaProcAlma pdatosResultado)
        {

            // False means no matching antecedent row was found. pdatosResultado is written only on
            // the path where rows exist.
            bool pasoSql = false;
            try
            {

                Dictionary<string, string> parametrosSql = new Dictionary<string, string>();
                string colActualizar = "Thapf0AA";
                string rdoSqlS = "FROM Thapf0AA aa ";
                string columnasSql = "aa.Codimp";

                parametrosSql.Add("EJERANO", Convert.ToString(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual, CultureInfo.CurrentCulture));
                parametrosSql.Add("USUARIO", pUsuarioRed);
                // A blank letter becomes "0": trimming leaves an empty string, and PadLeft(1, '0')
                // fills it to one character. A real letter passes unchanged.
                parametrosSql.Add("LETNIF", pLetNif.Trim().PadLeft(1, '0'));
                // For letter "E" the number is left-padded to 7 digits, otherwise to 8. Example:
                // "123" is sent as "0000123" for E and as "00000123" for any other letter.
                if (pLetNif != "E")
                    parametrosSql.Add("CODDNI", pCodDni.Trim().PadLeft(8, '0'));
                else
                    parametrosSql.Add("CODDNI", pCodDni.Trim().PadLeft(7, '0'));

                parametrosSql.Add("CODCTR", pCodCtr);
                parametrosSql.Add("TIPO", "T");

                // All six keys must match, including Tipo "T". Only titular rows for this year,
                // user and full NIF are considered.
                string where = " WHERE aa.Ejerano = :EJERANO AND aa.Usuario = :USUARIO AND aa.Letnif = :LETNIF AND aa.Coddni = :CODDNI AND aa.Codctr = :CODCTR AND aa.Tipo = :TIPO";
                string orderby = null;
                DataSet dataset = HAPFopLocator.GetInstance().DatosDAO.Consultar(colActualizar, rdoSqlS, columnasSql, where, parametrosSql, orderby, "A", "BdDatosRentaPatri");

                if (dataset != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows.Count > 0)
                {
                    Collection<string> datosCorrectos = new Collection<string>();
                    // Codes are collected in query order, and duplicates are dropped by a linear
                    // search over the codes already kept. Rows with codes A, B, A give the list A,
                    // B.
                    for (Int16 p = 0; p < dataset.Tables[0].Rows.Count; p++)
                    {

                        string codigo = Convert.ToString(dataset.Tables[0].Rows[p]["CODIMP"], CultureInfo.CurrentCulture);

                        bool seracroba = false;
                        foreach (string item in datosCorrectos)
                        {
                            if (item == codigo)
                            {
                                seracroba = true;
                                break;
                            }
                        }

                        if (!seracroba)
                            datosCorrectos.Add(codigo);
                    }
                    // The deduplicated codes replace DatosResultado only here. When there are no
                    // rows, the output object keeps whatever it already held.
                    pdatosResultado.DatosResultado = datosCorrectos;
                    pasoSql = true;
                }
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

            return pasoSql;
        }

        /// <summary>
        /// Copies download dates from the Thapf0AV antecedent table into the RENT00 field of each
        /// family row in THAPF0FA, matching rows on LETNIF and CODDNI. The shared state is saved
        /// first and restored in finally, because the rows are read and changed with a cleared
        /// state.
        /// </summary>
        public static void InformarFechaDescarga()
        {
            #region Memorizar estado
            Estado ehapfEst = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
            #endregion

            try
            {
                //Borrar "cartelito"
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                //Llenar vector con registros correspondientes
                Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                // TablaCorrespondiente returns the THAPF0FA rows selected by the cleared state.
                // Each row is a field-name dictionary that is later handed to ModificarCampo to
                // identify the record to update.
                vector = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);

                //Procesar vector
                foreach (Dictionary<string, object> fila in vector)
                {
                    // The letter is trimmed and a blank one becomes "0", and the DNI is
                    // left-padded to 8 digits. This is the same normalisation applied to the
                    // antecedent keys in ObtenerQueDatosSePuedenPrecrear.
                    string nif = Convert.ToString(fila["LETNIF"], CultureInfo.CurrentCulture).Trim().PadLeft(1, '0');
                    string dni = Convert.ToString(fila["CODDNI"], CultureInfo.CurrentCulture).Trim().PadLeft(8, '0');

                    #region sql consulta a la bbdd
                    Dictionary<string, string> parametrosSql = new Dictionary<string, string>();

                    string columnasSql = "Thapf0AV";
                    string rdoSqlS = "FROM Thapf0AV av ";
                    string columnaActualizar = "av.Fecha";
                    string where = " WHERE av.Letnif = :LETNIF AND av.Coddni = :CODDNI";
                    parametrosSql.Add("LETNIF", nif);
                    parametrosSql.Add("CODDNI", dni);
                    string orderby = null;

                    DataSet dataset = HAPFopLocator.GetInstance().DatosDAO.Consultar(
                        columnasSql, rdoSqlS, columnaActualizar, where, parametrosSql, orderby, "A", "BdDatosRentaPatri");
                    #endregion
                    // A person with no AV row keeps its FA row unchanged. With several AV rows,
                    // each one writes RENT00 in turn, so the last row returned decides the stored
                    // value.
                    if (dataset != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow rdo in dataset.Tables[0].Rows)
                        {
                            // Dashes are removed from the stored date text, so a value shaped
                            // yyyy-MM-dd is written as yyyyMMdd.
                            string fecha = Convert.ToString(rdo["FECHA"], CultureInfo.CurrentCulture).Replace("-", "");
                            //Actualizar en tabla THAPF0FA
                            Hapf00Puente.ModificarCampo("THAPF0FA", fila, "RENT00", fecha);

                        }
                    }

                }

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                #region Recuperar estado
                // Restoring in finally keeps the caller's cursor intact even when a query or an
                // update throws part way through the rows.
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }

        }

        /// <summary>
        /// Este método recibe el "número de epígrafe" de juego que quiero que localice en la tabla de epigrafes 
        /// de juegos de fortuna y azar o loteria
        /// </summary>
        /// <param name="pNumEpi">El número del epígrafe a consultar.</param>
        /// <param name="pSeccion">Ámbito del epígrafe a consultar. Un entero absoluto. </param>
        /// <returns>La colección de epígrafes encontrados</returns>
        public static Collection<HAPFEpigrafe> ObtenerEpigrafe(int pNumEpi, Int16 pSeccion)
        {
            // This empty collection is only a starting value; the DAO result replaces it.
            Collection<HAPFEpigrafe> listaEpigrafes = new Collection<HAPFEpigrafe>();

            try
            {

                // The epigraph number and section are passed straight to EpigrafesDao.Consultar
                // with the same "A" argument used by the other data access calls.
                listaEpigrafes = HAPFopLocator.GetInstance().EpigrafesDao.Consultar(pNumEpi, pSeccion, "A");

                return listaEpigrafes;
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }
        #endregion
        #region Funciones creadas originariamente por el programador

        /// <summary>
        /// Obtiene la casilla 604 (estado civil) en la tabla 0FA de los contribuyentes.
        /// </summary>        
        /// <returns>El estado civil del primer contribuyente, o del segundo si el primero no lo tiene</returns>
        public static string ObtenerEstadoCivil()
        {
            try
            {
                string EstadoCiv = string.Empty;
                string cj1 = string.Empty;
                string cj2 = string.Empty;
                // The state is saved before the inner try so that its finally can restore it even
                // when the loop throws. The outer catch then wraps the error.
                Estado ehapfEst = new Estado();
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
                try
                {

                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    // Only contributors with a non-empty LiteralC are considered. For each one,
                    // numPer1 points at that person and numPer2 is reset, so ValorCampo reads
                    // ESTCIV from that person's FA row.
                    foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                    {
                        if (!String.IsNullOrEmpty(contribuyente.LiteralC))
                        {
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                            Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;
                            // Persons other than 1 and 2 move the cursor but nothing is read for
                            // them.
                            if (Hapf00Declaraciones.Carpeta00.estado.numPer1 == 1)
                            {
                                cj1 = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "ESTCIV");
                            }
                            else if (Hapf00Declaraciones.Carpeta00.estado.numPer1 == 2)
                            {
                                cj2 = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "ESTCIV");
                            }

                        }
                    }
                    // Person 1's value wins, and person 2's is used only when person 1's is empty.
                    // Example: cj1 "" and cj2 "C" give "C"; cj1 "S" and cj2 "C" give "S"; both
                    // empty give "".
                    if (string.IsNullOrEmpty(cj1) && !String.IsNullOrEmpty(cj2))
                    { EstadoCiv = cj2; }
                    else
                    { EstadoCiv = cj1; }
                }
                finally
                {
                    #region Recuperar estado
                    ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                    #endregion
                }

                return EstadoCiv;
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// A través de la Tabla THAPF0FA borra los contribuyentes cuya relación es la indicada y cuyo campo
        /// indicado vale el número de persona enviado.
        /// </summary>
        /// <param name="pNumPer">Número del cónyuge usuario (Tipo2= CU)</param>
        /// <param name="pRelaci">Tipo de relación a buscar(lista T de cuidadores)</param>
        /// <param name="pCampo">Campo a comparar con pNumPer</param>
        /// <returns>True si todo fue bien</returns>
        public static bool BorrarCU_CV(Int16 pNumPer, string pRelaci, string pCampo)
        {
            // True is returned only when every pass finished without an exception; failures throw
            // rather than return false.
            bool correcto = false;

            #region Memorizar estado
            Estado ehapfEst = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
            #endregion


            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // nomTabla is set so that the selections and deletions below act on THAPF0FA.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";

                bool borrado = true;
                // The table is read again after every deletion and the scan starts over, because
                // the row array was taken before the delete. The loop ends after a full pass finds
                // no row to delete.
                while (borrado)
                {
                    borrado = false;

                    Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                    vector = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);

                    foreach (Dictionary<string, object> fila in vector)
                    {
                        // A row matches when RELACI equals pRelaci exactly, with no trimming, and
                        // the field named by pCampo, read as Int16, equals pNumPer. Example:
                        // pRelaci "CU", pCampo "ANUALI" and pNumPer 2 delete every CU row whose
                        // ANUALI is 2.
                        if (Convert.ToString(fila["RELACI"], CultureInfo.CurrentCulture) == pRelaci && Convert.ToInt16(fila[pCampo], CultureInfo.CurrentCulture) == pNumPer)
                        {
                            // The matching row's own NUMPER tells BorrarRegistroFA which FA record
                            // to remove. The break then forces a fresh read before the next match.
                            BorrarRegistroFA(Convert.ToInt16(fila["NUMPER"], CultureInfo.CurrentCulture));
                            borrado = true;
                            break;
                        }
                    }

                }


                // Reached only when the loop ended with a pass that deleted nothing.
                correcto = true;
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                #region Recuperar estado
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }

            return correcto;
        }

        /// <summary>
        /// Método que borra al contribuyente seleccionado
        /// </summary>
        /// <param name="pNumPer">Número del contribuyente usuario (Tipo2= CU)</param>
        /// <returns></returns>
        private static bool BorrarRegistroFA(Int16 pNumPer)
        {
            // Returns true after the delete call completes; errors propagate as LogicaException
            // rather than turning into false.
            bool correcto = false;
            try
            {
                #region Memorizar estado
                Estado ehapfEst = new Estado();
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
                #endregion

                // Clearing the state before setting nomTabla and numPer1 limits BorrarRegistros to
                // that one person's FA rows instead of whatever keys were left set.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = pNumPer;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0FA);

                #region Recuperar estado
                // The copy saved at the start of this method is put back here, inside the try.
                // BorrarCU_CV, which calls this method, also restores its own saved copy in its
                // finally block.
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion

                correcto = true;
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

            return correcto;
        }

        /// <summary>
        /// Pone a cero el campo indicado en los contribuyentes cuya relación es la indicada y cuyo campo
        /// vale el número de persona enviado.
        /// </summary>
        /// <param name="pNumPer">Número del contribuyente usuario (Tipo2= CU)</param>
        /// <param name="pRelaci">Relación a buscar en la lista T de cuidadores</param>
        /// <param name="pCampo">Campo a comparar y a inicializar</param>
        /// <returns>True si todo fue bien</returns>
        public static bool InicializarCU_CV(Int16 pNumPer, string pRelaci, string pCampo)
        {
            // True is returned after every matching row has been processed; errors propagate as
            // LogicaException.
            bool correcto = false;

            #region Memorizar estado
            Estado ehapfEst = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);

            #endregion

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                // The match rule is the same as in BorrarCU_CV, but rows are kept and only the
                // field named by pCampo is set to "0". Because nothing is deleted, one pass over a
                // single snapshot is enough.
                vector = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);

                foreach (Dictionary<string, object> fila in vector)
                {
                    if (Convert.ToString(fila["RELACI"], CultureInfo.CurrentCulture) == pRelaci && Convert.ToInt16(fila[pCampo], CultureInfo.CurrentCulture) == pNumPer)
                    {
                        // For each match the cursor moves to that person's FA record. The row is
                        // then fetched again with Tabla, so ModificarCampo receives the row the
                        // cursor selects rather than the snapshot entry.
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(fila["NUMPER"], CultureInfo.CurrentCulture);

                        Dictionary<string, object> resul = new Dictionary<string, object>();
                        resul = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        // Concatenating empty strings leaves pCampo as it is. The field that gets
                        // cleared is the same one used in the match test above.
                        Hapf00Puente.ModificarCampo("THAPF0FA", resul, "" + pCampo + "", "0");
                    }
                }
                correcto = true;
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                #region Recuperar estado
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }

            return correcto;
        }

        /// <summary>
        /// Parameterless form that delegates with 0, which makes the overload scan every caregiver
        /// row instead of one person.
        /// </summary>
        public static Int16 ValidarParentescoCuidadoresInformado()
        {
            try
            {
                return ValidarParentescoCuidadoresInformado(0);

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Valida si en la tabla FA los contribuyentes con relación de cuidado tienen informado el parentesco
        /// </summary>
        /// <param name="pNumPer">Número de contribuyente</param>        
        /// <returns>Cero si no falta ninguno, distinto de cero en caso contrario</returns>
        public static Int16 ValidarParentescoCuidadoresInformado(Int16 pNumPer)
        {
            // 0 means no caregiver row lacks PREDEC. Any other value is the person number that
            // ANUALI points to on the first failing caregiver row, or pNumPer itself when it has
            // no caregiver row.
            Int16 perFalta = 0;
            try
            {
                bool encontrado;
                encontrado = false;
                Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                vector = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);

                // With pNumPer 0 every CU row is checked. Otherwise only CU rows whose ANUALI
                // equals pNumPer are checked.
                if (pNumPer == 0)
                {
                    foreach (Dictionary<string, object> item in vector)
                    {
                        if (Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture).Trim() == "CU")
                        {
                            // A CU row with an empty PREDEC is reported unless the person its
                            // ANUALI points to is related as "M2". That person's relation is
                            // looked up by NUMPER in a fresh read of the same table.
                            if (string.IsNullOrEmpty(Convert.ToString(item["PREDEC"], CultureInfo.CurrentCulture).Trim()))
                            {
                                string relacion = string.Empty;
                                Dictionary<string, object>[] vector1 = new Dictionary<string, object>[0];
                                vector1 = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                                foreach (Dictionary<string, object> item1 in vector1)
                                {
                                    if (Convert.ToInt16(item1["NUMPER"], CultureInfo.CurrentCulture) == (Convert.ToInt16(item["ANUALI"], CultureInfo.CurrentCulture)))
                                    {
                                        relacion = Convert.ToString(item1["RELACI"], CultureInfo.CurrentCulture).Trim();
                                        break;
                                    }
                                }
                                // When no row has that NUMPER, relacion stays empty, which is not
                                // "M2", so the caregiver row is still reported. Example: ANUALI 4
                                // with person 4 related "M2" passes; with person 4 related "HD"
                                // the method returns 4.
                                if (relacion != "M2")
                                {
                                    perFalta = Convert.ToInt16(item["ANUALI"], CultureInfo.CurrentCulture);
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (Dictionary<string, object> item in vector)
                    {
                        if (Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "CU" && Convert.ToInt16(item["ANUALI"], CultureInfo.CurrentCulture) == pNumPer)
                        {
                            encontrado = true;
                            if (string.IsNullOrEmpty(Convert.ToString(item["PREDEC"], CultureInfo.CurrentCulture)))
                            {
                                string relacion = string.Empty;

                                Dictionary<string, object>[] vectorTest = new Dictionary<string, object>[0];
                                vectorTest = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                                foreach (Dictionary<string, object> item1 in vectorTest)
                                {
                                    if (Convert.ToInt16(item1["NUMPER"], CultureInfo.CurrentCulture) == (Convert.ToInt16(item["ANUALI"], CultureInfo.CurrentCulture)))
                                    {
                                        relacion = Convert.ToString(item1["RELACI"], CultureInfo.CurrentCulture).Trim();
                                        break;
                                    }
                                }
                                if (relacion != "M2")
                                {
                                    perFalta = Convert.ToInt16(item["ANUALI"], CultureInfo.CurrentCulture);
                                    break;
                                }
                            }

                        }
                    }
                    // When pNumPer has no CU row at all, that person is reported. Asking about
                    // someone without a caregiver row therefore returns that person's own number
                    // rather than 0.
                    if (!encontrado && (pNumPer != 0))
                    { perFalta = pNumPer; }
                }
                return perFalta;
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Comprueba que la tablas no son propias del caso en concreto(THAPFAUX, THAPFCAB, THAPFCAR, THAPFINM,THAPF0TC, THAPF0AA, THAPF0GA, THAPF0DA, 
        /// THAPF0AV, THAPF0TD,THAPFWFA, THAPF0PL, THAPF0P0, THAPFCCS, THAPFDLO, THAPFINM, TVERSION, THFPT)
        /// </summary>
        /// <param name="tabla">El nombre de la tabla</param>
        /// <returns>True en caso afirmativo o falso en caso de que sea propia del caso</returns>
        public static bool ComprobarTabla(string tabla)
        {
            try
            {
                // For the "PF" tax a table counts as shared unless its upper-cased name is in the
                // fixed exclusion list or starts with "THFPT". Any tax code other than PF or PT
                // returns false.
                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    if (tabla.ToUpper() != "THAPFAUX" && tabla.ToUpper() != "THAPFCAB" && tabla.ToUpper() != "THAPFCAR" &&
                        tabla.ToUpper() != "THAPFINM" && tabla.ToUpper() != "THAPF0TC" && tabla.ToUpper() != "THAPF0AA" &&
                        tabla.ToUpper() != "THAPF0GA" && tabla.ToUpper() != "THAPF0DA" && tabla.ToUpper() != "THAPF0AV" &&
                        tabla.ToUpper() != "THAPF0TD" && tabla.ToUpper() != "THAPFWFA" && tabla.ToUpper() != "THAPF0PL" &&
                        tabla.ToUpper() != "THAPF0P0" && tabla.ToUpper() != "THAPFCCS" && tabla.ToUpper() != "THAPFDLO" &&
                        tabla.ToUpper() != "THAPFINM" && tabla.ToUpper() != "TVERSION" && tabla.Substring(0, 5).ToUpper() != "THFPT")
                        return true;
                    else
                        return false;
                }
                else if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    // For "PT" the test is case-sensitive: a name not starting with "THAPF"
                    // counts, except THFPTAUX. Example: "THFPT0DE" gives true and "THAPF0FA" gives
                    // false. Both branches take Substring(0, 5), so a name must have at least five
                    // characters to reach that test.
                    if (tabla.Substring(0, 5) != "THAPF" && tabla != "THFPTAUX")
                        return true;
                    else
                        return false;
                }
                else
                    return false;

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

        }

        /// <summary>
        /// Regenera los registros de la tabla THAPF0LQ conservando sus valores y, si no es consulta,
        /// recalcula los rendimientos.
        /// </summary>        
        public static void CargarLQ()
        {
            #region Memorizar estado
            // Saved before the snapshot and restored in finally, because the rebuild below clears
            // and rekeys the shared state several times.
            Estado ehapfEst = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
            #endregion
            try
            {
                // The current THAPF0LQ rows are read before anything is deleted. Once the table is
                // cleared and rebuilt, this snapshot is the only copy of their values.
                Dictionary<string, object>[] vecThapf0LQ = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
                // The delete runs with a cleared state and nomTabla THAPF0LQ. The contributor list
                // is then rebuilt and GenerarRegsLQAux generates fresh LQ rows, so the new rows
                // follow the current contributors.
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                Hapf00Declaraciones.ListaContribuyentes = new Collection<Contribuyente>();
                Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
                Hapf00Puente.GenerarRegsLQAux();
                // The state is cleared and nomTabla set again before the copy loop, so each
                // selection below is keyed by numDec alone.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                foreach (Dictionary<string, object> item in vecThapf0LQ)
                {
                    //Si es declaración conjunta NUMDEC es 99
                    if (Hapf00Declaraciones.Carpeta00.thapf0CP[0][0]["TIPDEC"].ToString() == "C")
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 99;
                    else
                        Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(item["NUMDEC"], CultureInfo.InvariantCulture);

                    // When TIPDEC in the first CP row is "C", every saved row is written back to
                    // joint slot 99; otherwise each goes to the NUMDEC it had. Every regenerated
                    // row in that slot takes each field that also exists in the saved row, and
                    // GuardarEstado persists it.
                    Dictionary<string, object>[] vector = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                    foreach (Dictionary<string, object> fila in vector)
                    {
                        foreach (string key in item.Keys)
                        {
                            if (fila.ContainsKey(key))
                            {
                                fila[key] = item[key];
                            }
                        }
                        HAPFUtilFunciones.GuardarEstado(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, fila);
                    }
                }

                // Sorting runs once after all copies, so the rebuilt table is back in order before
                // the optional recalculation.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
                Hapf00Puente.OrdenarTabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);

                // CALCULO RENDIMIENTOS
                if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    CalculoRendimientos();
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                #region Recuperar estado
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }
        }

        /// <summary>
        /// Realiza el cálculo de los rendimientos.
        /// </summary>        
        public static bool CalculoRendimientos()
        {
            try
            {
                // The warning holders are local and passed by reference. Whatever they collect is
                // dropped when the method returns, and only the boolean reaches the caller.
                AvisoError avisoError = new AvisoError();
                Collection<AvisoError> ListaAvisosError = new Collection<AvisoError>();
                HAPFProgramaAyuda phapf00Ddll = new HAPFProgramaAyuda();
                // TablaActual is passed by reference, so the helper can replace it. A service
                // fault carrying ExceptionFault detail becomes a plain Exception whose message is
                // the detail's TextoError, so callers see that text rather than a LogicaException.
                return phapf00Ddll.CalculoRendimientos(
                    Hapf00Declaraciones.ParametrosGenerales,
                    Hapf00Declaraciones.Carpeta00,
                    Hapf00Declaraciones.ListaContribuyentes,
                    ref Hapf00Declaraciones.TablaActual,
                    ref avisoError,
                    ref ListaAvisosError);

            }
            catch (LogicaException)
            { throw; }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            { throw new Exception(ex.Detail.TextoError); }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Actualiza en la tabla THAPF0FA los casos en los que se trata de dos personas casadas en ambos
        /// contribuyentes con el valor C en la casilla 604, para que salgan las casillas relacionadas con 
        /// la ventana 030. El argumento booleano con valor True indica que se valide y False, que se anule.
        /// </summary>
        /// <param name="pbolAbrir">Determina si está aplicando la modificación o la está revocando.</param>
        public static void ModificarDatosEstCivFA(bool pbolAbrir)
        {
            // Saved before any change and restored in finally, since both branches move numPer1
            // and nomTabla row by row.
            FensaFen.Negocio.Estado ehapfEst = new FensaFen.Negocio.Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // Opening copies ESTCIV of persons 1 and 2 into their THAPFAUX rows and sets the
                // FA value to "C" where it was "P". Closing reads THAPFAUX and writes "P" back to
                // FA for those persons whose saved value was "P". Example: person 2 with "P"
                // becomes "C" on open and "P" again on close.
                if (pbolAbrir)
                {
                    Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                    vector = HAPFUtilDiccionario.TablaCorrespondiente(
                       Hapf00Declaraciones.Carpeta00.thapf0FA);

                    foreach (Dictionary<string, object> fila in vector)
                    {
                        // numPer1 positions the cursor on the person so that Tabla fetches that
                        // person's auxiliary row. Rows of persons other than 1 and 2 are skipped.
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(fila["NUMPER"], CultureInfo.InvariantCulture);

                        if (Hapf00Declaraciones.Carpeta00.estado.numPer1 == 1 || Hapf00Declaraciones.Carpeta00.estado.numPer1 == 2)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";
                            Dictionary<string, object> item = new Dictionary<string, object>();
                            item = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfAUX);
                            // The original value is stored before FA is changed. This stored copy
                            // is what lets the closing branch restore "P".
                            Hapf00Puente.ModificarCampo("THAPFAUX", item, "ESTCIV", fila["ESTCIV"].ToString());

                            if (fila["ESTCIV"].ToString() == "P")
                                Hapf00Puente.ModificarCampo("THAPF0FA", fila, "ESTCIV", "C");
                        }
                    }
                }
                else
                {
                    // The closing branch walks THAPFAUX rather than THAPF0FA, because the saved
                    // values live there.
                    Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                    vector = HAPFUtilDiccionario.TablaCorrespondiente(
                       Hapf00Declaraciones.Carpeta00.thapfAUX);

                    foreach (Dictionary<string, object> fila in vector)
                    {
                        // Here the cursor moves to the person's FA row, and that row, not the
                        // auxiliary one, is modified.
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(fila["NUMPER"], CultureInfo.InvariantCulture);

                        if (Hapf00Declaraciones.Carpeta00.estado.numPer1 == 1 || Hapf00Declaraciones.Carpeta00.estado.numPer1 == 2)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                            Dictionary<string, object> item = new Dictionary<string, object>();

                            item = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                            if (fila["ESTCIV"].ToString() == "P")
                                Hapf00Puente.ModificarCampo("THAPF0FA", item, "ESTCIV", "P");

                            
                        }
                    }
                }
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                #region Recuperar estado
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }

        }

        /// <summary>
        /// Ajusta el tipo de los registros de la tabla RD según sea declaración individual o conjunta
        /// y ordena los registros.
        /// </summary>
        public static void RecuperarExcesos()
        {
            // The outer copy restores the caller's state in finally; eHapfEstAux is a second copy
            // used inside the loop.
            FensaFen.Negocio.Estado ehapfEst = new FensaFen.Negocio.Estado();
            FensaFen.Negocio.Estado eHapfEstAux = new FensaFen.Negocio.Estado();
            int k = 0;
            Dictionary<string, object> item = new Dictionary<string, object>();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // When THAPF0RD has no rows nothing is adjusted, but the table is still sorted
                // below.
                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0RD) > 0)
                {
                    // The offset depends on ESIndividual: 10 when it returns 2, otherwise 20.
                    // Example: a TIPO 23 row becomes 33 with offset 10 or 43 with offset 20.
                    if (Hapf00Puente.ESIndividual() == 2)
                    { k = 10; }
                    else { k = 20; }

                    Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                    vector = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD);
                    
                    foreach (Dictionary<string, object> fila in vector)
                    {
                        // Only TIPO values strictly between 20 and 30 are shifted; 20 and 30
                        // themselves stay as they are.
                        if (Convert.ToInt32(fila["TIPO"], CultureInfo.InvariantCulture) > 20 &&
                            Convert.ToInt32(fila["TIPO"], CultureInfo.InvariantCulture) < 30)
                            Hapf00Puente.ModificarCampo("THAPF0RD", fila, "TIPO", Convert.ToString(HAPFUtilFunciones.Val(fila["TIPO"]) + k, CultureInfo.CurrentCulture));

                        // A row with TIPO from 11 to 18 triggers reads of elements 1 to 5 for that
                        // person and type through Tabla; TIPO 19 is left out. The state is saved
                        // and restored around these reads so the loop keeps its outer keys.
                        if (Convert.ToInt32(fila["TIPO"], CultureInfo.InvariantCulture) > 10 &&
                            Convert.ToInt32(fila["TIPO"], CultureInfo.InvariantCulture) < 20 &&
                            Convert.ToInt32(fila["TIPO"], CultureInfo.InvariantCulture) != 19)
                        {
                            //Guardo estado actual
                            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(eHapfEstAux);
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(fila["NUMPER"], CultureInfo.InvariantCulture);
                            Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(fila["TIPO"], CultureInfo.InvariantCulture);
                            Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
                            item = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                            Hapf00Declaraciones.Carpeta00.estado.numEle = 2;
                            item = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                            Hapf00Declaraciones.Carpeta00.estado.numEle = 3;
                            item = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                            Hapf00Declaraciones.Carpeta00.estado.numEle = 4;
                            item = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                            Hapf00Declaraciones.Carpeta00.estado.numEle = 5;
                            item = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                            //Recupero estado actual
                            eHapfEstAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                        }

                    }
                }
                // Sorting runs after the TIPO changes, so rows are ordered by their new values.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                Hapf00Puente.OrdenarTabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                #region Recuperar estado
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }

        }

        /// <summary>
        /// Comprueba si la declaración es autoliquidación con recargos o intereses distintos de cero. En caso afirmativo guarda "S" y en caso contrario "N".
        /// </summary>        
        public static void ComprobarSiAutoTieneRecargoIntereses()
        {
            string SqlS = string.Empty;
            

            try
            {
             // Reset to "N" first, so a folder with no DE rows, or no row that qualifies, ends
             // with "N".
             HAPF00.Negocio.Hapf00Declaraciones.AutoConInteresesoRecargo = "N";

             string columnasSql="*";
             string where = "WHERE thapf0DE.Numcar = :NUMCAR ";
             Dictionary<string, string> parametrosSql = new Dictionary<string, string>();
             // The folder number comes from the shared state, so the current folder must already
             // be selected when this runs.
             parametrosSql.Add("NUMCAR", HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar);

             string colActualizar = "Thapf0DE";
             string rdoSqlS = "FROM Thapf0DE thapf0DE ";
             string orderBy = null;
             DataSet dataset = HAPFopLocator.GetInstance().DatosDAO.Consultar(colActualizar, rdoSqlS, columnasSql, where, parametrosSql, orderBy, "A", "BdDatosRentaPatri");

                if (dataset != null && dataset.Tables.Count > 0)
                {
                    // Every row is checked without stopping early, and once a row sets "S" no
                    // later row clears it. A row qualifies when AUTLIQ is "A" and IMPREC or IMPINT
                    // is non-zero; for example IMPREC 0 with IMPINT 12.5 qualifies.
                    for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                    {
                        /* Comprueba si es autoliquidación y hay datos en los campos de interes y recargo cuya salida es
                         * diferente de cero 
                         */
                        if(dataset.Tables[0].Rows[i]["AUTLIQ"].ToString()=="A" && 
                                    ((Convert.ToDouble(dataset.Tables[0].Rows[i]["IMPREC"], CultureInfo.InvariantCulture)!=0) 
                                    ||
                                    (Convert.ToDouble(dataset.Tables[0].Rows[i]["IMPINT"], CultureInfo.InvariantCulture)!=0)))

                            HAPF00.Negocio.Hapf00Declaraciones.AutoConInteresesoRecargo = "S";
                    }
                }
              

            }
           
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Si el origen es VALVATOR y se está en campaña, guarda en la variable del entorno la modalidad de pago leída de la base de datos.
        /// </summary>
        /// <param name="pstrNumCarpeta">Número de carpeta a usar para la consulta a base de datos.</param>
        public static void GuardarModalidadPagoAuto(string pstrNumCarpeta)
        {
            try
            {
                // Cleared first, so the value stays empty unless the origin and campaign
                // conditions below both hold.
                HAPF00.Negocio.Hapf00Declaraciones.ModalidadPagoAuto = string.Empty;

                // The read passes declaration 0, which makes LeerTLEnBD drop the NUMDEC filter,
                // together with type 29 and text kind "C". The first matching row's TEXTOC is
                // used.
                if (HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator)
                {
                    // The payment mode is read only for the VALVATOR origin during the campaign; in
                    // every other case it stays empty.
                    if (HAPF00.Negocio.Hapf00Declaraciones.Fechas.STCamp == "S")
                        HAPF00.Negocio.Hapf00Declaraciones.ModalidadPagoAuto = 
                            Hapf00Funciones.LeerTLEnBD(pstrNumCarpeta, 0, 29, "C");
                }
                
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Método que escribe en la tabla TL.
        /// </summary>
        /// <param name="numDec">Número de declaración.</param>
        /// <param name="tipo">Tipo de campo.</param>
        /// <param name="numSec">Número de secuencia.</param>
        /// <param name="valorC">Valor a guardar en el campo TEXTOC.</param>
        /// <param name="valorE">Valor a guardar en el campo TEXTOE.</param>
        /// <returns></returns>
        public static bool EscribirTL(int numDec, int tipo, int numSec, string valorC, string valorE)
        {
            // Returns true only after the writes complete; errors throw rather than return false.
            bool correcto = false;

            #region Memorizar Estado

            Estado ehapfEst = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
            #endregion

            try
            {

                // The cursor is cleared and then keyed by table, declaration, type and sequence,
                // so Tabla returns the TL row at that position.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();


                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                // Convert.ToInt16 throws OverflowException for values outside the Int16 range, and
                // the catch wraps it as a LogicaException.
                Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(numDec);
                Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(tipo);
                Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(numSec);

                Dictionary<string, object> valor = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                // An empty or null valorC leaves TEXTOC as it was instead of blanking it.
                // Non-empty text is trimmed and passed through TratamientoCamposTextoInsert before
                // being written.
                if (!String.IsNullOrEmpty(valorC))
                    Hapf00Puente.ModificarCampo("THAPF0TL", valor, "TEXTOC", HAPFUtilFunciones.TratamientoCamposTextoInsert(valorC.Trim()));

                //Con tipo 29 (Modalidad de pago de la domiciliación) se actualiza TEXTOE aunque venga vacío.
                if ((!String.IsNullOrEmpty(valorE)) || tipo == 29)
                {
                    // The null-coalescing is needed because type 29 reaches this line even with a
                    // null valorE; in that case an empty TEXTOE is written.
                    Hapf00Puente.ModificarCampo("THAPF0TL", valor, "TEXTOE", HAPFUtilFunciones.TratamientoCamposTextoInsert((valorE ?? string.Empty).Trim()));
                }
                correcto = true;
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                #region Recuperar Estado
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }

            return correcto;
        }
        /// <summary>
        /// Método que lee un campo de la tabla TL.
        /// </summary>
        /// <param name="numDec">Número de declaración.</param>
        /// <param name="tipo">Tipo de campo.</param>
        /// <param name="tipoTexto">Tipo de texto a leer Carácter(C) o Especial(E)</param>
        /// <returns></returns>
        public static string LeerTL(int numDec, int tipo, string tipoTexto)
        {
            // Stays empty when no row matches or every matching value is empty.
            string valorLeido = string.Empty;

            #region Memorizar Estado

            Estado ehapfEst = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
            #endregion


            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(numDec);
                Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(tipo);

                Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                // No sequence key is set here; only table, declaration and type key the selection.
                vector = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);

                foreach (Dictionary<string, object> fila in vector)
                {
                    // Every row is visited and each non-empty value replaces the previous one, so
                    // the last non-empty TEXTOC or TEXTOE in selection order is returned. A
                    // tipoTexto other than "C" or "E" returns an empty string.
                    switch (tipoTexto)
                    {
                        case "C":
                            if (!string.IsNullOrEmpty(fila["TEXTOC"].ToString()))
                                valorLeido = fila["TEXTOC"].ToString();
                            break;

                        case "E":
                            if (!string.IsNullOrEmpty(fila["TEXTOE"].ToString()))
                                valorLeido = fila["TEXTOE"].ToString();
                            break;
                    }
                }
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                #region Recuperar Estado
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }

            return valorLeido;
        }

        /// <summary>
        /// Método que lee un campo de la tabla THAPF0TL.
        /// </summary>
        /// <param name="pNumCarpeta">Número de carpeta a buscar</param>
        /// <param name="pNumDeclaracion">Número de declaración</param>
        /// <param name="pTipo">Tipo de campo.</param>
        /// <param name="pTipoTexto">Tipo de texto a leer Carácter(C) o Especial(E)</param>
        /// <returns>Valor leido</returns>
        public static string LeerTLEnBD(string pNumCarpeta, int pNumDeclaracion, int pTipo, string pTipoTexto)
        {
            // Stays empty when no row is found.
            string valorLeido = string.Empty;

            try
            {
                string columnasSql = string.Empty;
                string colActualizar = string.Empty;
                string where = string.Empty;
                string rdoSqlS = string.Empty;
                string orderBy = null;
                Dictionary<string, string> parametrosSql = new Dictionary<string, string>();

                // colActualizar names the single column selected. The same name upper-cased is
                // then used to read the result row, so "C" reads TEXTOC and "E" reads TEXTOE.
                switch (pTipoTexto)
                {
                    case "C":
                        colActualizar = "Textoc";
                        break;

                    case "E":
                        colActualizar = "Textoe";
                        break;
                }

                // A declaration number of 0 drops the NUMDEC filter, so the first row of that
                // folder and type is read whatever its declaration.
                if (pNumDeclaracion == 0)
                {
                    where = "WHERE Thapf0TL.Numcar = :NUMCAR and Thapf0TL.Tipo = :TIPO ";
                    parametrosSql.Add("NUMCAR", pNumCarpeta);
                    parametrosSql.Add("TIPO", pTipo.ToString(CultureInfo.InvariantCulture));
                }
                else
                {
                    where = "WHERE Thapf0TL.Numcar = :NUMCAR and Thapf0TL.Numdec = :NUMDEC and Thapf0TL.Tipo = :TIPO ";
                    parametrosSql.Add("NUMCAR", pNumCarpeta);
                    parametrosSql.Add("NUMDEC", pNumDeclaracion.ToString(CultureInfo.InvariantCulture));
                    parametrosSql.Add("TIPO", pTipo.ToString(CultureInfo.InvariantCulture));
                }

                columnasSql = "Thapf0TL";
                rdoSqlS = "FROM Thapf0TL Thapf0TL ";                
                DataSet dataset = HAPFopLocator.GetInstance().DatosDAO.Consultar(columnasSql, rdoSqlS, colActualizar, where, parametrosSql, 
                   orderBy, "A", "BdDatosRentaPatri");
                if (dataset != null && dataset.Tables.Count > 0)
                {
                    if (dataset.Tables[0].Rows.Count > 0)
                    {
                        // Only the first returned row is used. Its value is trimmed, and an empty
                        // column gives an empty string.
                        if (!string.IsNullOrEmpty(dataset.Tables[0].Rows[0][colActualizar.ToUpper()].ToString()))
                            valorLeido = dataset.Tables[0].Rows[0][colActualizar.ToUpper()].ToString().Trim();
                        else
                            valorLeido = string.Empty;
                    }
                }
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

            return valorLeido;
        }

        /// <summary>
        /// Método que limpia los datos necesarios para resetear los cálculos y tener valores en blanco.
        /// </summary>
        public static void InicializarValoresAltaLP()
        {
            // Every statement here runs immediately through DatosDAO against the declaration data
            // connection, in the order written.
            try
            {

                string rdoSqlS = string.Empty;
                string colActualizar = string.Empty;
                string columnasSql = string.Empty;
                string where = string.Empty;
                Dictionary<string, string> parametrosSql = new Dictionary<string, string>();
                string orderBy = null;


                // Actualizar fecha de envío a nula.
                colActualizar = "Thapf0CP";
                columnasSql = "*";
                where = "WHERE thapf0CP.Numcar = :NUMCAR ";
                // All statements below use the current folder number taken from the shared state.
                parametrosSql.Add("NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);
                rdoSqlS = "FROM Thapf0CP thapf0CP ";

                // The CP row is read first because its own NUMCAR is copied into NUMCAA by the
                // update that follows.
                DataSet dataset= HAPFopLocator.GetInstance().DatosDAO.Consultar(colActualizar, rdoSqlS, columnasSql, where, parametrosSql, orderBy, 
                    "A", "BdDatosRentaPatri");
                
                if (dataset != null && dataset.Tables.Count>0)
                {
                    if(dataset.Tables[0].Rows.Count>0)
                    {
                        // FECENV is reset to the minimum date literal, the same value
                        // ComprobarFechaIngreso treats as no date. NUMCAA receives the folder
                        // number read from the row.
                        rdoSqlS = "update Thapf0CP thapf0CP set thapf0CP.Fecenv= :FECENV, thapf0CP.Numcaa = :NUMCAA where thapf0CP.Numcar= :NUMCAR";
                        parametrosSql = new Dictionary<string,string>();                        

                        parametrosSql.Add("FECENV", "0001-01-01");
                        parametrosSql.Add("NUMCAA", dataset.Tables[0].Rows[0]["NUMCAR"].ToString());
                        parametrosSql.Add("NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);

                        HAPFopLocator.GetInstance().DatosDAO.Ejecutar(rdoSqlS, parametrosSql, "A", "BdDatosRentaPatri");
                    }
                }

                // Actualizar datos DE.
                colActualizar = "Thapf0DE";
                columnasSql = "*";
                where = "WHERE thapf0DE.Numcar = :NUMCAR ";
                parametrosSql = new Dictionary<string, string>();
                parametrosSql.Add("NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);
                rdoSqlS = "FROM Thapf0DE thapf0DE ";

                if (dataset != null && dataset.Tables.Count > 0)
                {

                    if (dataset.Tables[0].Rows.Count > 0)
                    {

                        for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                        {
                            // Every DE row of the folder has sixteen fields reset: texts to empty,
                            // CUOPRO, IMPREC, IMPSAN, IMPINT and NUMACT to "0", FECVCT and FECACT
                            // to the minimum date literal, and DECSAL to "N". Zeroed IMPREC and
                            // IMPINT mean ComprobarSiAutoTieneRecargoIntereses and FueraDePlazo no
                            // longer see surcharges or interest.
                            rdoSqlS = "update Thapf0DE thapf0DE set thapf0DE.Propue= :PROPUE, thapf0DE.Fecvct = :FECVCT, thapf0DE.Vctlot = :VCTLOT, " + 
                                "thapf0DE.Cuopro = :CUOPRO, thapf0DE.Imprec = :IMPREC, thapf0DE.Impsan = :IMPSAN, thapf0DE.Impint = :IMPINT, " +
                                "thapf0DE.Decsal = :DECSAL , thapf0DE.Sustit = :SUSTIT, thapf0DE.Nivob1 = :NIVOB1, thapf0DE.Imgant = :IMGANT, " +
                                "thapf0DE.Inspec = :INSPEC, thapf0DE.Fecact = :FECACT, thapf0DE.Numact = :NUMACT, " +
                                "thapf0DE.Observ = :OBSERV, thapf0DE.Opccom = :OPCCOM where thapf0DE.Numcar= :NUMCAR ";

                            parametrosSql= new Dictionary<string, string>();
                            parametrosSql.Add("PROPUE", string.Empty);
                            parametrosSql.Add("FECVCT", "0001-01-01");
                            parametrosSql.Add("VCTLOT", string.Empty);
                            parametrosSql.Add("CUOPRO", "0");
                            parametrosSql.Add("IMPREC", "0");
                            parametrosSql.Add("IMPSAN", "0");
                            parametrosSql.Add("IMPINT", "0");
                            parametrosSql.Add("DECSAL", "N");
                            parametrosSql.Add("SUSTIT", string.Empty);
                            parametrosSql.Add("NIVOB1", string.Empty);
                            parametrosSql.Add("IMGANT", string.Empty);
                            parametrosSql.Add("INSPEC", string.Empty);
                            parametrosSql.Add("FECACT", "0001-01-01");
                            parametrosSql.Add("NUMACT", "0");
                            parametrosSql.Add("OBSERV", string.Empty);
                            parametrosSql.Add("OPCCOM", string.Empty);
                            parametrosSql.Add("NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);
                            HAPFopLocator.GetInstance().DatosDAO.Ejecutar(rdoSqlS, parametrosSql, "A", "BdDatosRentaPatri");
                        }
                    }
                }

                // Borrar datos MS.
                rdoSqlS = "delete from Thapf0MS thapf0MS where thapf0MS.Numcar= :NUMCAR ";
                parametrosSql = new Dictionary<string, string>();
                parametrosSql.Add("NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);

                // Every MS row of the folder is deleted.
                HAPFopLocator.GetInstance().DatosDAO.Ejecutar(rdoSqlS, parametrosSql, "A", "BdDatosRentaPatri");
                //Borrar datos TL.
                rdoSqlS = "delete from Thapf0TL thapf0TL where thapf0TL.Numcar= :NUMCAR and thapf0TL.Tipo = :TIPO ";
                parametrosSql = new Dictionary<string, string>();
                parametrosSql.Add("NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);
                parametrosSql.Add("TIPO", "2");

                // TL rows of type 2 are deleted first. A second statement then removes types 7, 8,
                // 9, 10, 15, 16, 22, 29, 31, 35 and 36, which are the types BorrarRegistros0TL
                // clears plus 35 and 36.
                HAPFopLocator.GetInstance().DatosDAO.Ejecutar(rdoSqlS, parametrosSql, "A", "BdDatosRentaPatri");

                rdoSqlS = "delete from Thapf0TL thapf0TL where thapf0TL.Numcar= :NUMCAR and (thapf0TL.Tipo = :TIPO7 or thapf0TL.Tipo = :TIPO8 " +
                    "or thapf0TL.Tipo = :TIPO9 or thapf0TL.Tipo = :TIPO10 or thapf0TL.Tipo = :TIPO15 or thapf0TL.Tipo = :TIPO16 or thapf0TL.Tipo = :TIPO22" +
                    " or thapf0TL.Tipo = :TIPO29 or thapf0TL.Tipo = :TIPO31 or thapf0TL.Tipo = :TIPO35 or thapf0TL.Tipo = :TIPO36) ";

                parametrosSql = new Dictionary<string, string>();
                parametrosSql.Add("TIPO7", "7");
                parametrosSql.Add("TIPO8", "8");
                parametrosSql.Add("TIPO9", "9");
                parametrosSql.Add("TIPO10", "10");
                parametrosSql.Add("TIPO15", "15");
                parametrosSql.Add("TIPO16", "16");
                parametrosSql.Add("TIPO22", "22");
                parametrosSql.Add("TIPO29", "29");
                parametrosSql.Add("TIPO31", "31");
                parametrosSql.Add("TIPO35", "35");
                parametrosSql.Add("TIPO36", "36");
                parametrosSql.Add("NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);
                HAPFopLocator.GetInstance().DatosDAO.Ejecutar(rdoSqlS, parametrosSql, "A", "BdDatosRentaPatri");                
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

        }

        /// <summary>
        /// Indica si el contribuyente de un determinado número de persona es dependiente con discapacidad.
        /// </summary>
        /// <param name="numPer">Número de persona del declarante a analizar.</param>
        /// <returns>Se informa si el declarante es dependiente por discapacidad: true, no lo es false.</returns>     
        public static bool EsDependenciaDiscapacidad(Int16 numPer)
        {
            // Saved before the cursor moves and restored in finally, even though the return
            // happens inside the try.
            Estado ehapfEst = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
            bool esDependenciaPorDiscapacidad = false;
            
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla="THAPF0FA";                
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = numPer;
                Dictionary<string, object> fila= new Dictionary<string,object>();
                // The cursor selects the FA row of numPer, and the decision reads INCJUD, PORMIN,
                // MINPSI and GRADEP from that row.
                fila=Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
               
                // The result is true when INCJUD is "S", PORMIN is at least 65, PORMIN is at least
                // 33 with MINPSI "S", or GRADEP is non-zero; the repeated INCJUD test does not
                // change that outcome. Example: PORMIN 40 with MINPSI "N" and GRADEP 0 gives
                // false, and with MINPSI "S" gives true.
                if (fila["INCJUD"].ToString() == "S" ||
                    (fila["INCJUD"].ToString()!="S" && HAPFUtilFunciones.Val(fila["PORMIN"]) >= 33 && fila["MINPSI"].ToString() == "S") ||
                    (fila["INCJUD"].ToString()!="S" && HAPFUtilFunciones.Val(fila["PORMIN"]) >= 65) ||
                    (fila["INCJUD"].ToString()!="S" && HAPFUtilFunciones.Val(fila["GRADEP"]) !=0))
                    esDependenciaPorDiscapacidad=true;
                else
                    esDependenciaPorDiscapacidad=false;

                return esDependenciaPorDiscapacidad;

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                #region Recuperar estado
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }
           
        }     

        /// <summary>
        /// Obtiene el número de contribuyente activo en función de la propiedad de ambiente NumPerActivo
        /// </summary>
        /// <returns>Número de persona activo o, si no lo hay, el del primer contribuyente.</returns>
        public static Int16 DameNumPerActivo()
        {
            // A non-zero NumPerActivo wins; otherwise the first contributor's number is used. An
            // empty ListaContribuyentes makes the indexer throw ArgumentOutOfRangeException.
            if (Hapf00Declaraciones.NumPerActivo != 0)
                return Hapf00Declaraciones.NumPerActivo;
            else
                return Hapf00Declaraciones.ListaContribuyentes[0].NumPer;
        }           

        /// <summary>
        /// Borra todos los datos de pagos fraccionados (registros de la tabla THAPF0TL con tipo = 17) de la declaración actual.
        /// </summary>
        public static bool BorrarPagosFraccionados()
        {
            bool correcto = false;
            try
            {
                Estado ehapfEst = new Estado();
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                // Only the table and type 17 are set after clearing, so BorrarRegistros removes
                // the TL rows those keys select. Its boolean is returned as is.
                Hapf00Declaraciones.Carpeta00.estado.tipo = 17;
                correcto = Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

            return correcto;
        }

        /// <summary>
        /// Valida que, si el origen es del usuario, los familiares (no cuidadores) tienen informada la fecha de nacimiento
        /// </summary>
        /// <returns>true si correcto, false en otro caso</returns>
        public static bool ValidarFechasNacimiento()
        {
            // Saved and restored in finally, so the early return false still restores the caller's
            // state.
            Estado ehapfEst = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                //Pregunto si el origen ha sido del usuario
                if (Hapf00Declaraciones.OrigenUsuario)
                {
                   
                    Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                    vector = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);

                    foreach (Dictionary<string, object> fil in vector)
                    {
                        // Persons 1 and 2, person 98, and rows related CU or CV are exempt. Any
                        // other person with an empty FECNAC makes the method return false at once.
                        // When OrigenUsuario is not set, true is returned without reading the
                        // table.
                        if (Convert.ToInt16(fil["NUMPER"], CultureInfo.CurrentCulture) >= 3 &&
                            Convert.ToInt16(fil["NUMPER"], CultureInfo.CurrentCulture) != 98 &&
                            Convert.ToString(fil["RELACI"], CultureInfo.CurrentCulture) != "CU" &&
                            Convert.ToString(fil["RELACI"], CultureInfo.CurrentCulture) != "CV")
                        {
                            if (string.IsNullOrEmpty(fil["FECNAC"].ToString()))
                            {
                                //Hay Error
                                return false;
                            }
                        }

                    }

                }
                return true;
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                #region Recuperar estado
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }
        }

        /// <summary>
        /// Realiza comprobaciones sobre los datos familiares:
        /// - 204 Relaciones de cónyuge cuando el declarante principal no está casado
        /// - 205 Dependientes sin dni
        /// - 206 Fechas de nacimiento anteriores a 1900
        /// - 207 Mayores de 14 años sin dni
        /// - 211 Letra del nif no válida
        /// - 208 Hijos del otro progenitor sin anualidades ni ayuda
        /// - 491 Familiares sin fecha de nacimiento
        /// </summary>
        /// <returns>True si todo va bien o false en caso contrario</returns>        
        public static bool VerificarDatosHijos(Hapf00SalidaProcAlma pDatosSalida)
        {
            bool sal = true;

            #region Memorizar estado

            Estado ehapfEst = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);

            #endregion

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                // The checks run in a fixed order, and the first failure sets CodigoMensajeError
                // and returns false, so only one code is reported per call. Reordering the blocks
                // changes which code a declaration with several problems receives.
                vector = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);

                // When person 1's ESTCIV is neither "C" nor "P", any row related A, HA, C, HC or
                // XC gives code 204.
                foreach (Dictionary<string, object> fila in vector)
                {
                    //Si el declarante principal no está casado no puede haber relaciones de cónyuge
                    if ((Convert.ToInt16(fila["NUMPER"], CultureInfo.CurrentCulture) == 1 &&
                        Convert.ToString(fila["ESTCIV"], CultureInfo.CurrentCulture) != "C" &&
                       Convert.ToString(fila["ESTCIV"], CultureInfo.CurrentCulture) != "P"))
                    {
                        foreach (Dictionary<string, object> item in vector)
                        {
                            if ((Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "A" ||
                                Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "HA" ||
                                Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "C" ||
                                Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "HC") ||
                                Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "XC")

                            {

                                pDatosSalida.CodigoMensajeError = 204;
                                sal = false;
                                return sal;

                            }
                        }
                    }
                }

                //Comprueba que si es dependiente se ha introducido su dni
                bool comprobar;
                foreach (Dictionary<string, object> item in vector)
                {
                    // Dependants related HD, HC, HA or AC need a DNI number. An empty CODDNI, or
                    // one whose numeric value is 0, gives 205.
                    switch (Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture))
                    {
                        case "HD":
                        case "HC":
                        case "HA":
                        case "AC":
                            if (!string.IsNullOrEmpty(item["CODDNI"].ToString()))
                                comprobar = Convert.ToInt32(item["CODDNI"], CultureInfo.CurrentCulture) == 0;
                            else
                                comprobar = true;

                            if (comprobar)
                            {

                                pDatosSalida.CodigoMensajeError = 205;
                                sal = false;
                                return sal;

                            }
                            break;
                    }

                }

                //Comprueba la fecha de los nacidos antes de 1900                    
                foreach (Dictionary<string, object> item in vector)
                {
                    // Rows without FECNAC skip the date, age and NIF letter checks. A birth date
                    // before the fixed cutoff gives 206.
                    if (!String.IsNullOrEmpty(Convert.ToString(item["FECNAC"], CultureInfo.CurrentCulture)))
                    {
                        if (Convert.ToDateTime(item["FECNAC"], CultureInfo.CurrentCulture) < Convert.ToDateTime("01/01/1900", CultureInfo.CurrentCulture))
                        {

                            pDatosSalida.CodigoMensajeError = 206;
                            sal = false;
                            return sal;

                        }

                        //Comprueba que los mayores de 14 tienen dni
                        comprobar = true;

                        // Age is worked out at the last day of the fiscal year built from
                        // AnnyoActual. A person aged 14 or more with an empty CODDNI gives 207.
                        if ((HAPFUtilFunciones.CalculaEdad(Convert.ToDateTime(item["FECNAC"], CultureInfo.CurrentCulture).ToString("dd-MM-yyyy"), "31-12-" + FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual)) >= 14
                            && (string.IsNullOrEmpty(Convert.ToString(item["CODDNI"], CultureInfo.CurrentCulture)))
                            )
                        {

                            pDatosSalida.CodigoMensajeError = 207;
                            sal = false;
                            return sal;

                        }

                        // ValidarLetraK receives the letter, number, control character and birth
                        // date. When it rejects them, 211 is set here, overwriting any code it may
                        // have placed in pDatosSalida.
                        if (!Hapf00UtilFuncionesGenerales.ValidarLetraK(Convert.ToString(item["LETNIF"], CultureInfo.CurrentCulture),
                            Convert.ToString(item["CODDNI"], CultureInfo.CurrentCulture),
                            Convert.ToString(item["CODCTR"], CultureInfo.CurrentCulture),
                            Convert.ToDateTime(item["FECNAC"], CultureInfo.CurrentCulture),
                            pDatosSalida))
                        {
                            pDatosSalida.CodigoMensajeError = 211;
                            sal = false;
                            return sal;
                        }
                    }


                }


                //Comprueba los hijos del otro progenitor sin anualidades ni ayuda                    
                foreach (Dictionary<string, object> item in vector)
                {
                    // XC and XD rows need a non-zero ANUALI or AYUDAM "S". ANUALI 0 together with
                    // AYUDAM "N" gives 208.
                    switch (Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture))
                    {
                        case "XC":
                        case "XD":
                            if (Convert.ToDecimal(item["ANUALI"], CultureInfo.CurrentCulture) == 0 &&
                                Convert.ToString(item["AYUDAM"], CultureInfo.CurrentCulture) != "S")
                            {
                                comprobar = true;
                            }
                            else comprobar = false;

                            if (comprobar)
                            {

                                pDatosSalida.CodigoMensajeError = 208;
                                sal = false;
                                return sal;

                            }
                            break;
                    }

                }


                // A fictitious DNI exits here with false. The error code has already been
                // set in pDatosSalida by ValidarDnisFicticiosFamilia.
                if (!ValidarDnisFicticiosFamilia( pDatosSalida))
                {
                    sal = false;
                    return sal;
                }

                
                //Comprueba que los familiares tienen fecha de nacimiento
                bool sera491 = true;
                // From person 3 on, rows not related CU or CV, with a non-empty TIPPER other than
                // 6, need a birth date. An empty FECNAC or the minimum date literal gives 491.
                foreach (Dictionary<string, object> item in vector)
                {
                    if (Convert.ToInt16(item["NUMPER"], CultureInfo.CurrentCulture) >= 3 &&
                       Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) != "CU" &&
                       Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) != "CV" &&
                       !string.IsNullOrEmpty(Convert.ToString(item["TIPPER"], CultureInfo.CurrentCulture)) &&
                      Convert.ToInt16(item["TIPPER"], CultureInfo.CurrentCulture) != 6)
                    {
                        if (string.IsNullOrEmpty(Convert.ToString(item["FECNAC"], CultureInfo.CurrentCulture)) ||
                            Convert.ToString(item["FECNAC"], CultureInfo.CurrentCulture) == "0001-01-01")
                        {

                            pDatosSalida.CodigoMensajeError = 491;
                            string nombre = string.Empty;
                            string apellido1 = string.Empty;
                            string apellido2 = string.Empty;
                            HAPFUtilFunciones.SepararNombreApellidos(item["APENOM"].ToString(),ref nombre, ref apellido1, ref apellido2);
                            // Name parts consisting only of "," or ",," are blanked before the
                            // message text is assembled.
                            if (apellido2=="," || apellido2==",,")
                            {
                                apellido2=string.Empty;
                            }
                            if (nombre == "," || nombre == ",,")
                            {
                                nombre = string.Empty;
                            }
                            if (apellido1 == "," || apellido1 == ",,")
                            {
                                apellido1 = string.Empty;
                            }
                            // TextoError joins the parts as apellido2, nombre, apellido1 with
                            // single spaces, so a blank part leaves a leading or double space.
                            pDatosSalida.TextoError = apellido2 + " " + nombre +" " + apellido1;
                            
                            sal = false;
                            return sal;

                        }
                    }
                }

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                #region Recuperar Estado
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }

            // Reaching this line means every check passed and sal is still true.
            return sal;

        }

        /// <summary>
        /// Valida que los dni de los familiares y de sus otros progenitores no sean ficticios
        /// </summary>
        /// <param name="pDatosSalida">Salida con error</param>        
        /// <returns>True si todo va bien y false en caso de error</returns>
        private static bool ValidarDnisFicticiosFamilia(Hapf00SalidaProcAlma pDatosSalida)
        {                        

            bool sal = false;
            #region Memorizar estado

            Estado ehapfEst = new Estado();

            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
            #endregion


            try
            {
                // The declarant flag stays false for every call below, so ValidarDniFicticio only
                // runs the fictitious-DNI lookup for these rows.
                bool coincideConDniDeclarante = false;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                vector = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                foreach (Dictionary<string, object> fila in vector)
                {
                    string letraNif = Convert.ToString(fila["LETNIF"], CultureInfo.CurrentCulture).Trim();
                    string codDni = Convert.ToString(fila["CODDNI"], CultureInfo.CurrentCulture).Trim();
                    string codCtr = Convert.ToString(fila["CODCTR"], CultureInfo.CurrentCulture).Trim();

                    // Rows without a DNI number are skipped entirely, including their other-parent
                    // fields. When the person's own DNI passes, LETNIFP, CODDNIP and CODCTRP are
                    // checked the same way.
                    if (!String.IsNullOrEmpty(codDni))
                    {
                        //Dni del contribuyente seleccionado
                        if (ValidarDniFicticio(letraNif, codDni, codCtr, coincideConDniDeclarante, pDatosSalida) != 0)
                        {
                            #region Recuperar Estado
                            // Any non-zero code stops the scan. By this point ValidarDniFicticio
                            // has already filled pDatosSalida with its message code and the joined
                            // NIF.
                            ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                            #endregion
                            return sal;
                        }

                        letraNif = Convert.ToString(fila["LETNIFP"], CultureInfo.CurrentCulture).Trim();
                        codDni = Convert.ToString(fila["CODDNIP"], CultureInfo.CurrentCulture).Trim();
                        codCtr = Convert.ToString(fila["CODCTRP"], CultureInfo.CurrentCulture).Trim();

                        if (!String.IsNullOrEmpty(codDni))
                        {
                            //Dni del otro progenitor
                            if (ValidarDniFicticio(letraNif, codDni, codCtr, coincideConDniDeclarante, pDatosSalida) != 0)
                            {
                                #region Recuperar Estado
                                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                                #endregion
                                return sal;
                            }
                        }
                    }


                }
                sal = true;
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                #region Recuperar estado
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }

            return sal;
        }

        /// <summary>
        /// Método que valida si un dni es un dni ficticio.
        /// </summary>
        /// <param name="pLetraNif">La letra a validar.</param>
        /// <param name="pCodDni">El número de dni a validar.</param>
        /// <param name="pCodCtr">Dígito de control del dni.</param>
        /// <param name="pCoincideConDniDeclarante">Si se comprueba que coincida con el dni del declarante</param>
        /// <param name="pDatosSalida">Salida con error</param>
        /// <returns>El código de error: (0 para correcto, distinto de 0 para el error)</returns>
        public static Int16 ValidarDniFicticio(string pLetraNif, string pCodDni, string pCodCtr, bool pCoincideConDniDeclarante, Hapf00SalidaProcAlma pDatosSalida)
        {          

            Int16 sal = 0;
            try
            {

                // An empty number counts as valid: it returns 0 without touching pDatosSalida.
                if (String.IsNullOrEmpty(pCodDni))
                    return sal;

                #region Debe validar
                //Comprueba si coincide con el dni del declarante actual de la tabla 0FA
                if (pCoincideConDniDeclarante)
                {                                       
                    // When requested, the DNI is compared with the FA row of the person the
                    // caller's saved state pointed at. The numbers are compared numerically, so
                    // "00000123" and "123" are equal. A match returns 1 with message code 459 and
                    // the joined NIF as data.
                    Estado ehapfEst = new Estado();

                    Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
               
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = ehapfEst.numPer1;
                    Dictionary<string, object> fila = new Dictionary<string, object>();
                    fila = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                    if (pLetraNif.Trim() == Convert.ToString(fila["LETNIF"], CultureInfo.CurrentCulture) &&
                        Convert.ToInt32(pCodDni, CultureInfo.CurrentCulture) == Convert.ToInt32(fila["CODDNI"], CultureInfo.CurrentCulture))
                    {
                        sal = 1;
                        string[] men = new string[1];
                        men[0] = pLetraNif + pCodDni + pCodCtr;
                        pDatosSalida.CodigoMensajeError = 459;
                        pDatosSalida.DatosResultado = men;

                    }
                    // The cursor is restored right after the comparison, since the checks below do
                    // not use it.
                    ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                }

                // The VALVATOR origin checks on the host through XHAPF041. Any other origin looks the
                // DNI up in the local Thapf0PC table. Return codes are 1 for the declarant's DNI,
                // 2 for fictitious, and 99 for a host error.
                if (sal == 0)

                {
                    if (Hapf00Declaraciones.OrigenValvator)
                    {
                        sal = ValidarDniFicticioValvator(pLetraNif, pCodDni, pCodCtr, pDatosSalida);
                    }
                    else
                    {
                        // A local hit returns 2 with message code 463, while the host path reports
                        // 462 for the same outcome, so the message code shows which lookup found
                        // it.
                        if (EsDNIFicticioNoVALVATOR(pLetraNif, pCodDni))
                        {
                            sal = 2;
                            string[] men1 = new string[1];
                            men1[0] = pLetraNif + pCodDni + pCodCtr;
                            pDatosSalida.CodigoMensajeError = 463;
                            pDatosSalida.DatosResultado = men1;
                        }
                    }
                }
                #endregion
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            return sal;
        }

        /// <summary>
        /// Método que valida si el dni es igual al del declarante.
        /// </summary>
        /// <param name="pLetraNif">La letra a validar.</param>
        /// <param name="pCodDni">El número de dni a validar.</param>
        /// <param name="pCodCtr">Dígito de control del dni.</param>
        /// <param name="pDatosSalida">Salida con error</param>
        /// <returns>El código de error: (0 para correcto, 1 para el error)</returns>
        public static Int16 ValidarDniCoincideDeclarante(string pLetraNif, string pCodDni, string pCodCtr, Hapf00SalidaProcAlma pDatosSalida)
        {

            Int16 sal = 0;

            #region Memorizar estado


            Estado ehapfEst = new Estado();

            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);            
            #endregion

            try
            {
                // Returning here still passes through finally, which restores the state copied
                // above.
                if (String.IsNullOrEmpty(pCodDni))
                    return sal;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                // numPer1 is taken from the saved copy, which is the person the caller had
                // selected. The match uses the same numeric comparison as ValidarDniFicticio and
                // sets 1 with message 459.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = ehapfEst.numPer1;
                Dictionary<string, object> fila = new Dictionary<string, object>();
                fila = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                if (pLetraNif.Trim() == Convert.ToString(fila["LETNIF"], CultureInfo.CurrentCulture) &&
                    Convert.ToInt32(pCodDni, CultureInfo.CurrentCulture) == Convert.ToInt32(fila["CODDNI"], CultureInfo.CurrentCulture))
                {
                    sal = 1;
                    string[] men = new string[1];
                    men[0] = pLetraNif + pCodDni + pCodCtr;
                    pDatosSalida.CodigoMensajeError = 459;
                    pDatosSalida.DatosResultado = men;

                }

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {

                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return sal;
        }

        /// <summary>
        /// Método que valida si el dni es ficticio.
        /// </summary>
        /// <param name="pDniCompleto">El dni a validar.</param>
        /// <param name="pCoincideConDniDeclarante">Si se comprueba que coincida con el dni del declarante.</param>
        /// <param name="pDatosSalida">Salida con error</param>
        /// <returns>True si todo es correcto, false en caso contrario</returns>
        public static bool ValidarDniFicticio(string pDniCompleto,bool pCoincideConDniDeclarante, Hapf00SalidaProcAlma pDatosSalida)
        {            

            bool sal = false;
            try
            {
                string pLetraNif = string.Empty;
                string pCodDni = string.Empty;
                string pCodCtr = string.Empty;
                string pDescriError = string.Empty;


                if (!string.IsNullOrEmpty(pDniCompleto))
                {
                    // ValidarDniCif splits the full DNI into letter, number and control character.
                    // Results 1 to 3 set message code 9 and return false without running the
                    // fictitious check.
                    Int32 errVDC = Hapf00UtilFuncionesGenerales.ValidarDniCif(pDniCompleto, ref pLetraNif, ref pCodDni, ref pCodCtr, ref pDescriError);
                    switch (errVDC)
                    {
                        case 1:
                        case 2:
                        case 3:
                            pDatosSalida.CodigoMensajeError = 9;
                            break;
                        default:
                            // A letter of "0" from the split becomes an empty string before the
                            // lookup, so a plain DNI is checked with no letter.
                            if (pLetraNif == "0")
                                pLetraNif = string.Empty;
                            if (ValidarDniFicticio(pLetraNif, pCodDni, pCodCtr, pCoincideConDniDeclarante, pDatosSalida) != 0)
                                return sal;
                            sal = true;
                            break;
                    }
                }
                else{
                    // An empty input is accepted as valid.
                    sal = true;
                }
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            return sal;
        }

        /// <summary>
        /// Método que valida si el dni coincide con el del declarante.
        /// </summary>
        /// <param name="pDniCompleto">El dni a validar.</param>
        /// <param name="pDatosSalida">Salida con error</param>
        /// <returns>True si todo es correcto, false en caso contrario</returns>
        public static bool ValidarDniCoincideDeclarante(string pDniCompleto, Hapf00SalidaProcAlma pDatosSalida)
        {        

            bool sal = false;
            try
            {
                string pLetraNif = string.Empty;
                string pCodDni = string.Empty;
                string pCodCtr = string.Empty;
                string pDescriError = string.Empty;


                if (!string.IsNullOrEmpty(pDniCompleto))
                {
                    // Same split and error handling as the string overload of ValidarDniFicticio,
                    // but only the declarant comparison runs afterwards.
                    Int32 errVDC = Hapf00UtilFuncionesGenerales.ValidarDniCif(pDniCompleto, ref pLetraNif, ref pCodDni, ref pCodCtr, ref pDescriError);
                    switch (errVDC)
                    {
                        case 1:
                        case 2:
                        case 3:
                            pDatosSalida.CodigoMensajeError = 9;
                            break;
                        default:
                            if (pLetraNif == "0")
                                pLetraNif = string.Empty;
                            if (ValidarDniCoincideDeclarante(pLetraNif, pCodDni, pCodCtr,  pDatosSalida) != 0)
                                return sal;
                            sal = true;
                            break;
                    }
                }
                else{
                    sal = true;
                }
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            return sal;
        }

        /// <summary>
        /// Método que comprueba en el host si el Dni es ficticio.
        /// </summary>
        /// <param name="pLetraNif">La letra del dni.</param>
        /// <param name="pCodDni">El número de dni.</param>
        /// <param name="pCodCtr">El dígito del dni.</param>
        /// <param name="pDatosSalida">Salida con error</param>
        /// <returns>Resultado de la validación (0 si es correcto, 2 si es ficticio, 99 en otro caso)</returns>        
        private static Int16 ValidarDniFicticioValvator(string pLetraNif, string pCodDni, string pCodCtr, Hapf00SalidaProcAlma pDatosSalida)
        {
            Int16 sal = 0;

            try
            {

                HAPF00LogicaDB2 hapf00Logica = new HAPF00LogicaDB2();                
                // ArreglarDniAlHost formats the number for letters X, K, L, M, Y, Z and E. For any
                // other letter it returns "VACIO", and the number is then simply left-padded to 8
                // digits here.
                string pCodDniStr = ArreglarDniAlHost(pCodDni, 8 , "THAPF0FA", "CODDNI", pLetraNif, "LETNIF");

                if (pCodDniStr== "VACIO")
                {
                    pCodDniStr = pCodDni.PadLeft(8, '0');
                }
                Hapf00SalidaProcAlma Salida = new Hapf00SalidaProcAlma();
                // Only the output's CodigoError decides the result. Host code 0 maps to 0; 1 maps
                // to 2 with message 462 and the joined NIF; 2 or 3 map to 99 without touching
                // pDatosSalida; any other code leaves 0.
                bool Correcto = hapf00Logica.Xhapf041("V", HAPFDeclaraciones.AnnyoActual, pLetraNif, pCodDniStr, Salida);                

                switch (Salida.CodigoError)
                {
                    case 0:
                        sal = 0;
                        break;

                    case 1:
                        sal = 2;
                        string[] men1 = new string[1];
                        men1[0] = pLetraNif + pCodDni + pCodCtr;
                        pDatosSalida.CodigoMensajeError = 462;
                        pDatosSalida.DatosResultado = men1;
                        break;

                    case 2:
                    case 3:
                        sal = 99;
                        break;

                }

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

            return sal;
        }

        /// <summary>
        /// Valida el Dni en funcion de la tabla del Digito de Control
        /// </summary>
        /// <param name="pDniCompleto">El dni a validar.</param>
        /// <param name="pDni">Dni enviado que se convierte en una clase especifica de dni</param>
        /// <param name="pDatosSalida">Salida con error</param>
        /// <returns>True si acepta el Dni False en caso contrario</returns>
        public static bool Dni(string pDniCompleto, Hapf00DniNif pDni, Hapf00SalidaProcAlma pDatosSalida)
        {

            bool sal = false;            
            try
            {
                string pLetraNif = string.Empty;
                string pCodDni = string.Empty;
                string pCodCtr = string.Empty;
                string pDescriError = string.Empty;
                // DniNif is blanked first, so a failed or empty input never leaves an earlier
                // value behind.
                pDni.DniNif = string.Empty;

                if (!string.IsNullOrEmpty(pDniCompleto))
                {
                    Int32 errVDC = Hapf00UtilFuncionesGenerales.ValidarDniCif(pDniCompleto, ref pLetraNif, ref pCodDni, ref pCodCtr, ref pDescriError);
                    switch (errVDC)
                    {
                        case 1:
                        case 2:
                        case 3:
                            sal = false;
                            pDatosSalida.CodigoMensajeError = 9;                            
                            break;
                        default:
                            // On success DniNif receives the control character split off by
                            // ValidarDniCif, not the whole NIF.
                            pDni.DniNif = pCodCtr;
                            sal = true;
                            break;
                    }
                }
                else
                {
                    // An empty input is accepted and leaves DniNif empty.
                    sal = true;
                }
                return sal;

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

        }        

        /// <summary>
        /// Método que arregla el Dni al estilo del host
        /// </summary>
        /// <param name="pValor">El valor a arreglar</param>
        /// <param name="pLongitud">La longitud del valor a arreglar</param>
        /// <param name="pNombreTabla">El nombre de la tabla donde se encuentra ese valor</param>
        /// <param name="pNombreCampo">El nombre del campo</param>
        /// <param name="pValorAnterior">El valor anterior</param>
        /// <param name="pNombreAnterior">El nombre del campo del valor anterior</param>
        /// <returns>El valor arreglado o "VACIO" si no se aplica ningún arreglo.</returns>
        public static string ArreglarDniAlHost(string pValor, Int16 pLongitud, string pNombreTabla, string pNombreCampo, string pValorAnterior, string pNombreAnterior)
        {

            // "VACIO" is the marker for no rule applied, and callers compare against it, as
            // ValidarDniFicticioValvator does.
            string sal = "VACIO";

            try
            {
                if (pNombreTabla == "THAPF0CP")
                {
                    if (pNombreCampo == "DNIFAM")
                    {
                        // Letters X, K, L, M, Y and Z give an 8-digit zero-padded number, while
                        // letter "E" gives 7 digits plus a trailing space. Example: "123" becomes
                        // "00000123" for X and "0000123 " for E.
                        if (pValorAnterior == "X" || pValorAnterior == "K" || pValorAnterior == "L" || pValorAnterior == "M" || pValorAnterior == "Y" ||
                            pValorAnterior == "Z")
                        {
                            sal = pValor.Trim().PadLeft(8, '0');
                        }
                        else if (pValorAnterior == "E")
                        {
                            //Nif especial: 7 posiciones y espacio en la última
                            sal = pValor.Trim().PadLeft(7, '0');
                            sal = sal.PadRight(8, ' ');
                        }
                    }
                }
                else if (pNombreTabla == "THAPF0FA")
                {
                    // In THAPF0FA the person's CODDNI and the other parent's CODDNIP follow the
                    // same rules as DNIFAM in THAPF0CP.
                    if (pNombreCampo == "CODDNI" || pNombreCampo == "CODDNIP")
                    {
                        if (pValorAnterior == "X" || pValorAnterior == "K" || pValorAnterior == "L" || pValorAnterior == "M" || pValorAnterior == "Y" ||
                            pValorAnterior == "Z")
                        {
                            sal = pValor.Trim().PadLeft(8, '0');
                        }
                        else if (pValorAnterior == "E")
                        {
                            //Nif especial: 7 posiciones y espacio en la última
                            sal = pValor.Trim().PadLeft(7, '0');
                            sal = sal.PadRight(8, ' ');
                        }
                    }
                }
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

            return sal;
        }

        /// <summary>
        /// Método que comprueba si el DNI está en la tabla de dnis ficticios.
        /// </summary>
        /// <param name="pLetraNif">La letra para comprobar</param>
        /// <param name="pCodDni">El número para comprobar</param>
        /// <returns>True si es ficticio, false en caso contrario</returns>
        private static bool EsDNIFicticioNoVALVATOR(string pLetraNif, string pCodDni)
        {
            bool sal = false;

            try
            {
                   
                Dictionary<string, string> parametrosSql = new Dictionary<string, string>();
                string columnasSql = "LETNIF,CODDNI";
                parametrosSql.Add("LETNIF", pLetraNif);
                // The number is left-padded to 8 digits while the letter is passed unchanged. The
                // query runs on the "BdRentaPatri" connection, and any returned row means the DNI
                // is listed as fictitious.
                parametrosSql.Add("CODDNI", pCodDni.PadLeft(8,'0'));

                string rdosqlS = "select pc.Letnif, pc.Coddni from Thapf0PC pc where pc.Letnif = :LETNIF and pc.Coddni= :CODDNI";

                DataSet dataset = HAPFopLocator.GetInstance().DatosDAO.Consultar(rdosqlS, columnasSql, parametrosSql, "A", "BdRentaPatri"); 

                if (dataset != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows.Count > 0)
                {
                    sal = true;
                }
                else
                {
                    sal = false;
                }
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

            return sal;
        }

        /// <summary>
        /// Checks that rows needing the other parent's identity have it. Returns false with code
        /// 209 at the first row that lacks it, true otherwise.
        /// </summary>
        public static bool ValidarDnisOtroProgenitor(Hapf00SalidaProcAlma datosSalida)
        {
            bool sal = false;
            try
            {
                bool paso = true;                
                Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                vector = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                foreach (Dictionary<string, object> fila in vector)
                {
                    bool comprobar;
                    switch (Convert.ToString(fila["RELACI"], CultureInfo.CurrentCulture))
                    {
                        case "XC":
                        case "XD":
                            // XC and XD rows always need it: the row fails only when LETNIFP,
                            // CODDNIP and CODCTRP are all empty, so one filled field is enough to
                            // pass.
                            if (String.IsNullOrEmpty(Convert.ToString(fila["LETNIFP"], CultureInfo.CurrentCulture)) &&
                                String.IsNullOrEmpty(Convert.ToString(fila["CODDNIP"], CultureInfo.CurrentCulture)) &&
                                String.IsNullOrEmpty(Convert.ToString(fila["CODCTRP"], CultureInfo.CurrentCulture)))
                            {
                                comprobar = true;
                            }
                            else
                            {
                                comprobar = false;
                            }

                            if (comprobar)
                            {
                                datosSalida.CodigoMensajeError = 209;
                                return sal;
                            }
                            break;
                        // For D, C, HD and HC the other parent's data is required only when RECANU
                        // is "S" or ANUALI is positive. Example: ANUALI 300 with no parent fields
                        // fails; ANUALI 0 with RECANU "N" passes.
                        case "D":
                        case "C":
                        case "HD":
                        case "HC":
                            //Si tiene otro progenitor y los datos del otro progenitor no tienen datos, entonces mal
                            if (Convert.ToString(fila["RECANU"], CultureInfo.CurrentCulture) == "S")
                            {
                                comprobar = true;
                            }
                            else
                            {
                                comprobar = Convert.ToDecimal(fila["ANUALI"], CultureInfo.CurrentCulture) > 0;
                            }

                            if (comprobar)
                            {
                                if (String.IsNullOrEmpty(Convert.ToString(fila["LETNIFP"], CultureInfo.CurrentCulture)) &&
                                String.IsNullOrEmpty(Convert.ToString(fila["CODDNIP"], CultureInfo.CurrentCulture)) &&
                                String.IsNullOrEmpty(Convert.ToString(fila["CODCTRP"], CultureInfo.CurrentCulture)))
                                {
                                    datosSalida.CodigoMensajeError = 209;
                                    return sal;
                                }
                            }
                            break;
                    }
                }

                sal = true;

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            return sal;
        }

        /// <summary>
        /// Método que verifica si se activan o no los datos de los hijos.
        /// </summary>
        /// <param name="pNoVerificarDatosHijos">No verificar datos hijos</param>
        /// <param name="pDatosSalida">Salida con error</param>        
        /// <returns>booleano indicativo de si se ejecuta o no</returns>
        public static bool VerificarHijos(bool pNoVerificarDatosHijos, Hapf00SalidaProcAlma pDatosSalida)
        {

            bool sal = false;
            try
            {               
                // When pNoVerificarDatosHijos is true both checks are skipped and true is
                // returned. Otherwise VerificarDatosHijos runs first, so its code wins when both
                // would fail, and ValidarDnisOtroProgenitor runs only when the first passes.
                if (pNoVerificarDatosHijos == false)
                {                    
                    if (!VerificarDatosHijos(pDatosSalida))
                        return sal;
                    if (!ValidarDnisOtroProgenitor(pDatosSalida))
                        return sal;
                }
                sal = true;
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            return sal;

        }

        /// <summary>
        /// Reordena los registros de la tabla del estado actual.
        /// </summary>
        public static void OrdenarRegistros()
        {

            try
            {
                string numSec = "";
                string nomSec = "";

                int numOrd = 0;
                // Works on the table named by the current state and renumbers the rows that follow
                // the current position, closing the gap left there.
                Collection<Dictionary<string, object>[]> registros = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                Dictionary<string, object>[] vector = HAPFUtilDiccionario.TablaCorrespondiente(registros);
                // The position field is chosen by priority: NUMSEC if numSec is set, else NUMELE,
                // else NUMACT. With none of them set, the method returns without changes.
                if (Hapf00Declaraciones.Carpeta00.estado.numSec != 0)
                {
                    nomSec = "NUMSEC";
                    numOrd = Hapf00Declaraciones.Carpeta00.estado.numSec;
                }
                else if (Hapf00Declaraciones.Carpeta00.estado.numEle != 0)
                {
                    nomSec = "NUMELE";
                    numOrd = Hapf00Declaraciones.Carpeta00.estado.numEle;
                }
                else if (Hapf00Declaraciones.Carpeta00.estado.numAct != 0)
                {
                    nomSec = "NUMACT";
                    numOrd = Hapf00Declaraciones.Carpeta00.estado.numAct;
                }
                else
                    return;

                for (int i = 0; i < vector.GetLength(0); i++)
                {
                    // For THAPF0TL only rows with the state's NUMDEC and TIPO are shifted. Other
                    // tables are filtered by NUMPER against numPer1.
                    if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == "THAPF0TL")
                    {
                        if (Convert.ToInt16(vector[i]["NUMDEC"], CultureInfo.CurrentCulture) == Hapf00Declaraciones.Carpeta00.estado.numDec && 
                            Convert.ToInt16(vector[i]["TIPO"], CultureInfo.CurrentCulture) == Hapf00Declaraciones.Carpeta00.estado.tipo && 
                            Convert.ToInt32(vector[i][nomSec], CultureInfo.CurrentCulture) > numOrd)
                        {
                            // Example: with position 2, rows whose NUMSEC is 3 and 4 become 2 and
                            // 3, while rows at or below 2 are untouched.
                            numSec = (Convert.ToInt32(vector[i][nomSec], CultureInfo.CurrentCulture) - 1).ToString(CultureInfo.CurrentCulture);
                            Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, 
                            vector[i], nomSec, numSec);
                        }

                    }
                    else
                    {
                        if (Convert.ToInt16(vector[i]["NUMPER"], CultureInfo.CurrentCulture) == Hapf00Declaraciones.Carpeta00.estado.numPer1 && 
                            Convert.ToInt32(vector[i][nomSec], CultureInfo.CurrentCulture) > numOrd)
                        {
                            // With a type set and a table other than THAPF0VH or THAPF0VD, only
                            // rows of that TIPO shift. Otherwise, when numAct is set and the
                            // position field is not NUMACT, only rows of that NUMACT shift.
                            // Failing both, every row of the person after the position shifts.
                            if (Hapf00Declaraciones.Carpeta00.estado.tipo != 0 &&
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla != "THAPF0VH" &&
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla != "THAPF0VD")
                            {
                                if (Convert.ToInt16(vector[i]["TIPO"], CultureInfo.CurrentCulture) == Hapf00Declaraciones.Carpeta00.estado.tipo)
                                {
                                    numSec = (Convert.ToInt32(vector[i][nomSec], CultureInfo.CurrentCulture) - 1).ToString(CultureInfo.CurrentCulture);
                                    Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, vector[i], nomSec, numSec);
                                }
                            }
                            else if (Hapf00Declaraciones.Carpeta00.estado.numAct != 0 && nomSec != "NUMACT")
                            {
                                if (Convert.ToInt16(vector[i]["NUMACT"], CultureInfo.CurrentCulture) == Hapf00Declaraciones.Carpeta00.estado.numAct)
                                {
                                    numSec = (Convert.ToInt32(vector[i][nomSec], CultureInfo.CurrentCulture) - 1).ToString(CultureInfo.CurrentCulture);
                                    Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, vector[i], nomSec, numSec);
                                }

                            }
                            else
                            {
                                numSec = (Convert.ToInt32(vector[i][nomSec], CultureInfo.CurrentCulture) - 1).ToString(CultureInfo.CurrentCulture);

                                Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, vector[i], nomSec, numSec);
                            }

                        }
                    }

                }

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

        }

        /// <summary>
        /// Devuelve si se esta fuera de plazo. En consulta se comprueba si hay complementaria, cuota, recargos o intereses;
        /// fuera de consulta, si no es una LP y no se está en campaña.
        /// </summary>        
        /// <returns>True si esta fuera del plazo y false en caso contrario</returns>
        public static bool FueraDePlazo()
        {
            bool fueraPlazo = false;

            try
            {
                // In consultation mode outside an LP, the folder is late when any DE row has
                // COMPLEM "S" or a positive CUOPRO, IMPREC or IMPINT. Example: IMPINT 0.01 alone
                // is enough.
                if (Hapf00Declaraciones.EsUnaLP != "S" && Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                    vector = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DE);
                    
                    foreach (Dictionary<string, object> fila in vector)
                    {
                        if ((Convert.ToString(fila["COMPLEM"], CultureInfo.CurrentCulture) == "S"
                            || HAPFUtilFunciones.Val(fila["CUOPRO"]) > 0
                            || HAPFUtilFunciones.Val(fila["IMPREC"]) > 0) ||
                            HAPFUtilFunciones.Val(fila["IMPINT"]) > 0)
                        {
                            fueraPlazo = true;
                            break;
                        }
                    }
                }
                // Outside consultation mode and outside an LP, the folder is late whenever STCamp
                // is not "S", whatever the DE data says. The two rules test opposite ESConsulta
                // values, so only one of them can apply.
                if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta
                    && Hapf00Declaraciones.EsUnaLP != "S"
                    && Hapf00Declaraciones.Fechas.STCamp != "S")
                    fueraPlazo = true;

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

            return fueraPlazo;
        }

        /// <summary>
        /// Borra los registros de la tabla THFPT0TL de determinados tipos para la carpeta actual.
        /// </summary>        
        public static void BorrarRegistros0TL()
        {

           FensaFen.Negocio.Estado             ehapfEst = new FensaFen.Negocio.Estado();
           HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
            try
            {

                short numSec = Hapf00Declaraciones.Carpeta00.estado.numSec;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // Works on THFPT0TL and keeps only the folder number from the saved state.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.numCar = ehapfEst.numCar;
                
                Dictionary<string, object>[] registroResul = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                foreach (Dictionary<string, object> fila in registroResul)
                {                    
                    // For each row of type 7, 8, 9, 10, 15, 16, 22, 29 or 31, the type key is set
                    // and every row of that type is deleted. OrdenarRegistros then renumbers
                    // according to the current state.
                    switch (Convert.ToInt16(fila["TIPO"], CultureInfo.CurrentCulture))
                    {
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 15:
                        case 16:
                        case 22:
                        case 29:
                        case 31:
                            Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(fila["TIPO"], CultureInfo.CurrentCulture);
                            Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                            OrdenarRegistros();
                            break;
                    }

                }

            }
            catch (Exception ex)
            {
                // Errors are reported through TratamientoError and not rethrown, so callers are
                // not told whether the deletions finished.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Comprueba que no haya Trabajos duplicados
        /// </summary>
        ///<returns>false si algún rendimiento íntegro es el doble del guardado anteriormente, true en otro caso.</returns> 
        public static bool ComprobarRendTrabajoDuplicados()
        {            
            FensaFen.Negocio.Estado ehapfEst = new FensaFen.Negocio.Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);            
            try
            {                
                short numPer = 0;
                short numSec = 0;
                decimal rInd = 0;
                bool salto = false;

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TR";
                Dictionary<string, object>[] vector= new Dictionary<string, object>[0];
                vector = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TR);

                // VariablesTR holds the RINDIN of each THAPF0TR row from the last call that
                // returned true, keyed by an array of NUMPER and NUMSEC. With no snapshot yet,
                // nothing can be flagged as a duplicate.
                if (Hapf00Declaraciones.VariablesTR == null || Hapf00Declaraciones.VariablesTR.Count==0)
                {
                    salto = false;
                }
                else
                {
                    foreach (Dictionary<string, object> filaRes in vector)
                    {
                        numPer = Convert.ToInt16(filaRes["NUMPER"], CultureInfo.CurrentCulture);
                        numSec = Convert.ToInt16(filaRes["NUMSEC"], CultureInfo.CurrentCulture);
                        rInd = Convert.ToDecimal(filaRes["RINDIN"], CultureInfo.CurrentCulture);

                        if (rInd > 0)
                        {

                            // The keys are object arrays, so this query matches them by content. A
                            // dictionary lookup would compare array references instead.
                            var dato = from p in Hapf00Declaraciones.VariablesTR
                                       where (short)p.Key[0] == numPer && (short)p.Key[1] == numSec
                                       select p.Value;

                            if (dato != null && dato.ToArray().Count() > 0)
                            {
                                // A positive amount exactly twice the stored one for the same
                                // person and sequence counts as duplicated. Example: stored 1500
                                // and now 3000 returns false; now 3001 does not.
                                if (Convert.ToDecimal(dato.ToArray()[0], CultureInfo.CurrentCulture) * 2 == rInd)
                                {
                                    salto = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                    

                // On false the snapshot is kept, so the next call compares against the same
                // earlier amounts.
                if (salto)  
                {
                    return false;                    
                }
                else
                {
                    // On true the snapshot is replaced with the current amounts of every row,
                    // including zero and negative ones. A repeated NUMPER and NUMSEC pair still
                    // adds without error, because each key is a new array.
                    Hapf00Declaraciones.VariablesTR = new Dictionary<object[], decimal>();
                    foreach (Dictionary<string, object> filaRes in vector)
                    {
                        numPer = Convert.ToInt16(filaRes["NUMPER"], CultureInfo.CurrentCulture);
                        numSec = Convert.ToInt16(filaRes["NUMSEC"], CultureInfo.CurrentCulture);
                        rInd = Convert.ToDecimal(filaRes["RINDIN"], CultureInfo.CurrentCulture);
                        Hapf00Declaraciones.VariablesTR.Add(new object[] { numPer, numSec }, rInd);
                    }
                    return true;
                }

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            finally
            {
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Comprueba si la declaración es positiva
        /// </summary>
        /// <param name="pNumDec">Número de declaración</param>
        /// <param name="pIndividual">Si la declaración es individual(true) o conjunta(false)</param>
        /// <returns>True si es positiva, false en caso contrario</returns>
        public static bool EsPositiva(Int16 pNumDec, bool pIndividual)
        {
            bool Positiva = false;
            FensaFen.Negocio.Estado ehapfEst = new FensaFen.Negocio.Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // With pNumDec 0 every DE row is examined, and Positiva becomes true if any row
                // qualifies; it is never set back to false.
                if (pNumDec == 0)
                {
                    Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                    vector = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);
                    foreach (Dictionary<string, object> fila in vector)
                    {
                        // Individual declarations read the LQ row of each DE row's own NUMDEC.
                        // Joint ones always read slot 99, so every DE row is compared with the
                        // same LQ row.
                        if (pIndividual)
                            Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(fila["NUMDEC"]);
                        else
                            Hapf00Declaraciones.Carpeta00.estado.numDec = 99;
                        Dictionary<string, object>filaLoop = new Dictionary<string,object>();
                        filaLoop = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                        // Positive means CUODIF of the settlement row minus CUOPRO of the
                        // declaration row is above zero. Example: CUODIF 500 and CUOPRO 200 give
                        // 300, positive; CUODIF 200 and CUOPRO 200 give 0, not positive.
                        if (HAPFUtilFunciones.Val(filaLoop["CUODIF"])
                            - HAPFUtilFunciones.Val(fila["CUOPRO"]) > 0)
                            Positiva = true;
                    }

                }
                else
                {
                    // With a given number, the DE row is read at pNumDec first, and then the
                    // cursor moves to pNumDec or 99 for the LQ row.
                    Hapf00Declaraciones.Carpeta00.estado.numDec = pNumDec;
                    Dictionary<string, object> filaDec = new Dictionary<string, object>();
                    filaDec = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);

                    if (pIndividual)
                        Hapf00Declaraciones.Carpeta00.estado.numDec = pNumDec;
                    else
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 99;

                    Dictionary<string, object> FilaLQ = new Dictionary<string, object>();
                    FilaLQ = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                    if (HAPFUtilFunciones.Val(FilaLQ["CUODIF"])
                        - HAPFUtilFunciones.Val(filaDec["CUOPRO"])> 0)
                        Positiva = true;

                }

            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

            finally
            {
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return Positiva;

        }

        /// <summary>
        /// Stores or clears the text of the TL row with declaration 0 and type 20. An empty value
        /// deletes that row; anything else is written to TEXTOC as given, untrimmed. Errors are
        /// reported through TratamientoError, and true is returned in every case.
        /// </summary>
        public static bool GuardarCalculoExtemporaneasManual(string valor)
        {
            FensaFen.Negocio.Estado ehapfEst = new FensaFen.Negocio.Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                if (valor == "")
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                    Hapf00Declaraciones.Carpeta00.estado.numDec =0;
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 20;

                    Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
                }
                else
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";           
                    Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 20;
                    Dictionary<string, object> res = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                    Hapf00Puente.ModificarCampo("THAPF0TL", res, "TEXTOC", valor);

                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return true;

        }

        /// <summary>
        /// Escriben el requerimiento
        /// </summary>
        /// <param name="pValor">El valor según si es motivo de anomalía o fecha</param>
        /// <param name="pNumDec">La declaración</param>
        /// <param name="pOpcionTirbutacion">Si es tributación conjunta se gestiona en posición virtual 99</param>
        public static void GuardarRequerimiento(string pValor, Int16 pNumDec, Int16 pOpcionTirbutacion)
        {
            FensaFen.Negocio.Estado ehapfEst = new FensaFen.Negocio.Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";

                //Si es tributación conjunta se gestiona en posición virtual 99                 
                if (pOpcionTirbutacion == 1)
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 99;
                else
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = pNumDec;
                 // With pOpcionTirbutacion 1 the value goes to the auxiliary row of virtual person
                 // 99; otherwise pNumDec is used as the person number. REQUERIM then receives
                 // pValor unchanged.
                 Dictionary<string, object> res = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfAUX);

                 Hapf00Puente.ModificarCampo("THAPFAUX", res, "REQUERIM", pValor);

            }
            catch (Exception ex)
            {
                // Failures are reported and not rethrown, and the state is restored in finally.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
             
        }

        /// <summary>
        /// Obtiene la fecha de ingreso guardada en la tabla TL (tipo 22), vacía si es 0001-01-01
        /// </summary>
        /// <param name="pNumDec">Número de declaración</param>
        /// <returns>Devuelve la fecha de ingreso en formato dd-MM-yyyy o vacío.</returns>
        public static string ComprobarFechaIngreso(Int16 pNumDec)
        {
            FensaFen.Negocio.Estado ehapfEst = new FensaFen.Negocio.Estado();
            string FechaIngreso = string.Empty;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = pNumDec;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 22;

                // TEXTOC is read only when a type 22 TL row exists for the declaration. The
                // minimum date literal means no date and gives an empty string.
                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0TL) > 0)
                {
                    // Any other text is parsed with the current culture and reformatted as
                    // dd-MM-yyyy. A parse error is reported through TratamientoError and the
                    // result stays empty.
                    if (Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0TL, "TEXTOC").ToUpper() == "0001-01-01")
                        FechaIngreso = string.Empty;
                    else
                        FechaIngreso = string.Format(CultureInfo.CurrentCulture, "{0:dd-MM-yyyy}",
                            Convert.ToDateTime(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0TL, "TEXTOC").ToUpper(),
                            CultureInfo.CurrentCulture));
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

            }

            return FechaIngreso;
        }

        /// <summary>
        /// Borra la identificación del préstamo
        /// </summary>
        /// <param name="pNumEle">Número de préstamo</param>
        /// <param name="pbolCambiarTipo">Si hay que cambiar de tipo (unicamente cuando es préstamo, y no cuenta extranjero).</param>
        public static void BorrarIdentificacionPrestamo(int pNumEle, bool pbolCambiarTipo)
        {
            FensaFen.Negocio.Estado ehapfEst = new FensaFen.Negocio.Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                // The declaration key comes from the caller's numPer1 and the sequence from its
                // numSec. The TL type is pNumEle plus 12, so element 1 maps to type 13 and element
                // 2 to type 14.
                Hapf00Declaraciones.Carpeta00.estado.numDec = ehapfEst.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.tipo = (short)(pNumEle + 12);
                Hapf00Declaraciones.Carpeta00.estado.numSec = ehapfEst.numSec;

                // Only after a successful delete, and only for element 1 with pbolCambiarTipo, are
                // the remaining type 14 rows changed to type 13 and the table sorted again.
                if (Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0TL")) == true)
                    if (pNumEle == 1 & pbolCambiarTipo == true)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 14;
                        Dictionary<string, object>[] vector = new Dictionary<string, object>[0];                        
                        vector = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                        foreach (Dictionary<string, object> fila in vector)                             
                            Hapf00Puente.ModificarCampo("THAPF0TL", fila, "TIPO", 13.ToString(CultureInfo.InvariantCulture));
                        Hapf00Puente.OrdenarTabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                    }
            }
            catch (Exception ex)
            {
                // Errors are reported and not rethrown, and the state is restored either way.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                #region Recuperar Estado
                ehapfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }

        }

        /// <summary>
        /// Comprueba si existe un registro 0TL dado su tipo y la condición a evaluar en el TEXTOC
        /// </summary>
        /// <param name="pTipo">El tipo de 0TL</param>
        /// <param name="pExpresionTextoC">La expresión a comparar con TEXTOC</param>
        /// <param name="pExpresionTextoE">La expresión a comparar con TEXTOE</param>
        /// <returns>Devuelve true si lo encuentra, false si no</returns>
        public static bool ExisteRegistro0TL(Int16 pTipo, Predicate<string> pExpresionTextoC, Predicate<string> pExpresionTextoE = null)
        {
            bool valida = false;
            
            #region Memorizar Estado

            Estado ehApfEst = new Estado();
            string textoC_E = string.Empty;

            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehApfEst);            
            #endregion

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                // Only the table and type are set after clearing; no declaration or sequence key
                // is given here.
                Hapf00Declaraciones.Carpeta00.estado.tipo = pTipo;

                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0TL) > 0)
                {
                    Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                    vector = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                    
                    foreach (Dictionary<string, object> fila in vector)
                    {
                            // When pExpresionTextoC is given, only TEXTOC is tested and
                            // pExpresionTextoE is not used. Otherwise TEXTOE is tested, so one of
                            // the two predicates must be non-null. The scan stops at the first
                            // match.
                            if (pExpresionTextoC != null) {
                                if (pExpresionTextoC(fila["TEXTOC"].ToString()))
                                    valida = true;
                            } else {
                                if (pExpresionTextoE(fila["TEXTOE"].ToString()))
                                    valida = true;
                            }

                        if (valida) { break; }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                #region Recuperar Estado
                ehApfEst.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                #endregion
            }

            return valida;            
            
        }

        /// <summary>
        /// Case-insensitive equality wrapper. The TEXTOC predicate it builds is never null, so the
        /// match is decided on TEXTOC; for example pTextoC "s" matches a stored "S".
        /// </summary>
        public static bool ExisteRegistro0TL(Int16 pTipo, string pTextoC, string pTextoE)
        {
            return ExisteRegistro0TL(pTipo, s => s.ToUpper() == pTextoC.ToUpper(), s => s.ToUpper() == pTextoE.ToUpper());
        }

        /// <summary>
        /// Con esta función se dan de alta los antecedentes en la base de datos
        /// </summary>
        /// <param name="listaDatos">Los datos a rellenar</param>
        /// <returns>True en caso correcto, false en caso contrario</returns>        
        public static bool RellenarTablaTHAPF0AA(Collection<Hapf00DatosAntecedentes> listaDatos)
        {
            // The empty NIF parts make the private overload take each item's NIF from the item
            // itself.
            return RellenarTablaTHAPF0AA(listaDatos, string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Con esta función se dan de alta los antecedentes en la base de datos
        /// </summary>        
        /// <param name="listaDatos">Los datos a rellenar</param>
        /// <param name="pLetNif">La letra</param>
        /// <param name="pCodDni">El DNI</param>
        /// <param name="pCodCtr">El dígito de control</param>
        /// <returns>True en caso correcto, false en caso contrario</returns>
        private static bool RellenarTablaTHAPF0AA(Collection<Hapf00DatosAntecedentes> listaDatos, string pLetNif, string pCodDni, string pCodCtr)
        {
            string linea = string.Empty;
            string usuario = string.Empty;
            string letNif = string.Empty;
            string codDni = string.Empty;
            string codCtr = string.Empty;
            try
            {
                FensaFen.Logica.GestorBase gestorAntecedente = new FensaFen.Logica.GestorBase("A");
                // All items are saved in one session and one transaction, and the commit runs only
                // after the loop. An exception before the commit leaves nothing committed from
                // this call.
                using (ISession session = gestorAntecedente.GetSession("BdDatosRentaPatri"))
                {
                    using (ITransaction tx = session.BeginTransaction())
                    {

                        foreach (Hapf00DatosAntecedentes datos in listaDatos)
                        {
                            if (String.IsNullOrEmpty(pCodDni))
                            {
                                letNif = datos.LetNif;
                                codDni = datos.CodDni;
                                codCtr = datos.CodCtr;
                            }
                            else
                            {
                                letNif = pLetNif;
                                codDni = pCodDni;
                                codCtr = pCodCtr;
                            }

                            linea = datos.Linea.Replace(HAPFUtilFunciones.Chr(0), ' ');
                            usuario = datos.Usuario.Replace(HAPFUtilFunciones.Chr(0), ' ');

                            int codTipM = datos.CodTipM;
                            int numSecu = datos.NumSecu;
                            string relaci = datos.Relaci;

                            // For the "PF" tax outside the VALVATOR origin, CodTipM, NumSecu and
                            // the relation are recomputed from where the item's LetNifA and
                            // CodDniA appear in Entrada.Contribuyentes.
                            if (Hapf00Declaraciones.ImpuestoActual == "PF")//En caso de ser proyecto de renta si no no es necesario
                            {

                                if (!Hapf00Declaraciones.OrigenValvator)//En caso de ser origen del usuario y no valvator, no necesario
                                {
                                    Int16 numPer = 0;
                                    foreach (Hapf00DatosEntrada contribuyente in Hapf00Declaraciones.Entrada.Contribuyentes)
                                    {
                                        if (contribuyente.LetNif == datos.LetNifA && contribuyente.CodDni == datos.CodDniA)
                                        {
                                            //En el primer caso usuario titular
                                            if (numPer == 0)
                                            {
                                                // The first contributor in the list gets CodTipM 1,
                                                // NumSecu 1 and relation "DE" when its NumPer is 1,
                                                // or "CO" otherwise. Any later contributor gets
                                                // NumSecu 2 and "CO". Example: a match at the second
                                                // position yields 1, 2, "CO".
                                                codTipM = 1;
                                                numSecu = 1;

                                                if (contribuyente.NumPer == 1)
                                                    relaci = "DE";
                                                else
                                                    relaci = "CO";

                                                break;   
                                            }
                                            else
                                            {

                                                codTipM = 1;
                                                numSecu = 2;
                                                relaci = "CO";

                                                break;

                                            }
                                        }
                                        // numPer counts positions in the list, not person numbers.
                                        numPer++;
                                    }
                                }
                            }

                            // The record takes its other fields from the item; Nombre and Tipodat
                            // are always saved empty.
                            FensaFen.Negocio.Thapf0AA registroC = new FensaFen.Negocio.Thapf0AA();
                            registroC.Codctr = datos.CodCtr;
                            registroC.Codctra = datos.CodctrA;
                            registroC.Coddni = datos.CodDni;
                            registroC.Coddnia = datos.CodDniA;
                            registroC.Codimp = datos.CodImp;
                            registroC.Codtipm = codTipM;
                            registroC.Ejerano = datos.EjerAno;
                            registroC.Letnif = datos.LetNif;
                            registroC.Letnifa = datos.LetNifA;
                            registroC.Linea = datos.Linea;
                            registroC.Nombre = string.Empty;
                            registroC.Numexp = datos.NumExp;
                            registroC.Numsec = datos.NumSec;
                            registroC.Numsecu = numSecu;
                            registroC.Relaci = relaci;
                            registroC.Selec = datos.SelecLinea;
                            registroC.Tipo = datos.Tipo;
                            registroC.Tipodat = string.Empty;
                            registroC.Tipofila = datos.TipoFila;
                            registroC.Usuario = datos.Usuario;

                            // If the session already tracks an instance with this key, it is
                            // evicted so that MethodSaveOrUpdate can attach the new one without an
                            // identifier clash.
                            object objeto = session.Get("Thapf0AA", registroC);

                            if (objeto != null)
                                session.Evict(objeto);

                            gestorAntecedente.MethodSaveOrUpdate(registroC, session);
                        }                        

                        tx.Commit();
                    }
                    // Clearing after the commit detaches every saved entity before the session is
                    // disposed.
                    session.Clear();
                }
                

                return true;
            }
            catch (Exception ex)
            {
                // Failures are reported through TratamientoError and the method returns false
                // instead of throwing.
                HAPF00UtilErrores.TratamientoError(ex);

#pragma warning disable 162
                return false;
#pragma warning restore 162
            }
        }

        /// <summary>
        /// Con esta función se dan de alta los antecedentes de otros en la base de datos
        /// </summary>
        /// <param name="pLetNif">Letra del dni de otro la cual se insertara en la base de datos</param>
        /// <param name="pCodDni">El número de dni de otro a insertar en la base de datos</param>
        /// <param name="pCodCtr">El dígito del dni de otro a insertar en la base de datos</param>
        /// <param name="pFecha">La fecha de la última consulta a insertar en la base de datos</param>
        /// <param name="pHora">La hora de la última consulta a insertar en la base de datos</param>
        /// <returns>True en caso correcto, false en caso contrario</returns>
        public static bool RellenarTablaTHAPF0AV(string pLetNif, string pCodDni, string pCodCtr, string pFecha, string pHora)
        {
            try
            {
                FensaFen.Logica.GestorBase gestorAntecedente = new FensaFen.Logica.GestorBase("A");
                using (ISession session = gestorAntecedente.GetSession("BdDatosRentaPatri"))
                {
                    using (ITransaction tx = session.BeginTransaction())
                    {

                        // One AV record keyed by the NIF parts is saved with the given date and
                        // hour in its own transaction. Any instance already tracked with the same
                        // key is evicted first.
                        FensaFen.Negocio.Thapf0AV registroC = new FensaFen.Negocio.Thapf0AV();
                        registroC.Letnif = pLetNif;
                        registroC.Coddni = pCodDni;
                        registroC.Codctr = pCodCtr;
                        registroC.Fecha = pFecha;
                        registroC.Hora = pHora;

                        object objeto = session.Get("Thapf0AV", registroC);

                        if (objeto != null)
                            session.Evict(objeto);

                        gestorAntecedente.MethodSaveOrUpdate(registroC, session);

                        tx.Commit();
                        session.Clear();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors are reported and turned into false rather than rethrown.
                HAPF00UtilErrores.TratamientoError(ex);

                return false;
            }
        }

        /// <summary>
        /// Método que obtiene las acciones
        /// </summary>        
        /// <returns>La lista de acciones que se ha obtenido</returns>
        public static Collection<Acciones> ObtenerAcciones()
        {

            try
            {
                Collection<Acciones> Lista = new Collection<Acciones>();

                Dictionary<string, string> parametrosSql = new Dictionary<string, string>();                
                string nomClase = "Acciones";
                string rdoSqlS = "FROM Acciones acciones ";
                string columnaActualizar = "*";
                string where = null;
                string orderBy = null;

                // Reads every row of the Acciones entity from the "BdRentaPatri" connection, with
                // no filter or ordering. A missing or empty result gives an empty collection.
                DataSet resultar = HAPFopLocator.GetInstance().DatosDAO.Consultar(nomClase, rdoSqlS, columnaActualizar, 
                    where, parametrosSql, orderBy, "A", "BdRentaPatri");

                if (resultar != null && resultar.Tables.Count > 0 && resultar.Tables[0].Rows.Count > 0)
                { 
                    
                    foreach (DataRow rdo in resultar.Tables[0].Rows)
                    {
                        Acciones accion = new Acciones();
                        // The numeric fields are converted with the invariant culture.
                        accion.Accionid = Convert.ToInt32(rdo["Accionid"], CultureInfo.InvariantCulture); // 'Codigo de acceion
                        accion.Nomemi = Convert.ToString(rdo["Nomemi"], CultureInfo.InvariantCulture); // 'Nombre del emisor
                        accion.Nomval = Convert.ToString(rdo["Nomval"], CultureInfo.InvariantCulture); // 'Nombre del Valor
                        accion.Valor = Convert.ToDouble(rdo["Valor"], CultureInfo.InvariantCulture); // 'Valor
                        Lista.Add(accion);
                    }
                }

                return Lista;
            }

            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

        }

        /// <summary>
        /// Método que comprueba si existen cartas de pago del segundo plazo
        /// </summary>        
        /// <param name="numCar">Numero de carpeta</param>
        ///  <returns>true si ha encontrado las cartas de pago y false en caso contrario</returns>
        public static bool ExistenCartasPagoSegundoPlazo(string numCar)
        {
            try
            {
                // Pure delegation to the DAO; this layer only adds the exception wrapping.
                return HAPF00.DAO.Hapf00DAOFunciones.ExistenCartasPagoSegundoPlazo(numCar); 
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Método que obtiene los datos de la tabla CP
        /// </summary>        
        /// <returns>Los datos correspondientes a la tabla CP</returns>
        public static FensaFen.Negocio.Thapf0CP ObtenerDatos0CP()
        {
            try
            {
                FensaFen.Negocio.Thapf0CP registroRdo = new FensaFen.Negocio.Thapf0CP();

                Dictionary<string, string> parametrosSql = new Dictionary<string, string>();
                string columnasSql = "Thapf0CP";
                string rdoSqlS = "FROM Thapf0CP thapf0CP";
                string columnaActualizar = "*";
                string where = " WHERE thapf0CP.Numcar= :NUMCAR";
                parametrosSql.Add("NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);
                string orderBy = null;
                DataSet resultar = HAPFopLocator.GetInstance().DatosDAO.Consultar(columnasSql, rdoSqlS, columnaActualizar, where, 
                   parametrosSql, orderBy, "A", "BdDatosRentaPatri");
                // Only six fields of the first CP row of the current folder are copied, each as a
                // string. With no row, the new unfilled instance is returned.
                if (resultar != null && resultar.Tables.Count > 0 && resultar.Tables[0].Rows.Count > 0)
                { 
                    registroRdo.Statu1= resultar.Tables[0].Rows[0]["Statu1"].ToString();  
                    registroRdo.Fecenv= resultar.Tables[0].Rows[0]["Fecenv"].ToString();  
                    registroRdo.Letfam= resultar.Tables[0].Rows[0]["Letfam"].ToString();
                    registroRdo.Dnifam = resultar.Tables[0].Rows[0]["Dnifam"].ToString();
                    registroRdo.Ctrfam = resultar.Tables[0].Rows[0]["Ctrfam"].ToString();
                    registroRdo.Numcaa = resultar.Tables[0].Rows[0]["Numcaa"].ToString();
                }

                return registroRdo;
            }

            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }

        }

        /// <summary>
        /// Realiza el guardado de las modificaciones realizadas en la tabla CP.
        /// </summary>
        /// <param name="numCarpeta">Número de carpeta</param>
        /// <param name="origen">Campo donde guarda el origen de los datos</param>
        public static void GrabarDatos0CP(string numCarpeta, int origen)
        {
           
            try
            {
                // Sets Origen for the given folder; the integer is sent as invariant text.
                string rdoSqlS = "update Thapf0CP thapf0CP set thapf0CP.Origen= :ORIGEN where thapf0CP.Numcar= :NUMCAR";                   
                
                Dictionary<string, string> parametrosSql = new Dictionary<string, string>();
                parametrosSql = new Dictionary<string, string>();
                parametrosSql.Add("NUMCAR", numCarpeta);
                parametrosSql.Add("ORIGEN", origen.ToString(CultureInfo.InvariantCulture));

                HAPFopLocator.GetInstance().DatosDAO.Ejecutar(rdoSqlS, parametrosSql,
                    "A", "BdDatosRentaPatri");
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
        }

        /// <summary>
        /// Borra la información del contribuyente de las tablas que no son propias del caso.
        /// </summary>        
        /// <param name="numPer">El número de contribuyente a tratar como clave primaria.</param>
       public static void BorrarContribuyenteRentafacil(Int16 numPer)
        {
            FensaFen.Negocio.Estado ehapfEst = new FensaFen.Negocio.Estado();
            // Other exceptions become a Hapf00UtilidadesException carrying the original message
            // and the method label, and the state is restored in finally.
            try{
            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(ehapfEst);
            // Every table of the folder except the fourteen listed is cleared. The state is not
            // cleared first, so keys the caller had set still apply to those deletions.
            foreach (string item in Hapf00Declaraciones.Carpeta00.Tablas())
            {
                //Las tablas propias del caso concreto no se tratan
                if (!(item == "THFPT0DE" || item == "THFPTBIE" ||
                    item == "THFPTPER" || item == "THFPT0TL" ||
                    item == "THFPTVAL" || item == "THFPTAUX" ||
                    item == "THAPFCAB" || item == "THAPF0TC" ||
                    item == "THAPF0AA" || item == "THAPF0DA" || 
                    item == "THAPF0GA" || item == "THAPF0AV" ||
                    item == "THAPF0TD" || item == "THAPF0FA"))
                {
                    
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = item;
                    // LQ, DE, MS and TL are keyed by declaration number, so numDec takes the
                    // person number and numPer1 is zeroed for the delete. Afterwards numPer1
                    // becomes numPer and numDec becomes 0, and those keys stay set for the tables
                    // that follow.
                    switch (HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla)
                    {
                        //En estas tablas la clave es el número de declaración
                        case "THAPF0LQ":
                        case "THAPF0DE":
                        case "THAPF0MS":
                        case "THAPF0TL":
                            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numDec = numPer;
                            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                            break;
                    }
                    Collection<Dictionary<string, object>[]> tablaRegistros = HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.GetTabla(item);
                    Hapf00Puente.BorrarRegistros(tablaRegistros);
                    switch (HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla)
                    {
                        case "THAPF0LQ":
                        case "THAPF0DE":
                        case "THAPF0MS":
                        case "THAPF0TL":
                            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer1 = numPer;
                            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                            break;

                    }
                }
            }
            }
            catch (Hapf00UtilidadesException)
            { throw; }
            catch (Exception ex)
            { throw new Hapf00UtilidadesException(ex.Message + Environment.NewLine + "HAPF00UtilFunciones.BorrarContribuyenteRentafacil"); }
            finally
            {
                ehapfEst.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);

            }
        }

        /// <summary>
        /// Desbloquea las declaraciones que estaban en estado 'S'.
        /// </summary>
        /// <param name="letfam">Letra del DNI del cuidador</param>
        /// <param name="dnifam">Número del DNI del cuidador</param>            
        /// <param name="ctrfam">Control del DNI del cuidador</param>  
        /// <returns>El número de registros desbloqueados</returns>
        public static Int32 DesbloquearDeclaraciones(string letfam, string dnifam, string ctrfam)
        {
            int numeroReg = 0;
            try
            {
                string columnasSql = string.Empty;
                string rdoSqlS = string.Empty;
                Dictionary<string, string> parametrosSql = new Dictionary<string, string>();

                parametrosSql.Add("ORIGEN_STATU2","S");
                columnasSql = "Numreg";
                // The rows with Statu2 "S", narrowed to dnifam when it is non-empty, are counted
                // before the update. The return value is the number of rows that matched just
                // before updating.
                rdoSqlS = "SELECT COUNT(*) as Numreg from Thapf0CP cp WHERE cp.Statu2= :ORIGEN_STATU2 ";
                if (!String.IsNullOrEmpty(dnifam))
                {
                    rdoSqlS += "AND cp.Dnifam= :DNIFAM";
                    parametrosSql.Add("DNIFAM", dnifam);
                }

                DataSet dataset= HAPFopLocator.GetInstance().DatosDAO.Consultar(rdoSqlS,columnasSql, parametrosSql,
                    "A", "BdDatosRentaPatri");
                if (dataset != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows.Count > 0)
                {
                    numeroReg = Convert.ToInt32(dataset.Tables[0].Rows[0][0].ToString(), CultureInfo.CurrentCulture);
                }


                parametrosSql = new Dictionary<string, string>();

                // The update uses the same filter and sets Statu2 to "N". Example: with an empty
                // dnifam every folder in state "S" is released.
                parametrosSql.Add("STATU2", "N");     
                parametrosSql.Add("ORIGEN_STATU2", "S");
                rdoSqlS = "UPDATE Thapf0CP t SET t.Statu2= :STATU2 WHERE t.Statu2= :ORIGEN_STATU2 ";

                if (!String.IsNullOrEmpty(dnifam))
                {
                    rdoSqlS += "AND t.Dnifam= :DNIFAM";
                    parametrosSql.Add("DNIFAM", dnifam);
                }

                HAPFopLocator.GetInstance().DatosDAO.Ejecutar(rdoSqlS, parametrosSql,
                    "A", "BdDatosRentaPatri");
            }
            catch (LogicaException)
            { throw; }
            catch (Exception ex)
            { throw new LogicaException(ex); }
            return numeroReg;
        }

        #endregion
    }
}
