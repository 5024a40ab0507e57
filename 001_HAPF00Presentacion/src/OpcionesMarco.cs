namespace HAPF00.Presentacion
{
    /// <summary>
    /// Códigos de pantalla de <see cref="Hapf00UtilFunciones.CargarMarco"/> que usa el marco
    /// (nodos del menú lateral) y opciones de declaración del menú de Renta.
    /// </summary>
    public enum OpcionesMarco : short
    {
        ResumenGeneral = 1,
        DatosPersonales = 2,
        RendimientoTrabajo = 3,
        ActividadEconomica = 4,
        CapitalInmobiliario = 5,
        CapitalMobiliario = 6,
        Gancias = 7,
        ImputacionRentas = 8,
        Reducciones = 9,
        CuotaIntegra = 10,
        Deducciones = 11,
        CuotaDiferencial = 12,
        SistemaReduccionAseguradoras = 13,
        TipoTributacion = 14,
        DatosContables = 15,
        Liquidacion = 16,
        Observaciones = 17,
        DeclaracionFueraPlazo = 23,
        RentasExentasComprobacion = 31,
        ResumenOpcionValvator = 32755,
        ResumenGeneralAbrir = 32766,

        /// <summary>Opción de menú "Eliminar" (LanzaMenuRenta 2): abre la lista de declaraciones para borrar.</summary>
        AltaContribuyente = 2,

        /// <summary>Opción de menú "Tratamiento de datos del PC" (LanzaMenuRenta 8): declaraciones guardadas en el puesto.</summary>
        NoPresentada = 8
    }
}
