namespace FensaFen.DAO {
    using System;
    using FensaFen.Utilidades;

    /// <summary>
    /// Thrown by the data access classes; wraps the cause or carries the error trace as its message.
    /// </summary>
    public class DAOException : BaseException {

        #region Constructores
        public DAOException(string message)
            : base(message) {
        }

        public DAOException(string message, Exception innerException)
            : base(message, innerException) {
        }

        public DAOException(Exception innerException)
            : base(innerException) {
        }
        #endregion
    }
}
