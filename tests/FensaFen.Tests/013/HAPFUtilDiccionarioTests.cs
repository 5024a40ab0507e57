/*
 * Checks how a value typed on a screen is stored in a record by HAPFUtilFunciones.ModificarCampo,
 * and how HAPFUtilDiccionario.ComprobarEstado picks rows. ModificarCampo looks up the field's
 * InforCampo in the field definitions that Generales carries, and takes the type and decimals from
 * there. Parametros builds that Generales with four THAPF0AE fields, each of a different type.
 * Each test builds its own Generales, so the tests share no record or definition.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Resources;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Xunit;

namespace FensaFen.Tests.Utilidades
{
    /// <summary>
    /// Values typed on a screen are stored in the record with the type and decimals of the field definition; the rows of
    /// a table are picked by the current state.
    /// </summary>
    public class HAPFUtilDiccionarioTests
    {
        private static Generales Parametros()
        {
            ResourceManager recursos = null;
            bool esEuskera = false;
            // Sets the thread's culture as well as the resources, and the comma-decimal inputs and
            // outputs below are read and written under it.
            HAPFUtilFunciones.CambiarIdioma("C", ref recursos, ref esEuskera);
            // Field definitions as the program loads them: level 0, row 0 maps each field to its InforCampo.
            Carpeta definicion = new Carpeta();
            definicion.thapf0AE = new Collection<Dictionary<string, object>[]> { new[] { new Dictionary<string, object>
            {
                { "RENACT", new InforCampo("THAPF0AE", "RENACT", "15", (short)Campo.Tipos.DECIMAL, "15,2", 1) },
                { "NUMMIE", new InforCampo("THAPF0AE", "NUMMIE", "9", (short)Campo.Tipos.FLOAT, "9,0", 2) },
                { "ACTIVI", new InforCampo("THAPF0AE", "ACTIVI", "0", (short)Campo.Tipos.NUMERICO, "", 3) },
                { "EPIGRA", new InforCampo("THAPF0AE", "EPIGRA", "4", (short)Campo.Tipos.CARACTER, "", 4) },
            } } };
            // Only the definition Carpeta and the resources matter here; the fourth argument is
            // false, unlike the listing case further down.
            return new Generales(definicion, new Dictionary<string, decimal>(), recursos, false, false, false, false, false, "P", 0);
        }

        [Fact]
        public void ModificarCampo_GuardaCadaValorConElTipoDelCampo()
        {
            Generales parametros = Parametros();
            Dictionary<string, object> registro = new Dictionary<string, object>();

            HAPFUtilFunciones.ModificarCampo(parametros, "THAPF0AE", registro, "RENACT", "12,5");
            // NUMMIE is FLOAT with "9,0", so the 2,5 typed is stored with no decimals.
            HAPFUtilFunciones.ModificarCampo(parametros, "THAPF0AE", registro, "NUMMIE", "2,5");
            HAPFUtilFunciones.ModificarCampo(parametros, "THAPF0AE", registro, "ACTIVI", "");
            HAPFUtilFunciones.ModificarCampo(parametros, "THAPF0AE", registro, "EPIGRA", null);

            // Decimal equality ignores scale, so this alone would also pass for 12.5; the next
            // line checks the "15,2" scale.
            Assert.Equal(12.50m, registro["RENACT"]);
            Assert.Equal("12,50", ((decimal)registro["RENACT"]).ToString());
            // Convert.ToInt32 of a raw 2.5 gives 2 by banker's rounding, so the expected 3 shows
            // the value was already rounded up when it was stored.
            Assert.Equal(3, System.Convert.ToInt32(registro["NUMMIE"]));
            // An empty text for a NUMERICO field is stored as zero, not left empty.
            Assert.Equal(0, System.Convert.ToInt32(registro["ACTIVI"]));
            // A null for a CARACTER field becomes an empty string.
            Assert.Equal("", registro["EPIGRA"]);
        }

        [Fact]
        public void ModificarCampo_ValorNoNumerico_LanzaConLaTrazaDelCampo()
        {
            System.Exception error = Assert.ThrowsAny<System.Exception>(() =>
                HAPFUtilFunciones.ModificarCampo(Parametros(), "THAPF0AE", new Dictionary<string, object>(), "RENACT", "abc"));

            // The message traces method@@table@field@value, so a failing input can be found from
            // the log alone.
            Assert.Contains("HAPFUtilDiccionario.FormatearValorCampo@@THAPF0AE@RENACT@abc", error.Message);
        }

        [Fact]
        public void ComprobarEstado_Listado_CompruebaLaDeclaracionDelRegistro()
        {
            // true as the fourth argument marks a listing; the Carpeta is empty because only the
            // record and the Estado are compared.
            Generales listado = new Generales(new Carpeta(), new Dictionary<string, decimal>(), null, true, false, false, false, false, "P", 0);
            Estado estado = new Estado(true);
            estado.nomTabla = "THAPF0LQ";
            estado.numDec = 2;

            // For THAPF0LQ the record's NUMDEC must equal estado.numDec: 2 matches, 1 does not.
            Assert.True(HAPFUtilDiccionario.ComprobarEstado(listado, new Dictionary<string, object> { { "NUMDEC", 2 } }, estado));
            Assert.False(HAPFUtilDiccionario.ComprobarEstado(listado, new Dictionary<string, object> { { "NUMDEC", 1 } }, estado));
        }
    }
}
