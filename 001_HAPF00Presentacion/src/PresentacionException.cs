/*
 * Defines a sealed, serializable exception type whose four public constructors each forward their
 * arguments unchanged to BaseException.
 */
using System;
using HAPF00.Utilidades;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    [Serializable]
    public sealed class PresentacionException : BaseException
    {
        public PresentacionException() : base() { }

        public PresentacionException(string message) : base(message) { }

        public PresentacionException(string message, Exception innerException) : base(message, innerException) { }

        public PresentacionException(Exception innerException) : base(innerException) { }

        /// <summary>
        /// The serialization runtime calls this constructor to rebuild the exception from
        /// SerializationInfo, and it can be private because the sealed class has no subclasses
        /// needing it.
        /// </summary>
        private PresentacionException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
