/*
 * Declares a serializable exception that derives straight from System.Exception rather than from
 * BaseException, so handlers written for LogicaException do not catch it.
 */
namespace FensaFen.Logica {
  using System.Runtime.Serialization;
  using System;
  [Serializable()]
  public class MeltatraOPLocatorException : Exception {
      public MeltatraOPLocatorException() : base() { }
      public MeltatraOPLocatorException(string message) : base(message) { }
      public MeltatraOPLocatorException(string message, Exception innerException) : base(message, innerException) { }
      /// <summary>
      /// Rebuilds the exception during deserialization.
      /// </summary>
      protected MeltatraOPLocatorException(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }
}
