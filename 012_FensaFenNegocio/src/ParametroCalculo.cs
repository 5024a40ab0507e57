using System;
using System.Runtime.Serialization;

namespace FensaFen.Negocio
{
    /// <summary>
    /// Clase de Negocio para los parámetros de llamada al Servicio Web de cálculoo
    /// </summary>
    /// <remarks>Se rellenará a través de DTOParametroCalculo</remarks>
    [DataContract()]
    public class ParametroCalculo
    {
        private short inicioCalculoResumen;
        private short finCalculoResumen;

        [DataMember()]
        public short InicioCalculoResumen
        {
            get { return inicioCalculoResumen; }
            set { inicioCalculoResumen = value; }
        }
        [DataMember()]
        public short FinCalculoResumen
        {
            get { return finCalculoResumen; }
            set { finCalculoResumen = value; }
        }
        /// <summary>
        /// Both limits default to 0 until they are set.
        /// </summary>
        public ParametroCalculo ()
        {
        }
        /// <summary>
        /// Joins the two limits with a pipe, for example 3 and 12 give "3|12"; there is no padding,
        /// so the width varies.
        /// </summary>
        public String Valores ()
        {
            return InicioCalculoResumen.ToString () + "|" + FinCalculoResumen.ToString();
        }
    }
}
