namespace HAPF00.Utilidades.AsunWSService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2114.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public class IncidenciasSolicitudesSedeEntrada : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ClaveAsunto claveAsuntoField;
        
        private string opcionField;
        
        private string userField;
        
        private string passField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ClaveAsunto claveAsunto {
            get {
                return this.claveAsuntoField;
            }
            set {
                this.claveAsuntoField = value;
                this.RaisePropertyChanged("claveAsunto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string opcion {
            get {
                return this.opcionField;
            }
            set {
                this.opcionField = value;
                this.RaisePropertyChanged("opcion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("user");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string pass {
            get {
                return this.passField;
            }
            set {
                this.passField = value;
                this.RaisePropertyChanged("pass");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2114.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public class IncidenciasSolicitudesSedeSalida : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ClaveAsunto claveAsuntoField;
        
        private string marcaField;
        
        private System.Nullable<System.DateTime> fechaAltaField;
        
        private string observacionesField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ClaveAsunto claveAsunto {
            get {
                return this.claveAsuntoField;
            }
            set {
                this.claveAsuntoField = value;
                this.RaisePropertyChanged("claveAsunto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string marca {
            get {
                return this.marcaField;
            }
            set {
                this.marcaField = value;
                this.RaisePropertyChanged("marca");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> fechaAlta {
            get {
                return this.fechaAltaField;
            }
            set {
                this.fechaAltaField = value;
                this.RaisePropertyChanged("fechaAlta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string observaciones {
            get {
                return this.observacionesField;
            }
            set {
                this.observacionesField = value;
                this.RaisePropertyChanged("observaciones");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2114.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public class BuscarUltimosAsuntosCerradosEntrada : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ClaveUnidadAdministrativa unidadAdministrativaField;
        
        private NifDni nifDniField;
        
        private int[] codigosTipoAsuntoExcluidosField;
        
        private string userField;
        
        private string passField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ClaveUnidadAdministrativa unidadAdministrativa {
            get {
                return this.unidadAdministrativaField;
            }
            set {
                this.unidadAdministrativaField = value;
                this.RaisePropertyChanged("unidadAdministrativa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public NifDni nifDni {
            get {
                return this.nifDniField;
            }
            set {
                this.nifDniField = value;
                this.RaisePropertyChanged("nifDni");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("codigosTipoAsuntoExcluidos", Order=2)]
        public int[] codigosTipoAsuntoExcluidos {
            get {
                return this.codigosTipoAsuntoExcluidosField;
            }
            set {
                this.codigosTipoAsuntoExcluidosField = value;
                this.RaisePropertyChanged("codigosTipoAsuntoExcluidos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("user");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string pass {
            get {
                return this.passField;
            }
            set {
                this.passField = value;
                this.RaisePropertyChanged("pass");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2114.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public class NifDni : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int codDniField;
        
        private string letraDniField;
        
        private string codigoControlField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int codDni {
            get {
                return this.codDniField;
            }
            set {
                this.codDniField = value;
                this.RaisePropertyChanged("codDni");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string letraDni {
            get {
                return this.letraDniField;
            }
            set {
                this.letraDniField = value;
                this.RaisePropertyChanged("letraDni");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string codigoControl {
            get {
                return this.codigoControlField;
            }
            set {
                this.codigoControlField = value;
                this.RaisePropertyChanged("codigoControl");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2114.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public class ResultadoUltimoAsuntoCerrado : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ClaveUnidadAdministrativa unidadAdministrativaField;
        
        private Asunto[] ultimosAsuntosField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ClaveUnidadAdministrativa unidadAdministrativa {
            get {
                return this.unidadAdministrativaField;
            }
            set {
                this.unidadAdministrativaField = value;
                this.RaisePropertyChanged("unidadAdministrativa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ultimosAsuntos", IsNullable=true, Order=1)]
        public Asunto[] ultimosAsuntos {
            get {
                return this.ultimosAsuntosField;
            }
            set {
                this.ultimosAsuntosField = value;
                this.RaisePropertyChanged("ultimosAsuntos");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2114.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public class Asunto : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string apellido1Field;
        
        private string apellido2Field;
        
        private AsuntoHacienda asuntoHaciendaField;
        
        private ClaveAsunto claveAsuntoField;
        
        private ClaveNomenclator claveNomenclatorField;
        
        private ClaveRegistroEntrada claveRegistroEntradaField;
        
        private ClaveUnidadAdministrativa claveUnidadAdministrativaField;
        
        private int codigoTipoAsuntoField;
        
        private string correoElectronicoField;
        
        private string descripcionField;
        
        private DetallesAsunto[] detallesField;
        
        private System.Nullable<System.DateTime> fechaFinField;
        
        private System.Nullable<System.DateTime> fechaInicioField;
        
        private System.Nullable<decimal> importeField;
        
        private Interesado[] interesadosField;
        
        private NifDni nifDniField;
        
        private string nombreField;
        
        private int numeroExpedienteField;
        
        private long numeroTelefonoField;
        
        private string observacionesField;
        
        private string razonSocialField;
        
        private Situacion[] situacionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string apellido1 {
            get {
                return this.apellido1Field;
            }
            set {
                this.apellido1Field = value;
                this.RaisePropertyChanged("apellido1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string apellido2 {
            get {
                return this.apellido2Field;
            }
            set {
                this.apellido2Field = value;
                this.RaisePropertyChanged("apellido2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public AsuntoHacienda asuntoHacienda {
            get {
                return this.asuntoHaciendaField;
            }
            set {
                this.asuntoHaciendaField = value;
                this.RaisePropertyChanged("asuntoHacienda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ClaveAsunto claveAsunto {
            get {
                return this.claveAsuntoField;
            }
            set {
                this.claveAsuntoField = value;
                this.RaisePropertyChanged("claveAsunto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ClaveNomenclator claveNomenclator {
            get {
                return this.claveNomenclatorField;
            }
            set {
                this.claveNomenclatorField = value;
                this.RaisePropertyChanged("claveNomenclator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ClaveRegistroEntrada claveRegistroEntrada {
            get {
                return this.claveRegistroEntradaField;
            }
            set {
                this.claveRegistroEntradaField = value;
                this.RaisePropertyChanged("claveRegistroEntrada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ClaveUnidadAdministrativa claveUnidadAdministrativa {
            get {
                return this.claveUnidadAdministrativaField;
            }
            set {
                this.claveUnidadAdministrativaField = value;
                this.RaisePropertyChanged("claveUnidadAdministrativa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int codigoTipoAsunto {
            get {
                return this.codigoTipoAsuntoField;
            }
            set {
                this.codigoTipoAsuntoField = value;
                this.RaisePropertyChanged("codigoTipoAsunto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string correoElectronico {
            get {
                return this.correoElectronicoField;
            }
            set {
                this.correoElectronicoField = value;
                this.RaisePropertyChanged("correoElectronico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
                this.RaisePropertyChanged("descripcion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("detalles", IsNullable=true, Order=10)]
        public DetallesAsunto[] detalles {
            get {
                return this.detallesField;
            }
            set {
                this.detallesField = value;
                this.RaisePropertyChanged("detalles");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<System.DateTime> fechaFin {
            get {
                return this.fechaFinField;
            }
            set {
                this.fechaFinField = value;
                this.RaisePropertyChanged("fechaFin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<System.DateTime> fechaInicio {
            get {
                return this.fechaInicioField;
            }
            set {
                this.fechaInicioField = value;
                this.RaisePropertyChanged("fechaInicio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<decimal> importe {
            get {
                return this.importeField;
            }
            set {
                this.importeField = value;
                this.RaisePropertyChanged("importe");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("interesados", IsNullable=true, Order=14)]
        public Interesado[] interesados {
            get {
                return this.interesadosField;
            }
            set {
                this.interesadosField = value;
                this.RaisePropertyChanged("interesados");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public NifDni nifDni {
            get {
                return this.nifDniField;
            }
            set {
                this.nifDniField = value;
                this.RaisePropertyChanged("nifDni");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
                this.RaisePropertyChanged("nombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int numeroExpediente {
            get {
                return this.numeroExpedienteField;
            }
            set {
                this.numeroExpedienteField = value;
                this.RaisePropertyChanged("numeroExpediente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public long numeroTelefono {
            get {
                return this.numeroTelefonoField;
            }
            set {
                this.numeroTelefonoField = value;
                this.RaisePropertyChanged("numeroTelefono");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string observaciones {
            get {
                return this.observacionesField;
            }
            set {
                this.observacionesField = value;
                this.RaisePropertyChanged("observaciones");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string razonSocial {
            get {
                return this.razonSocialField;
            }
            set {
                this.razonSocialField = value;
                this.RaisePropertyChanged("razonSocial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("situacion", IsNullable=true, Order=21)]
        public Situacion[] situacion {
            get {
                return this.situacionField;
            }
            set {
                this.situacionField = value;
                this.RaisePropertyChanged("situacion");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2114.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public class AsuntoHacienda : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ampliacionColectivoField;
        
        private int anioProtocoloField;
        
        private int anioRegistroField;
        
        private string codigoActuarioField;
        
        private int codigoColectivoField;
        
        private string codigoImpuestoField;
        
        private int codigoOrigenField;
        
        private string exposicionField;
        
        private string externoField;
        
        private string notarioField;
        
        private int numeroEjercicioField;
        
        private NumeroLiquidacion[] numeroLiquidacionField;
        
        private int numProtocoloField;
        
        private int periodoFinalField;
        
        private int periodoInicialField;
        
        private ReferenciaCatastral[] referenciaCatastralField;
        
        private string registroField;
        
        private string dirNotificacionDistintaField;
        
        private string unigField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string ampliacionColectivo {
            get {
                return this.ampliacionColectivoField;
            }
            set {
                this.ampliacionColectivoField = value;
                this.RaisePropertyChanged("ampliacionColectivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int anioProtocolo {
            get {
                return this.anioProtocoloField;
            }
            set {
                this.anioProtocoloField = value;
                this.RaisePropertyChanged("anioProtocolo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int anioRegistro {
            get {
                return this.anioRegistroField;
            }
            set {
                this.anioRegistroField = value;
                this.RaisePropertyChanged("anioRegistro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string codigoActuario {
            get {
                return this.codigoActuarioField;
            }
            set {
                this.codigoActuarioField = value;
                this.RaisePropertyChanged("codigoActuario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int codigoColectivo {
            get {
                return this.codigoColectivoField;
            }
            set {
                this.codigoColectivoField = value;
                this.RaisePropertyChanged("codigoColectivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string codigoImpuesto {
            get {
                return this.codigoImpuestoField;
            }
            set {
                this.codigoImpuestoField = value;
                this.RaisePropertyChanged("codigoImpuesto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int codigoOrigen {
            get {
                return this.codigoOrigenField;
            }
            set {
                this.codigoOrigenField = value;
                this.RaisePropertyChanged("codigoOrigen");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string exposicion {
            get {
                return this.exposicionField;
            }
            set {
                this.exposicionField = value;
                this.RaisePropertyChanged("exposicion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string externo {
            get {
                return this.externoField;
            }
            set {
                this.externoField = value;
                this.RaisePropertyChanged("externo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string notario {
            get {
                return this.notarioField;
            }
            set {
                this.notarioField = value;
                this.RaisePropertyChanged("notario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int numeroEjercicio {
            get {
                return this.numeroEjercicioField;
            }
            set {
                this.numeroEjercicioField = value;
                this.RaisePropertyChanged("numeroEjercicio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("numeroLiquidacion", IsNullable=true, Order=11)]
        public NumeroLiquidacion[] numeroLiquidacion {
            get {
                return this.numeroLiquidacionField;
            }
            set {
                this.numeroLiquidacionField = value;
                this.RaisePropertyChanged("numeroLiquidacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int numProtocolo {
            get {
                return this.numProtocoloField;
            }
            set {
                this.numProtocoloField = value;
                this.RaisePropertyChanged("numProtocolo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int periodoFinal {
            get {
                return this.periodoFinalField;
            }
            set {
                this.periodoFinalField = value;
                this.RaisePropertyChanged("periodoFinal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int periodoInicial {
            get {
                return this.periodoInicialField;
            }
            set {
                this.periodoInicialField = value;
                this.RaisePropertyChanged("periodoInicial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("referenciaCatastral", IsNullable=true, Order=15)]
        public ReferenciaCatastral[] referenciaCatastral {
            get {
                return this.referenciaCatastralField;
            }
            set {
                this.referenciaCatastralField = value;
                this.RaisePropertyChanged("referenciaCatastral");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string registro {
            get {
                return this.registroField;
            }
            set {
                this.registroField = value;
                this.RaisePropertyChanged("registro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string dirNotificacionDistinta {
            get {
                return this.dirNotificacionDistintaField;
            }
            set {
                this.dirNotificacionDistintaField = value;
                this.RaisePropertyChanged("dirNotificacionDistinta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string unig {
            get {
                return this.unigField;
            }
            set {
                this.unigField = value;
                this.RaisePropertyChanged("unig");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2114.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public class NumeroLiquidacion : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int anioField;
        
        private string impuestoField;
        
        private int numeroLiquidacionField;
        
        private string resolucionField;
        
        private System.Nullable<decimal> importeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int anio {
            get {
                return this.anioField;
            }
            set {
                this.anioField = value;
                this.RaisePropertyChanged("anio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string impuesto {
            get {
                return this.impuestoField;
            }
            set {
                this.impuestoField = value;
                this.RaisePropertyChanged("impuesto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int numeroLiquidacion {
            get {
                return this.numeroLiquidacionField;
            }
            set {
                this.numeroLiquidacionField = value;
                this.RaisePropertyChanged("numeroLiquidacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string resolucion {
            get {
                return this.resolucionField;
            }
            set {
                this.resolucionField = value;
                this.RaisePropertyChanged("resolucion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<decimal> importe {
            get {
                return this.importeField;
            }
            set {
                this.importeField = value;
                this.RaisePropertyChanged("importe");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
