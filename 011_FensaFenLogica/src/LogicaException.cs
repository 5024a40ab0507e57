/*
 * Defines an exception for the logic layer that adds no members of its own; each constructor
 * passes its arguments unchanged to BaseException.
 */
namespace FensaFen.Logica {
    using System;
    using System.Runtime.Serialization;
    using FensaFen.Utilidades;

    [Serializable()]
    public class LogicaException : BaseException {

        #region Constructores
        public LogicaException()
            : base() {
        }

        public LogicaException(string message)
            : base(message) {
        }

        public LogicaException(string message, Exception innerException)
            : base(message, innerException) {
        }

        public LogicaException(Exception innerException)
            : base(innerException) {
        }

        /// <summary>
        /// The serialization runtime calls this through reflection when rebuilding a serialized
        /// exception, and the base restores the stored state.
        /// </summary>
        private LogicaException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        #endregion
    }
}
