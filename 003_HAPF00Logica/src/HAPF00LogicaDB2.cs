using HAPF00.DAO;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Utilidades;
using System;
using System.Collections.ObjectModel;
using System.Data;

namespace HAPF00.Logica
{
    /// <summary>
    /// Each method opens its own DB2 connection and closes it in its finally block, so no
    /// connection outlives a call. Failures are handled in one of two ways. Some methods log the
    /// error and return null, false or nothing. Others rethrow it as a LogicaException.
    /// </summary>
    public class HAPF00LogicaDB2
    {
        #region Rutinas del API XHAPF033_RENTA
        /// <summary>
        /// Rutina que recoge la operatoria de datos para llamar a la rutina XHAPF033_RENTA
        /// </summary>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pEjercicio">Ejercicio en el que se están aplicando los datos</param>
        /// <param name="pProceso">Proceso que está ejecutando la información</param>
        /// <param name="pFechaBaja">Parámetro de entrada</param>        
        /// <param name="pSalida">Codigo de error en SQL</param>
        /// <returns>Devuelve true si la ejecución se ha realizado OK.En caso contrario devuelve false y el error con el que se ha producido</returns>
        public bool XHAPF033Renta(string pOpcion, short pEjercicio, string pProceso, string pFechaBaja, Hapf00SalidaProcAlma pSalida)
        {
            // This stays false unless the DAO call finishes. Any exception leaves the method
            // before the return, so a false result can only come from the DAO itself.
            var bResultado = false;
            HapfDaoConexionDB2 objConexion = new HapfDaoConexionDB2();
            try
            {
                // This method opens the connection with "A". The XHASD022ExeNQ and XHASD024ExeNQ
                // methods open it with "S" instead, so keep the argument each method already
                // passes.
                objConexion.AbrirConexion("A");

                HAPF00DAOXhapf033 xhapf033 = new HAPF00DAOXhapf033();

                bResultado = xhapf033.Xhapf033Renta(objConexion, pOpcion, pEjercicio, pProceso, pFechaBaja, pSalida);

            }
            catch (LogicaException ex)
            {
                // A LogicaException is rethrown as it is so it is not wrapped a second time. This
                // catch must stay above the general Exception catch, or the compiler rejects it as
                // unreachable.
                throw;
            }
            catch (Exception ex)
            {
                // Every other exception is wrapped, so callers only ever see LogicaException from
                // this method.
                throw new LogicaException(ex);
            }
            finally
            {
                // This runs on success, on either throw path, and also when AbrirConexion itself
                // threw.
                objConexion.CerrarConexion();
            }

            // The connection is already closed by the time this value is returned.
            return bResultado;
        }
        #endregion

        #region Rutinas del API XHAPF033
        /// <summary>
        /// Método que recoge la estructura del API XHAPF033
        /// </summary>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pEjercicio">Ejercicio en el que se están aplicando los datos</param>
        /// <param name="pProceso">Proceso que está ejecutando la información</param>
        /// <param name="pFechaBaja">Fecha de baja del trabajador en la segunda fase del 21</param>
        /// <param name="pError">Indica si ha producido un error</param>
        /// <param name="pTextoError">Texto del error ocurrido</param>
        /// <returns>Registros correspondientes al fichero uncho para descargarlo</returns>
        public DataTable XHAPF033(string pOpcion, string pEjercicio, string pProceso, string pFechaBaja, ref bool pError, ref string pTextoError)
        {
            HapfDaoConexionDB2 objConexion = new HapfDaoConexionDB2();
            try
            {
                // The connection is opened with "A", the same as XHAPF033Renta.
                objConexion.AbrirConexion("A");
                HAPF00DAOXhapf033 daoXhapf033 = new HAPF00DAOXhapf033();

                // The DAO may set pError and pTextoError by reference. Whatever it wrote stays
                // visible to the caller even if an exception follows.
                DataTable dtRegistros = daoXhapf033.XHAPF033(objConexion, pOpcion, pEjercicio, pProceso, pFechaBaja, ref pError, ref pTextoError);
                return dtRegistros;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. The caller only sees a null return, with
                // no exception.
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                // A null here means an exception happened. Callers must tell it apart from an
                // empty or populated DataTable.
                return null;
            }
            finally
            {
                // The connection is closed on both the success and the null-return paths.
                objConexion.CerrarConexion();
            }
        }
        #endregion

        #region Rutinas del API XHASD022

        /// <summary>
        /// Recuperación de los datos de la tabla HASD022 en función de los parámetros introducidos
        /// </summary>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pCodImp">Código de impreso</param>
        /// <param name="pNumEnl">Campo utilizado por los programas que componen la API</param>
        /// <param name="pTipDat">Tipo de dato</param>
        /// <param name="pCodDat">Código de la clase definida como input</param>
        /// <param name="pNumSec">Número consecutivo</param>
        /// <param name="pNumCla">Número de ocurrencia de la tabla positiva o negativa</param>
        /// <param name="pTextoError">Texto del error a mostrar en caso que se produzca uno en la ejecución</param>
        /// <returns>Devuelve la lista de registros de la sentencia SELECT programada o de los datos actualizados por la rutina</returns>
        public Collection<HAPF00NegocioXhasd022> XHASD022(string pOpcion, string pCodImp, string pNumEnl, string pTipDat, string pCodDat, string pNumSec, string pNumCla, ref string pTextoError)
        {
            // No connection is opened here. This DAO overload takes no connection object, unlike
            // XHASD022ExeNQ.
            try
            {
                ImportRecordDao daoXhasd022 = new ImportRecordDao();
                Collection<HAPF00NegocioXhasd022> colTablaXhasd022 = daoXhasd022.XHASD022(pOpcion, pCodImp, pNumEnl, pTipDat, pCodDat, pNumSec, pNumCla, ref pTextoError);
                return colTablaXhasd022;
            }
            catch (Exception ex)
            {
                // The error is logged and the method returns null, so a failed query is
                // indistinguishable from the DAO returning null.
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                return null;
            }
        }

        /// <summary>
        /// Actualización en la tabla HASD022 en función de los parámetros introducidos
        /// </summary>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pCodImp">Código de impreso</param>
        /// <param name="pNumEnl">Campo utilizado por los programas que componen la API</param>
        /// <param name="pTipDat">Tipo de dato</param>
        /// <param name="pCodDat">Código de la clase definida como input</param>
        /// <param name="pNumSec">Número consecutivo</param>
        /// <param name="pNumCla">Número de ocurrencia de la tabla positiva o negativa</param>
        /// <param name="pTextoError">Texto del error a mostrar en caso que se produzca uno en la ejecución</param>
        public void XHASD022ExeNQ(string pOpcion, string pCodImp, string pNumEnl, string pTipDat, string pCodDat, string pNumSec, string pNumCla, ref string pTextoError)
        {
            HapfDaoConexionDB2 objConexion = new HapfDaoConexionDB2();
            try
            {
                // This method opens the connection with "S", not the "A" used by most methods in
                // this class.
                objConexion.AbrirConexion("S");
                ImportRecordDao daoXhasd022 = new ImportRecordDao();
                // This call returns nothing. The outcome reaches the caller only through
                // pTextoError as the DAO leaves it.
                daoXhasd022.ApplyInTransaction(objConexion, pOpcion, pCodImp, pNumEnl, pTipDat, pCodDat, pNumSec, pNumCla, ref pTextoError);
            }
            catch (Exception ex)
            {
                // The exception is swallowed after logging. pTextoError receives the exception
                // message so the caller can detect the failure.
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                pTextoError = ex.Message;
            }
            finally
            {
                objConexion.CerrarConexion();
            }
        }

        #endregion

        #region Rutinas del API XHASD023

        /// <summary>
        /// Recuperación de los datos de la tabla HASD023 en función de los parámetros introducidos
        /// </summary>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pCodImp">Código de impreso</param>
        /// <param name="pTipDat">Tipo de dato</param>
        /// <param name="pCodDat">Código de la clase definida como input</param>
        /// <param name="pTextoError">Texto del error a mostrar en caso que se produzca uno en la ejecución</param>
        /// <returns>Devuelve la lista de registros de la sentencia SELECT programada</returns>
        public Collection<HAPF00NegocioXhasd023> XHASD023(string pOpcion, string pCodImp, string pTipDat, string pCodDat, ref string pTextoError)
        {
            // There is no connection handling in this layer for this query.
            try
            {
                ImportTextDao daoXhasd023 = new ImportTextDao();
                Collection<HAPF00NegocioXhasd023> colTablaXhasd023 = daoXhasd023.XHASD023(pOpcion, pCodImp, pTipDat, pCodDat, ref pTextoError);
                return colTablaXhasd023;
            }
            catch (Exception ex)
            {
                // The exception is logged and null is returned to the caller.
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                return null;
            }
        }

        #endregion

        #region Rutinas del API XHASD024

        /// <summary>
        /// Recuperación de los datos de la tabla HASD024 en función de los parámetros introducidos
        /// </summary>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pNumEnl">Campo utilizado por los programas que componen la API</param>
        /// <param name="pTipDat">Tipo de dato</param>
        /// <param name="pNumSec">Número consecutivo</param>
        /// <param name="pNumLin">Número de línea correspondiente al documento de salida</param>
        /// <param name="pTexLinC">Línea definida en lenguaje de definición de etiquetas</param>
        /// <param name="pTexLinE">Línea con el texto EDL de salida</param>
        /// <param name="pTextoError">Texto del error a mostrar en caso que se produzca uno en la ejecución</param>
        /// <returns>Devuelve la lista de registros de la sentencia SELECT programada o de los datos actualizados por la rutina</returns>
        public Collection<HAPF00NegocioXhasd024> XHASD024(string pOpcion, string pNumEnl, string pTipDat, string pNumSec, string pNumLin, string pTexLinC, string pTexLinE, ref string pTextoError)
        {
            // No connection is opened here for the query form of XHASD024.
            try
            {
                HAPF00DAOXhasd024 daoXhasd024 = new HAPF00DAOXhasd024();
                Collection<HAPF00NegocioXhasd024> colTablaXhasd024 = daoXhasd024.XHASD024(pOpcion, pNumEnl, pTipDat, pNumSec, pNumLin, pTexLinC, pTexLinE, ref pTextoError);
                return colTablaXhasd024;
            }
            catch (Exception ex)
            {
                // The exception is logged and null is returned.
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                return null;
            }
        }

        /// <summary>
        /// Actualización de los datos en la tabla HASD024 en función de los parámetros introducidos
        /// </summary>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pNumEnl">Campo utilizado por los programas que componen la API</param>
        /// <param name="pTipDat">Tipo de dato</param>
        /// <param name="pNumSec">Número consecutivo</param>
        /// <param name="pNumLin">Número de línea correspondiente al documento de salida</param>
        /// <param name="pTexLinC">Línea definida en lenguaje de definición de etiquetas</param>
        /// <param name="pTexLinE">Línea con el texto EDL de salida</param>
        /// <param name="pTextoError">Texto del error a mostrar en caso que se produzca uno en la ejecución</param>
        public void XHASD024ExeNQ(string pOpcion, string pNumEnl, string pTipDat, string pNumSec, string pNumLin, string pTexLinC, string pTexLinE, ref string pTextoError)
        {
            HapfDaoConexionDB2 objConexion = new HapfDaoConexionDB2();
            try
            {
                // The update path uses "S", matching XHASD022ExeNQ.
                objConexion.AbrirConexion("S");
                HAPF00DAOXhasd024 daoXhasd024 = new HAPF00DAOXhasd024();
                daoXhasd024.XHASD024ExeNQ(objConexion, pOpcion, pNumEnl, pTipDat, pNumSec, pNumLin, pTexLinC, pTexLinE, ref pTextoError);
            }
            catch (Exception ex)
            {
                // The exception is logged. pTextoError receives the exception message so callers
                // can detect the failure from it.
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                pTextoError = ex.Message;
            }
            finally
            {
                objConexion.CerrarConexion();
            }
        }

        #endregion

        #region Rutinas del API XHASD025

        /// <summary>
        /// Recuperación de los datos de la tabla HASD025 en función de los parámetros introducidos
        /// </summary>
        /// <param name="pLetNif">Carácter del identificador</param>
        /// <param name="pCodDni">Código del Documento Nacional de Identidad (DNI)</param>
        /// <param name="pNumEnl">Campo utilizado por los programas que componen la API</param>
        /// <param name="pIdioma">Idioma</param>
        /// <param name="pCodImp">Código de impreso</param>
        /// <param name="pTextoError">Texto del error a mostrar en caso que se produzca uno en la ejecución</param>
        /// <returns>Devuelve la lista de registros de la sentencia SELECT programada</returns>
        public Collection<HAPF00NegocioXhasd025> XHASD025(string pLetNif, string pCodDni, string pNumEnl, string pIdioma, string pCodImp, ref string pTextoError)
        {
            // This is a read with no connection opened in this layer.
            try
            {
                HAPF00DAOXhasd025 daoXhasd025 = new HAPF00DAOXhasd025();
                Collection<HAPF00NegocioXhasd025> colTablaXhasd025 = daoXhasd025.XHASD025(pLetNif, pCodDni, pNumEnl, pIdioma, pCodImp, ref pTextoError);
                return colTablaXhasd025;
            }
            catch (Exception ex)
            {
                // The exception is logged and null is returned.
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                return null;
            }
        }

        #endregion

        #region Rutinas del API XHFPT001

        /// <summary>
        /// Método que recoge la operatoria de datos para llamar a la tabla XHFPT001
        /// </summary>
        /// <param name="pEjercicio">Ejercicio en el que se están aplicando los datos</param>
        /// <param name="pLetNif">Carácter correspondiente al último byte del número del DNI</param>
        /// <param name="pCodDni">Número correspondiente al DNI</param>
        /// <param name="pCodCtr">Número de contrato del trabajador actual</param>
        /// <param name="pTipoEntrada">Carácter para difererenciar si es de entrada ('1') o no de entrada</param>        
        /// <returns>Datos del trabajador</returns>
        public Collection<HAPF00NegocioXhfpt001> XHFPT001(short pEjercicio, string pLetNif, string pCodDni, string pCodCtr, string pTipoEntrada)
        {
            try
            {
                // This empty collection is replaced on the next line. The result is exactly what
                // the DAO returns, which may be null.
                Collection<HAPF00NegocioXhfpt001> colSalida = new Collection<HAPF00NegocioXhfpt001>();
                // This is a static DAO call with no connection object passed from here.
                colSalida = Hapf00DAOXhfpt001.XHFPT001(pEjercicio, pLetNif, pCodDni, pCodCtr, pTipoEntrada);
                return colSalida;
            }
            catch (Exception ex)
            {
                // The exception is logged and null is returned.
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                return null;
            }
        }

        #endregion

        #region Rutinas del API XHFPT005

        /// <summary>
        /// Exceptions from the DAO propagate unchanged. Unlike most methods here, this one neither
        /// logs them nor wraps them in LogicaException.
        /// </summary>
        public Collection<Hapf00DatosAntecedentes> Whapf000Xhfpt005(Hapf00CopyXhfpt005 copyXhfpt005)
        {
            try
            {
                // No connection is opened in this layer for this call.
                var dao = new Hapf00DAOXhfpt005();
                return dao.Whapf000Xhfpt005(copyXhfpt005);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion

        #region Rutinas del API XHFPT007 
        /// <summary>
        /// Recoge la operatoria de datos para llamar a la tabla XHFPT007
        /// </summary>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pEjercicio">Ejercicio en el que estamos trabajando</param>
        /// <param name="pLetNif">Carácter correspondiente al último byte del número del DNI</param>
        /// <param name="pCodDni">Número correspondiente al DNI</param>
        /// <param name="pCodCtr">Número de contrato</param>
        /// <param name="pTipoEntrada">Carácter para difererenciar si es de entrada ('1') o no de entrada</param>
        /// <param name="pTextoError">Texto con la descripción del error</param>
        /// <returns>Datos asociados de la consulta al programa Word</returns>
        public Collection<HAPF00NegocioXhfpt007> XHFPT007(string pOpcion, short pEjercicio, string pLetNif, string pCodDni, string pCodCtr, string pTipoEntrada, ref string pTextoError)
        {
            try
            {
                // This empty collection is discarded when the DAO result is assigned.
                Collection<HAPF00NegocioXhfpt007> colSalida = new Collection<HAPF00NegocioXhfpt007>();
                // This is a static DAO call. pTextoError may be filled by the DAO.
                colSalida = RecordDataAccess.GetRecords(pOpcion, pEjercicio, pLetNif, pCodDni, pCodCtr, pTipoEntrada, ref pTextoError);
                return colSalida;
            }
            catch (Exception ex)
            {
                // The exception is logged and null is returned.
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                return null;
            }
        }       
        #endregion

        #region Rutinas del API XHFPT008
        /// <summary>
        /// Método que recoge la estructura del API XHFPT008
        /// </summary>
        /// <param name="pNumCar">Número de carpeta</param>
        /// <param name="pOpcion">Opción de la operatoria a realizar</param>
        /// <param name="pTipoEntrada">Carácter para difererenciar si es de entrada ('1') o no de entrada</param>        
        /// <param name="numenel">Campo de la HASD022 necesario al ser llamada desde Web</param>
        /// <param name="pResto">Indica el resto de datos necesarios para los procesos de lote</param>
        /// <param name="pTextoError">Campo que recoge el error producido</param>
        /// <returns>Registros correspondientes al fichero uncho para descargarlo</returns>
        public bool XHFPT008(string pNumCar, string pOpcion, string pTipoEntrada, ref string numenel, ref string pResto, ref string pTextoError)
        {
            // No connection is opened here. numenel, pResto and pTextoError are passed through by
            // reference, so the DAO's writes reach the caller.
            try
            {
                FolderLoadDao daoXhfpt008 = new FolderLoadDao();

                return daoXhfpt008.LoadFolder(pNumCar, pOpcion, pTipoEntrada, ref numenel, ref pResto, ref pTextoError);
            }
            catch (Exception ex)
            {
                // The exception is logged, and false is returned as the failure signal.
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                // This false cannot be told apart from a false returned by the DAO itself. Any ref
                // values already written by the DAO stay as they were.
                return false;
            }
        }
        #endregion

        #region Rutinas del API XHFPT009
        /// <summary>
        /// Método que recoge la estructura del API XHFPT009
        /// </summary>
        /// <param name="pNumCar">Número de carpeta</param>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pFichero">Ruta del fichero ifrs</param>
        /// <param name="pTextoError">Texto del error a mostrar en caso que se produzca uno en la ejecución</param>        
        public void XHFPT009(string pNumCar, string pOpcion, string pFichero, string pResto, ref string pSalida, ref string pTextoError, ref bool pError)
        {
            // This is the only XHFPT method in the class that opens a DB2 connection here.
            HapfDaoConexionDB2 objConexion = new HapfDaoConexionDB2();
            try
            {
                // The connection is opened with "A".
                objConexion.AbrirConexion("A");

                ProcedureDao daoXhfpt009 = new ProcedureDao();

                // The outcome is reported through pSalida, pTextoError and pError, which the DAO
                // writes by reference. The method itself returns nothing.
                daoXhfpt009.XHFPT009(objConexion, pNumCar, pOpcion, pFichero, pResto, ref pSalida, ref pTextoError, ref pError);

            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. This path sets pError so the caller sees
                // the failure.
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                pError = true;
            }
            finally
            {
                // The connection is closed on both the success and the failure paths.
                objConexion.CerrarConexion();
            }
        }
        #endregion

        #region Rutinas del API Xhapf041

        /// <summary>
        /// Método que recoge la operatoria de datos para llamar a la rutina Xhapf041
        /// </summary>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pEjercicio">Ejercicio en el que se están aplicando los datos</param>
        /// <param name="pLetraNif">Carácter correspondiente al último byte del número del DNI</param>
        /// <param name="pCodDni">Número correspondiente al DNI</param>
        /// <param name="pSalida">Código de error en SQL</param>
        /// <returns>Devuelve true si la ejecución se ha realizado OK.En caso contrario devuelve false y el error con el que se ha producido</returns>
        public bool Xhapf041(string pOpcion, short pEjercicio, string pLetraNif, string pCodDni, Hapf00SalidaProcAlma pSalida)
        {
            // This is false by default. It is returned only when the DAO call completes without
            // throwing.
            var bResultado = false;
            HapfDaoConexionDB2 objConexion = new HapfDaoConexionDB2();
            try
            {
                // The connection is opened with "A".
                objConexion.AbrirConexion("A");

                Hapf00DaoXhapf041 xhapf041 = new Hapf00DaoXhapf041();

                // pSalida is an object passed in by the caller, so the DAO fills in the SQL error
                // details on it.
                bResultado = xhapf041.Xhapf041(objConexion, pOpcion, pEjercicio, pLetraNif, pCodDni, pSalida);

            }
            catch (LogicaException ex)
            {
                // A LogicaException is rethrown unchanged to avoid wrapping it twice.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped so the caller only handles LogicaException.
                throw new LogicaException(ex);
            }
            finally
            {
                // The connection is closed whether the DAO returns or throws.
                objConexion.CerrarConexion();
            }

            return bResultado;
        }
        #endregion

        #region Rutinas del API Xhapf042

        /// <summary>
        /// Método que recoge la operatoria de datos para llamar a la rutina Xhapf042
        /// </summary>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pEjercicio">Ejercicio en el que se están aplicando los datos</param>
        /// <param name="pNifs">Representa el conjunto de NIF/NIE de los trabajadores que componen la incidencia</param>
        /// <param name="pMotivo">Tipo de incidencia</param>
        /// <param name="pUsuario">Usuario que realiza la incidencia</param>
        /// <param name="pOrigen">Cuando hay más de una aplicación compartiendo los mismos procesos y tablas, indica que API utilizar</param>
        /// <param name="pSalida">Código de error en SQL</param>        
        /// <returns>Devuelve true si la ejecución se ha realizado OK.En caso contrario devuelve false y el error con el que se ha producido</returns>
        public bool Xhapf042(string pOpcion, short pEjercicio, string pNifs, short pMotivo, string pUsuario, short pOrigen, Hapf00SalidaProcAlma pSalida)
        {
            // The same connection and error pattern as Xhapf041 applies here.
            HapfDaoConexionDB2 objConexion = new HapfDaoConexionDB2();
            try
            {
                objConexion.AbrirConexion("A");

                Hapf00DaoXhapf042 xhapf042 = new Hapf00DaoXhapf042();

                // The value is returned from inside the try block. The finally block still closes
                // the connection before control reaches the caller.
                return xhapf042.Xhapf042(objConexion, pOpcion, pEjercicio, pNifs, pMotivo, pUsuario, pOrigen, pSalida);

            }
            catch (LogicaException ex)
            {
                // A LogicaException is rethrown unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped in LogicaException.
                throw new LogicaException(ex);
            }
            finally
            {
                objConexion.CerrarConexion();
            }

        }
        #endregion

        #region Rutinas del API Xhapf071

        /// <summary>
        /// Método que recoge la operatoria de datos para llamar a la rutina Xhapf071
        /// </summary>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pEjercicio">Ejercicio en el que se están aplicando los datos</param>
        /// <param name="pNifs">Representa el conjunto de NIF/NIE de los trabajadores que componen la incidencia</param>
        /// <param name="pUsuario">Usuario que realiza la incidencia</param>
        /// <param name="pSalida">Código de error en SQL</param>        
        /// <returns>Devuelve true si la ejecución se ha realizado OK.En caso contrario devuelve false y el error con el que se ha producido</returns>
        public bool Xhapf071(string pOpcion, short pEjercicio, string pNifs, string pUsuario, Hapf00SalidaProcAlma pSalida)
        {
            HapfDaoConexionDB2 objConexion = new HapfDaoConexionDB2();
            try
            {
                objConexion.AbrirConexion("A");

                ProcedureRunnerDb2Dao xhapf071 = new ProcedureRunnerDb2Dao();

                // The return happens inside the try block, and the finally block still runs before
                // the caller continues.
                return xhapf071.ExecuteOptionProcedure(objConexion, pOpcion, pEjercicio, pNifs, pUsuario, pSalida);

            }
            catch (LogicaException ex)
            {
                // A LogicaException is rethrown unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped in LogicaException.
                throw new LogicaException(ex);
            }
            finally
            {
                objConexion.CerrarConexion();
            }

        }
        #endregion

        #region Rutinas del API XHAPF002

        /// <summary>
        /// Método que recoge la operatoria de datos para llamar a la rutina XHAPF002
        /// </summary>
        /// <param name="pEntrada">Datos de la petición de carpetas</param>
        /// <param name="pUsuarioRed">Usuario al que se le está creando la carpeta</param>
        /// <param name="pSalida">Código de error en SQL</param>
        /// <returns>Devuelve true si la ejecución se ha realizado OK.En caso contrario devuelve false y el error con el que se ha producido</returns>
        public bool Xhapf002(HAPF00Entrada pEntrada, string pUsuarioRed, Hapf00SalidaProcAlma pSalida)
        {
            HapfDaoConexionDB2 objConexion = new HapfDaoConexionDB2();
            try
            {
                objConexion.AbrirConexion("A");

                AntecedentsDao xhapf002 = new AntecedentsDao();

                // This entry point always passes false for bBaja. Only callers that reach the DAO
                // directly can pass true.
                bool bBaja = false;

                // pSalida carries the SQL error details back to the caller. The bool carries the
                // overall result.
                return xhapf002.SubmitAntecedents(objConexion, pEntrada, bBaja, pUsuarioRed, pSalida);

            }
            catch (LogicaException ex)
            {
                // A LogicaException is rethrown unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped in LogicaException.
                throw new LogicaException(ex);
            }
            finally
            {
                objConexion.CerrarConexion();
            }

        }
        #endregion

        #region Rutinas del API XHAPF007

        /// <summary>
        /// Método que recoge la operatoria de datos para llamar a la rutina XHAPF007
        /// </summary>
        /// <param name="pTipoEntrada">Indica si es llamada desde programa de entrada o no de entrada</param>
        /// <param name="pTextoError">Descripción del error</param>
        /// <returns>Devuelve los datos para generar las incidencias si fuera necesario</returns>
        public Collection<HAPF00NegocioXhapf007> Xhapf007(string pTipoEntrada, ref string pTextoError)
        {
            // This is a static DAO call with no connection opened in this layer.
            try
            {
                Collection<HAPF00NegocioXhapf007> colHapf007 = ReasonsDao.GetReasonTexts(pTipoEntrada, ref pTextoError);

                return colHapf007;
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, neither logged nor wrapped.
                throw;
            }
        }

        #endregion

        #region Rutinas del API XHAPF055

        /// <summary>
        /// Método que recoge la operatoria de datos para llamar a la rutina XHAPF055
        /// </summary>
        /// <param name="pOpcion">Opción de operatoria a ejecutar</param>
        /// <param name="pEjercicio">Ejercicio de renta de la operatoria</param>
        /// <param name="pDniNif">Código de los trabajadores en el sistema 21 que vienen de entrada</param>
        /// <param name="pLetNifTi">Último carácter del DNI/NIF/NIE del titular</param>
        /// <param name="pCodDniTi">Número del DNI/NIF/NIE del titular</param>
        /// <param name="pLetNifCo">Último carácter del DNI/NIF/NIE del cónyuge</param>
        /// <param name="pCodDniCo">Número del DNI/NIF/NIE del cónyuge</param>
        /// <param name="pIdioma">Idioma del documento a generar</param>
        /// <param name="pSalida">Código de error en SQL</param>
        /// <returns>Devuelve true si la ejecución se ha realizado OK.En caso contrario devuelve false y el error con el que se ha producido</returns>
        public bool Xhapf055(string pOpcion, short pEjercicio, string pDniNif, string pLetNifTi, string pCodDniTi, string pLetNifCo, string pCodDniCo, string pIdioma, Hapf00SalidaProcAlma pSalida)
        {
            HapfDaoConexionDB2 objConexion = new HapfDaoConexionDB2();

            try
            {
                // The connection is opened with "A".
                objConexion.AbrirConexion("A");

                Hapf00DaoXhapf055 xhapf055 = new Hapf00DaoXhapf055();

                // The titular and conyuge identifiers are passed separately. pDniNif is passed
                // alongside them unchanged.
                return xhapf055.Xhapf055(objConexion, pOpcion, pEjercicio, pDniNif, pLetNifTi, pCodDniTi, pLetNifCo, pCodDniCo, pIdioma, pSalida);

            }
            catch (LogicaException ex)
            {
                // A LogicaException is rethrown unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped in LogicaException.
                throw new LogicaException(ex);
            }
            finally
            {
                objConexion.CerrarConexion();
            }
        }

        #endregion

        #region Rutinas del API XHAPF063

        /// <summary>
        /// The byte arrays and strings are handed to the DAO unchanged. This layer applies no
        /// checks to them.
        /// </summary>
        public bool Xhapf063(short opcion, decimal numCar, int numPer, DateTime fecFirm, string strWhat, string strWho, string strWhy, string textFirm, byte[] datfirm, byte[] imgFirm, string docAdju)
        {
            HapfDaoConexionDB2 objConexion = new HapfDaoConexionDB2();
            try
            {
                // The connection is opened with "A".
                objConexion.AbrirConexion("A");
                SignatureDao daoXhapf063 = new SignatureDao();
                return daoXhapf063.Xhapf063(objConexion, opcion, numCar, numPer, fecFirm, strWhat, strWho, strWhy, textFirm, datfirm, imgFirm, docAdju);
            }
            catch (LogicaException ex)
            {
                // A LogicaException is rethrown unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped in LogicaException.
                throw new LogicaException(ex);
            }
            finally
            {
                objConexion.CerrarConexion();
            }
        }

        #endregion

        #region Rutina del API XHAPF008
        /// <summary>
        /// Recuperación del estado de las carpetas de los trabajadores de un impreso
        /// </summary>
        /// <param name="carpeta">Número de carpeta del trabajador a consultar</param>
        /// <param name="numDec">Número de declaración que queremos consultar</param>
        /// <returns>Devuelve el estado de la carpeta así como a que paso del proceso le corresponde</returns>
        public int Xhapf008(string carpeta, int numDec, out int status, out string contenido)
        {
            HapfDaoConexionDB2 objConexion = new HapfDaoConexionDB2();
            // The out values are set before any DB work. If opening the connection or the DAO
            // call throws, the caller sees 0 and an empty string instead of its own earlier
            // values.
            status = 0;
            contenido = string.Empty;
            try
            {
                objConexion.AbrirConexion("A");

                FolderDocumentDao daoXhapf008 = new FolderDocumentDao();

                // The int result and the two ref outputs all come from the DAO.
                return daoXhapf008.GetDocumentText(objConexion, carpeta, numDec, ref status, ref contenido);
            }
            catch (LogicaException ex)
            {
                // A LogicaException is rethrown unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped in LogicaException. The reset status and contenido
                // values remain visible to the caller.
                throw new LogicaException(ex);
            }
            finally
            {
                objConexion.CerrarConexion();
            }

        }
        #endregion
    }
}
