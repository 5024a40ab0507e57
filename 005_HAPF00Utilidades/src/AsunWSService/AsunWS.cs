namespace HAPF00.Utilidades.AsunWSService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://asunWS.sgas.mellarix.ws", ConfigurationName="AsunWSService.AsunWS")]
    public interface AsunWS {
        
        [System.ServiceModel.OperationContractAttribute(Action="vincularAsuntos", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="vincularAsuntos", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        vincularAsuntosResponse vincularAsuntos(vincularAsuntosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="consultarTiposSituacion", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="consultarTiposSituacion", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="consultarTiposSituacionReturn")]
        consultarTiposSituacionResponse consultarTiposSituacion(consultarTiposSituacionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="obtenerFicheroAsuntoConDocumento", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="obtenerFicheroAsuntoConDocumento", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="obtenerFicheroAsuntoConDocumentoReturn")]
        obtenerFicheroAsuntoConDocumentoResponse obtenerFicheroAsuntoConDocumento(obtenerFicheroAsuntoConDocumentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="buscarAsuntosOrigenTipo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="buscarAsuntosOrigenTipo", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="buscarAsuntosOrigenTipoReturn")]
        buscarAsuntosOrigenTipoResponse buscarAsuntosOrigenTipo(buscarAsuntosOrigenTipoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="obtenerConjuntoFicherosAsuntoSinDocumento", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="obtenerConjuntoFicherosAsuntoSinDocumento", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="obtenerConjuntoFicherosAsuntoSinDocumentoReturn")]
        obtenerConjuntoFicherosAsuntoSinDocumentoResponse obtenerConjuntoFicherosAsuntoSinDocumento(obtenerConjuntoFicherosAsuntoSinDocumentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="incidenciasSolicitudesSede", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="incidenciasSolicitudesSede", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="incidenciasSolicitudesSedeReturn")]
        incidenciasSolicitudesSedeResponse incidenciasSolicitudesSede(incidenciasSolicitudesSedeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="buscarUltimosAsuntosCerrados", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="buscarUltimosAsuntosCerrados", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="buscarUltimosAsuntosCerradosReturn")]
        buscarUltimosAsuntosCerradosResponse buscarUltimosAsuntosCerrados(buscarUltimosAsuntosCerradosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="buscarAsuntosAbiertos", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="buscarAsuntosAbiertos", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="buscarAsuntosAbiertosReturn")]
        buscarAsuntosAbiertosResponse buscarAsuntosAbiertos(buscarAsuntosAbiertosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="obtenerDatosGeneralesAsunto", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="obtenerDatosGeneralesAsunto", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="obtenerDatosGeneralesAsuntoReturn")]
        obtenerDatosGeneralesAsuntoResponse obtenerDatosGeneralesAsunto(obtenerDatosGeneralesAsuntoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="adjuntarFicheroAnexadoAsunto", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="adjuntarFicheroAnexadoAsunto", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        adjuntarFicheroAnexadoAsuntoResponse adjuntarFicheroAnexadoAsunto(adjuntarFicheroAnexadoAsuntoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="altaNuevoAsunto", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="altaNuevoAsunto", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="altaNuevoAsuntoReturn")]
        altaNuevoAsuntoResponse altaNuevoAsunto(altaNuevoAsuntoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="obtenerHistorialSituacionesAsunto", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="obtenerHistorialSituacionesAsunto", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="obtenerHistorialSituacionesAsuntoReturn")]
        obtenerHistorialSituacionesAsuntoResponse obtenerHistorialSituacionesAsunto(obtenerHistorialSituacionesAsuntoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="consultarTiposAsunto", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="consultarTiposAsunto", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="consultarTiposAsuntoReturn")]
        consultarTiposAsuntoResponse consultarTiposAsunto(consultarTiposAsuntoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="borrarAsunto", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="borrarAsunto", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        borrarAsuntoResponse borrarAsunto(borrarAsuntoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="cambioSituacionAsunto", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WSASUNException), Action="cambioSituacionAsunto", Name="WSASUNException", Namespace="http://sgas.mellarix.ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cambioSituacionAsuntoResponse cambioSituacionAsunto(cambioSituacionAsuntoRequest request);
    }
}
