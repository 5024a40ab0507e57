namespace FensaFen.Utilidades {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Base of the exceptions each layer throws (LogicaException, HapfUtilidadesException).
    /// SerializableAttribute is not inherited, so each derived type declares it again.
    /// </summary>
    [Serializable()]
    public class BaseException : Exception {

        #region Constructores
        public BaseException()
            : base() {
        }

        public BaseException(string message)
            : base(message) {
        }

        public BaseException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>
        /// Wraps a lower-level cause, keeping its message (with the error trace appended to it).
        /// </summary>
        public BaseException(Exception innerException)
            : base(innerException.Message, innerException) {
        }

        protected BaseException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        #endregion
    }
}
