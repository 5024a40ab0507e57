/*
 * Wraps NHibernate data access for three named databases. GetSession maps a database name to its
 * session factory and opens a session, and every other public data method either opens its own
 * session and transaction through it or works on a session the caller passes in. The Insertar,
 * Borrar, Actualizar and MethodSaveOrUpdate overloads that take a database name open a session and
 * transaction, delegate to the matching ISession overload, then commit, so the ISession overloads
 * never commit and leave transaction control to the caller. Whole-table reads go to BdRentaPatri
 * or BdDatosRentaPatri, and the filtered read adds equality filters through Filtrar before the
 * query runs. The data methods rethrow a DAOException unchanged and wrap any other exception in
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Linq;
using NHibernate;
using System.Linq.Expressions;

namespace FensaFen.DAO
{
    public class Repositorio
    {
        private string tipoEntrada;
        public Repositorio()
        {

        }
        public Repositorio(string ptipoEntrada)
        {
            this.tipoEntrada = ptipoEntrada;
        }

        public ISession GetSession(string baseDatos)
        {
            ISession session = null;

            try
            {
                
                // Names are matched exactly and case-sensitively. A name outside the three cases,
                // or null, leaves session null and returns null without error, so a caller then
                // fails on BeginTransaction with a NullReferenceException, which its own catch
                // wraps into a DAOException.
                switch (baseDatos)
                {
                    case "BdRentaPatri":
                        session = HAPFDAONHSessionFactoryBDRentaPatri.getFactory().OpenSession();
                        break;
                    case "BdDatosRentaPatri":
                        session = HAPFDAONHSessionFactoryBDDatosRentaPatri.getFactory().OpenSession();
                        break;
                    case "BdDatosElim":
                        session = HAPFDAONHSessionFactoryBDDatosElim.getFactory().OpenSession();
                        break;
                }

                return session;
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
        //Metodo para comprobar si existe una entidad en nhibernate.
        public bool Recuperar(object entidad, string baseDatos)
        {
            try
            {
                object resultado;
                // A fresh Repositorio is used only to open the session, so this instance's
                // tipoEntrada is not carried into it.
                Repositorio repositorio = new Repositorio();
                using (ISession session = repositorio.GetSession(baseDatos))
                {
                    using (ITransaction transaccion = session.BeginTransaction())
                    {
                        // The entity name is the type's short Name, with no namespace, and the
                        // entity object itself is passed as the identifier value. Get returns null
                        // when no row matches, which becomes false.
                        resultado = session.Get(entidad.GetType().Name, entidad);
                        transaccion.Commit();
                    }
                }

                if (resultado == null)
                    return false;
                else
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
        //Metodo para comprobar si existe una entidad en nhibernate.
        public bool Recuperar(object entidad, ISession session)
        {
            try
            {
                // Same lookup as the overload above, but inside the caller's session and
                // transaction, so an instance already loaded in that session can come from its
                // first-level cache without a query.
                object resultado = session.Get(entidad.GetType().Name, entidad);

                if (resultado == null)
                    return false;
                else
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

        //Metodo para recuperar tabla configuracion.
        public T[] RecuperarTablaConfig<T>(T clase, string pTipoEntrada)
        {
            try
            {
                Repositorio repositorio = new Repositorio();
                using (ISession session = repositorio.GetSession("BdRentaPatri"))
                {
                    using (ITransaction transaccion = session.BeginTransaction())
                    {
                        // Query<T> is deferred: nothing runs until ToArray, which comes after
                        // Commit but still inside the using block, so the array is filled before
                        // the session is disposed. Returning the IQueryable instead would run it
                        // against a closed session.
                        var archivoConfig = session.Query<T>();
                        transaccion.Commit();
                        return archivoConfig.ToArray();
                    }
                }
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

        //Metodo para recuperar toda la tabla.
        public T[] RecuperarTablaDatos<T>(T clase, string pTipoEntrada)
        {
            try
            {

                Repositorio repositorio = new Repositorio();
                using (ISession session = repositorio.GetSession("BdDatosRentaPatri"))
                {
                    using (ITransaction transaccion = session.BeginTransaction())
                    {
                        // Same deferred pattern as RecuperarTablaConfig, but against
                        // BdDatosRentaPatri.
                        var archivoConfig = session.Query<T>();
                        transaccion.Commit();
                        return archivoConfig.ToArray();
                    }
                }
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

        //Metodo para recuperar tabla datos con filtro.
        public T[] RecuperarTablaDatosFiltrados<T>(T clase, Dictionary<string, object> paramValor, string pTipoEntrada)
        {
            try
            {
                Repositorio repositorio = new Repositorio();
                using (ISession session = repositorio.GetSession("BdDatosRentaPatri"))
                {
                    using (ITransaction transaccion = session.BeginTransaction())
                    {
                        var archivoConfig = session.Query<T>();
                        transaccion.Commit();
                        // Filtrar only adds Where clauses to the query that has not run yet, so
                        // the filters become part of the SQL that runs at ToArray rather than
                        // being applied in memory.
                        return Filtrar<T>(archivoConfig, paramValor).ToArray();
                    }
                }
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

        // filtrar datos (valor y columna)
        private static IQueryable<T> Filtrar<T>(IQueryable<T> data, Dictionary<string, object> paramValor)
        {
            // Builds one lambda T => T.Key == Value for each dictionary entry and chains them with
            // Where, so every condition must hold. For example, {"Puesto": 3, "Numcar": "A1"}
            // keeps only rows where Puesto == 3 and Numcar == "A1". An empty dictionary returns
            // the query unchanged, which yields every row.
            var theQuery = data;
            ParameterExpression pe = Expression.Parameter(typeof(T), "T");

            foreach (KeyValuePair<string, object> items in paramValor)
            {
                // The key must be a property name of T, or Expression.Property throws
                // ArgumentException.
                MemberExpression member = Expression.Property(pe, items.Key);
                // The constant takes the value's runtime type, so a null value throws here.
                // Expression.Equal below throws InvalidOperationException unless that type matches
                // the property type exactly, for example an int value against a long or int?
                // property.
                Expression constant = Expression.Constant(items.Value, items.Value.GetType());
                Expression equalExpression = Expression.Equal(member, constant);
                Expression<Func<T, bool>> lambdaWhere = Expression.Lambda<Func<T, bool>>(equalExpression, pe);
                theQuery = theQuery.Where(lambdaWhere);
            }

            return theQuery;
        }

        //Metodo para insertar un registro en la tabla.
        public void Insertar(object entidad, string baseDatos)
        {
            try
            {
                Repositorio repositorio = new Repositorio();
                using (ISession session = repositorio.GetSession(baseDatos))
                {
                    using (ITransaction transaccion = session.BeginTransaction())
                    {
                        // Save only stages the insert; the row is written when Commit flushes the
                        // session. If Save throws, the transaction is disposed without Commit and
                        // NHibernate rolls it back.
                        Insertar(entidad, session);
                        transaccion.Commit();
                    }
                }
            }
            catch (DAOException)
            {
                // The nested Insertar already wraps its failures in DAOException, so this clause
                // passes them on rather than wrapping them a second time.
                throw;
            }
            catch (Exception ex)
            {
                throw new DAOException(ex);
            }
        }
        //Metodo para insertar un registro en la tabla.
        public void Insertar(object entidad, ISession session)
        {
            try
            {
                // Save assigns or generates the identifier and schedules the insert. Nothing is
                // committed here, so the caller must commit or flush the session it passed in.
                session.Save(entidad);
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

        //Metodo para borrar un registro en la tabla.
        public void Borrar(object entidad, string baseDatos)
        {
            try
            {
                Repositorio repositorio = new Repositorio();
                using (ISession session = repositorio.GetSession(baseDatos))
                {
                    using (ITransaction transaccion = session.BeginTransaction())
                    {
                        // As with Insertar, the delete is only scheduled and reaches the database
                        // at Commit.
                        Borrar(entidad, session);
                        transaccion.Commit();
                    }
                }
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
        //Metodo para borrar un registro en la tabla.
        public void Borrar(object entidad, ISession session)
        {
            try
            {
                session.Delete(entidad);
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

        //Metodo para actualizar un registro en la tabla.
        public void Actualizar(object entidad, string baseDatos)
        {
            try
            {
                Repositorio repositorio = new Repositorio();
                using (ISession session = repositorio.GetSession(baseDatos))
                {
                    using (ITransaction transaccion = session.BeginTransaction())
                    {
                        // The update is scheduled in the session and written at Commit; an
                        // exception before Commit leaves the transaction to roll back on dispose.
                        Actualizar(entidad, session);
                        transaccion.Commit();
                    }
                }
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
        //Metodo para actualizar un registro en la tabla.
        public void Actualizar(object entidad, ISession session)
        {
            try
            {
                session.Update(entidad);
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

        //Metodo para guardar o actualizar una entidad.
        public void MethodSaveOrUpdate(object entidad, string baseDatos)
        {

            try
            {
                Repositorio repositorio = new Repositorio();
                using (ISession session = repositorio.GetSession(baseDatos))
                {
                    using (ITransaction transaccion = session.BeginTransaction())
                    {
                        // SaveOrUpdate chooses between insert and update from the entity's
                        // identifier and its mapped unsaved-value, so callers can pass a new or an
                        // existing record without checking which it is.
                        MethodSaveOrUpdate(entidad, session);
                        transaccion.Commit();
                    }
                }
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

        //Metodo para guardar o actualizar una entidad.
        public void MethodSaveOrUpdate(object entidad, ISession session)
        {
            try
            {

                // Like the other ISession overloads, this does not commit; the change reaches the
                // database when the caller's transaction commits or the session flushes.
                session.SaveOrUpdate(entidad);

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

    }
}
