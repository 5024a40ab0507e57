// Stand-in for the office's intranet service WHAPF005, the taxpayers' fiscal data ("datos fiscales") as the office
// staff print them, which can't be had here. fobtenerPDFDatosFiscales makes, as the Internet service's stand-in does
// (WHAPFI005WCF), a plain PDF of the fiscal data of the taxpayers it is asked for: here those the office's DB2 holds
// (its stand-in, stubs/DB2/XHAPF.sql, table ANTECEDENTES, of the tax and year asked), one line per row, the kind of
// data and its fields; Error 20 and its text when one of them has none. AntecedentesV2 is not called by the office's
// workstations: it answers with a fault, as the service does when it fails.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using HAPF00.Utilidades.WHAPF005;
using IBM.Data.DB2;

namespace ServiciosHacienda
{
    [Direccion("WHAPF005")]
    public class WHAPF005 : IWHAPF005
    {
        public SalidaInformeAntecedentes fobtenerPDFDatosFiscales(string pImpuesto, string pOpcion, short pEjercicio, short pTipOri, string pIdioma, short pOrigen, short pPuesto, string pUsuario, string pObservaciones, DeclarantesPdf[] pContribuyentes)
        {
            List<string> lineas = new List<string>();
            foreach (DeclarantesPdf contribuyente in pContribuyentes ?? new DeclarantesPdf[0])
            {
                string nif = contribuyente.LetNif + (contribuyente.CodDni ?? string.Empty).Trim().PadLeft(8, '0') + contribuyente.CodCtr;
                DataRow[] filas = WHAPF000.Db2("SELECT CODIMP, LINEA FROM ANTECEDENTES WHERE LETNIF = @LETNIF AND CODDNI = @CODDNI AND EJERANO = @EJERANO AND IMPUESTO = @IMPUESTO ORDER BY CODIMP, NUMSEC",
                    CommandType.Text, WHAPF000.Parametro("@LETNIF", DB2Type.Char, contribuyente.LetNif), WHAPF000.Parametro("@CODDNI", DB2Type.Char, nif.Substring(1, 8)),
                    WHAPF000.Parametro("@EJERANO", DB2Type.SmallInt, pEjercicio), WHAPF000.Parametro("@IMPUESTO", DB2Type.Char, pImpuesto)).Tables[0].Rows.Cast<DataRow>().ToArray();
                if (filas.Length == 0)
                    return new SalidaInformeAntecedentes { Error = 20, Mensaje = "No constan datos fiscales del ejercicio " + pEjercicio + " para el NIF " + nif + "." };
                lineas.Add("NIF " + nif + " (" + contribuyente.CodRel + ")");
                lineas.AddRange(filas.Select(f => "  " + (string)f["CODIMP"] + "  " + ((string)f["LINEA"]).Replace("@", " | ")));
            }
            if (lineas.Count == 0)
                return new SalidaInformeAntecedentes { Error = 20, Mensaje = "No se ha pedido ningún contribuyente." };
            return new SalidaInformeAntecedentes { Pdf = Pdf.DeLineas("Datos fiscales del ejercicio " + pEjercicio + " (" + pImpuesto + ")", lineas) };
        }

        public void AntecedentesV2(string pEjercicio, string pIdioma, string pOrigen, string pPuesto, string pIp, string pRv, string pTecnicoUsuario, string pValidarFecNac, string pDniNifAutorizado, decimal pCodigoSede, decimal pCodigoConexion, int pTecnicoCodSede, Declarantes[] pDeclarantes, ref short pCodError, ref string pTexError, ref string pUsuario1, ref string pFecNacErronea1, ref string pAntecedentes1, ref string pCodigoUsuario1, ref int pCodAplicUsuario1, ref decimal pAutorizado1, ref decimal pcodConexionAutorizador1, ref string pUsuario2, ref string pFecNacErronea2, ref string pAntecedentes2, ref string pCodigoUsuario2, ref int pCodAplicUsuario2, ref decimal pAutorizado2, ref decimal pcodConexionAutorizador2, ref byte[] pPdf)
        {
            throw new FaultException("WHAPF005.AntecedentesV2: operación no disponible en este servicio");
        }
    }
}
