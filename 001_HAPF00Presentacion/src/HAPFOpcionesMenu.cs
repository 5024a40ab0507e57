namespace HAPF00.Presentacion
{
    /// <summary>
    /// Etiquetas (Tag) de los nodos hijos del menú lateral (DesplegarNodos). Al pulsar un nodo se
    /// llama a <see cref="Hapf00UtilFunciones.CargarMarco"/> con su valor, así que cada valor es el
    /// código de la pantalla o subpantalla del apartado cuyo literal muestra el nodo: el literal
    /// n-ésimo de un apartado (MdiX_tn) abre la pantalla n-ésima de ese apartado. Los códigos que
    /// CargarMarco no conoce muestran "Funcionalidad no disponible".
    /// </summary>
    public enum HAPFOpcionesMenu : short
    {
        // A. Datos familiares (MdiA1000_t1..t3)
        msCCNuevo = 200,
        msCCGestionCCasa = 201,
        msCCBajas = 202,

        // C. Actividades económicas (MdiC0000_t01)
        msCaMEConsultaDocIdent = 41,

        // D. Capital inmobiliario (MdiD0000_t1, t2; t3 y t4 llevan "502" y "503")
        msSMBuscarSolicitud = 500,
        msSMSolicitudVP = 501,

        // E. Capital mobiliario (MdiE1000_t1..t9; t10 lleva "601")
        msCNBandejaEntrada = 61,
        msCNBanSalida = 62,
        msCNRedactarNotificacionG = 63,
        msCNEliminarNotificacionG = 64,
        msCNRedactarNotificacionA = 65,
        msCNEliminarNotificacionA = 66,
        msCNAtenderPeticionAclaracion = 67,
        msCNConsultarEstado = 68,
        msCNEstadistica = 69,

        // F. Ganancias y pérdidas patrimoniales (MdiF0000_t1..t12)
        msDRDemandasJudiciales = 700,
        msDRExtraccionesDiligencias = 701,
        msDRPensionAlimentos = 702,
        msDRFiscal = 703,
        msDRAgenciaTributaria = 704,
        msDREmbargosVigentesCancela = 705,
        msDREmbargosBajasRegularizacion = 706,
        msDRConsultasEnvio = 707,
        msDRDemandasEntrantes = 708,
        msDRReenvioCanalizacion = 709,
        msDRMonitorizacion = 710,
        msDREmbargosVigentesSeguros = 711,

        // G. Imputación de rentas (MdiG1000_t1..t3)
        msDBNuevaOferta = 800,
        msDBOfertaTerritorial = 801,
        msDBPerfilCliente = 802,

        // H. Reducciones: pensiones (t1), los grupos de aportaciones (t2..t7) y, bajo cada grupo,
        // sus excesos de ejercicios anteriores (t9)
        msGBProductosPotenciales = 900,
        msGBControlRechazados = 901,
        msGBDocComunicacion = 903,
        msGBNuevoRechazado = 904,
        msGBDGComunicacion = 906,
        msGBControlRechazadosResto = 907,
        msGBControlRechazadosRestoDoc = 909,
        msGBInformeBanco = 910,
        msGBAceptarRechazarInfoBanco = 911,
        msGBARIBinformeBanco = 913,
        msGBResultadoAceptacionCepInformeBanco = 914,
        msGBRACIBinformeBanco = 916,

        // J. Deducciones (MdiJ1000_t1..t31)
        msOTEBuzonArchivos = 1101,
        msOTEExtraccionesSAR = 1102,
        msOTESeguimientoSAR = 1103,
        msOTEProvInformacion = 1104,
        msOTEMantenerTablasOnsetWeb = 1105,
        msOTEBACArchivos = 1107,
        msOTEBAAltaArchivos = 1108,
        msOTEMensajesAMI = 1109,
        msOTEEnviarMensajesAMI = 1110,
        msOTEMensajesNuevasOnsetWeb = 1111,
        msOTECitacionPresenAccident = 1112,
        msOTEAltaExtraccionesSAR = 1113,
        msOTEBajaManualModelos = 1114,
        msOTEConsultaSeguimentoSAR = 1115,
        msOTEExtraccionesSARMasivo = 1116,
        msOTESeguimientoSARMasivo = 1119,
        msOTESARProveedores = 1120,
        msOTEOnsetWebChecklist = 1121,
        msOTEOnsetWebContadores = 1122,
        msOTEActualizarOnsetWebTablas = 1123,
        msOTEActualizarTablasOnsetWeb = 1124,
        msOTEMantenimientoCentros = 1125,
        msOTEListadoTablasOnsetWeb = 1126,
        msOTEListadoCentrosOnset = 1127,
        msOTEListadosOnsetMR = 1128,
        msOTEListadoParametrosOlimpia = 1129,
        msOTENuevaSolicitudBIC = 1131,

        // K. Cuota diferencial (MdiK1000_t1)
        msAACaducidad = 121
    }
}
