// Stand-in for the office's intranet service WHAPF000, the web wrapper around the host's stored procedures, which
// can't be had here. It answers both contracts the program's clients are compiled from (005's, namespace
// tributos.example, and 001's, namespace mellarix.es, which the workstation access check binds to) at one address.
// fXHAPF048 gives the access type of the workstation asked from Datos/Puestos.xml (A full, C consultation, B none);
// an unknown workstation gets error code 1 (no row). The operations that wrap a procedure run it on the office's DB2
// (its stand-in, stubs/DB2/XHAPF.sql, through the IBM.Data.DB2 stand-in with WCorpConexion's HAPFDB2 connection
// string) and hand back its outputs: fXHAPF003 (deleting a user's copy of fiscal data) and fXHFPT005 (the Patrimonio
// fiscal data of the entry's taxpayers, its rows as the service's XML: z:row elements with the V0AA columns). The other
// operations answer with a fault, as the service does
// when its procedure fails.
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using IBM.Data.DB2;

namespace ServiciosHacienda
{
    [Direccion("WHAPF000")]
    public class WHAPF000 : HAPF00.Utilidades.WHAPF000.IWHAPF000, HAPF00.Presentacion.WHAPF000.IWHAPF000
    {
        public void fXHAPF048(string pstrOpcion, short pintNumPuesto, ref string pstrError, ref string pstrTipoAcceso, ref short pintCode, ref string pstrTabla, ref string pstrAccion)
        {
            XElement puesto = XDocument.Load(System.IO.Path.Combine(Program.Datos, "Puestos.xml")).Root.Elements("Puesto")
                .FirstOrDefault(p => (short)p.Attribute("numero") == pintNumPuesto);
            pstrError = puesto == null ? "1" : "0";
            pstrTipoAcceso = puesto == null ? string.Empty : (string)puesto.Attribute("tipoAcceso");
            pintCode = (short)(puesto == null ? 100 : 0);
            pstrTabla = puesto == null ? "PUESTOS" : string.Empty;
            pstrAccion = puesto == null ? "SELECT" : string.Empty;
        }

        private static FaultException NoDisponible(string pOperacion)
        {
            return new FaultException("WHAPF000." + pOperacion + ": operación no disponible en este servicio");
        }

        /// <summary>Runs one of the office's procedures (or, pTipo Text, a query) on the DB2 stand-in (the connection
        /// WCorpConexion gives for HAPFDB2): its result sets; the output parameters set.</summary>
        internal static DataSet Db2(string pNombre, CommandType pTipo, params DB2Parameter[] pParametros)
        {
            DB2Connection conexion = new DB2Connection { ConnectionString = Program.Ajuste("CadenaConexion.HAPFDB2") };
            conexion.Open();
            try
            {
                DB2Command orden = new DB2Command { Connection = conexion, CommandText = pNombre, CommandType = pTipo };
                orden.Parameters.AddRange(pParametros);
                DataSet resultados = new DataSet();
                new DB2DataAdapter(orden).Fill(resultados);
                return resultados;
            }
            finally
            {
                conexion.Close();
            }
        }

        internal static DB2Parameter Parametro(string pNombre, DB2Type pTipo, object pValor, ParameterDirection pDireccion = ParameterDirection.Input)
        {
            return new DB2Parameter(pNombre, pTipo, 0) { Value = pValor, Direction = pDireccion };
        }

        public void fXHAPF002(string pstrCadena, ref string pstrError, ref string pstrXml) { throw NoDisponible("fXHAPF002"); }

        /// <summary>Deletes the user's copy of fiscal data: XHAPF003 with the copy given; its error code.</summary>
        public void fXHAPF003(string pstrCadena, ref int pintError)
        {
            DB2Parameter error = Parametro("@SPROCODERR", DB2Type.Char, null, ParameterDirection.Output);
            Db2("XHAPF003", CommandType.StoredProcedure, Parametro("@SPROBORRADO", DB2Type.Char, pstrCadena), error);
            pintError = Convert.ToInt32(error.Value);
        }
        public void fXHAPF007(ref int pintError, ref string pstrXml) { throw NoDisponible("fXHAPF007"); }
        public void fXHAPF008(string pstrCarpeta, short pintNumdeclaracion, ref short pintStatus, ref string pstrTexto, ref string pstrError, ref short pintCode, ref string pstrTabla, ref string pstrAccion) { throw NoDisponible("fXHAPF008"); }
        public void fXHAPF012(string pstrLetra, string pstrDNI, short pintEjercicio, ref int pintError, ref string pstrMensaje) { throw NoDisponible("fXHAPF012"); }
        public void fXHAPF014(string pOpcion, string pCarpeta, short pDeclaracion, string pDestino, string pIidioma, string pPropuesta, string pMovil, string pPagosFrac, string pDirIP, short pTipoOrigen, short pCodOde, ref short pEntidad, ref short pSucursal, ref string pDigCtr, ref long pCta, ref string pStatusCta, ref string pPagFracS, ref string pDestinoS, ref string pIdiomaS, ref string pPropuestaS, ref string pMovilS, ref long pResult, ref int pintError, ref string pstrMensaje) { throw NoDisponible("fXHAPF014"); }
        public void fXHAPF014IBAN(string pOpcion, string pCarpeta, short pDeclaracion, string pDestino, string pIidioma, string pPropuesta, string pMovil, string pPagosFrac, string pDirIP, short pTipoOrigen, short pCodOde, ref string pPagFracS, ref string pDestinoS, ref string pIdiomaS, ref string pPropuestaS, ref string pMovilS, ref string pIbanS, ref long pResult, ref int pintError, ref string pstrMensaje) { throw NoDisponible("fXHAPF014IBAN"); }
        public void fXHAPF019(string pLetra, string pDni, string pDigCtr, short pEjercicio, ref System.DateTime pFecha, ref long pResult, ref short pTipo, ref short pAutoliquidacion, ref long pCarpeta, ref short pDeclaracion, ref short pNumPersona, ref string pCodRetorno, ref int pintError, ref string pstrMensaje) { throw NoDisponible("fXHAPF019"); }
        public void fXHAPF032(string pOpcion, string pletNif, string pCodNif, string pTipCon, ref short pCodEntidad, ref short pStaAcce, ref string pNomBsg, ref string pError, ref short pCodigoError, ref string pTabla, ref string pAccion, ref string pPrecrea, ref string pstrXml) { throw NoDisponible("fXHAPF032"); }
        public void fXHAPF033(string pOpcion, short pEjercicio, string pProceso, string pFechaBaja, ref string pError, ref short pCodigoError, ref string pTabla, ref string pAccion, ref string pstrXml) { throw NoDisponible("fXHAPF033"); }
        public void fXHAPF040(string pOpcion, short pEjercicio, string pLetra, string pDni, string pDigCtr, string pTipoOrigen, ref int pintError, ref string pstrMensaje) { throw NoDisponible("fXHAPF040"); }
        public void fXHAPF041(string pstrOpcion, short pshtEjercicio, string pstrLetra, string pstrDni, ref short pshtError, ref short pshtCode, ref string pstrTabla, ref string pstrAccion) { throw NoDisponible("fXHAPF041"); }
        public void fXHAPF042(string pstrOpcion, short pintEjercicio, string pstrDnis, short pshtMotivo, string pstrUsuario, string pstrOrigen, ref string pstrError, ref short pshtCode, ref string pstrTabla, ref string pstrAccion, ref string pstrSalida, ref string pstrXml) { throw NoDisponible("fXHAPF042"); }
        public void fXHAPF051(short pintEjercicio, string pstrLetNifFam, string pstrCodDniFam, string pstrEstadoCivil, ref string pstrError, ref short pintCode, ref string pstrTabla, ref string pstrAccion, ref string pstrDniDe, ref string pstrTipDecDe, ref string pstrCambioDe, ref string pstrDniCo, ref string pstrTipDecCo, ref string pstrCambioCo) { throw NoDisponible("fXHAPF051"); }
        public void fXHAPF055(string pstrOpcion, short pintEjercicio, string pstrLetNifTi, string pstrCodDniTi, string pstrLetNifCo, string pstrCodDniCo, string pstrIdioma, ref string pstrError, ref short pshtCode, ref string pstrTabla, ref string pstrAccion, ref string pstrXml) { throw NoDisponible("fXHAPF055"); }
        public void fXHFPT005(string pstrCadena, ref string pstrError, ref string pstrXml)
        {
            DB2Parameter error = Parametro("@SPROCODERR", DB2Type.Char, null, ParameterDirection.Output);
            DataTable filas = Db2("XHFPT005", CommandType.StoredProcedure, Parametro("@SPROENTRADA", DB2Type.VarChar, pstrCadena), error).Tables[0];
            pstrError = Convert.ToString(error.Value);
            XNamespace z = "#RowsetSchema";
            pstrXml = new XElement("xml", new XAttribute(XNamespace.Xmlns + "z", z.NamespaceName), filas.Rows.Cast<DataRow>().Select(fila =>
                new XElement(z + "row", filas.Columns.Cast<DataColumn>().Select(c => new XAttribute(c.ColumnName, fila[c].ToString()))))).ToString();
        }

        public void fPHAPF005(string pstrCampo, ref string pstrResultado, ref int pintCodError, ref string pstrError) { throw NoDisponible("fPHAPF005"); }
        public HAPF00.Utilidades.WHAPF000.Whapf000SalidaModelo8 fPHAPF058(string nif, string idioma, short ejercicio) { throw NoDisponible("fPHAPF058"); }
        HAPF00.Presentacion.WHAPF000.Whapf000SalidaModelo8 HAPF00.Presentacion.WHAPF000.IWHAPF000.fPHAPF058(string nif, string idioma, short ejercicio) { throw NoDisponible("fPHAPF058"); }
    }
}
