using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using NHibernate;
using NHibernate.Linq;

namespace FensaFen.DAO
{
    /// <summary>
    /// Repositorio para las operaciones básicas de ABM contra la base de datos y métodos helpers para los resultados
    /// </summary>
    public class ComunRepository
    {
        #region "Operaciones"
        /// <summary>
        /// Consulta genérica que admite cualquier SQL a modo de HQL.
        /// </summary>
        /// <param name="hql">Consulta a realizar</param>
        /// <param name="columnas">Campos tabla realizados en la consulta</param>
        /// <param name="paramValor">Colección de pares de parámetros-valor en la sentencia.</param>
        /// <param name="tipoEntrada">Determina si la ejecucción se realiza frente a Oracle o 400</param>
        /// /// <param name="bd">Base de datos sobre la que se realiza la consulta (solo si es 400)</param>
        /// <returns>DataSet con el resultado de los registros</returns>
        public static DataSet Consultar(string hql, string columnas, Dictionary<string, string> paramValor, string tipoEntrada, string bd)
        {
            // insertar stays false only when the query returns nothing; it becomes true just
            // before the rows are copied into the result.
            bool insertar = false;

            DataSet resultado = new DataSet();
            resultado.Locale = System.Globalization.CultureInfo.InvariantCulture;

            try
            {
                // The session and the transaction are both disposed when this block ends, so every
                // read of wquery has to happen inside it.
                using (ISession sesion = new Repositorio(tipoEntrada).GetSession(bd))
                {
                    // Asigna los parámetros
                    using (ITransaction tx = sesion.BeginTransaction())
                    {
                        // CreateQuery takes the text as HQL, so entity and property names must
                        // match the NHibernate mappings rather than the raw database columns.
                        IQuery wquery = sesion.CreateQuery(hql);
                        AsignarParametros(wquery, paramValor);                        

                        // The commit happens before the query is run, so the List calls below run
                        // after the transaction has ended, while the session is still open.
                        tx.Commit();

                        // This empty table is replaced straight away by GenerarEsquemaCol, so the
                        // Locale set here is not kept; GenerarEsquemaCol sets its own.
                        DataTable schemaTable = new DataTable();
                        schemaTable.Locale = System.Globalization.CultureInfo.InvariantCulture;

                        // Muestra las columnas en la consulta
                        schemaTable = GenerarEsquemaCol(columnas);

                        // Si no insertamos datos, añadimos el DataTable con las columnas,
                        // sino Linq falla 
                        if (wquery.List().Count == 0)
                        {
                            // An empty result still returns one table with the requested columns,
                            // so callers can read Tables[0] without checking for it.
                            resultado.Tables.Add(schemaTable);
                            return resultado;
                        }

                        // wquery.List() runs again below, which means a non-empty result hits the
                        // database twice.
                        insertar = true;

                        // Si es un junto de columnas hay que iterar por la lista
                        if (columnas.Split(',').Length > 1)
                            resultado = GenerarDataSetCol(wquery.List<object[]>(), schemaTable, insertar);
                        else
                            resultado = GenerarDataSetCol(wquery.List(), schemaTable, insertar);
                    }
                }
                
            }
            catch(DAOException)
            {
                // DAOException is rethrown unchanged; this overload never wraps a plain Exception
                // into a DAOException.
                throw;
            }            
            catch(Exception)
            {
                throw;
            }

            return resultado;
        }
        
        /// <summary>
        /// Consulta condicional
        /// </summary>
        /// <param name="nombreTabla">Nombre tabla</param>
        /// <param name="from">from</param>
        /// <param name="campos">Campos de la tabla a mostrar</param>
        /// <param name="where">Condiciones</param>
        /// <param name="paramValor">Colección de pares de parámetros-valor en la sentencia.</param>
        /// <param name="orderby">Condición order by</param>        
        /// <param name="tipoEntrada">Determina si la ejecucción se realiza frente a Oracle o 400</param>
        /// /// <param name="bd">Base de datos sobre la que se realiza la consulta (solo si es 400)</param>
        /// <returns>DataSet con el resultado de los registros</returns>
        public static DataSet Consultar(string nombreTabla, string from, string campos, string where, Dictionary<string, string> paramValor,
                  string orderby, string tipoEntrada, string bd)
        {
            // Set to true only after at least one row has come back from the query.
            bool insertar = false;

            DataSet resultado = new DataSet();
            resultado.Locale = System.Globalization.CultureInfo.InvariantCulture;

            // A value of "*" becomes null, and GenerarEsquema and GenerarDataSet read null as
            // "every property of the entity".
            if (campos == "*")
                campos = null;

            // The parts are joined with nothing in between, so from, where and orderby must carry
            // their own keywords and leading spaces, for example " where x = :p".
            string hql = "";
            hql = from + where + orderby;
            
            // nombreTabla is used only for the schema and for the join test; the query itself is
            // built only from from, where and orderby.
            try
            {
                using (ISession sesion = new Repositorio(tipoEntrada).GetSession(bd))
                {
                    using (ITransaction tx = sesion.BeginTransaction())
                    {
                        // Each value in paramValor is bound as a string, so the HQL must be able
                        // to compare every parameter as text.
                        IQuery wquery = sesion.CreateQuery(hql);
                        AsignarParametros(wquery, paramValor);

                        tx.Commit();

                        DataTable schemaTable = new DataTable();
                        schemaTable.Locale = System.Globalization.CultureInfo.InvariantCulture;

                        // Para listar los campos de las tablas de la consulta
                        schemaTable = GenerarEsquema(nombreTabla, campos);

                        // Si no insertamos datos, añadimos el DataTable con las columnas, sino Linq falla 
                        if (wquery.List().Count == 0)
                        {
                            // An empty result keeps the column layout so callers can still run
                            // Linq over Tables[0].
                            resultado.Tables.Add(schemaTable);
                            return resultado;
                        }

                        // A non-empty result runs List() again below, so the query goes to the
                        // database twice.
                        insertar = true;

                        // Un join entre tablas, para devolver el resultado hay que recorrer las tablas
                        if (nombreTabla.Split(',').Length > 1)
                            resultado = GenerarDataSetArray(wquery.List<object[]>(), insertar, campos, schemaTable);
                        else
                            resultado = GenerarDataSet(wquery.List(), insertar, campos, nombreTabla, schemaTable);
                    }
                }
            }
            catch (DAOException)
            {
                throw;
            }
            
            catch (Exception)
            {
                throw;
            }

            return resultado;
        }

        /// <summary>
        /// Consulta condicional
        /// </summary>
        /// <param name="session">ISession abierta contra la bd</param>
        /// <param name="nombreTabla">Nombre tabla</param>
        /// <param name="from">from</param>
        /// <param name="campos">Campos de la tabla a mostrar</param>
        /// <param name="where">Condiciones</param>
        /// <param name="paramValor">Colección de pares de parámetros-valor</param>
        /// <param name="orderby">Condición order by</param>
        /// <returns>DataSet con el resultado de los registros</returns>        
        public static DataSet Consultar(ISession session, string nombreTabla, string from, string campos, string where, Dictionary<string, string> paramValor,
                  string orderby)
        {
            // Same flow as the overload above, but on a session the caller opened: no transaction
            // is started or committed, and the session is not disposed here.
            bool insertar = false;

            // This DataSet and the schema table have no invariant Locale set, unlike the overload
            // above.
            DataSet resultado = new DataSet();

            if (campos == "*")
                campos = null;

            string hql = "";
            hql = from + where + orderby;

            try
            {
                // The caller owns the session and any transaction around it; this method never
                // commits.
                IQuery wquery = session.CreateQuery(hql);
                AsignarParametros(wquery, paramValor);

                DataTable schemaTable = new DataTable();

                // Para listar los campos de las tablas de la consulta
                schemaTable = GenerarEsquema(nombreTabla, campos);

                // Si no insertamos datos, añadimos el DataTable con las columnas, sino Linq falla 
                if (wquery.List().Count == 0)
                {
                    // An empty result still returns the schema table, so the columns are kept.
                    resultado.Tables.Add(schemaTable);
                    return resultado;
                }

                insertar = true;

                // Un join entre tablas, para devolver el resultado hay que recorrer las tablas
                if (nombreTabla.Split(',').Length > 1)
                    resultado = GenerarDataSetArray(wquery.List<object[]>(), insertar, campos, schemaTable);
                else
                    resultado = GenerarDataSet(wquery.List(), insertar, campos, nombreTabla, schemaTable);
            }
            catch (DAOException)
            {
                throw;
            }

            catch (Exception)
            {
                throw;
            }

            return resultado;
        }

        /// <summary>
        /// Método genérico que admite cualquier SQL (HQL para Hibernate).
        /// </summary>
        /// <param name="hql">Sentenci</param>
        /// <param name="paramValor">Colección de pares de parámetros-valor en la sentencia.</param>
        /// <param name="tipoEntrada">Determina si la ejecucción se realiza frente a Oracle o 400</param>
        /// /// <param name="bd">Base de datos sobre la que se realiza la consulta (solo si es 400)</param>
        /// <returns>True o False</returns>
        public static Boolean Ejecutar(string hql, Dictionary<string, string> paramValor, string tipoEntrada, string bd)
        {
            // This only turns true after ExecuteUpdate and the commit succeed; a failure throws
            // instead of returning false.
            Boolean resultado = false;

            try
            {
                using (ISession sesion = new Repositorio(tipoEntrada).GetSession(bd))
                {
                    using (ITransaction tx = sesion.BeginTransaction())
                    {
                        IQuery wquery = sesion.CreateQuery(hql);
                        AsignarParametros(wquery, paramValor);

                        // The row count is ignored, so a statement that matches no rows still
                        // returns true.
                        int consulta = wquery.ExecuteUpdate();
                        tx.Commit();

                        resultado = true;
                    } // using tx
                } // using sesion
            }
            catch (DAOException)
            {
                throw;
            }
            
            catch (Exception)
            {
                throw;
            }

            return resultado;

        }

        /// <summary>
        /// Sentencia DML genéria
        /// </summary>
        /// <param name="session">ISession abierta contra la bd</param>
        /// <param name="hql">Consulta HQL a ejecutar</param>
        /// <param name="paramValor">Colección parámetr-valor de los pàrámetros de la sentencia</param>
        /// <param name="pTipoEntrada">Determina si la ejecucción se realiza frente a Oracle o 400</param>
        /// <returns></returns>
        public static Boolean Ejecutar(ISession session, string hql, Dictionary<string, string> paramValor, string pTipoEntrada)
        {
            // The caller must open a transaction on the session and commit it; this method only
            // runs the statement.
            Boolean resultado = false;

            try
            {
                IQuery wquery = session.CreateQuery(hql);
                AsignarParametros(wquery, paramValor);

                // The number of affected rows is discarded, so the result is true even when
                // nothing changed.
                int consulta = wquery.ExecuteUpdate();

                resultado = true;
            }
            catch (DAOException)
            {
                throw;
            }
            
            catch (Exception)
            {
                throw;
            }

            return resultado;

        }


        /// <summary>
        /// Inserta un carpeta en las tablas
        /// </summary>
        /// <param name="pCarpetaBD">Carpeta desde el /AEAT</param>
        /// <param name="pDefiniciones">Modelo léxico de una carpeta</param>
        /// <param name="tipoEntrada">Determina si la ejecución se realiza contra Oracle o V5R3</param>
        /// /// <param name="bd">Base de datos sobre la que se realiza la consulta (solo si es 400)</param>
        /// <returns>True o False en caso de éxito o no del alta</returns>
        public static Boolean InsertarRegistro(Carpeta pCarpetaBD, Carpeta pDefiniciones, string tipoEntrada, string bd)
        {
            bool resultado = false;
            // The repository built with no arguments is used only to call MethodSaveOrUpdate on
            // the session opened below.
            Repositorio abstractDAO = new Repositorio();

            try
            {
                using (ISession sesion = new Repositorio(tipoEntrada).GetSession(bd))
                {
                    // Every table in the folder is saved inside one transaction, so a failure on
                    // any record means nothing is committed.
                    using (ITransaction tx = sesion.BeginTransaction())
                    {
                        // Por cada tabla existente en la carpeta /AEAT/PENDIENTE
                        foreach (string nombreTabla in pCarpetaBD.Tablas())
                        {
                            // Se descartan tablas que se identifican y se trataran aparte...
                            if (nombreTabla != "THAPFCAB" && nombreTabla != "THAPF0TC" && nombreTabla != "THAPF0TD" &&
                               nombreTabla != "THAPF0AA" && nombreTabla != "THAPF0GA" && nombreTabla != "THAPF0DA" &&
                               nombreTabla != "THAPF0AV" && nombreTabla != "THAPF0P0")
                            {
                                // ObtenerTipo returns null when no loaded assembly has the type,
                                // and CreateInstance below then throws.
                                Type tabla = ObtenerTipo(nombreTabla);
                                Object clase = null;

                                // Grabamos la/s carpetas que aparezcan en este órden
                                var wBrinDatos = pCarpetaBD.GetTabla(nombreTabla);
                                // wDefiniciones is fetched but never read below.
                                var wDefiniciones = pDefiniciones.GetTabla(nombreTabla);

                                // Buscamos los datos léxicos del origen 
                                // Convertimos de manera lexicográfica el valor 
                                foreach (Dictionary<string, Object> registro in wBrinDatos[0])
                                {
                                    clase = Activator.CreateInstance(tabla);

                                    // Fields are matched to properties by index through ElementAt,
                                    // so each read walks the dictionary again; this is quadratic
                                    // in the field count.
                                    for (int j = 0; j < registro.Count; j++)
                                    {
                                        // Obtén el nombre del campo y su valor
                                        string nombreCampo = HAPFUtilFunciones.fNombresSegunFXCop(registro.Keys.ElementAt(j));
                                        
                                        // Names are compared in uppercase with the invariant
                                        // culture; a field with no matching property leaves
                                        // propiedad null and throws below.
                                        PropertyInfo propiedad = clase.GetType().GetProperties().Where(p => p.Name.ToUpper(CultureInfo.InvariantCulture) ==
                                            nombreCampo.ToUpper(CultureInfo.InvariantCulture)).FirstOrDefault();

                                        // Sería más óptimo esto por un factory pero como no lleva mucho proceso al estar compuesto por switches de casos.

                                        switch (propiedad.PropertyType.Name)
                                        {
                                            // Doubles are converted with the current culture,
                                            // while every other type uses the invariant culture,
                                            // so a decimal separator depends on the thread.
                                            case "Double":
                                                propiedad.SetValue(clase, Convert.ToDouble(registro.Values.ElementAt(j), CultureInfo.CurrentCulture), null);
                                                break;

                                            case "String":
                                                propiedad.SetValue(clase, Convert.ToString(registro.Values.ElementAt(j), System.Globalization.CultureInfo.InvariantCulture), null);
                                                break;

                                            case "Int32":
                                                propiedad.SetValue(clase, Convert.ToInt32(registro.Values.ElementAt(j), System.Globalization.CultureInfo.InvariantCulture), null);
                                                break;

                                            case "Int64":
                                                propiedad.SetValue(clase, Convert.ToInt64(registro.Values.ElementAt(j), System.Globalization.CultureInfo.InvariantCulture), null);
                                                break;

                                            // Any type not listed gets a string, so a property of
                                            // another type throws when SetValue is called.
                                            default:
                                                propiedad.SetValue(clase, Convert.ToString(registro.Values.ElementAt(j), System.Globalization.CultureInfo.InvariantCulture), null);
                                                break;
                                        }
                                    }

                                    // SaveOrUpdate is called per record, but nothing is written
                                    // until the commit below.
                                    abstractDAO.MethodSaveOrUpdate(clase, sesion);
                                }
                            }
                        }

                        tx.Commit();

                        resultado = true;
                    } // using tx
                }
            }
            catch (DAOException)
            {
                throw;
            }
            
            catch (Exception)
            {
                throw;
            }

             return resultado;
        }
        #endregion

        #region "Métodos privados"
        /// <summary>
        /// Generar un DataTable a modo de esquema sobre una entidad o conjunto de entidades
        /// </summary>
        /// <param name="nombreTabla">Nombre tabla</param>
        /// <param name="campos">Campos a mostrar</param>
        /// <returns>DataTable a modo de esquema</returns>
        public static DataTable GenerarEsquema(string nombreTabla, string campos)
        {
            // One schema can span several entities; a property name seen twice keeps only its
            // first column and type.
            DataTable schemaTable = new DataTable();            
            schemaTable.Locale = System.Globalization.CultureInfo.InvariantCulture;

            // Puede ser un array para usar con joins
            foreach (string tablas in nombreTabla.Split(','))
            {
                // Obtener el tipo de entidad con Reflection
                Type tipoAlias = ObtenerTipo(tablas.Split(',')[0].Trim());

                // Utiliza el tipo de la entidad para crear el objeto TypeDescriptor
                // que conocerá sus propiedades
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(tipoAlias);

                // Añadir una columna por cada propiedad
                for (int i = 0; i < props.Count; i++)
                {

                    // campos.Contains is a substring test, so "Codigo" in campos also selects a
                    // property called "Cod".
                    PropertyDescriptor prop = props[i];
                            
                    // Si se han definido campos y la propiedad está definida en la lista, la añade...
                    // o si no se han definido campos devuelve todas las propiedades del DataTable
                    if ((campos == null || campos.Contains(prop.Name)) && !schemaTable.Columns.Contains(prop.Name))
                       schemaTable.Columns.Add(prop.Name, prop.PropertyType);
                }
            }

            return schemaTable;
        }

        /// <summary>
        /// Generar un DataTable a modo de esquema sobre una entidad o conjunto de entidades con columnas
        /// </summary>
        /// <param name="columnas">Columnas a mostrar</param>
        /// <returns>DataTable a modo de esquema</returns>
        public static DataTable GenerarEsquemaCol(string columnas)
        {
            // Columns have no data type and take their names as written, so spaces after commas
            // stay in the names. For example "A, B" gives columns "A" and " B".
            DataTable schemaTable = new DataTable();
            schemaTable.Locale = System.Globalization.CultureInfo.InvariantCulture;

            // Splitting the same string twice, as here, gives the same column names the same way;
            // a repeated name makes Columns.Add throw.
            foreach(string tablas in columnas.Split(','))
            {
                DataColumn columna = new DataColumn();
                columna.ColumnName = tablas;
                schemaTable.Columns.Add(columna);
            }

            return schemaTable;
        }

        /// <summary>
        /// Método que genera de DataSet a partir de una entidad (o jerarquía de entidades);
        /// y a modo de tipado vacío.
        /// <param name="lista">Listado de objetos con los datos del resultado</param>
        /// <param name="campos">Campos a mostrar</param>
        /// <param name="insertar">True para insertar los registros proveídos de la consulta en la tabla generada</param>
        /// <param name="nombreTabla">Nombre de la tabla</param>  
        /// <param name="tabla">Tabla al esquema</param>      
        /// </summary>
        public static DataSet GenerarDataSet(IList lista, Boolean insertar, string campos, string nombreTabla, DataTable tabla)
        {
            // The caller's table is filled and attached to this new DataSet; a DataTable that
            // already belongs to another DataSet cannot be added.
            DataSet ds = new DataSet();            
            ds.Locale = System.Globalization.CultureInfo.InvariantCulture;

            if (insertar)
            {
                // La gran mayoría de las consultas son resultados de una sola entidad
                foreach(object objeto in lista)
                {
                    DataRow r = tabla.NewRow();
                    PropertyInfo[] props = objeto.GetType().GetProperties();
                
                    foreach (PropertyInfo prop in props)
                    {
                        // Si vienen especificados los campos, mostrará estas propiedades,
                        // sino, mostrará todas las disponibles
                        if (campos == null || campos.Contains(prop.Name))
                           r[prop.Name] = objeto.GetType().GetProperty(prop.Name).GetValue(objeto, null);
                    }                

                    tabla.Rows.Add(r);
                }                
            }

            ds.Tables.Add(tabla);

            return ds;
        }

        /// <summary>
        /// Método que genera de DataSet a partir de una entidad (o jerarquía de entidades);
        /// y a modo de tipado vacío.
        /// <param name="lista">Listado de objetos con los datos del resultado</param>        
        /// <param name="insertar">True para insertar los registros proveídos de la consulta en la tabla generada</param>
        /// <param name="campos">Campos en uso</param>
        /// <param name="tabla">Tabla al esquema</param>        
        /// </summary>
        public static DataSet GenerarDataSetArray(IList<object[]> lista, Boolean insertar, string campos, DataTable tabla)
        {

            // For joins, each element of the row array is one entity, and their properties are
            // merged into a single DataRow.
            DataSet ds = new DataSet();            
            ds.Locale = System.Globalization.CultureInfo.InvariantCulture;

            if (insertar)
            {
                foreach (object[] arrayObjetos in lista)
                {
                    DataRow r = tabla.NewRow();
                
                    for (int i = 0; i < arrayObjetos.Length; i++)
                    {
                        // A null element in the array, for example from an outer join, throws
                        // here.
                        PropertyInfo[] props = arrayObjetos[i].GetType().GetProperties();

                        foreach (PropertyInfo prop in props)
                        {
                            // Si vienen especificados los campos, mostrará estas propiedades,
                            // sino, mostrará todas las disponibles
                            if (campos == null || campos.Contains(prop.Name))
                              r[prop.Name] = arrayObjetos[i].GetType().GetProperty(prop.Name).GetValue(arrayObjetos[i], null);
                        }
                    }

                    tabla.Rows.Add(r);
                }  
            }   

            ds.Tables.Add(tabla);

            return ds;
        }
        
        /// <summary>
        /// Rellenar un DataSet con las columnas seleccionadas de una consulta.
        /// </summary>
        /// <param name="lista">Listado de objetos con los datos del resultado</param>
        /// <param name="tabla">Tabla con las columnas de la consulta</param>
        /// <param name="insertar">True para insertar los registros proveídos de la consulta en la tabla generada</param>
        /// <returns></returns>
        public static DataSet GenerarDataSetCol(IList<object[]> lista, DataTable tabla, Boolean insertar)
        {
            DataSet ds = new DataSet();            
            ds.Locale = System.Globalization.CultureInfo.InvariantCulture;

            if (insertar)
            {
                foreach (object[] fila in lista)
                {
                    DataRow r = tabla.NewRow();

                    // Values are placed by position, so fila must not have more elements than
                    // tabla has columns.
                    for (int i = 0; i < fila.Length; i++)
                    {
                        r[i] = fila[i];
                    }

                    tabla.Rows.Add(r);
                }
            }

            ds.Tables.Add(tabla);

            return ds;
        }

        /// <summary>
        /// Rellenar un DataSet con las columnas seleccionadas de una consulta.
        /// </summary>
        /// <param name="lista">Listado de objetos con los datos del resultado</param>
        /// <param name="tabla">Tabla con las columnas de la consulta</param>
        /// <param name="insertar">True para insertar los registros proveídos de la consulta en la tabla generada</param>
        /// <returns></returns>
        public static DataSet GenerarDataSetCol(IList lista, DataTable tabla, Boolean insertar)
        {
            DataSet ds = new DataSet();
            ds.Locale = System.Globalization.CultureInfo.InvariantCulture;

            if (insertar)
            {
                foreach (var fila in lista)
                {
                    DataRow r = tabla.NewRow();
                    // A single-column result is stored as text through ToString, and a null
                    // element throws here.
                    r[0] = fila.ToString();                    
                    tabla.Rows.Add(r);
                }
            }

            ds.Tables.Add(tabla);

            return ds;
        }

        /// <summary>
        /// Método para la obtención del tipo de un objeto a partir de su nombre
        /// </summary>
        /// <param name="clase">Objeto cuyo tipo se busca</param>
        /// <returns>Tipo del objeto</returns>
        public static Type ObtenerTipo(string clase)
        {
            // Only assemblies already loaded into the AppDomain are searched.
            Assembly[] ensamblados = AppDomain.CurrentDomain.GetAssemblies();

            foreach (Assembly ensamblado in ensamblados)
            {                
                string[] cadena = ensamblado.FullName.Split(',');
                // The namespace is taken to be the assembly's simple name. For example, in
                // "FensaFen, Version=…" the lookup is "FensaFen.<clase>", ignoring case.
                Type tipo = ensamblado.GetType(cadena[0] + "." + clase, false, true);

                if (tipo != null)
                    return tipo;
            }

            return null;
        }

        /// <summary>
        /// Asigna los parámetros a una query
        /// </summary>
        /// <param name="wquery">Query donde van los parámetros</param>
        /// <param name="paramValor">Colección de pares parámetro-valor</param>
        public static void AsignarParametros(IQuery wquery, Dictionary<string, string> paramValor)
        {
            // A null paramValor throws here; pass an empty dictionary when there are no
            // parameters.
            foreach (KeyValuePair<string, string> kv in paramValor)
            {
                wquery.SetParameter(kv.Key, kv.Value);
            }
        }
        #endregion
    }
}
