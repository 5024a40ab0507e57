/*
 * Carries a result: a success flag, an error text and a collection of HapfDatosAntecedentes
 * records. The constructor starts it as failed, with an empty error text and an empty, non-null
 * collection, so items can be added at once; the ListaAntecedentes setter can still replace the
 * collection, including with null.
 */
using System;
using System.Collections.ObjectModel;

namespace FensaFen.Negocio
{
    public class HapfInOut
    {
        #region Fields
        private Boolean ok;
        private Collection<HapfDatosAntecedentes> listaAntecedentes;
        private String descripcionError;
        #endregion

        #region Properties
        public Boolean Ok
        {
            get { return ok; }
            set { ok = value; }
        }
        public String DescripcionError
        {
            get { return descripcionError; }
            set { descripcionError = value; }
        }
        public Collection<HapfDatosAntecedentes> ListaAntecedentes
        {
            get { return listaAntecedentes; }
            set { listaAntecedentes = value; }
        }
        #endregion

        #region Constructore

        public HapfInOut()
        {
            ok = false;
            descripcionError = "";
            listaAntecedentes = new Collection<HapfDatosAntecedentes>();
        }
        #endregion
    }
}
