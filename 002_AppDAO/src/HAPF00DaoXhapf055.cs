// Referencias a espacios de nombres del sistema
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;

// Referencias a DB2
using IBM.Data.DB2;

// Referencias a espacios de nombres de la aplicación
using HAPF00.Negocio;
using FensaFen.DAO;
using FensaFen.Utilidades;

namespace HAPF00.DAO
{
    /// <summary>Esta clase permite invocar al procedimiento XHAPF055 de AS400.</summary>
    public class Hapf00DaoXhapf055
    {
        /// <summary>Invoca el procedimiento almacenado XHAPF055</summary>
        /// <param name="db2">Variable tipo HapfDaoConexionDB2</param>
        /// <param name="pOpcion">Cadena de caracteres</param>
        /// <param name="pEjercicio">Entero de 16 bits</param>
        /// <param name="pDniNif">Cadena de caracteres</param>
        /// <param name="pLetNifTi">Cadena de caracteres</param>
        /// <param name="pCodDniTi">Cadena de caracteres</param>
        /// <param name="pLetNifCo">Cadena de caracteres</param>
        /// <param name="pCodDniCo">Cadena de caracteres</param>
        /// <param name="pIdioma">Cadena de caracteres</param>
        /// <param name="pSalida">Objeto de la clase Hapf00SalidaProcAlma donde guardaremos los códigos de retorno</param>
        /// <returns> 
        /// <para> true : Si no hay error durante la ejecución del procedimiento almacenado. </para>
        /// <para> false : Si hay algún error durante la ejecución del procedimiento almacenado. </para>
        /// </returns>
        public bool Xhapf055(HapfDaoConexionDB2 db2, string pOpcion, short pEjercicio, string pDniNif, string pLetNifTi, string pCodDniTi, string pLetNifCo, string pCodDniCo, string pIdioma, Hapf00SalidaProcAlma pSalida)
        {
            // Set to true only in the default branch, which also covers any code not listed,
            // including an empty one.
            bool resultado = false;

            try
            {
                // Obtener al procedimiento que tenemos que ejecutar
                string procedimiento = "XHAPF055";

                // Tabla donde obtendremos los datos de la ejecución del procedimiento
                DataTable datos = new DataTable();

                // Crear el comando
                DB2Command comando = new DB2Command();

                // Asociar la conexión y los parámetros al comando
                comando.Connection = db2.Conexion;
                comando.CommandText = procedimiento;
                comando.CommandType = CommandType.StoredProcedure;
                comando.CommandTimeout = 90;

                // Parámetros de entrada del procedimiento
                comando.Parameters.Add(db2.AnadirParametro("@EPROOPCION", DB2Type.Char, pOpcion, 1, ParameterDirection.Input));
                // Parameter names here differ from the other procedures (@EPROEJERCICIO, for
                // example) and have to match this procedure's own definition.
                comando.Parameters.Add(db2.AnadirParametro("@EPROEJERCICIO", DB2Type.SmallInt, pEjercicio, 4, ParameterDirection.Input));
                comando.Parameters.Add(db2.AnadirParametro("@EPROLETNIFTI", DB2Type.Char, pLetNifTi, 1, ParameterDirection.Input));
                comando.Parameters.Add(db2.AnadirParametro("@EPROCODDNITI", DB2Type.Char, pCodDniTi, 8, ParameterDirection.Input));
                comando.Parameters.Add(db2.AnadirParametro("@EPROLETNIFCO", DB2Type.Char, pLetNifCo, 1, ParameterDirection.Input));
                comando.Parameters.Add(db2.AnadirParametro("@EPROCODDNICO", DB2Type.Char, pCodDniCo, 8, ParameterDirection.Input));
                comando.Parameters.Add(db2.AnadirParametro("@EPROIDIOMA", DB2Type.Char, pIdioma, 1, ParameterDirection.Input));
                
                // Parámetros de salida del procedimiento
                comando.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.SmallInt, string.Empty, 1, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 40, ParameterDirection.Output));

                comando.Transaction = db2.Conexion.BeginTransaction();

                // Crear adaptador
                DB2DataAdapter adap = new DB2DataAdapter(comando);

                string error;
                int sqlCode;
                string sqlTabla;
                string sqlAccio;
                try
                {
                    // Ejecutar procedimiento y rellenar datos
                    adap.Fill(datos);

                    // Pasar parámetros de salida
                    error = Convert.ToString(comando.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture).Trim();
                    // Converted to an int here, so a non-numeric SQL code throws before the switch
                    // runs and the transaction is rolled back.
                    sqlCode = Convert.ToInt32(comando.Parameters["@SPROSQLCODE"].Value, CultureInfo.CurrentCulture);
                    sqlTabla = Convert.ToString(comando.Parameters["@SPROSQLTABL"].Value, CultureInfo.CurrentCulture).Trim();
                    sqlAccio = Convert.ToString(comando.Parameters["@SPROSQLACCI"].Value, CultureInfo.CurrentCulture).Trim();
                }
                catch
                {
                    comando.Transaction.Rollback();
                    throw;
                }

                // Tratar el código de error
                switch (error)
                {
                    case "1":
                    case "2":
                        comando.Transaction.Rollback();
                        HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError("Xhapf055: " + error + "@" + sqlCode + "@" + sqlTabla + "@" + sqlAccio);
                        break;
                    case "3":
                        // Codes 3, 4 and 5 share message numbers 393, 394 and 395 with XHAPF042.
                        pSalida.CodigoMensajeError = 393;
                        comando.Transaction.Rollback();
                        break;
                    case "4":
                        pSalida.CodigoMensajeError = 394;
                        comando.Transaction.Rollback();
                        break;
                    case "5":
                        pSalida.CodigoMensajeError = 395;
                        comando.Transaction.Rollback();
                        break;
                    default:
                        // Commit happens before the rows are mapped, so a mapping failure below
                        // leaves the procedure's changes committed.
                        comando.Transaction.Commit();

                        // Only options "V" and "P" fill DatosResultado; any other option commits
                        // and returns true with no data.
                        if (pOpcion == "V")
                            pSalida.DatosResultado = RellenarBiVivienda(datos, pDniNif);
                        else if (pOpcion == "P")
                            pSalida.DatosResultado = RellenarPrestamo(datos, pDniNif);
                        resultado = true;
                        break;
                }

                // Devolver resultado
                return resultado;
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

        /// <summary>Rellena una colección de Hapf00PrecrearBIVivienda</summary>
        /// <param name="datos">Colección de datos a rellenar</param>
        /// <param name="pDniNif">Nif que se utilizará para rellenar el dni compuesto.</param>
        /// <returns> 
        /// <para> Colección de Hapf00PrecrearBIVivienda</para>
        /// </returns>
        private Collection<Hapf00PrecrearBIVivienda> RellenarBiVivienda(DataTable datos, string pDniNif)
        {
            // Maps each row by column position, so the procedure's result column order must stay
            // fixed; pDniNif is not used.
            Collection<Hapf00PrecrearBIVivienda> listado = new Collection<Hapf00PrecrearBIVivienda>();
            
            try
            {
                foreach (DataRow row in datos.Rows)
                {
                    Hapf00PrecrearBIVivienda registro = new Hapf00PrecrearBIVivienda();
                    // Columns 0, 1 and 2 make up the composed DNI, while LetNif and CodDni repeat
                    // columns 0 and 1 after trimming.
                    registro.Dni = HAPFUtilFunciones.ComponerDni(row[0].ToString(), row[1].ToString(), row[2].ToString());
                    registro.LetNif = Convert.ToString(row[0], CultureInfo.CurrentCulture).Trim();
                    registro.CodDni = Convert.ToString(row[1], CultureInfo.CurrentCulture).Trim();
                    registro.Direccion = Convert.ToString(row[3], CultureInfo.CurrentCulture).Trim();
                    // References are left-padded with zeros to at least four characters, for
                    // example "7" becomes "0007"; longer values are kept as they are.
                    registro.Referencia1 = Convert.ToString(row[4], CultureInfo.CurrentCulture).Trim().PadLeft(4,'0');
                    registro.Referencia2 = Convert.ToString(row[5], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                    registro.Referencia3 = Convert.ToString(row[6], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                    registro.Referencia4 = Convert.ToString(row[7], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                    registro.Referencia5 = Convert.ToString(row[8], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                    // A blank date after trimming gives null; any other value is parsed in es-ES
                    // format, day before month.
                    if (string.IsNullOrEmpty(Convert.ToString(row[9], CultureInfo.CurrentCulture).Trim()))
                        registro.Fecha = null;
                    else
                        registro.Fecha = Convert.ToDateTime(row[9], CultureInfo.CreateSpecificCulture("es-ES"));
                    // Converted without a DBNull check, so a null percentage throws and is wrapped
                    // as a DAOException.
                    registro.Porcentaje = Convert.ToDouble(row[10], CultureInfo.CurrentCulture);
                    listado.Add(registro);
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

            return listado;
        }

        /// <summary>Rellena una colección de Hapf00PrecrearPrestamo</summary>
        /// <param name="datos">Colección de datos a rellenar</param>
        /// <param name="pDniNif">Nif que se utilizará para rellenar el dni compuesto.</param>
        /// <returns> 
        /// <para> Colección de Hapf00PrecrearPrestamo</para>
        /// </returns>
        private Collection<Hapf00PrecrearPrestamo> RellenarPrestamo(DataTable datos, string pDniNif)
        {
            // Same positional mapping as RellenarBiVivienda but with a fourteen-column layout;
            // pDniNif is not used.
            Collection<Hapf00PrecrearPrestamo> listado = new Collection<Hapf00PrecrearPrestamo>();
            
            try
            {
                foreach (DataRow row in datos.Rows)
                {
                    Hapf00PrecrearPrestamo registro = new Hapf00PrecrearPrestamo();
                    registro.Dni = HAPFUtilFunciones.ComponerDni(row[0].ToString(), row[1].ToString(), row[2].ToString());
                    registro.LetNif = Convert.ToString(row[0], CultureInfo.CurrentCulture).Trim();
                    registro.CodDni = Convert.ToString(row[1], CultureInfo.CurrentCulture).Trim();
                    registro.PorTitularidad = Convert.ToDouble(row[3], CultureInfo.CurrentCulture);
                    // Money values become decimal and only the ownership share becomes double; a
                    // DBNull in any of these throws.
                    registro.ImpPrincipal = Convert.ToDecimal(row[4], CultureInfo.CurrentCulture);
                    registro.Amortizacion = Convert.ToDecimal(row[5], CultureInfo.CurrentCulture);
                    registro.Intereses = Convert.ToDecimal(row[6], CultureInfo.CurrentCulture);
                    // As in the housing mapper, a blank date after trimming gives null.
                    if (string.IsNullOrEmpty(Convert.ToString(row[7], CultureInfo.CurrentCulture).Trim()))
                        registro.FecConcesion = null;
                    else
                        registro.FecConcesion = Convert.ToDateTime(row[7], CultureInfo.CreateSpecificCulture("es-ES"));
                    registro.Operacion = Convert.ToString(row[8], CultureInfo.CurrentCulture).Trim();
                    registro.Gastos = Convert.ToDecimal(row[9], CultureInfo.CurrentCulture);
                    registro.EntidadPrestataria = Convert.ToString(row[10], CultureInfo.CurrentCulture).Trim();
                    registro.Cuenta = Convert.ToString(row[11], CultureInfo.CurrentCulture).Trim();
                    registro.Duracion = Convert.ToInt32(row[12], CultureInfo.CurrentCulture);
                    registro.TipoOperacion = Convert.ToString(row[13], CultureInfo.CurrentCulture).Trim();
                    listado.Add(registro);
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

            return listado;
        }
    }
}
