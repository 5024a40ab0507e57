/*
 * Holds one clsComuSesionSna instance, created at type initialization and shared by every caller
 * in the process.
 */
using ComuSessionW;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Negocio
{
    public static class HAPF00DeclaracionesValvator
    {
        public static clsComuSesionSna comunica = new clsComuSesionSna();
    }
}
