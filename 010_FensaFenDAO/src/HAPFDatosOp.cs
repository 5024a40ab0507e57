/*
 * Thin facade over the static ComunRepository. Every public method forwards its arguments
 * unchanged and returns the repository's DataSet or Boolean. It adds no logic, caching or error
 * handling of its own, so exceptions reach the caller exactly as the repository raises them. Each
 * overload either names a module, which defaults to "BdDatosRentaPatri", or takes an open
 * NHibernate ISession from the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using NHibernate;
using System.Data.Common;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using FensaFen.Negocio;
using HapfUtilidades;

namespace FensaFen.DAO
{
    public class HAPFDatosOp
    {
        /// <summary>
        /// Ejecuta la sentencia hql parametrizada con el valor de cada parámetro
        /// </summary>
        /// <param name="hql"></param>
        /// <param name="paramValor"></param>
        /// <param name="baseDeDatos">Tipo de entrada</param>
        /// <param name="modulo">Sesión NHibernate; por defecto la base de datos de declaraciones</param>
        /// <returns></returns>
        public DataSet Consultar(string hql, string columnas, Dictionary<string, string> paramValor, string baseDeDatos, string modulo = "BdDatosRentaPatri")
        {
            return ComunRepository.Consultar(hql, columnas, paramValor, baseDeDatos, modulo);
        }

        /// <summary>
        /// Builds the query from separate table, from, fields, where and order-by pieces; when the
        /// caller omits them, baseDeDatos defaults to "A" and pOrderBy to null.
        /// </summary>
        public DataSet Consultar(string pNombreTabla, string from, string campos, string where, Dictionary<string, string> paramValor, string pOrderBy = null, string baseDeDatos = "A", string modulo = "BdDatosRentaPatri")
        {
            return ComunRepository.Consultar(pNombreTabla, from, campos, where, paramValor, pOrderBy, baseDeDatos, modulo);
        }

        /// <summary>
        /// Runs on the caller's ISession, so opening it, any transaction and disposing of it stay
        /// with the caller.
        /// </summary>
        public DataSet Consultar(ISession session, string pNombreTabla, string from, string campos, string where, Dictionary<string, string> paramValor, string pOrderBy, string pTipoEntrada)
        {
            return ComunRepository.Consultar(session, pNombreTabla, from, campos, where, paramValor, pOrderBy);
        }

        /// <summary>
        /// The Boolean comes straight from ComunRepository.Ejecutar; this class does not interpret
        /// it.
        /// </summary>
        public Boolean Ejecutar(string hql, Dictionary<string, string> paramValor, string baseDeDatos, string modulo = "BdDatosRentaPatri")
        {
            return ComunRepository.Ejecutar(hql, paramValor, baseDeDatos, modulo);
        }

        public Boolean Ejecutar(ISession session, string hql, Dictionary<string, string> paramValor, string pTipoEntrada)
        {
            return ComunRepository.Ejecutar(session, hql, paramValor, pTipoEntrada);
        }

        public Boolean InsertarRegistro(Carpeta pCarpetaBD, Carpeta pDefiniciones, string tipoEntrada, string bd)
        {
            return ComunRepository.InsertarRegistro(pCarpetaBD, pDefiniciones, tipoEntrada, bd);
        }
    }
}
