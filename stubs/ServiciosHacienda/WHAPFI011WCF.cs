// Stand-in for the tax office's WHAPFI011 service, the documents a taxpayer attaches to a return: for a sender signed
// in on the e-office (a site code of Datos/Usuarios.xml and a connection code; otherwise 47, sign in again) it keeps
// each document as Datos/Documentos/<tax year>/<taxpayer's NIF>/<sequence>.xml (name, identification-data flag,
// date, folder, content) and lists, returns and deletes them. The list is the DataSet XML the program reads
// (NewDataSet/Table: TNOMFICD, TSTAHOJA, TDESCAS, TDESEUS, SECUEN); a sequence it does not hold gets 93.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using HAPF00.Utilidades.WHAPFI011WCF;

namespace ServiciosHacienda
{
    [Direccion("WHAPFI011WCF")]
    public class WHAPFI011WCF : IWHAPFI011
    {
        private static readonly string documentos = Path.Combine(Program.Datos, "Documentos");

        public void AdjuntarDocumentoEC(string opcion, string ejercicio, string idioma, short origen, short puesto, int codSede, int codConexion, string rv, string numCar, short numPer, string letNif, string codDni, string codCtr, string apeNom, string hojaFirmas, int annoRegi, int numeRegi, string tecnicoUsuario, string dniNifAutorizado, Declarantes[] declarantes, string nombreFichero, byte[] fichero, ref int resultado, ref string descripcionError, ref string registros)
        {
            string carpeta = Carpeta(ejercicio, letNif, codDni, codCtr);
            if (Identificado(codSede, codConexion, ref resultado, ref descripcionError))
                lock (documentos)
                {
                    Directory.CreateDirectory(carpeta);
                    int secuencia = Directory.GetFiles(carpeta, "*.xml").Select(f => int.Parse(Path.GetFileNameWithoutExtension(f))).DefaultIfEmpty(0).Max() + 1;
                    new XElement("Documento", new XElement("NombreFichero", nombreFichero), new XElement("HojaFirmas", hojaFirmas), new XElement("Fecha", DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                        new XElement("NumCar", numCar), new XElement("Contenido", Convert.ToBase64String(fichero))).Save(Path.Combine(carpeta, secuencia + ".xml"));
                    registros = Lista(carpeta);
                }
        }

        public void ConsultarDocAdjuntaEC(string opcion, string ejercicio, string idioma, short origen, short puesto, int codSede, int codConexion, string rv, string numCar, short numPer, string letNif, string codDni, string codCtr, int annoRegi, int numeRegi, string tecnicoUsuario, string dniNifAutorizado, Declarantes[] declarantes, ref int resultado, ref string descripcionError, ref string registros)
        {
            if (Identificado(codSede, codConexion, ref resultado, ref descripcionError))
                registros = Lista(Carpeta(ejercicio, letNif, codDni, codCtr));
        }

        public void VisualizarDocumentoEC(string opcion, string ejercicio, string idioma, short origen, short puesto, int codSede, int codConexion, string rv, string numCar, short numDec, short numSec, string letNif, string codDni, string codCtr, int annoRegi, int numRegi, string tecnicoUsuario, string dniNifAutorizado, Declarantes[] declarantes, ref int resultado, ref string descripcionError, ref string nombreFichero, ref byte[] fichero)
        {
            string documento = Path.Combine(Carpeta(ejercicio, letNif, codDni, codCtr), numSec + ".xml");
            if (Identificado(codSede, codConexion, ref resultado, ref descripcionError) && Existe(documento, numSec, ref resultado, ref descripcionError))
            {
                XElement leido = XElement.Load(documento);
                nombreFichero = (string)leido.Element("NombreFichero");
                fichero = Convert.FromBase64String((string)leido.Element("Contenido"));
            }
        }

        public void BorrarDocumentoEC(string opcion, string ejercicio, string idioma, short origen, short puesto, int codSede, int codConexion, string nifSede, string rv, string numCar, short numDec, short numSec, string letNif, string codDni, string codCtr, string impuesto, int annoRegi, int numRegi, string tecnicoUsuario, string dniNifAutorizado, Declarantes[] declarantes, ref int resultado, ref string descripcionError, ref string registros)
        {
            string carpeta = Carpeta(ejercicio, letNif, codDni, codCtr);
            string documento = Path.Combine(carpeta, numSec + ".xml");
            if (Identificado(codSede, codConexion, ref resultado, ref descripcionError) && Existe(documento, numSec, ref resultado, ref descripcionError))
                lock (documentos)
                {
                    File.Delete(documento);
                    registros = Lista(carpeta);
                }
        }

        /// <summary>The taxpayer's folder of the tax year (a blank NIF letter comes as "0").</summary>
        private static string Carpeta(string pEjercicio, string pLetNif, string pCodDni, string pCodCtr)
        {
            return Path.Combine(documentos, pEjercicio, (pLetNif == "0" ? string.Empty : pLetNif) + pCodDni + pCodCtr);
        }

        private static bool Identificado(int pCodSede, int pCodConexion, ref int pResultado, ref string pDescripcion)
        {
            pResultado = pCodConexion > 0 && WCORPIGestionSede.Usuarios().Any(u => (int)u.Attribute("codSede") == pCodSede) ? 0 : 47;
            pDescripcion = pResultado == 0 ? string.Empty : "Identifíquese de nuevo en la sede electrónica.";
            return pResultado == 0;
        }

        private static bool Existe(string pDocumento, short pSecuencia, ref int pResultado, ref string pDescripcion)
        {
            pResultado = File.Exists(pDocumento) ? 0 : 93;
            pDescripcion = pResultado == 0 ? string.Empty : "No consta el documento " + pSecuencia + ".;Ez dago " + pSecuencia + " dokumenturik.";
            return pResultado == 0;
        }

        /// <summary>The taxpayer's documents, by sequence, with the day each was attached as description.</summary>
        private static string Lista(string pCarpeta)
        {
            return new XElement("NewDataSet", (Directory.Exists(pCarpeta) ? Directory.GetFiles(pCarpeta, "*.xml") : new string[0])
                .Select(f => new { Secuencia = int.Parse(Path.GetFileNameWithoutExtension(f)), Documento = XElement.Load(f) }).OrderBy(d => d.Secuencia)
                .Select(d => new XElement("Table", new XElement("TNOMFICD", (string)d.Documento.Element("NombreFichero")), new XElement("TSTAHOJA", (string)d.Documento.Element("HojaFirmas")),
                    new XElement("TDESCAS", "Adjuntado el " + DateTime.Parse((string)d.Documento.Element("Fecha"), CultureInfo.InvariantCulture).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)),
                    new XElement("TDESEUS", DateTime.Parse((string)d.Documento.Element("Fecha"), CultureInfo.InvariantCulture).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + " egunean erantsia"),
                    new XElement("SECUEN", d.Secuencia)))).ToString();
        }
    }
}
