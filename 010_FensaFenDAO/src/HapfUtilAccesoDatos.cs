using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml;
using CanalClienteGenerico;
using FensaFen.DAO.WHAPF000;
using FensaFen.Negocio;

namespace HapfUtilidades
{
    /// <summary>
    /// Llamadas al servicio web WHAPF000 que sustituyen a los procedimientos almacenados del host.
    /// </summary>
    public static class HapfUtilAccesoDatos
    {
        /// <summary>
        /// Obtiene los antecedentes del copy de XHAPF002 a través del servicio web.
        /// </summary>
        /// <param name="servicioWebOk">True when the service answers with return code "0"</param>
        /// <param name="copyEntrada">Copy de entrada del procedimiento XHAPF002</param>
        /// <returns>One record per "z:row" of the XML the service returns</returns>
        public static Collection<HapfDatosAntecedentes> Antecedentes(ref bool servicioWebOk, string copyEntrada)
        {
            Collection<HapfDatosAntecedentes> lDatosAntecedentes = new Collection<HapfDatosAntecedentes>();
            string codRetorno = "";
            string xml = "";

            IWHAPF000 cliente = new CanalClienteGenerico<IWHAPF000>(HAPFParametros.RutaWhapf000).CreateChannel();
            cliente.fXHAPF002(copyEntrada, ref codRetorno, ref xml);

            servicioWebOk = codRetorno == "0";
            if (!servicioWebOk)
                return lDatosAntecedentes;

            XmlTextReader reader = new XmlTextReader(new StringReader(xml));
            reader.XmlResolver = null;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "z:row" && reader.HasAttributes)
                {
                    lDatosAntecedentes.Add(new HapfDatosAntecedentes(
                        HAPFDeclaraciones.AnnyoActual,
                        reader.GetAttribute("V0AAUSUARIO").Trim(),
                        "",
                        reader.GetAttribute("V0AALETNIF").Trim(),
                        reader.GetAttribute("V0AACODDNI").Trim(),
                        reader.GetAttribute("V0AACODCTR").Trim(),
                        Convert.ToInt32(reader.GetAttribute("V0AACODTIPM").Trim()),
                        Convert.ToInt32(reader.GetAttribute("V0AANUMSECU").Trim()),
                        reader.GetAttribute("V0AALETNIFA").Trim(),
                        reader.GetAttribute("V0AACODDNIA").Trim(),
                        reader.GetAttribute("V0AACODCTRA").Trim(),
                        reader.GetAttribute("V0AARELACI").Trim(),
                        0,
                        "",
                        reader.GetAttribute("V0AACODIMP").Trim(),
                        reader.GetAttribute("V0AATIPOFIL").Trim(),
                        Convert.ToInt32(reader.GetAttribute("V0AANUMSEC").Trim()),
                        reader.GetAttribute("V0AATIPO").Trim(),
                        reader.GetAttribute("V0AASELEC").Trim(),
                        reader.GetAttribute("V0AALINEA").Trim()));
                }
            }
            reader.Close();

            return lDatosAntecedentes;
        }

        /// <summary>
        /// Borra los antecedentes con el copy de XHAPF003 a través del servicio web.
        /// </summary>
        /// <param name="servicioWebOk">True when the service returns error code 0</param>
        /// <param name="copyEntrada">Copy de entrada del procedimiento XHAPF003</param>
        public static void BorrarAntecedentes(ref bool servicioWebOk, string copyEntrada)
        {
            int codError = -1;

            IWHAPF000 cliente = new CanalClienteGenerico<IWHAPF000>(HAPFParametros.RutaWhapf000).CreateChannel();
            cliente.fXHAPF003(copyEntrada, ref codError);

            servicioWebOk = codError == HapfConstantes.Cero;
        }
    }

    public static class HapfConstantes
    {
        /// <summary>
        /// Return code of a call that went well.
        /// </summary>
        public const int Cero = 0;
    }
}
