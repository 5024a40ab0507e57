namespace FensaFen.Utilidades {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Thrown by HAPFUtilFunciones to wrap any failure of its conversions.
    /// </summary>
    [Serializable()]
    public class HapfUtilidadesException : BaseException {

        #region Constructores
        public HapfUtilidadesException(Exception innerException)
            : base(innerException) {
        }

        protected HapfUtilidadesException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        #endregion
    }
}
