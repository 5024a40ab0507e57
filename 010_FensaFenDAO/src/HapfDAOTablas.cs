/*
 * Declares a public parameterless constructor for the partial class HapfDAOTablas, with no other
 * logic.
 */
using System.ServiceModel;

using IBM.Data.DB2;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using FensaFen.Negocio;
using HapfUtilidades;

namespace FensaFen.DAO
{
    public partial class HapfDAOTablas
    {
        public HapfDAOTablas() { }
    }
}
