// Types the AsunWS proxy in this folder names and Reference.cs does not hold: the fault, the data types (no members:
// nothing reads them) and the wrapped request/response messages with the members AsunWSClient sets and reads.
namespace HAPF00.Utilidades.AsunWSService {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sgas.mellarix.ws")]
    public partial class WSASUNException {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class ClaveAsunto {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class ClaveNomenclator {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class ClaveRegistroEntrada {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class ClaveUnidadAdministrativa {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class DetallesAsunto {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class DocumentoAnexo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class Interesado {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class ReferenciaCatastral {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class Situacion {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class TipoAsunto {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class TipoSituacion {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class AsuntosOrigenTipoEntrada {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class BuscarAsuntosAbiertosEntrada {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class ConsultarTiposAsuntoEntrada {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.sgas.mellarix.ws")]
    public partial class ConsultarTiposSituacionEntrada {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="vincularAsuntos", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class vincularAsuntosRequest {
        
        /// <summary>
        /// Inside the vincularAsuntos wrapper element the parts follow their Order values 0 to 4.
        /// Without them WCF would sort the parts by name and send claveAsunto, claveAsunto2, pass,
        /// tipoRelacion, user instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClaveAsunto claveAsunto;
        
        /// <summary>
        /// This is the second ClaveAsunto of the call. No Name is given, so the element is named
        /// after the field, and renaming the field renames what goes on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClaveAsunto claveAsunto2;
        
        /// <summary>
        /// When the XmlSerializer writes this member, IsNullable makes a null user go out as an
        /// empty element marked xsi:nil instead of being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        /// <summary>
        /// The password travels as an ordinary body part at Order 3, right after user, not through
        /// the client credentials of the binding.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
        
        /// <summary>
        /// This is the last part, at Order 4. The string is sent exactly as the caller sets it,
        /// with no check in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tipoRelacion;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="vincularAsuntosResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class vincularAsuntosResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarTiposSituacion", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class consultarTiposSituacionRequest {
        
        /// <summary>
        /// This is the single part of the consultarTiposSituacion wrapper.
        /// ConsultarTiposSituacionEntrada declares no members here, so a non-null value is written
        /// as an empty element and a null one as xsi:nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ConsultarTiposSituacionEntrada entrada;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarTiposSituacionResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class consultarTiposSituacionResponse {
        
        /// <summary>
        /// Because this is an XmlElement array, each TipoSituacion item is written as its own
        /// element named after the member, with no enclosing array element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TipoSituacion[] consultarTiposSituacionReturn;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="obtenerFicheroAsuntoConDocumento", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class obtenerFicheroAsuntoConDocumentoRequest {
        
        /// <summary>
        /// This is the first of four parts. Every request in this file that takes a ClaveAsunto
        /// puts it at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClaveAsunto claveAsunto;
        
        /// <summary>
        /// user sits at Order 1 here, not at 2 as in vincularAsuntos, because no second key comes
        /// before it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        /// <summary>
        /// The Order values, not the order of the fields in the class, decide where each element
        /// goes. Swapping 2 and 1 would send pass before user.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
        
        /// <summary>
        /// As in adjuntarFicheroAnexadoAsuntoRequest, the DocumentoAnexo follows the credentials at
        /// Order 3, so a part can come after user and pass.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DocumentoAnexo documentoAnexo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="obtenerFicheroAsuntoConDocumentoResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class obtenerFicheroAsuntoConDocumentoResponse {
        
        /// <summary>
        /// The reply has one part, a single DocumentoAnexo. A reply element marked xsi:nil is read
        /// back as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DocumentoAnexo obtenerFicheroAsuntoConDocumentoReturn;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="buscarAsuntosOrigenTipo", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class buscarAsuntosOrigenTipoRequest {
        
        /// <summary>
        /// This is the only part of buscarAsuntosOrigenTipo. Like every other request here with one
        /// part, it carries no user or pass.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AsuntosOrigenTipoEntrada entrada;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="buscarAsuntosOrigenTipoResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class buscarAsuntosOrigenTipoResponse {
        
        /// <summary>
        /// The reply holds ClaveAsunto items, one element each, of the same key type that the
        /// per-matter requests send at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClaveAsunto[] buscarAsuntosOrigenTipoReturn;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="obtenerConjuntoFicherosAsuntoSinDocumento", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class obtenerConjuntoFicherosAsuntoSinDocumentoRequest {
        
        /// <summary>
        /// The request has three parts, key then user then pass, in the same layout as
        /// obtenerDatosGeneralesAsunto, obtenerHistorialSituacionesAsunto and borrarAsunto.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClaveAsunto claveAsunto;
        
        /// <summary>
        /// Order 1 places user directly after the key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        /// <summary>
        /// Order 2 makes pass the last element of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="obtenerConjuntoFicherosAsuntoSinDocumentoResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class obtenerConjuntoFicherosAsuntoSinDocumentoResponse {
        
        /// <summary>
        /// Unlike obtenerFicheroAsuntoConDocumentoReturn, this reply is an array of DocumentoAnexo,
        /// written as repeated elements with no array wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DocumentoAnexo[] obtenerConjuntoFicherosAsuntoSinDocumentoReturn;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="incidenciasSolicitudesSede", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class incidenciasSolicitudesSedeRequest {
        
        /// <summary>
        /// This part is named criteriosBusqueda rather than entrada. With no Name set, that field
        /// name is the element the request carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IncidenciasSolicitudesSedeEntrada criteriosBusqueda;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="incidenciasSolicitudesSedeResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class incidenciasSolicitudesSedeResponse {
        
        /// <summary>
        /// The reply is one IncidenciasSolicitudesSedeSalida object, not an array, read from the
        /// incidenciasSolicitudesSedeResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IncidenciasSolicitudesSedeSalida incidenciasSolicitudesSedeReturn;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="buscarUltimosAsuntosCerrados", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class buscarUltimosAsuntosCerradosRequest {
        
        /// <summary>
        /// This is the one part under the buscarUltimosAsuntosCerrados wrapper, with no credentials
        /// beside it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BuscarUltimosAsuntosCerradosEntrada entrada;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="buscarUltimosAsuntosCerradosResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class buscarUltimosAsuntosCerradosResponse {
        
        /// <summary>
        /// The items are ResultadoUltimoAsuntoCerrado values, not Asunto or ClaveAsunto, and each
        /// is written as its own element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultadoUltimoAsuntoCerrado[] buscarUltimosAsuntosCerradosReturn;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="buscarAsuntosAbiertos", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class buscarAsuntosAbiertosRequest {
        
        /// <summary>
        /// BuscarAsuntosAbiertosEntrada declares no members here, so a non-null entrada goes out as
        /// an empty element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BuscarAsuntosAbiertosEntrada entrada;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="buscarAsuntosAbiertosResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class buscarAsuntosAbiertosResponse {
        
        /// <summary>
        /// This reply returns whole Asunto values, the same type altaNuevoAsunto sends at Order 0
        /// of its request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Asunto[] buscarAsuntosAbiertosReturn;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="obtenerDatosGeneralesAsunto", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class obtenerDatosGeneralesAsuntoRequest {
        
        /// <summary>
        /// The key comes first, followed by the credentials at Orders 1 and 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClaveAsunto claveAsunto;
        
        /// <summary>
        /// user is at Order 1, between the key and pass.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        /// <summary>
        /// pass is at Order 2, the last part of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="obtenerDatosGeneralesAsuntoResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class obtenerDatosGeneralesAsuntoResponse {
        
        /// <summary>
        /// The reply is a single Asunto, which is null when the reply element is nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Asunto obtenerDatosGeneralesAsuntoReturn;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="adjuntarFicheroAnexadoAsunto", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class adjuntarFicheroAnexadoAsuntoRequest {
        
        /// <summary>
        /// The request has four parts: key, user, pass, and then the DocumentoAnexo at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClaveAsunto claveAsunto;
        
        /// <summary>
        /// user keeps Order 1 after the key, as in the other three-part and four-part key requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        /// <summary>
        /// pass is at Order 2, so the document part that follows it is at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
        
        /// <summary>
        /// The adjuntarFicheroAnexadoAsuntoResponse wrapper declares no parts, so this call returns
        /// nothing the client can read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DocumentoAnexo documentoAnexo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="adjuntarFicheroAnexadoAsuntoResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class adjuntarFicheroAnexadoAsuntoResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="altaNuevoAsunto", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class altaNuevoAsuntoRequest {
        
        /// <summary>
        /// This request sends a whole Asunto rather than a ClaveAsunto. The one part of the reply
        /// is a ClaveAsunto.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Asunto asunto;
        
        /// <summary>
        /// A short cannot be null, so this part has no XmlElement IsNullable setting and is always
        /// written. A field left unset goes out as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=1)]
        public short origen;
        
        /// <summary>
        /// user moves to Order 2 because origen takes Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        /// <summary>
        /// pass comes last, at Order 3, after the two data parts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="altaNuevoAsuntoResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class altaNuevoAsuntoResponse {
        
        /// <summary>
        /// This is the only part of the reply, a single ClaveAsunto read from the
        /// altaNuevoAsuntoResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClaveAsunto altaNuevoAsuntoReturn;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="obtenerHistorialSituacionesAsunto", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class obtenerHistorialSituacionesAsuntoRequest {
        
        /// <summary>
        /// The request has the same three-part key, user and pass layout as borrarAsunto.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClaveAsunto claveAsunto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="obtenerHistorialSituacionesAsuntoResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class obtenerHistorialSituacionesAsuntoResponse {
        
        /// <summary>
        /// The Situacion items arrive as repeated elements. cambioSituacionAsunto sends a single
        /// Situacion at Order 1 of its request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Situacion[] obtenerHistorialSituacionesAsuntoReturn;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarTiposAsunto", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class consultarTiposAsuntoRequest {
        
        /// <summary>
        /// This is the single entrada part of consultarTiposAsunto, sent without credentials.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ConsultarTiposAsuntoEntrada entrada;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="consultarTiposAsuntoResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class consultarTiposAsuntoResponse {
        
        /// <summary>
        /// The TipoAsunto items are written each as its own element, with no enclosing array
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TipoAsunto[] consultarTiposAsuntoReturn;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="borrarAsunto", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class borrarAsuntoRequest {
        
        /// <summary>
        /// The request holds the key, user and pass. Its reply wrapper, borrarAsuntoResponse,
        /// declares no parts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClaveAsunto claveAsunto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="borrarAsuntoResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class borrarAsuntoResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="cambioSituacionAsunto", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class cambioSituacionAsuntoRequest {
        
        /// <summary>
        /// This is the first of four parts. The Situacion goes between the key and the credentials.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClaveAsunto claveAsunto;
        
        /// <summary>
        /// Order 1 places situacion before user and pass. This is the only per-matter request with
        /// a data part in that position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Situacion situacion;
        
        /// <summary>
        /// user is pushed to Order 2 by the situacion part before it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        /// <summary>
        /// pass closes the request at Order 3. The cambioSituacionAsuntoResponse wrapper declares
        /// no parts to read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://asunWS.sgas.mellarix.ws", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="cambioSituacionAsuntoResponse", WrapperNamespace="http://asunWS.sgas.mellarix.ws", IsWrapped=true)]
    public partial class cambioSituacionAsuntoResponse {
    }
}
