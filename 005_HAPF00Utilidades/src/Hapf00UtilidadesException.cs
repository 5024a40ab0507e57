using System;
using System.Runtime.Serialization;
using FensaFen.Utilidades;

namespace HAPF00.Utilidades
{
    /// <summary>
    /// Error raised by the utilities and the presentation helpers; it keeps the message of the
    /// exception it wraps, so HAPF00UtilErrores still finds the innermost cause.
    /// </summary>
    [Serializable]
    public class Hapf00UtilidadesException : BaseException
    {
        public Hapf00UtilidadesException(string message) : base(message) { }

        public Hapf00UtilidadesException(Exception innerException) : base(innerException) { }

        protected Hapf00UtilidadesException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
