// Stand-in for the corporate connection service WCorpConexion, which can't be had here: it hands the connection
// string of each key the program sends (THAPFPAR 26 and 28 for the office's DB2, 32 for its SQL Server) from the
// settings (App.config "CadenaConexion.<key>"). No DB2 exists here: the DB2 keys name the MariaDB database that the
// IBM.Data.DB2 stand-in hands the office's procedures to (stubs/DB2/XHAPF.sql), in MySqlConnector's syntax. An
// unknown key gets the service's fault.
using System.ServiceModel;
using FensaFen.DAO.WCorpConexion;

namespace ServiciosHacienda
{
    [Direccion("WCorpConexion")]
    public class WCorpConexion : IWCorpConexion
    {
        public string fStrLeerCadenaConexion(string pstrEntrada)
        {
            string cadena = Program.Ajuste("CadenaConexion." + (pstrEntrada ?? string.Empty).Trim());
            if (string.IsNullOrEmpty(cadena))
                throw new FaultException<ExceptionFault>(new ExceptionFault { intError = 1, strError = "No existe la clave " + pstrEntrada }, "No existe la clave " + pstrEntrada);
            return cadena;
        }
    }
}
