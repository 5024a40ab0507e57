/*
 * A plain data holder for one epigraph record: an Int32 code, an Int16 section, Castellano and
 * Euskera texts and two further strings, each exposed through a get/set property with no
 * validation. The parameterless constructor sets nothing, so the strings start null and the
 * numbers zero.
 */
using System;

namespace FensaFen.Negocio
{
    public class HAPFEpigrafe
    {
        private Int32 codigo;
        private Int16 seccion;
        private String castellano;
        private String euskera;
        private String statusretencion;
        private String epigrafeempresarial;
        public HAPFEpigrafe()
        { }
        public Int32 Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        public Int16 Seccion
        {
            get { return seccion; }
            set { seccion = value; }
        }
        public String Castellano
        {
            get { return castellano; }
            set { castellano = value; }
        }
        public String Euskera
        {
            get { return euskera; }
            set { euskera = value; }
        }
        public String StatusRetencion
        {
            get { return statusretencion; }
            set { statusretencion = value; }
        }
        public String EpigrafeEmpresarial
        {
            get { return epigrafeempresarial; }
            set { epigrafeempresarial = value; }
        }
    }
}
