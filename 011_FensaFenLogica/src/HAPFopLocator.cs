using FensaFen.DAO;

namespace FensaFen.Logica
{
    /// <summary>
    /// Single shared holder of all data operations, created on first use.
    /// </summary>
    public class HAPFopLocator
    {
        #region *** Atributos de instancia

        /// <summary>
        /// Lazy instance with no locking; two threads calling GetInstance at the same time may each
        /// build one.
        /// </summary>
        private static HAPFopLocator minstance;

        //Operativas que siempre estarán disponibles

        private HAPFParametrosOp m_ParametrosOP;
        private HAPFConstantesOP m_ConstantesOP;
        private HAPFDatosOp m_DatosOp;
        private HAPFEpigrafesOP m_EpigrafesOP;
        private HAPFCuotasOp m_CuotasOP;
        private HAPFEntFinanOp m_EntFinanOP;
        private HAPFThapfcarOP m_ThapfcarOp;
        private HAPFThfptcarOp m_ThfptcarOp;
        private HAPFRetencionesOp m_RetencionesOP;
        private HAPFFechasOp m_FechasOp;
        #endregion

        #region *** Propiedades
        /// <summary>
        /// Propiedad de la operativa ParametrosDAO
        /// </summary>
        public HAPFParametrosOp ParametrosDAO
        {
            get { return m_ParametrosOP; }
        }
        /// <summary>
        /// Propiedad de la operativa ConstantesDAO
        /// </summary>
        public HAPFConstantesOP ConstantesDAO
        {
            get { return m_ConstantesOP; }
        }
        /// <summary>
        /// Propiedad de la operativa DatosDAO
        /// </summary>
        public HAPFDatosOp DatosDAO
        {
            get { return m_DatosOp; }
        }
        /// <summary>
        /// Propiedad de la operativa EpigrafesDao
        /// </summary>
        public HAPFEpigrafesOP EpigrafesDao
        {
            get { return m_EpigrafesOP; }
        }
        /// <summary>
        /// Propiedad de la operativa de Cuotas
        /// </summary>
        public HAPFCuotasOp CuotasDAO
        {
            get { return m_CuotasOP; }
        }
        /// <summary>
        /// Propiedad de la operativa EntFinanDAO
        /// </summary>
        public HAPFEntFinanOp EntFinanDAO
        {
            get { return m_EntFinanOP; }
        }

        /// <summary>
        /// Propiedad de la operativa de la tabla carga
        /// </summary>
        public HAPFThapfcarOP ThapfcarDAO
        {
            get { return m_ThapfcarOp; }
        }

        /// <summary>
        /// Propiedad de la operativa de la tabla carga patrimonio
        /// </summary>
        public HAPFThfptcarOp ThfptcarDAO
        {
            get { return m_ThfptcarOp; }
        }

        /// <summary>
        /// Propiedad de la operativa de Retenciones
        /// </summary>
        public HAPFRetencionesOp RetencionesDao
        {
            get { return m_RetencionesOP; }
        }

        /// <summary>
        /// Propiedad de la operativa de Fechas
        /// </summary>
        public HAPFFechasOp THapfFecDAO
        {
            get { return m_FechasOp; }
        }

        #endregion


        #region *** Metodos estaticos

        /// <summary>
        /// Crea y devuelve una instancia de la clase Singleton
        /// </summary>
        /// <returns>La instancia Singleton</returns>
        public static HAPFopLocator GetInstance()
        {
            // After the first call the same instance is always returned, so every operation object
            // is shared by all callers for the life of the process.
            if (minstance == null)
            {
                minstance = new HAPFopLocator();
            }
            return minstance;
        }
        #endregion

        #region *** Construcción de la clase

        /// <summary>
        /// Inicia la clase
        /// </summary>
        private HAPFopLocator()
        {
            //Instanciamos todas las operativas que siempre estarán disponibles
            m_ParametrosOP = new HAPFParametrosOp();
            // All operations are built eagerly, so a failing constructor for any of them makes
            // GetInstance throw and leaves the instance null for the next attempt.
            m_ConstantesOP = new HAPFConstantesOP();
            m_DatosOp = new HAPFDatosOp();
            m_EpigrafesOP = new HAPFEpigrafesOP();
            m_CuotasOP = new HAPFCuotasOp();
            m_EntFinanOP = new HAPFEntFinanOp();
            m_ThapfcarOp = new HAPFThapfcarOP();
            m_ThfptcarOp = new HAPFThfptcarOp();
            m_RetencionesOP = new HAPFRetencionesOp();
            m_FechasOp = new HAPFFechasOp();
        }
        #endregion
    }
    
}
