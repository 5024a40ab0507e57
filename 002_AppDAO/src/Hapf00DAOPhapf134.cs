/*
 * Runs the SQL Server procedure PHAPF134 on the caller's connection with one set of document
 * fields, and uses pTipo to choose how it is run and what comes back. Types "C" and "V" read rows
 * into the caller's collection, the first as descriptive entries and the second as file contents.
 * Every other type runs as a non-query whose bit output parameter becomes the return value.
 * Validation faults surface as a plain Exception carrying the joined messages, and other failures
 * as a DAOException.
 */
#region Espacio de nombres

using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Globalization;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using HAPF00.Negocio;
using FensaFen.DAO;
using HAPF00.Utilidades;

#endregion

namespace HAPF00.DAO
{
    /// <summary>
    /// Clase Hapf00DAOPhapf134
    /// </summary>
    public class Hapf00DAOPhapf134
    {
        /// <summary>
        /// Inserta/Consulta/Elimina Base de datos
        /// </summary>
        public bool Phapf134(HAPFDAOConexionSqlServer pConexionSql, string pTipo, string pNumcar
                                              , Int16 pNumper, string pLetNif, string pCodDni, string pCodCtr, DateTime pFechFir
                                              , string pCodEsta, string pTNomficd, Byte[] pFicDoc, Int16 pNumsec, string pTipDoc
                                              , Collection<Hapf00NegocioPhapf134> pResultado, Hapf00SalidaProcAlma datosSalida) 
        {
            // The reader is closed in finally; the connection belongs to the caller and is not
            // opened or closed here.
            SqlDataReader dr = null;

            try
            {
                SqlCommand oCmd2 = new SqlCommand();
                SqlParameter param = new SqlParameter();

                oCmd2.Connection = pConexionSql.Conexion;
                oCmd2.CommandText = "PHAPF134";
                oCmd2.CommandType = CommandType.StoredProcedure;                
                oCmd2.CommandTimeout = 90;
                
                // All twelve input parameters are added on every call, whatever pTipo is; TIPO is
                // declared up to two characters, while the branches below test single letters.
                param = new SqlParameter("TIPO", SqlDbType.VarChar, 2);
                param.Direction = ParameterDirection.Input;
                param.Value = pTipo;
                oCmd2.Parameters.Add(param);
                param = new SqlParameter("NUMCAR", SqlDbType.Char, 17);
                param.Direction = ParameterDirection.Input;
                param.Value = pNumcar;
                oCmd2.Parameters.Add(param);
                param = new SqlParameter("NUMPER", SqlDbType.SmallInt, 4);
                param.Direction = ParameterDirection.Input;
                param.Value = pNumper;
                oCmd2.Parameters.Add(param);
                param = new SqlParameter("LETNIF", SqlDbType.Char, 1);
                param.Direction = ParameterDirection.Input;
                param.Value = pLetNif;
                oCmd2.Parameters.Add(param);
                param = new SqlParameter("CODDNI", SqlDbType.Char, 8);
                param.Direction = ParameterDirection.Input;
                param.Value = pCodDni;
                oCmd2.Parameters.Add(param);
                param = new SqlParameter("CODCTR", SqlDbType.Char, 1);
                param.Direction = ParameterDirection.Input;
                param.Value = pCodCtr;
                oCmd2.Parameters.Add(param);
                param = new SqlParameter("FECHFIR", SqlDbType.DateTime, 1);
                param.Direction = ParameterDirection.Input;
                param.Value = pFechFir;
                oCmd2.Parameters.Add(param);
                param = new SqlParameter("CODESTA", SqlDbType.Char, 1);
                param.Direction = ParameterDirection.Input;
                param.Value = pCodEsta;
                oCmd2.Parameters.Add(param);                
                param = new SqlParameter("TNOMFICD", SqlDbType.VarChar, 100);
                param.Direction = ParameterDirection.Input;
                param.Value = pTNomficd;
                oCmd2.Parameters.Add(param);
                // The file bytes go in an Image parameter, which has no declared size.
                param = new SqlParameter("FICHDOC", SqlDbType.Image);
                param.Direction = ParameterDirection.Input;
                param.Value = pFicDoc;
                oCmd2.Parameters.Add(param);
                param = new SqlParameter("NUMSEC", SqlDbType.SmallInt, 4);
                param.Direction = ParameterDirection.Input;
                param.Value = pNumsec;
                oCmd2.Parameters.Add(param);
                param = new SqlParameter("TIPDOC", SqlDbType.Char, 1);
                param.Direction = ParameterDirection.Input;
                param.Value = pTipDoc;
                oCmd2.Parameters.Add(param);
                //Parámetro de salida.
                param = new SqlParameter("BERROR_RESULTADO", SqlDbType.Bit, 1);
                param.Direction = ParameterDirection.Output;
                oCmd2.Parameters.Add(param);

                // Stays false for "C" and "V", so for those types the result is judged by the rows
                // added, not by the return value.
                bool respuesta = false;

                // Rows are appended to pResultado, which is not cleared first, so existing entries
                // are kept.
                if (pTipo == "C")
                {
                    dr = oCmd2.ExecuteReader();
                    if (dr != null && dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            Hapf00NegocioPhapf134 resultado = new Hapf00NegocioPhapf134();
                            resultado.NombreFichero = dr["TNOMFICD"].ToString();
                            // EsFirma is "S" only for TIPDOC exactly "F"; EsFirmaDesc is left
                            // empty, and the description comes from TDESEUS when
                            // Hapf00Declaraciones.ESEuskera is true, otherwise from TDESCAS.
                            resultado.EsFirma = (dr["TIPDOC"].ToString() == "F") ? "S" : "N";
                            resultado.EsFirmaDesc = "";
                            resultado.Descripcion = Hapf00Declaraciones.ESEuskera ? dr["TDESEUS"].ToString().Trim() : dr["TDESCAS"].ToString().Trim();
                            resultado.NumSec = Convert.ToInt16(dr["NUMSEC"], CultureInfo.CurrentCulture);
                            pResultado.Add(resultado);
                        }
                    }
                }
                else if (pTipo == "V")
                {
                    dr = oCmd2.ExecuteReader();
                    if (dr != null && dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            Hapf00NegocioPhapf134 resultado = new Hapf00NegocioPhapf134();
                            resultado.NombreFichero = dr["TNOMFICD"].ToString();
                            // The cast needs a non-null binary value; a database null makes it
                            // throw, which is reported as a DAOException.
                            resultado.Fichero = (byte[])dr["FICHDOC"];
                            pResultado.Add(resultado);
                        }
                    }
                }
                else
                {
                    oCmd2.ExecuteNonQuery();
                    // The bit comes back as "True" or "False", which bool.Parse accepts; a null
                    // output gives an empty string and the parse throws.
                    respuesta = bool.Parse(oCmd2.Parameters["BERROR_RESULTADO"].Value.ToString().Trim());
                }
                return respuesta;
            }
            catch (FaultException<ValidationFault> fex)
            {
                // The validation details are joined as "key - message." and rethrown with the
                // method name appended; this exception is not wrapped in DAOException.
                string mensaje = string.Empty;
                foreach (ValidationDetail detail in fex.Detail.Details)
                    mensaje = mensaje + detail.Key + " - " + detail.Message + ".";
                throw new Exception(mensaje + Environment.NewLine + "Hapf00DAOPhapf134.Phapf134");
            }
            catch (Exception ex)
            {
                throw new DAOException(ex);
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
        }
    }
}
