/*
 * Loads Epigrafes rows filtered by code and section, where zero means no filter for either value,
 * and maps each row to an HAPFEpigrafe. The mapping renames Sttret to StatusRetencion and Staagfp
 * to EpigrafeEmpresarial. The session comes from the BDRentaPatri session factory. The query is
 * built on a QueryOver object and only runs when List is called after the commit. Exceptions other
 * than DAOException are wrapped in a DAOException.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using FensaFen.Negocio;
using FensaFen.Utilidades;


namespace FensaFen.DAO
{
    /// <summary>
    /// Repositorio de la tabla Epigrafes
    /// </summary>
    internal class EpigrafesRepository
    {
        /// <summary>
        /// Obtener datos epigrafes
        /// </summary>
        /// <param name="pCodigo">Codigo</param>
        /// <param name="pSeccion">Sección</param>        
        /// <returns>Colección con los datos de los epígrafes</returns>
        public Collection<HAPFEpigrafe> Consultar(int pCodigo, short pSeccion, string pTipoEntrada)
        {
            Collection<HAPFEpigrafe> wCollectionEpigrafes = new Collection<HAPFEpigrafe>();

            try
            {
                using (var wISession = HAPFDAONHSessionFactoryBDRentaPatri.getFactory().OpenSession())
                {
                    using (var wITransaction = wISession.BeginTransaction())
                    {
                        NHibernate.IQueryOver<Epigrafes, Epigrafes> wSesion;
                        // If none of the Where calls below is made, this QueryOver returns every
                        // row; that happens when both pCodigo and pSeccion are zero.
                        wSesion = wISession.QueryOver<Epigrafes>();

                        //Si "pCodigo" viene a cero --> poner solo filtro con la sección
                        if ((pCodigo == 0) && (pSeccion != 0))
                        {
                            // Where adds the restriction to wSesion itself, so its return value is
                            // not kept. For example, pCodigo 0 and pSeccion 3 filter on Seccion =
                            // 3 only.
                            wSesion.Where(epi => epi.Seccion == pSeccion);
                        }
                        //Si "pSeccion" viene a cero --> poner solo filtro con el codigo
                        else if ((pSeccion == 0) && (pCodigo != 0))
                        {
                            wSesion.Where(epi => epi.Codigo == pCodigo);
                        }
                        else if ((pCodigo != 0) && (pSeccion != 0))
                        {
                            // When both values are non-zero, for example code 12 and section 1,
                            // both columns must match.
                            wSesion.Where(epi => (epi.Codigo == pCodigo) && (epi.Seccion == pSeccion));
                        }                        
                                               

                        wITransaction.Commit();

                        // List executes the query here, and an empty result leaves the collection
                        // empty.
                        foreach (Epigrafes wRegistroEpigrafes in wSesion.List())
                        {
                            HAPFEpigrafe wEpigrafe = new HAPFEpigrafe();
                            wEpigrafe.Codigo = wRegistroEpigrafes.Codigo;
                            wEpigrafe.Seccion = wRegistroEpigrafes.Seccion;
                            wEpigrafe.Castellano = wRegistroEpigrafes.Castellano;
                            wEpigrafe.Euskera = wRegistroEpigrafes.Euskera;
                            wEpigrafe.StatusRetencion = wRegistroEpigrafes.Sttret;
                            wEpigrafe.EpigrafeEmpresarial = wRegistroEpigrafes.Staagfp;

                            wCollectionEpigrafes.Add(wEpigrafe);
                        }
                    }      
                }                

                // On success the caller gets a collection, never null.
                return wCollectionEpigrafes;
            }
            catch (DAOException)
            {
                throw;
            }

            catch (Exception wEx)
            {
                throw new DAOException(wEx);
            }
        }
    }
}
