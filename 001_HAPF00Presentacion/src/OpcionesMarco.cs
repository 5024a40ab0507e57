namespace HAPF00.Presentacion
{
    using HAPF00.Negocio;

    /// <summary>
    /// Códigos de pantalla de <see cref="Hapf00UtilFunciones.CargarMarco"/> que usa el marco
    /// (nodos del menú lateral) y opciones de declaración del menú de Renta.
    /// </summary>
    public enum OpcionesMarco : short
    {
        ResumenGeneral = MenuPantalla.ResumenGeneral,
        DatosPersonales = MenuPantalla.DatosFamiliares,
        RendimientoTrabajo = MenuPantalla.Trabajo,
        ActividadEconomica = MenuPantalla.ActividadesEconomicas,
        CapitalInmobiliario = MenuPantalla.CapitalInMobiliario,
        CapitalMobiliario = MenuPantalla.CapitalMobiliario,
        Gancias = MenuPantalla.GananciaPerdidas,
        ImputacionRentas = MenuPantalla.ImputacionRentas,
        Reducciones = MenuPantalla.Reducciones,
        CuotaIntegra = MenuPantalla.CuotaIntegra,
        Deducciones = MenuPantalla.Deducciones,
        CuotaDiferencial = MenuPantalla.CuotaDiferencial,
        SistemaReduccionAseguradoras = MenuPantalla.OpcionTributaria,
        TipoTributacion = MenuPantalla.ModalidaddeTributacion,
        DatosContables = MenuPantalla.DatosContables,
        DeclaracionFueraPlazo = MenuPantalla.FueradePlazo,
        Observaciones = MenuPantalla.Observaciones,
        Liquidacion = MenuPantalla.LiquidacionProvisional,
        RentasExentasComprobacion = MenuPantalla.RentasExentas,
        ResumenOpcionValvator = MenuPantalla.AbrirValvator,
        ResumenGeneralAbrir = MenuPantalla.Abrir,

        /// <summary>Opción de menú "Eliminar" (LanzaMenuRenta 2): abre la lista de declaraciones para borrar.</summary>
        AltaContribuyente = 2,

        /// <summary>Opción de menú "Tratamiento de datos del PC" (LanzaMenuRenta 8): declaraciones guardadas en el puesto.</summary>
        NoPresentada = 8
    }
}
