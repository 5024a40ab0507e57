using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;

namespace HAPF00.Negocio
{
    public class Hapf00InOut
    {
        /// <summary>
        /// A default instance means "not ok", with no certificates and an empty error text.
        /// </summary>
        private bool ok;
        private Collection<Hapf00DatosCertificado> listaCertificados;
        /// <summary>
        /// The count is stored separately from ListaCertificados.Count. Nothing here keeps the two
        /// equal.
        /// </summary>
        private int numCertificados;
        private string descripcionError;
        private bool visibleDirWeb;
        private bool volvemosDePagar;
        private int usuarioCodigoSede;
        private int usuarioCodigoConexion;
        private string usuarioCif;

        /// <summary>
        /// Obtienes/establece el control del proceso correcto  o no
        /// </summary>
        public bool Ok
        {
            get { return ok; }
            set { ok = value; }
        }
        /// <summary>
        /// Obtienes/establece la lista con los datos de los certificados 
        /// </summary>
        public Collection<Hapf00DatosCertificado> ListaCertificados
        {
            get { return listaCertificados; }
            set { listaCertificados = value; }
        }
        /// <summary>
        /// Obtienes/establece el número de certificados de la lista
        /// </summary>
        public int NumCertificados
        {
            get { return numCertificados; }
            set { numCertificados = value; }
        }
        /// <summary>
        /// Obtienes/establece la descripción del error
        /// </summary>
        public string DescripcionError
        {
            get { return descripcionError; }
            set { descripcionError = value; }
        }
        /// <summary>
        /// Obtiene/establece si se visualiza el pathDirWeb
        /// </summary>
        public bool VisibleDirWeb
        {
            get { return visibleDirWeb; }
            set { visibleDirWeb = value; }
        }
        /// <summary>
        /// Obtiene/establece si el usuario está volviendo de realizar el proceso de pago
        /// </summary>
        public bool VolvemosDEPagar
        {
            get { return volvemosDePagar; }
            set { volvemosDePagar = value; }
        }
        /// <summary>
        /// Codigo de sede del usuario
        /// </summary>
        public int UsuarioCodigoSede
        {
            get { return usuarioCodigoSede; }
            set { usuarioCodigoSede = value; }
        }
        /// <summary>
        /// Código de conexión del usuario
        /// </summary>
        public int UsuarioCodigoConexion
        {
            get { return usuarioCodigoConexion; }
            set { usuarioCodigoConexion = value; }
        }
        /// <summary>
        /// Código del Cif del usuario
        /// </summary>
        public string UsuarioCif
        {
            get { return usuarioCif; }
            set { usuarioCif = value; }
        }

        #region constructores
        /// <summary>
        /// Constructor por defecto
        /// Se inicializa todo por defecto
        /// </summary>
        public Hapf00InOut()
        {
            // UsuarioCodigoSede and UsuarioCodigoConexion are not set here, so they stay at zero.
            this.ok = false;
            this.listaCertificados = new Collection<Hapf00DatosCertificado>();
            this.numCertificados = 0;
            this.descripcionError = "";
            this.visibleDirWeb = false;
            this.volvemosDePagar = false;
            this.usuarioCif = string.Empty;
        }
        #endregion
    }
}
