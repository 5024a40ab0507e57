/*
 * Returns the HAPFEpigrafe collection for a code and section from a new EpigrafesRepository on
 * each call, without handling exceptions.
 */
using System.Collections.ObjectModel;
using FensaFen.Negocio;

namespace FensaFen.DAO
{
    public class HAPFEpigrafesOP
    {
        public Collection<HAPFEpigrafe> Consultar(int pCodigo, short pSeccion, string pTipoEntrada)
        {
            EpigrafesRepository repositorio = new EpigrafesRepository();
            return repositorio.Consultar(pCodigo, pSeccion, pTipoEntrada);
        }
    }
}
