/*
 * Reads Thapfcab header rows by send date, optionally narrowed by tax or by post and origin. The
 * rows come back as a one-table DataSet built by ComunRepository.GenerarEsquema and
 * GenerarDataSet, and a separate method deletes the headers of one date, post and origin. Every
 * method opens its own session from the BDDatosRentaPatri session factory and commits before
 * building its result. The three query overloads share one rule: an empty result is replaced by a
 * single blank Thapfcab with insertar false, so the DataSet still carries all Thapfcab columns but
 * no rows. DAOException passes through, and other exceptions are wrapped in a DAOException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FensaFen.Negocio;
using NHibernate.Linq;


namespace FensaFen.DAO
{
    /// <summary>
    /// Repositorio de la tabla ThapfcabRepository
    /// </summary>
    internal class ThapfcabRepository
    {
        #region "Operaciones"

        /// <summary>
        /// Obtener datos ThapfcabRepository
        /// </summary>        
        /// <returns>DataTable con todos los datos de la tabla ThapfcabRepository</returns>
        public static DataSet Consultar(String fecha, String pTipoEntrada)
        {
            DataSet resultado = new DataSet();
            // Starts true so that found rows are copied; it is set to false only in the empty case
            // below.
            bool insertar = true;

            try
            {
                using (var wISession = HAPFDAONHSessionFactoryBDDatosRentaPatri.getFactory().OpenSession())
                {
                    using (var wITransaction = wISession.BeginTransaction())
                    {
                        var listaCabeceras = wISession.Query<Thapfcab>();
                        // Fecenv is compared with the date as a string, so the date must be passed
                        // in the stored format.
                        listaCabeceras = listaCabeceras.Where(cab => cab.Fecenv == fecha);

                        // Las biblioteca utiliza en la función el método .Count
                        IList list = listaCabeceras.ToList<Thapfcab>();
                        // The query has already run in the ToList call above. The result is held
                        // in an IList so that the placeholder below can be added to it.
                        wITransaction.Commit();

                        // Cabecerea con valores nulos para la inicialización sino exception
                        // en el VAL2
                        if (list.Count == 0)
                        {
                            // With no match, the blank Thapfcab only gives GenerarDataSet an item
                            // to receive. Because insertar is false, GenerarDataSet adds no row,
                            // and the caller gets the columns with zero rows.
                            list.Add(new Thapfcab());
                            insertar = false;
                        }

                        DataTable schemaTable = new DataTable();
                        // A null field list makes GenerarEsquema add a column for every property
                        // of the Thapfcab type found by ObtenerTipo.
                        schemaTable = ComunRepository.GenerarEsquema("Thapfcab", null);

                        // When insertar is true, GenerarDataSet fills the schema table with one
                        // row per Thapfcab and wraps the table in a new DataSet.
                        resultado = ComunRepository.GenerarDataSet(list, insertar, null, "Thapfcab", schemaTable);
                    }
                }

                // The returned DataSet holds exactly one table.
                return resultado;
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

        /// <summary>
        /// Obtener datos ThapfcabRepository sobre un impuesto
        /// </summary>        
        /// <returns>DataTable con todos los datos de la tabla ThapfcabRepository</returns>
        public static DataSet Consultar(String fecha, String impuesto, String pTipoEntrada)
        {
            DataSet resultado = new DataSet();
            bool insertar = true;

            try
            {
                using (var wISession = HAPFDAONHSessionFactoryBDDatosRentaPatri.getFactory().OpenSession())
                {
                    using (var wITransaction = wISession.BeginTransaction())
                    {
                        var listaCabeceras = wISession.Query<Thapfcab>();
                        listaCabeceras = listaCabeceras.Where(cab => cab.Fecenv == fecha);
                        // The two Where calls combine with AND, so only headers with that date and
                        // that tax are returned.
                        listaCabeceras = listaCabeceras.Where(cab => cab.Impuesto == impuesto);
                        IList list = listaCabeceras.ToList<Thapfcab>();
                        wITransaction.Commit();

                        // Cabecerea con valores nulos para la inicialización sino exception
                        // en el VAL2
                        if (list.Count == 0)
                        {
                            // Same placeholder rule as in the date-only overload: the columns are
                            // present but there are no rows.
                            list.Add(new Thapfcab());
                            insertar = false;
                        }

                        DataTable schemaTable = new DataTable();
                        schemaTable = ComunRepository.GenerarEsquema("Thapfcab", null);

                        resultado = ComunRepository.GenerarDataSet(list, insertar, null, "Thapfcab", schemaTable);
                    }
                }

                return resultado;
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

        /// <summary>
        /// Obtener datos ThapfcabRepository sobre un impuesto y origen
        /// </summary>        
        /// <returns>DataTable con todos los datos de la tabla ThapfcabRepository</returns>
        public static DataSet Consultar(String fecha, Int16 puesto, int codori, String pTipoEntrada)
        {
            DataSet resultado = new DataSet();
            bool insertar = true;

            try
            {
                using (var wISession = HAPFDAONHSessionFactoryBDDatosRentaPatri.getFactory().OpenSession())
                {
                    using (var wITransaction = wISession.BeginTransaction())
                    {
                        var listaCabeceras = wISession.Query<Thapfcab>();
                        listaCabeceras = listaCabeceras.Where(cab => cab.Fecenv == fecha);
                        // The Int16 post number and the int origin are added to the date filter,
                        // and all three must match.
                        listaCabeceras = listaCabeceras.Where(cab => cab.Numpue == puesto);
                        listaCabeceras = listaCabeceras.Where(cab => cab.Codori == codori);
                        IList list = listaCabeceras.ToList<Thapfcab>();
                        wITransaction.Commit();

                        // Cabecerea con valores nulos para la inicialización sino exception
                        // en el VAL2
                        if (list.Count == 0)
                        {
                            // Same empty-result handling as in the other overloads.
                            list.Add(new Thapfcab());
                            insertar = false;
                        }

                        DataTable schemaTable = new DataTable();
                        schemaTable = ComunRepository.GenerarEsquema("Thapfcab", null);

                        resultado = ComunRepository.GenerarDataSet(list, insertar, null, "Thapfcab", schemaTable);
                    }
                }

                return resultado;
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


        #endregion

        #region "Métodos privados"
              
        /// <summary>
        /// Eliminar datos ThapfcabRepository
        /// </summary>
        /// <returns>True si se ha eliminado algún registro</returns>
        public static Boolean eliminar(String fecha, Int16 puesto, int codori, String pTipoEntrada)
        {
            Boolean ok = false;

            try
            {
                using (var wISession = HAPFDAONHSessionFactoryBDDatosRentaPatri.getFactory().OpenSession())
                {
                    using (var wITransaction = wISession.BeginTransaction())
                    {
                        // A bulk HQL delete runs directly in the database without loading
                        // entities. Its three named parameters take the values set below.
                        string hql = "delete from Thapfcab where Fecenv=:FECENV and Numpue=:NUMPUE and Codori=:CODORI";
                        NHibernate.IQuery wquery = wISession.CreateQuery(hql);
                        wquery.SetString("FECENV", fecha);
                        // The Int16 post number widens to the Int32 parameter without loss.
                        wquery.SetInt32("NUMPUE", puesto);
                        wquery.SetInt32("CODORI", codori);
                        int consulta = wquery.ExecuteUpdate();

                        // ExecuteUpdate returns the number of affected rows. Zero rows, as when no
                        // header matches, leaves ok false, and the transaction is still committed.
                        if(consulta > 0)
                           ok = true;

                        // Commit makes the delete permanent. An exception thrown before this point
                        // leaves the transaction uncommitted.
                        wITransaction.Commit();
                    }
                }
                return ok;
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
        #endregion

    }
}
