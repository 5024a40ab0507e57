/*
 * Fills the static settings in HAPFNegocioConfig with the config and data database names, the data
 * directory and the error log path. These come from the application settings, the current year and
 * the stored parameters. Constants and headings are read through the DAOs held by the
 * HAPFopLocator singleton. RetencionesActivas builds on ObtenerEpigrafes and turns every failure
 * into an exception that carries the heading code and section.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using FensaFen.DAO;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using System.Collections.ObjectModel;

namespace FensaFen.Logica
{
    public class HAPFLogicaFunciones
    {

        #region *** Métodos compartidos

        #region *** INICIALIZAR DATOS

        /// <summary>
        /// Lee los parámetros de configuración de la BD y los valores de los mismos que están en la BD de parámetros
        /// </summary>
        public static void LeerConfiguracion(string tipoEntrada)
        {
            try
            {
                //Recuperamos los nombres de las bases de datos que vamos a utilizar.
                //Config del RentaPatrimonio
                HAPFNegocioConfig.DirBDConfig = ConfigurationManager.AppSettings["BDDirName"].ToString();

                //La Bd Config se llama diferente dependiendo de si es Renta o patrimonio
                if (tipoEntrada == "R" || tipoEntrada == "P")
                {
                    // Only entry types "R" and "P" take the Access name from the ConfigRentaBDName
                    // setting; any other type, null included, gets a fixed name.
                    HAPFNegocioConfig.ConfigBDName = ConfigurationManager.AppSettings["ConfigRentaBDName"].ToString();
                    HAPFNegocioConfig.ConfigBDNameNH = "BdRentaPatrimonioXX.sqlite";
                }
                else
                {
                    HAPFNegocioConfig.ConfigBDName = "BdRentaPatrimonioXX.accdb";
                    HAPFNegocioConfig.ConfigBDNameNH = "BdRentaPatrimonioXX.sqlite";
                }

                // Replaces XX with the third and fourth characters of the year text, so a year
                // printed as 2023 turns BdRentaPatrimonioXX.sqlite into
                // BdRentaPatrimonio23.sqlite; a year text shorter than four characters makes
                // Substring throw.
                HAPFNegocioConfig.ConfigBDName = HAPFNegocioConfig.ConfigBDName.Replace("XX", HAPFDeclaraciones.AnnyoActual.ToString().Substring(2, 2));
                HAPFNegocioConfig.ConfigBDNameNH = HAPFNegocioConfig.ConfigBDNameNH.Replace("XX", HAPFDeclaraciones.AnnyoActual.ToString().Substring(2, 2));

                HAPFParametros wParametros = HAPFopLocator.GetInstance().ParametrosDAO.Consultar(tipoEntrada);
                //Si no está rellena la BD multipuesto, hay acceso monouusuario y por lo tanto la base de datos es la que viene por defecto.
                if (HAPFParametros.BDMultipuesto.Trim().Length == 0)
                    HAPFNegocioConfig.DirBDDatos =
                        HAPFUtilFunciones.AddPathDelimiter(Path.Combine
                                                               (AppDomain.CurrentDomain.BaseDirectory,
                                                                HAPFNegocioConfig.DirBDConfig));
                else
                {
                    // The multi-user path gets a trailing delimiter through AddPathDelimiter, as
                    // the default path does, so file names can be appended directly.
                    HAPFNegocioConfig.DirBDDatos = HAPFUtilFunciones.AddPathDelimiter(HAPFParametros.BDMultipuesto);
                }


                //BD de datos que se utilizará para la recuperación de datos de la entrada en estudio.
                string wBDDatos;

                // The same R/P split picks the data database name: the DatosRentaBDName setting
                // for R and P, the fixed .accdb name otherwise; the SQLite name is identical in
                // both branches.
                if (tipoEntrada == "R" || tipoEntrada == "P")
                {
                    wBDDatos = ConfigurationManager.AppSettings["DatosRentaBDName"].ToString();
                    HAPFNegocioConfig.DatosBDNameNH = "BdDatosRentaPatrimonioXX.sqlite";
                }
                else
                {
                    wBDDatos = "BdDatosRentaPatrimonioXX.accdb";
                    HAPFNegocioConfig.DatosBDNameNH = "BdDatosRentaPatrimonioXX.sqlite";
                }
                
                
                // Same year substitution as for the config names, applied to both the Access and
                // the SQLite data file names.
                wBDDatos = wBDDatos.Replace("XX", HAPFDeclaraciones.AnnyoActual.ToString().Substring(2, 2));
                HAPFNegocioConfig.DatosBDName = wBDDatos;
                HAPFNegocioConfig.DatosBDNameNH = HAPFNegocioConfig.DatosBDNameNH.Replace("XX", HAPFDeclaraciones.AnnyoActual.ToString().Substring(2, 2));

                //Recuperamos el path donde se buscará el fichero de errores.
                HAPFNegocioConfig.PathFicheroErrores = ConfigurationManager.AppSettings["PATH_LOG"].ToString();
                // A blank PATH_LOG setting sends the error file to the application base directory.
                if (HAPFNegocioConfig.PathFicheroErrores.Trim().Length == 0)
                    HAPFNegocioConfig.PathFicheroErrores = AppDomain.CurrentDomain.BaseDirectory;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inicializa las constantes de cálculo necesarias
        /// </summary>
        /// <param name="pTipoEntrada"> </param>
        public static Dictionary<string, decimal> InicializarConstantes(string pTipoEntrada)
        {
            var wConstantes = new Dictionary<string, decimal>();

            try
            {
                // The empty dictionary created above is replaced by whatever the constants DAO
                // returns for the entry type, not merged with it.
                wConstantes = HAPFopLocator.GetInstance().ConstantesDAO.Obtener(pTipoEntrada);
            }
            catch (Exception)
            {
                throw;
            }

            return wConstantes;
        }

        #endregion

        /// <summary>
        /// No error handling here, so callers see exceptions from the headings DAO as they are.
        /// </summary>
        public static  Collection<HAPFEpigrafe> ObtenerEpigrafes(int pCodigo, Int16 pSeccion, string pTipoEntrada)
        {
            return HAPFopLocator.GetInstance().EpigrafesDao.Consultar(pCodigo, pSeccion, pTipoEntrada);
        }

        public static bool RetencionesActivas(int pCodigoEpigrafe, Int16 pSeccion, string pTipoEntrada)
        {
            bool wActivo = false;
            string wError = "";
            try
            {
                var wResultado = new Collection<HAPFEpigrafe>();
            
                wResultado = ObtenerEpigrafes(pCodigoEpigrafe, pSeccion, pTipoEntrada);
                // Zero matches and several matches are both errors; only exactly one heading gives
                // an answer.
                if (wResultado.Count != 1)
                {
                    wError = "No se ha podido seleccionar el epigrafe: " + pCodigoEpigrafe + "|" + pSeccion;
                }
                else
                {
                    // Only the exact status "S" counts as active; any other value, lowercase "s"
                    // included, gives false.
                    if (wResultado[0].StatusRetencion == "S")
                        wActivo = true;
                    else
                        wActivo = false;
                }
            }
            catch (LogicaException lex)
            {
                // A LogicaException is not rethrown here; its message is kept so the finally block
                // rethrows it with the code and section appended.
                wError = lex.Message;
            }
            catch (Exception ex)
            {
                // Other exceptions leave wrapped in LogicaException; wError stays empty, so the
                // finally block adds nothing to them.
                throw new LogicaException(ex);
            }
            finally
            {
                if (wError != "")
                {
                    // The message is the error text, a newline, a tag, @@, then the code and
                    // section joined by @, the same layout the Consultar methods use.
                    throw new Exception(wError + Environment.NewLine  + "HAPFUtilFunciones.ObtenerEpigrafes@@" + HAPFUtilTratamientoErrores.Error(Convert.ToDecimal(pCodigoEpigrafe)) 
                                        + "@" + HAPFUtilTratamientoErrores.Error(pSeccion));
                }
                
            }

            return wActivo;
        }

        #endregion
    }
}
