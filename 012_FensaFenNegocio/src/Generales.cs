/*
 * Bundles session settings that stay fixed during a run: a Carpeta definition, a dictionary of
 * named Decimal constants, a ResourceManager, five Boolean mode flags, an entry-type string and a
 * declaration option. Values arrive through the ten-argument constructor or through the property
 * setters. The properties, not the private fields, carry DataMember, so serialization reads and
 * writes through them.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.Serialization;

namespace FensaFen.Negocio
{
    /// <summary>
    /// Clase de Negocio de elementos del programa que no cambian a lo largo de su ejecución como sesión
    /// </summary>
    [DataContract()]
    public class Generales
    {
        #region Fields
        private Carpeta defCarpeta;
        /// <summary>
        /// Stored by reference as passed in, so later changes the caller makes to the same
        /// dictionary are visible through Constantes.
        /// </summary>
        private Dictionary<string, Decimal> constantes;
        private ResourceManager recursos;
        /// <summary>
        /// Each of the five flags starts false and stays false after the parameterless constructor
        /// unless its setter is called.
        /// </summary>
        private Boolean esListado = false;
        private Boolean esConjunta = false;							//0001A se da en conjunta solo impuesto 3 Patrimonio
        private Boolean esConsulta = false;							//0002A se da en consulta solo impuesto
        private Boolean contandoPaneles = false;						//0000O
        private Boolean soloConjunta = false;						//0005O Añadido en Euskadi para el tratamiento de conjunta solo impuesto 3 Patrimonio (pq aunque marques solo impuesto 3 tb conjunta
        private String tipoEntrada;
        private Int16 opcionDeclaracion;
        #endregion

        /// <summary>
        /// Leaves defCarpeta, constantes, recursos and tipoEntrada null and opcionDeclaracion zero,
        /// so every value must then come from the setters.
        /// </summary>
        public Generales()
        {
        }
        /// <summary>
        /// Assigns each argument to its field in order with no checks, so null references and any
        /// Int16 option value are accepted as given.
        /// </summary>
        public Generales(Carpeta pDefCarpeta, Dictionary<string, Decimal> pConstantes, ResourceManager pRecursos,
            Boolean pESListado, Boolean pESConjunta, Boolean pESConsulta, Boolean pContandoPaneles, Boolean pSoloConjunta,
            String pTipoEntrada, Int16 pOpcionDeclaracion)
        {
            defCarpeta = pDefCarpeta;
            constantes = pConstantes;
            recursos = pRecursos;
            esListado = pESListado;
            esConjunta = pESConjunta;
            esConsulta = pESConsulta;
            contandoPaneles = pContandoPaneles;
            soloConjunta = pSoloConjunta;
            tipoEntrada = pTipoEntrada;
            opcionDeclaracion = pOpcionDeclaracion;
        }
        #region Properties
        /// <summary>
        /// Each property is a plain pass-through to its private field; because DataMember sits on
        /// the property, the property name is the serialized member name.
        /// </summary>
        [DataMember()]
        public Carpeta DefCarpeta
        {
            get { return defCarpeta; }
            set { defCarpeta = value; }
        }
        [DataMember()]
        public Dictionary<string, Decimal> Constantes
        {
            get { return constantes; }
            set { constantes = value; }
        }
        [DataMember()]
        public ResourceManager Recursos
        {
            get { return recursos; }
            set { recursos = value; }
        }
        [DataMember()]
        public Boolean ESListado
        {
            get { return esListado; }
            set { esListado = value; }
        }
        [DataMember()]
        public Boolean ESConjunta
        {
            get { return esConjunta; }
            set { esConjunta = value; }
        }
        [DataMember()]
        public Boolean ESConsulta
        {
            get { return esConsulta; }
            set { esConsulta = value; }
        }
        [DataMember()]
        public Boolean ContandoPaneles
        {
            get { return contandoPaneles; }
            set { contandoPaneles = value; }
        }
        [DataMember()]
        public Boolean SoloConjunta
        {
            get { return soloConjunta; }
            set { soloConjunta = value; }
        }
        [DataMember()]
        public String TipoEntrada
        {
            get { return tipoEntrada; }
            set { tipoEntrada = value; }
        }
        [DataMember()]
        public Int16 OpcionDeclaracion
        {
            get { return opcionDeclaracion; }
            set { opcionDeclaracion = value; }
        }
        #endregion
    }
}
