/*
 * Declares data-contract classes that carry decimal amounts, short counts and one string between
 * the caller and the serializer, with no logic beyond storing values. Each class exposes public
 * properties over private fields, and DataContractSerializer reads and writes them as XML elements
 * named after those properties. ExceptionFault carries an error text and numeric code in the same
 * contract namespace. HAPFDeclaracionEstado holds a row-type constant for declaration tables.
 */
namespace VelreLor.Negocio {
    using System.Runtime.Serialization;
    /// <summary>
    /// Every class here shares this contract namespace, so serialized elements are qualified by it;
    /// changing it on one side makes the peer's elements stop matching.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://calculo.example/VelreLor")]
    public class Ascendientes2009 {

        /// <summary>
        /// Backing fields start at their defaults (0 for decimal and short, null for string), so
        /// any member missing from incoming XML stays at that default.
        /// </summary>
        private decimal dedascindcas;

        private decimal dedascindnocas;

        private decimal dedasccon;

        /// <summary>
        /// With no Name or Order set, the element name is the property name, and the serializer
        /// emits members alphabetically, not in declaration order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DedAscIndCas {
            get {
                return dedascindcas;
            }
            set {
                dedascindcas = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DedAscIndNoCas {
            get {
                return dedascindnocas;
            }
            set {
                dedascindnocas = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DedAscCon {
            get {
                return dedasccon;
            }
            set {
                dedasccon = value;
            }
        }

        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing, so
        /// initialization added here would reach only objects built in code.
        /// </summary>
        public Ascendientes2009() {
        }
    }
}
namespace VelreLor.Negocio {
    using System.Runtime.Serialization;
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://calculo.example/VelreLor")]
    public class Ascendientes {

        /// <summary>
        /// NumPer is a short, so a count outside -32768 to 32767 cannot be stored or received here.
        /// </summary>
        private short numper;

        private decimal dedasc;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short NumPer {
            get {
                return numper;
            }
            set {
                numper = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DedAsc {
            get {
                return dedasc;
            }
            set {
                dedasc = value;
            }
        }

        public Ascendientes() {
        }
    }
}
namespace VelreLor.Negocio {
    using System.Runtime.Serialization;
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://calculo.example/VelreLor")]
    public class AlimentosHijos {

        /// <summary>
        /// The field casing differs from Ascendientes.numper, but only the property name reaches
        /// the XML, so both classes emit an element named NumPer.
        /// </summary>
        private short numPer;

        private decimal limite;

        private decimal dedaliprevio;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short NumPer {
            get {
                return numPer;
            }
            set {
                numPer = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Limite {
            get {
                return limite;
            }
            set {
                limite = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DedAliPrevio {
            get {
                return dedaliprevio;
            }
            set {
                dedaliprevio = value;
            }
        }

        public AlimentosHijos() {
        }
    }
}
namespace VelreLor.Negocio {
    using System.Runtime.Serialization;
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://calculo.example/VelreLor")]
    public class Descendientes {

        private short numPer;

        private decimal deddesbruta;

        private decimal deddesfecnac;

        private decimal deddesfall;

        private decimal deddesprevio;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short NumPer {
            get {
                return numPer;
            }
            set {
                numPer = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DedDesBruta {
            get {
                return deddesbruta;
            }
            set {
                deddesbruta = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DedDesFecNac {
            get {
                return deddesfecnac;
            }
            set {
                deddesfecnac = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DedDesFall {
            get {
                return deddesfall;
            }
            set {
                deddesfall = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DedDesPrevio {
            get {
                return deddesprevio;
            }
            set {
                deddesprevio = value;
            }
        }

        public Descendientes() {
        }
    }
}
namespace VelreLor.Negocio {
    using System.Runtime.Serialization;
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://calculo.example/VelreLor")]
    public class Discapacitados {

        private short numPer;

        private decimal deddistipo;

        private decimal deddispropio;

        private decimal deddisind;

        /// <summary>
        /// The value is kept as an unparsed string; any date format is left to the code that sets
        /// or reads it, and it is null when not supplied.
        /// </summary>
        private string deddisfecnac;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short NumPer {
            get {
                return numPer;
            }
            set {
                numPer = value;
            }
        }

        /// <summary>
        /// The element name comes from the property, so this value travels as DedDidTipo, while the
        /// backing field is deddistipo; renaming the property changes the wire name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DedDidTipo {
            get {
                return deddistipo;
            }
            set {
                deddistipo = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DedDisPropio {
            get {
                return deddispropio;
            }
            set {
                deddispropio = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DedDisInd {
            get {
                return deddisind;
            }
            set {
                deddisind = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DedDisFecNac {
            get {
                return deddisfecnac;
            }
            set {
                deddisfecnac = value;
            }
        }

        public Discapacitados() {
        }
    }
}
namespace VelreLor.Negocio {
    using System.Runtime.Serialization;
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://calculo.example/VelreLor")]
    public class ExceptionFault {

        /// <summary>
        /// The data members here are public fields, not properties, so callers can also assign them
        /// directly after construction.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextoError;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoError;

        /// <summary>
        /// No parameterless constructor is declared, so code must supply at least the text;
        /// deserialization still works because the serializer bypasses constructors.
        /// </summary>
        public ExceptionFault(string ptextoError, int pcodigoError) {
            TextoError = ptextoError;
            CodigoError = pcodigoError;

        }
        /// <summary>
        /// Sets the code to 0; for example, new ExceptionFault("x") yields TextoError "x" and
        /// CodigoError 0.
        /// </summary>
        public ExceptionFault(string ptextoError) {
            TextoError = ptextoError;
            CodigoError = 0;

        }
    }
}
namespace VelreLor.Negocio {
    /// <summary>
    /// Values of Estado.tipo that select the kind of row of a declaration table.
    /// </summary>
    public static class HAPFDeclaracionEstado {

        public static class tipoCampo {

            /// <summary>
            /// THAPF0RD rows of contributions paid to a protected estate (the 2016 twin filters on 91).
            /// </summary>
            public const short pagado = 91;
        }
    }
}
