// Stand-in for the corporate register of bank entities WCorpODe, which can't be had here: fConsultar hands back the
// register's rows of the entity code asked (pintCodEnt), from Datos/EntidadesBancarias.xml: its name (VTEMNOMBSG) and
// the date it was deregistered (VTEMFECBAJA, 0001-01-01 while it is active), with the count of rows and status 0, or
// no rows and status 100 (SQL's "not found") when the register has not that entity.
using System.IO;
using System.Linq;
using System.Xml.Linq;
using HAPF00.Utilidades.WCorpODe;

namespace ServiciosHacienda
{
    [Direccion("WCorpODe")]
    public class WCorpODe : IWCorpODe
    {
        public DatosSalida[] fConsultar(string pstrOpcion, int pintCodODe, int pintCodEnt, string pstrNIFDNI, string pstrSoloOr, string pstrSoloDe, string pstrSoloAl, string pstrSoloBa, string pstrSoloGe, ref int pintStaRes, ref string pstrStaMas, ref int pintContad)
        {
            DatosSalida[] filas = XDocument.Load(Path.Combine(Program.Datos, "EntidadesBancarias.xml")).Root.Elements("Entidad")
                .Where(e => (int)e.Attribute("codigo") == pintCodEnt)
                .Select(e => new DatosSalida { VTEMNOMBSG = (string)e.Attribute("nombre"), VTEMFECBAJA = (string)e.Attribute("baja") }).ToArray();
            pintContad = filas.Length;
            pintStaRes = filas.Length == 0 ? 100 : 0;
            pstrStaMas = filas.Length == 0 ? "NO EXISTE LA ENTIDAD " + pintCodEnt : string.Empty;
            return filas;
        }
    }
}
