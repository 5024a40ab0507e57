namespace HAPF00.Presentacion
{
    /// <summary>
    /// Tipos de registro de THAPF0TL/THFPT0TL que guarda la pasarela de pagos.
    /// </summary>
    public enum TablaTL : short
    {
        /// <summary>NRC del pago: con valor, la declaración está pagada.</summary>
        Pagado = 7,
        ReferenciaPago = 10,
        Identificacion = 15,
        /// <summary>Modalidad de pago de la domiciliación ('P' pasarela, 'C' carta de pago).</summary>
        ModalidadEnvio = 29,
        PeticionPasarela = 61,
        CodigoPago = 62,
        /// <summary>Importe (TEXTOC) y NIF del pagador (TEXTOE).</summary>
        ImportePago = 63,
        EnviadoCarta = 64,
        FechaInicio = 68
    }
}
