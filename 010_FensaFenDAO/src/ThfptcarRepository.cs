/*
 * Reads and writes Thfptcar records in the BdDatosRentaPatri database through Repositorio. One
 * method loads every row and turns each into a dictionary of string values; the other builds a
 * record from its arguments and saves or updates it. Exceptions are rethrown unchanged, so a
 * DAOException from Repositorio reaches the caller as is.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using FensaFen.Negocio;
using NHibernate.Linq;

namespace FensaFen.DAO
{
    class ThfptcarRepository
    {
        public Collection<Dictionary<string, object>> ObtenerNumeroCarpetas(string pTipoEntrada)
        {
            Collection<Dictionary<string, object>> collection = new Collection<Dictionary<string, object>>();
            try
            {
                Repositorio repository = new Repositorio(pTipoEntrada);
                using (var session = repository.GetSession("BdDatosRentaPatri"))
                {
                    using (var transaccion = session.BeginTransaction())
                    {
                        var thfptcar = session.Query<Thfptcar>();
                        transaccion.Commit();
                        // The query runs at ToList, after Commit but still inside the open
                        // session. Each row becomes a dictionary keyed FECHA, PUESTO, NUMCAR and
                        // NIMAGEN, with a null Nimagen stored as an empty string.
                        foreach (var fileThfptcar in thfptcar.ToList())
                        {
                            Dictionary<string, object> dictionary = new Dictionary<string, object>();
                            dictionary.Add("FECHA", fileThfptcar.Fecha.ToString());
                            dictionary.Add("PUESTO", fileThfptcar.Puesto.ToString());
                            dictionary.Add("NUMCAR", fileThfptcar.Numcar.ToString());
                            dictionary.Add("NIMAGEN", fileThfptcar.Nimagen == null ? "" : fileThfptcar.Nimagen);
                            collection.Add(dictionary);
                        }
                    }
                }
                return collection;
            }
            catch (DAOException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool ActualizarCarpetaImagen(bool pInsertar, string pFecha, int pPueTra, string pNumCarpeta, string pImagen, string pTipoEntrada)
        {
            bool result = false;
            try
            {
                // The record is built from the arguments alone, so SaveOrUpdate either inserts it
                // or writes these values over the stored row with the same key, depending on the
                // identifier mapping.
                Thfptcar thfptcar = new Thfptcar();
                thfptcar.Fecha = pFecha;
                thfptcar.Puesto = pPueTra;
                thfptcar.Numcar = pNumCarpeta;
                thfptcar.Nimagen = pImagen;
                Repositorio repository = new Repositorio(pTipoEntrada);
                repository.MethodSaveOrUpdate(thfptcar, "BdDatosRentaPatri");
                // true is returned whenever the save completes; a failure surfaces as an exception
                // rather than as false.
                result = true;
                return result;
            }
            catch (DAOException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
