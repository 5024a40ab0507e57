using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;
using VelreLor.Presentacion;
using Xunit;

namespace VelreLor.Tests
{
    /// <summary>
    /// A new return "sin datos fiscales" calculated the way the program calculates it: the folder as
    /// InicializarCarpeta opens it (numCar NumCarInicial), what A1000 and B1000 save through the bridge (003
    /// Hapf00Puente), Calcular on B1000 (CalculaB1000, then each taxpayer's work summary), and the general summary.
    /// </summary>
    public class NuevaDeclaracionTests
    {
        private static Dictionary<string, object> Registro(string pTabla, short pNumPer1, short pNumDec, short pNumSec)
        {
            Estado estado = Hapf00Declaraciones.Carpeta00.estado;
            estado.BorrarEstado();
            estado.nomTabla = pTabla;
            estado.numPer1 = pNumPer1;
            estado.numDec = pNumDec;
            estado.numSec = pNumSec;
            return Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.GetTabla(pTabla));
        }

        [Fact]
        public void NuevaSinDatosFiscales_CalcularConTrabajo_DejaLaCuotaEnLaLiquidacionDelDeclarante()
        {
            // Archivo > Nueva > sin datos fiscales: an empty folder with its first levels, numCar "11111111111111111".
            Hapf00Declaraciones.ParametrosGenerales = DeclaracionPrueba.ParametrosGenerales;
            Hapf00Declaraciones.ListaContribuyentes = new Collection<Contribuyente>();
            Hapf00Declaraciones.Carpeta00 = new DeclaracionPrueba().Carpeta;
            Hapf00Declaraciones.Carpeta00.estado.numCar = Hapf00Declaraciones.NumCarInicial;
            Hapf00Declaraciones.EsUnaLP = string.Empty;
            Hapf00Declaraciones.OrigenUsuario = true;

            // A1000 saved: the CP record, the declarant's civil status and the declarant (person 1, "DE").
            Dictionary<string, object> cp = Registro("THAPF0CP", 0, 0, 0);
            Hapf00Puente.ModificarCampo("THAPF0CP", cp, "DNIFAM", "12345678");
            Hapf00Puente.ModificarCampo("THAPF0CP", cp, "LETFAM", "Z");
            Hapf00Puente.ModificarCampo("THAPF0CP", cp, "STATU1", "S");
            Hapf00Puente.ModificarCampo("THAPFAUX", Registro("THAPFAUX", 1, 0, 0), "ESTCIV", "S");
            Dictionary<string, object> declarante = Registro("THAPF0FA", 1, 0, 0);
            foreach (string[] campo in new[] { new[] { "NUMPER", "1" }, new[] { "RELACI", "DE" }, new[] { "CODDNI", "12345678" }, new[] { "LETNIF", "Z" },
                new[] { "APENOM", "PRUEBA,DECLARANTE" }, new[] { "FECNAC", "15/03/1970" }, new[] { "SEXO", "V" }, new[] { "ESTCIV", "S" } })
                Hapf00Puente.ModificarCampo("THAPF0FA", declarante, campo[0], campo[1]);
            Hapf00Puente.TratamientoCuidadoresConvividores();
            Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
            Hapf00Puente.GenerarRegsLQAux();

            // B1000: one payer, then Calcular.
            Dictionary<string, object> trabajo = Registro("THAPF0TR", 1, 0, 1);
            Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, "RINDIN", "30000");
            Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, "SEGSOC", "1900");
            Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, "RETDIN", "5000");
            AvisoError error = new AvisoError();
            Collection<AvisoError> avisos = new Collection<AvisoError>();
            Assert.True(Hapf00Puente.CalculaB1000(ref error, ref avisos));
            foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
            {
                if (contribuyente.LiteralC.Length == 0) continue;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                Assert.True(new HAPFProgramaAyuda().CalculaResumenIndividualB(Hapf00Declaraciones.ParametrosGenerales, ref Hapf00Declaraciones.Carpeta00.thapf0LQ,
                    Hapf00Declaraciones.Carpeta00.thapf0TR, Hapf00Declaraciones.Carpeta00.thapf0FA, Hapf00Declaraciones.Carpeta00.thapf0MO,
                    Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref error, ref avisos));
            }

            // The general summary.
            Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
            Assert.True(Hapf00Puente.CalculaResumen(salida));
            Assert.Equal(0, salida.CodigoError);

            Dictionary<string, object> liquidacion = Registro("THAPF0LQ", 0, 1, 0);
            Assert.Equal(new[] { 4860.50m, -139.50m }, new[] { Convert.ToDecimal(liquidacion["CUOLIQ"]), Convert.ToDecimal(liquidacion["CUODIF"]) });
        }
    }
}
