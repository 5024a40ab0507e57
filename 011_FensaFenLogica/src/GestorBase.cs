using System;
using System.Collections.Generic;
using NHibernate;
using FensaFen.DAO;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace FensaFen.Logica
{
    /// <summary>
    /// Thin facade over Repositorio: each call makes a new repository and wraps any
    /// non-LogicaException in LogicaException, so callers handle one exception type.
    /// </summary>
    public class GestorBase
    {
        /// <summary>
        /// Stored by the constructor but not read by any method here; every method takes its own
        /// database or entry type.
        /// </summary>
        string tipoEntrada;
        public GestorBase()
 	    {}
        /// <summary>
        /// Constructor con el tipo de entrada
        /// </summary>
        /// <param name="ptipoEntrada"></param>
        public GestorBase(string ptipoEntrada)
        {
            tipoEntrada = ptipoEntrada;
        }

        /// <summary>
        /// Recupera la sesión para realizar una 
        /// sola consulta como la carga del siguiente epígrafe
        /// Será necesario liberar después la consulta con session.Close()
        /// </summary>
        /// <param name="baseDatos"></param>
        /// <returns></returns>
        public ISession GetSession(string baseDatos)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                return poRepositorio.GetSession(baseDatos);
            }
            catch (LogicaException)
            {
                // A LogicaException is rethrown as is so it is not wrapped twice.
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
        }


        /// <summary>
        /// Recupera un registro concreto identificado por su código.
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="baseDatos"></param>
        /// <returns></returns>
        public Boolean Recuperar(object entidad, string baseDatos)
        {
            // Returns the repository's success flag. Whether the entity is filled in place depends
            // on Repositorio.
            try
            {
                Repositorio poRepositorio = new Repositorio();
                return poRepositorio.Recuperar(entidad, baseDatos);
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
        /// Uses the caller's session, so several reads can share one session.
        /// </summary>
        public bool Recuperar(Object entidad, ISession session)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                return poRepositorio.Recuperar(entidad, session);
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
        /// Recupera la lista de todos los elementos de la tabla de configuración
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="pTipoEntrada"></param>
        /// <returns></returns>
        public T[] RecuperarTablaConfig<T>(T entidad, string pTipoEntrada)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                return poRepositorio.RecuperarTablaConfig(entidad, pTipoEntrada);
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
        /// Recupera la lista de todos los elementos de la tabla de datos
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="pTipoEntrada"></param>
        /// <returns></returns>
        public T[] RecuperarTablaDatos<T>(T entidad, string pTipoEntrada)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                return poRepositorio.RecuperarTablaDatos(entidad, pTipoEntrada);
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
        /// Devuelve el conjunto de entidades filtradas
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="paramValor"></param>
        /// <param name="pTipoEntrada"></param>
        /// <returns></returns>
        public T[] RecuperarTablaDatosFiltrados<T>(T entidad, Dictionary<string, object> paramValor, string pTipoEntrada)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                return poRepositorio.RecuperarTablaDatosFiltrados(entidad, paramValor, pTipoEntrada);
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
        /// Inserta un registro
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="baseDatos"></param>
        public void Insertar(Object entidad, string baseDatos)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                poRepositorio.Insertar(entidad, baseDatos);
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
        /// Inserta un registro pasando el gestor de sesión requerido
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="session"></param>
        public void Insertar(object entidad, ISession session)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                poRepositorio.Insertar(entidad, session);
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
        /// Borra un registro
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="baseDatos"></param>
        public void Borrar(Object entidad, string baseDatos)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                poRepositorio.Borrar(entidad, baseDatos);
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
        /// Borra un registro
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="session"></param>
        public void Borrar(Object entidad, ISession session)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                poRepositorio.Borrar(entidad, session);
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
        /// Actualiza un registro en la BD
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="baseDatos"></param>
        public void Actualizar(Object entidad, string baseDatos)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                poRepositorio.Actualizar(entidad, baseDatos);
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
        /// Actualiza un registro en la BD
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="session"></param>
        public void Actualizar(Object entidad, ISession session)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                poRepositorio.Actualizar(entidad, session);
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
        /// identifica el tipo de operacion que se debe realizar y llama al metodo correspondiente
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="baseDatos"></param>
        public void MethodSaveOrUpdate(Object entidad, string baseDatos)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                poRepositorio.MethodSaveOrUpdate(entidad, baseDatos);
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
        /// identifica el tipo de operacion que se debe realizar y llama al metodo correspondiente
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="session"></param>
        public void MethodSaveOrUpdate(Object entidad, ISession session)
        {
            try
            {
                Repositorio poRepositorio = new Repositorio();
                poRepositorio.MethodSaveOrUpdate(entidad, session);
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
    }
}
