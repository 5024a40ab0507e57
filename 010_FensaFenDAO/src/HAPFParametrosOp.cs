/*
 * Loads and saves the application's code/value parameter rows. Consultar reads every Thapfpar row
 * for an entry type, and CargarParametros maps each known numeric code onto a static member of
 * HAPFParametros. Along the way it converts text to numbers and resolves some values into file
 * paths under a Config folder. The settings therefore end up in shared static state, and the
 * instance that is returned is not filled by the loop. Modificar rewrites the values of selected
 * codes and saves them through one NHibernate session and transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using FensaFen.Negocio;

namespace FensaFen.DAO
{
    public class HAPFParametrosOp
    {
        public HAPFParametros Consultar(string pTipoEntrada)
        {
            HAPFParametros resultado = null;

            // Exceptions from the repository propagate unchanged; only the mapping step wraps
            // errors in DAOException.
            ThapfparRepository Repositorio = new ThapfparRepository();
            IList<Thapfpar> retorno = Repositorio.Consultar(pTipoEntrada);
            resultado = CargarParametros(retorno);

            return resultado;
        }

        public void Modificar(Dictionary<short,string> codigosValor,string pTipoEntrada)
        {
            // codigosValor maps each parameter code to its new text value. Codes that match no
            // loaded row are skipped without error, and the break means only the first row with a
            // matching code is changed.
            ThapfparRepository repositorio = new ThapfparRepository();
            // The current rows are read first, and only those loaded objects are updated, so this
            // method creates no new parameter rows.
            IList<Thapfpar> parametros = repositorio.Consultar(pTipoEntrada);
            // The updates go through repoNH's session, which is built with the same entry type,
            // rather than through ThapfparRepository.
            Repositorio repoNH = new Repositorio(pTipoEntrada);

            try
            {

                // All updates share one session on the "BdRentaPatri" module and one transaction,
                // and both are disposed at the end of the using blocks.
                using (var session = repoNH.GetSession("BdRentaPatri"))
                {
                    using (var tx = session.BeginTransaction())
                    {
                        // Each requested code scans the whole loaded list, so the cost is the
                        // number of requested codes times the number of rows.
                        foreach (KeyValuePair<short, string> codigoValor in codigosValor)
                        {
                            foreach (Thapfpar parametro in parametros)
                            {
                                // The short key is widened to int for the comparison with Codpar;
                                // for example, key 37 matches the row whose Codpar is 37.
                                if (parametro.Codpar == Convert.ToInt32(codigoValor.Key))
                                {
                                    // The value is set on the loaded object and then handed to
                                    // Actualizar with the shared session, so every change in the
                                    // call goes through the same transaction.
                                    parametro.Valpar = codigoValor.Value;
                                    repoNH.Actualizar(parametro, session);
                                    break;
                                }
                            }
                        }
                        // The commit runs only after every requested code has been processed. An
                        // exception before it skips this commit and is wrapped in DAOException,
                        // unless it already is one.
                        tx.Commit();
                    }
                }
            }
            catch (DAOException) { throw; }
            catch (Exception e)
            {
                throw new DAOException(e);
            }
        }

        /// <summary>
        /// Applies the rows in list order. A code that is not listed in the switch is ignored. A
        /// code that appears twice leaves the last value in place, because each case overwrites the
        /// static member.
        /// </summary>
        private HAPFParametros CargarParametros(IList<Thapfpar> pParametro)
        {
            // A new instance is created only to be returned; nothing in the loop assigns to it.
            HAPFParametros retorno = new HAPFParametros();

            try
            {
                // Relative file names for several codes are resolved under rutaBase, which is the
                // folder Directory.GetParent returns for the application base directory, plus
                // "Config".
                string rutaBase = Path.Combine(System.IO.Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).FullName, "Config");
                // rutaBinarios is one level above the folder that holds Config, and only the
                // reports path uses it.
                string rutaBinarios = System.IO.Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;

                // An empty row list leaves every static member as it was before the call.
                foreach (Thapfpar parametro in pParametro)
                {
                    // The code is converted with Convert.ToInt16, so a Codpar outside the short
                    // range throws OverflowException. The catch turns that into a DAOException,
                    // which ends the whole load.
                    switch (Convert.ToInt16(parametro.Codpar))
                    {
                        // Codes 1 to 5 have no null check. Converting a null value gives 0, while
                        // non-numeric text such as "abc" throws FormatException and aborts the
                        // load as a DAOException.
                        case 1:
                            HAPFParametros.Origen = Convert.ToInt16(parametro.Valpar);
                            break;

                        case 2:
                            HAPFParametros.Oficina = Convert.ToInt16(parametro.Valpar);
                            break;

                        case 3:
                            HAPFParametros.Puesto = Convert.ToInt16(parametro.Valpar);
                            break;

                        case 4:
                            HAPFParametros.PerIni = Convert.ToInt32(parametro.Valpar);
                            break;

                        case 5:
                            HAPFParametros.PerFin = Convert.ToInt32(parametro.Valpar);
                            break;

                        case 11:
                            // Text codes map a null value to string.Empty and keep any other value
                            // as it is, so afterwards an empty setting and a missing one look the
                            // same.
                            HAPFParametros.BancoGest = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 12:
                            HAPFParametros.BDMultipuesto = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;

                        case 13:
                            HAPFParametros.NombreCics = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;

                        case 14:
                            HAPFParametros.ServCorpAccDatos = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;

                        case 15:
                            HAPFParametros.AccesoComp = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;

                        case 16:
                            HAPFParametros.CadenaComp = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;

                        case 17:
                            HAPFParametros.WHapf00Namespace = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;

                        case 18:
                            HAPFParametros.WHapf00Soapserver = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;

                        case 19:
                            HAPFParametros.WHapf00Action = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;

                        case 20:
                            HAPFParametros.IniAccesoPA = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;

                        case 21:
                            HAPFParametros.BorrarDeclaraciones = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;

                        case 24:
                            HAPFParametros.Compresor = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;

                        case 25:
                            HAPFParametros.ComprobarImpresora = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;

                        case 26:
                            HAPFParametros.LeerCadenaConexion = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar); 
                            break;
                        case 27:
                            HAPFParametros.RutaWcorpconexion = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 28:
                            HAPFParametros.LeerCadenaConexionHasd = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;
                        case 29:
                            // Codes 29, 30 and 34 are parsed as short and only then cast to int,
                            // so their allowed range is that of short: "40000" throws
                            // OverflowException.
                            HAPFParametros.CSDeclaraciones = (int)(Convert.ToInt16(parametro.Valpar));
                            break;
                        case 30:
                            HAPFParametros.DiasSinCopiaSeguridad = (int)(Convert.ToInt16(parametro.Valpar));
                            break;

                        case 31:
                            HAPFParametros.NomCert = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 32:
                            HAPFParametros.LeerCadenaConexionSql= (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;
                        case 34:
                            HAPFParametros.IdentificacionSedeElectronica = (int)(Convert.ToInt16(parametro.Valpar));
                            break;

                        case 37:
                            HAPFParametros.Idioma= (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;
                        #region Parametros dependendientes de RutasSeguras
                        case 51:
                            // Path codes combine the value with rutaBase. Path.Combine returns the
                            // second part unchanged when it is already rooted, so a relative name
                            // like "a.config" becomes rutaBase\a.config, while an absolute path is
                            // kept as written.
                            HAPFParametros.RutaWhapfI005 = (parametro.Valpar == null) ? string.Empty : Path.Combine(rutaBase, Convert.ToString(parametro.Valpar));
                            break;

                        case 61:
                            HAPFParametros.UrlServEnvFich = (parametro.Valpar == null) ? string.Empty : Path.Combine(rutaBase, Convert.ToString(parametro.Valpar));
                            break;

                        case 64:
                            // Codes 64, 71 to 75, 82, 83, 85, 86, 87, 91 and 117 sit in this
                            // region but are stored as written, without rutaBase.
                            HAPFParametros.UrlServCalcExtemporaneas = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 65:
                            HAPFParametros.RutaWhapfI010 = (parametro.Valpar == null) ? string.Empty : Path.Combine(rutaBase, Convert.ToString(parametro.Valpar));
                            break;

                        case 71:
                            HAPFParametros.TexAlavanet = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 72:
                            HAPFParametros.LinkDDInicio = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 73:
                            HAPFParametros.LinkDDEnvDel = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 74:
                            HAPFParametros.LinkDDEnviado = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 75:
                            HAPFParametros.LinkDDInicioCert = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 81:
                            HAPFParametros.RutaWhapfI003 = (parametro.Valpar == null) ? string.Empty : Path.Combine(rutaBase, Convert.ToString(parametro.Valpar));
                            break;

                        case 82:
                            HAPFParametros.Emisor = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 83:
                            HAPFParametros.UrlLlamadaPasarela = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 91:
                            HAPFParametros.RutaVisualizadorImagenes = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 84:
                            HAPFParametros.RutaWhapfI007 = (parametro.Valpar == null) ? string.Empty : Path.Combine(rutaBase, Convert.ToString(parametro.Valpar));
                            break;

                        case 85:
                            HAPFParametros.UrlPasarelaPagos = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 86:
                            HAPFParametros.RutaWhapf000 = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 87:
                            HAPFParametros.RutaWhapf002 = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 117:
                            HAPFParametros.RutaWhapf005 = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;
                        #endregion Parametros dependendientes de RutasSeguras
                        case 33:
                            // Null becomes string.Empty, as in the other text codes.
                            string rutaInformes = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            // Only the exact, case-sensitive value "Informes" is resolved under
                            // rutaBinarios; any other text, including another relative name, is
                            // stored as written.
                            if (rutaInformes == "Informes") rutaInformes = Path.Combine(rutaBinarios, rutaInformes);
                            HAPFParametros.RutaInformes = rutaInformes;
                            break;

                        case 38:
                            HAPFParametros.RutaWCorpODE = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 46:
                            HAPFParametros.LinkLugaresPresentacion = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;
                        
                        case 101:
                            // Codes 101 to 103 are path codes resolved under rutaBase, while 104
                            // to 109 and 112 below are kept as written.
                            HAPFParametros.AizeRutaWhapaiConexion = (parametro.Valpar == null) ? string.Empty : Path.Combine(rutaBase, Convert.ToString(parametro.Valpar));
                            break;

                        case 102:
                            HAPFParametros.AizeRutaWhapaiVersiones = (parametro.Valpar == null) ? string.Empty : Path.Combine(rutaBase, Convert.ToString(parametro.Valpar));
                            break;

                        case 103:
                            HAPFParametros.AizeRutaWcorpiGestionSede = (parametro.Valpar == null) ? string.Empty : Path.Combine(rutaBase, Convert.ToString(parametro.Valpar));
                            break;

                        case 104:
                            HAPFParametros.AizeRutaConexion = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 105:
                            HAPFParametros.AizeValidarConexion = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 106:
                            HAPFParametros.AizeValidarPosibleUsarSW = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 107:
                            HAPFParametros.AizePuerto80 = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 108:
                            HAPFParametros.AizePuerto443 = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 109:
                            HAPFParametros.AizeCodApliActualiza = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 112:
                            HAPFParametros.AizeFicheroActualizacion = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 110:
                            // Codes 110 and 36 are text settings; their position among the higher
                            // codes has no effect, since a switch matches by value.
                            HAPFParametros.ValidacionCcc = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 36:
                            HAPFParametros.FirmaDigital = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 118:
                            // Codes 118, 119 and 66 are further path codes resolved under
                            // rutaBase.
                            HAPFParametros.RutaWhapfI009 = (parametro.Valpar == null) ? string.Empty : Path.Combine(rutaBase, Convert.ToString(parametro.Valpar));
                            break;

                        case 119:
                            HAPFParametros.RutaWhapfI002 = (parametro.Valpar == null) ? string.Empty : Path.Combine(rutaBase, Convert.ToString(parametro.Valpar));
                            break;

                        case 35:
                            // Codes 35, 122 and 127 parse with the invariant culture and map null
                            // to 0. Codes 120 and 125 do the same into a short, so "-1" is
                            // accepted, while "1.5" throws FormatException.
                            HAPFParametros.TamanioMaximoFichero = (parametro.Valpar == null) ? 0 : Convert.ToInt32(parametro.Valpar, CultureInfo.InvariantCulture);
                            break;

                        case 66:
                            HAPFParametros.RutaWhapfI011 = (parametro.Valpar == null) ? string.Empty : Path.Combine(rutaBase, Convert.ToString(parametro.Valpar));
                            break;

                        case 120:
                            HAPFParametros.ProxyTipo = (parametro.Valpar == null) ? (short)0 : Convert.ToInt16(parametro.Valpar, CultureInfo.InvariantCulture);
                            break;

                        case 121:
                            // The proxy text values for codes 121, 123 and 124 are copied as they
                            // are; the invariant culture does not change string text.
                            HAPFParametros.ProxyURL = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar, CultureInfo.InvariantCulture);
                            break;

                        case 122:
                            // ProxyPuerto is parsed as int with no range check here, so any int
                            // such as 70000 is accepted.
                            HAPFParametros.ProxyPuerto = (parametro.Valpar == null) ? 0 : Convert.ToInt32(parametro.Valpar, CultureInfo.InvariantCulture);
                            break;

                        case 123:
                            HAPFParametros.ProxyUsuario = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar, CultureInfo.InvariantCulture);
                            break;

                        case 124:
                            HAPFParametros.ProxyClave = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar, CultureInfo.InvariantCulture);
                            break;

                        case 125:
                            HAPFParametros.ProxyAuth = (parametro.Valpar == null) ? (short)0 : Convert.ToInt16(parametro.Valpar, CultureInfo.InvariantCulture);
                            break;

                        case 126:
                            HAPFParametros.UnidadAdministrativa = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 127:
                            // NumMaxRegAsun is parsed as short, so values above 32767 throw
                            // OverflowException.
                            HAPFParametros.NumMaxRegAsun = (parametro.Valpar == null) ? 0 : Convert.ToInt16(parametro.Valpar, CultureInfo.InvariantCulture);
                            break;

                        case 128:
                            // The last codes, 128 to 130, are plain text settings; like every
                            // case, they are written to static members and not to retorno.
                            HAPFParametros.RutaASUNWS = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 129:
                            HAPFParametros.UserASUNWS = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;

                        case 130:
                            HAPFParametros.PassASUNWS = (parametro.Valpar == null) ? string.Empty : Convert.ToString(parametro.Valpar);
                            break;
                    }
                }
            }
            catch (DAOException) { throw; }
            catch (Exception e)
            {
                // A conversion failure stops the loop at that row, and members set by earlier rows
                // keep their new values.
                throw new DAOException(e);
            }

            // retorno is still the new instance with nothing assigned by the loop; the loaded
            // values are read from the static members of HAPFParametros.
            return retorno;
        }
    }
}
