/*
 * Runs one stored-procedure call over SQL Server. The short Phapf134 overload makes an empty
 * result collection and passes it to the full overload. The full overload opens the connection,
 * hands it to the DAO with every parameter, and closes it on every path. Any failure reaches the
 * caller as a LogicaException.
 */
using HAPF00.DAO;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Utilidades;
using System;
using System.Collections.ObjectModel;

namespace HAPF00.Logica
{
    public class HAPF00LogicaSQL
    {
        #region Rutinas del API PHAPF134

        public bool Phapf134(string pTipo, string pNumcar, short pNumper, string pLetNif, string pCodDni, string pCodCtr, DateTime pFechFir, string pCodEsta, string pTNomficd, byte[] pFicDoc, short pNumsec, string pTipDoc, Hapf00SalidaProcAlma datosSalida) 
        {
            // This collection stays local, so callers of this overload get only the bool and
            // whatever the DAO writes into datosSalida.
            var resultado = new System.Collections.ObjectModel.Collection<Hapf00NegocioPhapf134>();
            return Phapf134(pTipo, pNumcar, pNumper, pLetNif, pCodDni, pCodCtr, pFechFir, pCodEsta, pTNomficd, pFicDoc,
                            pNumsec, pTipDoc, resultado, datosSalida);
        }

        public bool Phapf134(string pTipo, string pNumcar, short pNumper, string pLetNif, string pCodDni, string pCodCtr,
                             DateTime pFechFir, string pCodEsta, string pTNomficd, byte[] pFicDoc, short pNumsec, string pTipDoc,
                             Collection<Hapf00NegocioPhapf134> pResultado, Hapf00SalidaProcAlma datosSalida)
        {
            var objConexion = new HAPFDAOConexionSqlServer();
            try
            {
                objConexion.AbrirConexion("A");
                var phapf134 = new Hapf00DAOPhapf134();
                return phapf134.Phapf134(objConexion, pTipo, pNumcar, pNumper, pLetNif, pCodDni, pCodCtr, pFechFir, pCodEsta,
                                         pTNomficd, pFicDoc, pNumsec, pTipDoc, pResultado, datosSalida);
            }
            catch (LogicaException ex)
            {
                // A LogicaException is rethrown unchanged so it is not wrapped twice; any other
                // exception is wrapped below.
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                // Runs after success and after a throw alike.
                objConexion.CerrarConexion();
            }
        }

        #endregion
        
    }
}
