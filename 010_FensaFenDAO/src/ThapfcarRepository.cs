/*
 * Reads and writes Thapfcar rows that hold a folder number and an image value for each date and
 * post. ObtenerNumeroCarpetas loads every row from a BDDatosRentaPatri session and turns each one
 * into a dictionary keyed FECHA, PUESTO, NUMCAR and NIMAGEN. ActualizarCarpetaImagen builds one
 * entity and hands it to Repositorio.MethodSaveOrUpdate for the BdDatosRentaPatri database.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using FensaFen.Negocio;
using NHibernate.Linq;


namespace FensaFen.DAO
{
    /// <summary>
    /// Repositorio de la tabla THAPFCAR
    /// </summary>
    internal class ThapfcarRepository
    {
        #region "Operaciones"        

        /// <summary>
        /// Obtener la relación de número de carpetas en BD
        /// </summary>
        /// <returns></returns>
        public Collection<Dictionary<string, object>> ObtenerNumeroCarpetas(string pTipoEntrada)
        {
            Collection<Dictionary<string, object>> wCarpetas = new Collection<Dictionary<string, object>>();

            try
            {
                using (var wISession = HAPFDAONHSessionFactoryBDDatosRentaPatri.getFactory().OpenSession())
                {
                    using (var wITransaction = wISession.BeginTransaction())
                    {
                        // No filter is applied, so every row in the table becomes an entry, and an
                        // empty table yields an empty collection.
                        var listaCarpetas = wISession.Query<Thapfcar>();
                        wITransaction.Commit();

                        foreach (var carpeta in listaCarpetas.ToList<Thapfcar>())
                        {
                            // The keys are fixed uppercase strings that callers read back by name,
                            // and the values keep the entity's own types.
                            Dictionary<string, object> wDatosCarpeta = new Dictionary<string, object>();
                            wDatosCarpeta.Add("FECHA", carpeta.Fecha);
                            wDatosCarpeta.Add("PUESTO", carpeta.Puesto);
                            wDatosCarpeta.Add("NUMCAR", carpeta.Numcar);
                            wDatosCarpeta.Add("NIMAGEN", carpeta.Nimagen);
                            wCarpetas.Add(wDatosCarpeta);
                        }                        
                    }
                }

                return wCarpetas;
            }
            catch (DAOException)
            {
                throw;
            }

            catch
            {
                // Unlike the other methods here, this one rethrows any error that is not a
                // DAOException as it is, without wrapping it.
                throw;
            }
        }

        /// <summary>
        /// Graba el número de carpeta e imagen del día y puesto; SaveOrUpdate inserta o actualiza
        /// según exista ya la fila de esa fecha y puesto.
        /// </summary>
        public bool ActualizarCarpetaImagen(bool pInsertar, string pFecha, int pPueTra, string pNumCarpeta, string pImagen)
        {
            try
            {
                Thapfcar thapfcar = new Thapfcar();
                thapfcar.Fecha = pFecha;
                thapfcar.Puesto = pPueTra;
                thapfcar.Numcar = pNumCarpeta;
                thapfcar.Nimagen = pImagen;
                // The method returns true whenever this call completes. Any failure surfaces as an
                // exception, and an error that is not a DAOException is wrapped in one.
                new Repositorio().MethodSaveOrUpdate(thapfcar, "BdDatosRentaPatri");
                return true;
            }
            catch (DAOException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DAOException(ex);
            }
        }

        #endregion
    }
}
