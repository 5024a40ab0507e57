/*
 * Drives a new return through the bridge Hapf00Puente and the Hapf00Declaraciones statics it works
 * on. NuevaConDatosFamiliares resets those statics and saves the family data. CalcularTrabajo
 * saves one payer and runs B1000 with the individual and, when present, joint work summaries.
 * ResumenGeneral runs the general summary and reads one THAPF0LQ record. The helpers must run in
 * that order, because each reads what the previous one left in Carpeta00, ListaContribuyentes and
 * TablaActual.
 */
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
    /// Hapf00Puente), Calcular on B1000 (CalculaB1000, then LlamadaCalculoResumen's work summaries) and the general
    /// summary, with the constants and scale of the shipped configuration database.
    /// </summary>
    public class NuevaDeclaracionTests
    {
        /// <summary>
        /// Points the shared folder's cursor at one table with its person, declaration and sequence
        /// keys, and lets the bridge return the record there. Clearing the cursor first stops keys
        /// left by an earlier call from narrowing this one.
        /// </summary>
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

        /// <summary>Archivo › Nueva › sin datos fiscales, then A1000 saved with these persons (NUMPER 1, 2…).</summary>
        private static void NuevaConDatosFamiliares(string pEstadoCivil, params string[][] pPersonas)
        {
            // Reading DeclaracionPrueba.ParametrosGenerales runs its static constructor, which
            // copies the shipped databases and loads the constants and field definitions.
            Hapf00Declaraciones.ParametrosGenerales = DeclaracionPrueba.ParametrosGenerales;
            Hapf00Declaraciones.ListaContribuyentes = new Collection<Contribuyente>();
            // A new DeclaracionPrueba supplies the folder with its empty levels; its numCar is
            // then replaced with NumCarInicial.
            Hapf00Declaraciones.Carpeta00 = new DeclaracionPrueba().Carpeta;
            Hapf00Declaraciones.Carpeta00.estado.numCar = Hapf00Declaraciones.NumCarInicial;
            Hapf00Declaraciones.EsUnaLP = string.Empty;
            Hapf00Declaraciones.OrigenUsuario = true;

            // DNIFAM takes the first person's DNI, the second element of each person array
            // (relation, DNI, name, birth date).
            Dictionary<string, object> cp = Registro("THAPF0CP", 0, 0, 0);
            Hapf00Puente.ModificarCampo("THAPF0CP", cp, "DNIFAM", pPersonas[0][1]);
            Hapf00Puente.ModificarCampo("THAPF0CP", cp, "STATU1", "S");
            for (short numPer = 1; numPer <= pPersonas.Length; numPer++)
            {
                string[] persona = pPersonas[numPer - 1];
                // Every person gets the same civil status in both THAPFAUX and THAPF0FA, and
                // persons are numbered 1, 2… in array order.
                Hapf00Puente.ModificarCampo("THAPFAUX", Registro("THAPFAUX", numPer, 0, 0), "ESTCIV", pEstadoCivil);
                Dictionary<string, object> fa = Registro("THAPF0FA", numPer, 0, 0);
                string[] campos = { "NUMPER", numPer.ToString(), "RELACI", persona[0], "CODDNI", persona[1], "APENOM", persona[2], "FECNAC", persona[3], "ESTCIV", pEstadoCivil };
                for (int i = 0; i < campos.Length; i += 2)
                    Hapf00Puente.ModificarCampo("THAPF0FA", fa, campos[i], campos[i + 1]);
            }
            // The contributor list is rebuilt only after every THAPF0FA record is written, and
            // CalcularTrabajo iterates that list.
            Hapf00Puente.TratamientoCuidadoresConvividores();
            Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
            Hapf00Puente.GenerarRegsLQAux();
        }

        /// <summary>B1000: one payer of a person, then Calcular, as GuardarCancelarRenta runs it.</summary>
        private static void CalcularTrabajo(short pNumPer, string pIngresos, string pSeguridadSocial, string pRetenciones)
        {
            // Sequence 1 is the person's first payer record.
            Dictionary<string, object> trabajo = Registro("THAPF0TR", pNumPer, 0, 1);
            Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, "RINDIN", pIngresos);
            Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, "SEGSOC", pSeguridadSocial);
            Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, "RETDIN", pRetenciones);
            AvisoError error = new AvisoError();
            Collection<AvisoError> avisos = new Collection<AvisoError>();
            Carpeta carpeta = Hapf00Declaraciones.Carpeta00;
            Assert.True(Hapf00Puente.CalculaB1000(ref error, ref avisos));
            // Each call recomputes every contributor with a non-empty LiteralC, not just pNumPer.
            // In the marriage test, the second call therefore reruns person 1 with the payer
            // already saved.
            foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
            {
                if (contribuyente.LiteralC.Length == 0) continue;
                // The cursor is cleared and set to the person before each individual summary,
                // which updates thapf0LQ through ref.
                carpeta.estado.BorrarEstado();
                carpeta.estado.numPer1 = contribuyente.NumPer;
                Assert.True(new HAPFProgramaAyuda().CalculaResumenIndividualB(Hapf00Declaraciones.ParametrosGenerales, ref carpeta.thapf0LQ,
                    carpeta.thapf0TR, carpeta.thapf0FA, carpeta.thapf0MO, carpeta.estado, ref Hapf00Declaraciones.TablaActual, ref error, ref avisos));
            }
            if (Hapf00Puente.ExisteConjunta())
            {
                // The joint summary gets a cursor on THAPF0LQ with no keys, plus the whole
                // contributor list.
                carpeta.estado.BorrarEstado();
                carpeta.estado.nomTabla = "THAPF0LQ";
                Assert.True(new HAPFProgramaAyuda().CalculaResumenConjuntaB(Hapf00Declaraciones.ParametrosGenerales, ref carpeta.thapf0LQ,
                    carpeta.thapf0TR, carpeta.thapf0FA, Hapf00Declaraciones.ListaContribuyentes, carpeta.estado, ref Hapf00Declaraciones.TablaActual, ref error, ref avisos));
            }
        }

        /// <summary>The general summary; returns the settlement record of a declaration (THAPF0LQ, NUMDEC).</summary>
        private static decimal[] ResumenGeneral(short pNumDec, params string[] pCampos)
        {
            Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
            // CalculaResumen must succeed with CodigoError 0 before any record is read. In these
            // tests NUMDEC 1 is the declarant and 99 the joint line.
            Assert.True(Hapf00Puente.CalculaResumen(salida));
            Assert.Equal(0, salida.CodigoError);
            Dictionary<string, object> liquidacion = Registro("THAPF0LQ", 0, pNumDec, 0);
            // Values come back as decimals in the order the fields were requested, so one array
            // comparison checks them all.
            return Array.ConvertAll(pCampos, c => Convert.ToDecimal(liquidacion[c]));
        }

        [Fact]
        public void NuevaSinDatosFiscales_CalcularConTrabajo_DejaLaCuotaEnLaLiquidacionDelDeclarante()
        {
            NuevaConDatosFamiliares("S", new[] { "DE", "12345678", "PRUEBA,DECLARANTE", "15/03/1970" });
            CalcularTrabajo(1, "30000", "1900", "5000");

            // As HAPFProgramaAyudaTests works it out: base 25100, cuota 6250.50 - 1390 = 4860.50, less 5000 withheld.
            Assert.Equal(new[] { 25100m, 4860.50m, -139.50m }, ResumenGeneral(1, "BLIGGR", "CUOLIQ", "CUODIF"));
        }

        [Fact]
        public void NuevaSinDatosFiscales_Matrimonio_CreaLaConjuntaYLaLiquidaConLaReduccionPorTributacionConjunta()
        {
            // With civil status C on both persons, declarant DE and spouse CO, the test expects a
            // joint line, NUMDEC 99.
            NuevaConDatosFamiliares("C", new[] { "DE", "12345678", "PRUEBA,DECLARANTE", "15/03/1970" },
                new[] { "CO", "87654321", "PRUEBA,CONYUGE", "15/03/1972" });
            CalcularTrabajo(1, "30000", "1900", "5000");
            CalcularTrabajo(2, "10000", "600", "500");

            // Joint line 99: net work income 28100 + 9400 = 37500, above LIM_BASIMP_BON_TR_2: bonus BONIF_350 3000;
            // base 34500 less REDTRI_CASADO 4218 = 30282; CUOINT2 3576.50 + (30282 - 15550) x 0.28 = 7701.46;
            // less MINORACION_CUOTA 1390 = 6311.46; less the 5500 withheld = 811.46.
            Assert.Equal(new[] { 3000m, 4218m, 30282m, 7701.46m, 6311.46m, 811.46m },
                ResumenGeneral(99, "BONIF", "REDTRI", "BLIGGR", "IMPOR8", "CUOLIQ", "CUODIF"));
        }
    }
}
