/*
 * Looks up a text description for a numeric code through a new EntfinanRepository on each call;
 * both catch clauses rethrow the original exception unchanged.
 */
using System;
using FensaFen.Negocio;

namespace FensaFen.DAO
{
    public class HAPFEntFinanOp
    {
        public string Consultar(int pCodigo, string pTipoEntrada)
        {
            string descripcion = "";

            try
            {
                EntfinanRepository repositorio = new EntfinanRepository();
                descripcion =repositorio.Consultar(pCodigo,pTipoEntrada);

                return descripcion;
            }
            catch (DAOException) { throw; }
            catch (Exception) { throw; }
        }
    }
}
