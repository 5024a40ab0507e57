namespace HAPF00.Utilidades.AsunWSService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AsunWSClient : System.ServiceModel.ClientBase<AsunWS>, AsunWS {
        
        public AsunWSClient() {
        }
        
        public AsunWSClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AsunWSClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AsunWSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AsunWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        vincularAsuntosResponse AsunWS.vincularAsuntos(vincularAsuntosRequest request) {
            return base.Channel.vincularAsuntos(request);
        }
        
        public void vincularAsuntos(ClaveAsunto claveAsunto, ClaveAsunto claveAsunto2, string user, string pass, string tipoRelacion) {
            vincularAsuntosRequest inValue = new vincularAsuntosRequest();
            inValue.claveAsunto = claveAsunto;
            inValue.claveAsunto2 = claveAsunto2;
            inValue.user = user;
            inValue.pass = pass;
            inValue.tipoRelacion = tipoRelacion;
            vincularAsuntosResponse retVal = ((AsunWS)(this)).vincularAsuntos(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultarTiposSituacionResponse AsunWS.consultarTiposSituacion(consultarTiposSituacionRequest request) {
            return base.Channel.consultarTiposSituacion(request);
        }
        
        public TipoSituacion[] consultarTiposSituacion(ConsultarTiposSituacionEntrada entrada) {
            consultarTiposSituacionRequest inValue = new consultarTiposSituacionRequest();
            inValue.entrada = entrada;
            consultarTiposSituacionResponse retVal = ((AsunWS)(this)).consultarTiposSituacion(inValue);
            return retVal.consultarTiposSituacionReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obtenerFicheroAsuntoConDocumentoResponse AsunWS.obtenerFicheroAsuntoConDocumento(obtenerFicheroAsuntoConDocumentoRequest request) {
            return base.Channel.obtenerFicheroAsuntoConDocumento(request);
        }
        
        public DocumentoAnexo obtenerFicheroAsuntoConDocumento(ClaveAsunto claveAsunto, string user, string pass, DocumentoAnexo documentoAnexo) {
            obtenerFicheroAsuntoConDocumentoRequest inValue = new obtenerFicheroAsuntoConDocumentoRequest();
            inValue.claveAsunto = claveAsunto;
            inValue.user = user;
            inValue.pass = pass;
            inValue.documentoAnexo = documentoAnexo;
            obtenerFicheroAsuntoConDocumentoResponse retVal = ((AsunWS)(this)).obtenerFicheroAsuntoConDocumento(inValue);
            return retVal.obtenerFicheroAsuntoConDocumentoReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscarAsuntosOrigenTipoResponse AsunWS.buscarAsuntosOrigenTipo(buscarAsuntosOrigenTipoRequest request) {
            return base.Channel.buscarAsuntosOrigenTipo(request);
        }
        
        public ClaveAsunto[] buscarAsuntosOrigenTipo(AsuntosOrigenTipoEntrada entrada) {
            buscarAsuntosOrigenTipoRequest inValue = new buscarAsuntosOrigenTipoRequest();
            inValue.entrada = entrada;
            buscarAsuntosOrigenTipoResponse retVal = ((AsunWS)(this)).buscarAsuntosOrigenTipo(inValue);
            return retVal.buscarAsuntosOrigenTipoReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obtenerConjuntoFicherosAsuntoSinDocumentoResponse AsunWS.obtenerConjuntoFicherosAsuntoSinDocumento(obtenerConjuntoFicherosAsuntoSinDocumentoRequest request) {
            return base.Channel.obtenerConjuntoFicherosAsuntoSinDocumento(request);
        }
        
        public DocumentoAnexo[] obtenerConjuntoFicherosAsuntoSinDocumento(ClaveAsunto claveAsunto, string user, string pass) {
            obtenerConjuntoFicherosAsuntoSinDocumentoRequest inValue = new obtenerConjuntoFicherosAsuntoSinDocumentoRequest();
            inValue.claveAsunto = claveAsunto;
            inValue.user = user;
            inValue.pass = pass;
            obtenerConjuntoFicherosAsuntoSinDocumentoResponse retVal = ((AsunWS)(this)).obtenerConjuntoFicherosAsuntoSinDocumento(inValue);
            return retVal.obtenerConjuntoFicherosAsuntoSinDocumentoReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        incidenciasSolicitudesSedeResponse AsunWS.incidenciasSolicitudesSede(incidenciasSolicitudesSedeRequest request) {
            return base.Channel.incidenciasSolicitudesSede(request);
        }
        
        public IncidenciasSolicitudesSedeSalida incidenciasSolicitudesSede(IncidenciasSolicitudesSedeEntrada criteriosBusqueda) {
            incidenciasSolicitudesSedeRequest inValue = new incidenciasSolicitudesSedeRequest();
            inValue.criteriosBusqueda = criteriosBusqueda;
            incidenciasSolicitudesSedeResponse retVal = ((AsunWS)(this)).incidenciasSolicitudesSede(inValue);
            return retVal.incidenciasSolicitudesSedeReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscarUltimosAsuntosCerradosResponse AsunWS.buscarUltimosAsuntosCerrados(buscarUltimosAsuntosCerradosRequest request) {
            return base.Channel.buscarUltimosAsuntosCerrados(request);
        }
        
        public ResultadoUltimoAsuntoCerrado[] buscarUltimosAsuntosCerrados(BuscarUltimosAsuntosCerradosEntrada entrada) {
            buscarUltimosAsuntosCerradosRequest inValue = new buscarUltimosAsuntosCerradosRequest();
            inValue.entrada = entrada;
            buscarUltimosAsuntosCerradosResponse retVal = ((AsunWS)(this)).buscarUltimosAsuntosCerrados(inValue);
            return retVal.buscarUltimosAsuntosCerradosReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscarAsuntosAbiertosResponse AsunWS.buscarAsuntosAbiertos(buscarAsuntosAbiertosRequest request) {
            return base.Channel.buscarAsuntosAbiertos(request);
        }
        
        public Asunto[] buscarAsuntosAbiertos(BuscarAsuntosAbiertosEntrada entrada) {
            buscarAsuntosAbiertosRequest inValue = new buscarAsuntosAbiertosRequest();
            inValue.entrada = entrada;
            buscarAsuntosAbiertosResponse retVal = ((AsunWS)(this)).buscarAsuntosAbiertos(inValue);
            return retVal.buscarAsuntosAbiertosReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obtenerDatosGeneralesAsuntoResponse AsunWS.obtenerDatosGeneralesAsunto(obtenerDatosGeneralesAsuntoRequest request) {
            return base.Channel.obtenerDatosGeneralesAsunto(request);
        }
        
        public Asunto obtenerDatosGeneralesAsunto(ClaveAsunto claveAsunto, string user, string pass) {
            obtenerDatosGeneralesAsuntoRequest inValue = new obtenerDatosGeneralesAsuntoRequest();
            inValue.claveAsunto = claveAsunto;
            inValue.user = user;
            inValue.pass = pass;
            obtenerDatosGeneralesAsuntoResponse retVal = ((AsunWS)(this)).obtenerDatosGeneralesAsunto(inValue);
            return retVal.obtenerDatosGeneralesAsuntoReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adjuntarFicheroAnexadoAsuntoResponse AsunWS.adjuntarFicheroAnexadoAsunto(adjuntarFicheroAnexadoAsuntoRequest request) {
            return base.Channel.adjuntarFicheroAnexadoAsunto(request);
        }
        
        public void adjuntarFicheroAnexadoAsunto(ClaveAsunto claveAsunto, string user, string pass, DocumentoAnexo documentoAnexo) {
            adjuntarFicheroAnexadoAsuntoRequest inValue = new adjuntarFicheroAnexadoAsuntoRequest();
            inValue.claveAsunto = claveAsunto;
            inValue.user = user;
            inValue.pass = pass;
            inValue.documentoAnexo = documentoAnexo;
            adjuntarFicheroAnexadoAsuntoResponse retVal = ((AsunWS)(this)).adjuntarFicheroAnexadoAsunto(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        altaNuevoAsuntoResponse AsunWS.altaNuevoAsunto(altaNuevoAsuntoRequest request) {
            return base.Channel.altaNuevoAsunto(request);
        }
        
        public ClaveAsunto altaNuevoAsunto(Asunto asunto, short origen, string user, string pass) {
            altaNuevoAsuntoRequest inValue = new altaNuevoAsuntoRequest();
            inValue.asunto = asunto;
            inValue.origen = origen;
            inValue.user = user;
            inValue.pass = pass;
            altaNuevoAsuntoResponse retVal = ((AsunWS)(this)).altaNuevoAsunto(inValue);
            return retVal.altaNuevoAsuntoReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obtenerHistorialSituacionesAsuntoResponse AsunWS.obtenerHistorialSituacionesAsunto(obtenerHistorialSituacionesAsuntoRequest request) {
            return base.Channel.obtenerHistorialSituacionesAsunto(request);
        }
        
        public Situacion[] obtenerHistorialSituacionesAsunto(ClaveAsunto claveAsunto, string user, string pass) {
            obtenerHistorialSituacionesAsuntoRequest inValue = new obtenerHistorialSituacionesAsuntoRequest();
            inValue.claveAsunto = claveAsunto;
            inValue.user = user;
            inValue.pass = pass;
            obtenerHistorialSituacionesAsuntoResponse retVal = ((AsunWS)(this)).obtenerHistorialSituacionesAsunto(inValue);
            return retVal.obtenerHistorialSituacionesAsuntoReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultarTiposAsuntoResponse AsunWS.consultarTiposAsunto(consultarTiposAsuntoRequest request) {
            return base.Channel.consultarTiposAsunto(request);
        }
        
        public TipoAsunto[] consultarTiposAsunto(ConsultarTiposAsuntoEntrada entrada) {
            consultarTiposAsuntoRequest inValue = new consultarTiposAsuntoRequest();
            inValue.entrada = entrada;
            consultarTiposAsuntoResponse retVal = ((AsunWS)(this)).consultarTiposAsunto(inValue);
            return retVal.consultarTiposAsuntoReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        borrarAsuntoResponse AsunWS.borrarAsunto(borrarAsuntoRequest request) {
            return base.Channel.borrarAsunto(request);
        }
        
        public void borrarAsunto(ClaveAsunto claveAsunto, string user, string pass) {
            borrarAsuntoRequest inValue = new borrarAsuntoRequest();
            inValue.claveAsunto = claveAsunto;
            inValue.user = user;
            inValue.pass = pass;
            borrarAsuntoResponse retVal = ((AsunWS)(this)).borrarAsunto(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cambioSituacionAsuntoResponse AsunWS.cambioSituacionAsunto(cambioSituacionAsuntoRequest request) {
            return base.Channel.cambioSituacionAsunto(request);
        }
        
        public void cambioSituacionAsunto(ClaveAsunto claveAsunto, Situacion situacion, string user, string pass) {
            cambioSituacionAsuntoRequest inValue = new cambioSituacionAsuntoRequest();
            inValue.claveAsunto = claveAsunto;
            inValue.situacion = situacion;
            inValue.user = user;
            inValue.pass = pass;
            cambioSituacionAsuntoResponse retVal = ((AsunWS)(this)).cambioSituacionAsunto(inValue);
        }
    }
}
