/*
 * Holds where a sequential sits as a data-contract record: a year, a table name and a set of Int16
 * counters, which callers reset, copy and test for the empty state. Both constructors read the
 * year from HAPFDeclaraciones.AnnyoActual, a static that can be changed at run time, so each
 * instance takes the value current when it is created.
 */
using System;
using System.Runtime.Serialization;

namespace FensaFen.Negocio
{
    /// <summary>
    /// Clase de la Capa de Negocio que sirve para guardar la localización de un Secuencial
    /// </summary>
    [DataContract()]
    public class Estado
    {
        [DataMember()]
        public Int16 Ejercicio;
        [DataMember()]
        public String numCar;
        [DataMember()]
        public String nomTabla;
        [DataMember()]
        public Int16 numPer1;
        [DataMember()]
        public Int16 numPer2;
        [DataMember()]
        public Int16 numDec;
        [DataMember()]
        public Int16 numAct;
        [DataMember()]
        public Int16 numEle;
        [DataMember()]
        public Int16 numSec;
        [DataMember()]
        public Int16 tipo;
        /// <summary>
        /// Leaves numCar and nomTabla null, so Inicializado returns false on such an instance
        /// because null does not equal the empty string.
        /// </summary>
        public Estado()
        {
            Ejercicio = HAPFDeclaraciones.AnnyoActual;
        }
        public Estado(Boolean inicializar)
        {
            Ejercicio = HAPFDeclaraciones.AnnyoActual;
            // Only the true path makes Inicializado return true afterwards, because BorrarEstado
            // sets nomTabla to empty and every counter to zero.
            if (inicializar == true)
            {
                BorrarEstado();
                numCar = "";
            }
        }
        /// <summary>
        /// Resets nomTabla and all counters but leaves numCar and Ejercicio unchanged; on failure
        /// it throws a plain Exception whose message adds the method tag and HAPFTratamientoErrores
        /// text, without the original exception attached.
        /// </summary>
        public void BorrarEstado()
        {
            try
            {
                nomTabla = "";
                numAct = 0;
                numDec = 0;
                numEle = 0;
                numPer1 = 0;
                numPer2 = 0;
                numSec = 0;
                tipo = 0;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + "HAPFDAOConexionAccess.BorrarEstado@@" + HAPFTratamientoErrores.Error(this));
            }
        }
        /// <summary>
        /// Copies from this instance into pEstado, not the other way round, overwriting all ten
        /// fields of the target.
        /// </summary>
        public void CopiarEstado(Estado pEstado)
        {
            try
            {
                pEstado.numCar = this.numCar;
                pEstado.Ejercicio = this.Ejercicio;
                pEstado.nomTabla = this.nomTabla;
                pEstado.numAct = this.numAct;
                pEstado.numDec = this.numDec;
                pEstado.numEle = this.numEle;
                pEstado.numPer1 = this.numPer1;
                pEstado.numPer2 = this.numPer2;
                pEstado.numSec = this.numSec;
                pEstado.tipo = this.tipo;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + "HAPFDAOConexionAccess.CopiarEstado@@" +
                    HAPFTratamientoErrores.Error(this) + "@" +
                    HAPFTratamientoErrores.Error(pEstado));
            }
        }
        public bool Inicializado()
        {
            try
            {
                // numDec, numCar and Ejercicio are not tested, so an instance whose only nonzero
                // field is numDec, for example 5, still returns true.
                if (nomTabla == "" && numAct == 0 && numEle == 0 && numPer1 == 0 && numPer2 == 0 && numSec == 0 && tipo == 0)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + "HAPFDAOConexionAccess.Inicializado@@" + HAPFTratamientoErrores.Error(this));
            }

        }

    }
}
