/*
 * Runs the calculation, the start-up reads and the screen queries against the shipped databases
 * through the program's own classes, so a change to the SQL scripts, the mappings or the parameter
 * rows shows up here. Parametros and Registro build the Generales and blank records from the
 * schema definitions. Every test calls Preparar first so the data layer points at the test copies.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Tests.DAO;
using FensaFen.Utilidades;
using Xunit;

namespace FensaFen.Tests.Datos
{
    /// <summary>
    /// The two SQLite files built from 001_HAPF00Presentacion/BD/*.sql, read through the program's own
    /// data layer: start-up parameters and dates, constants and scales for the calculation, and the HQL
    /// the screens send against the NHibernate mappings.
    /// </summary>
    [Collection(BasesDeDatosPrueba.Coleccion)]
    public class BasesDeDatosEntregadasTests
    {
        private static Generales Parametros()
        {
            return new Generales(HapfDAOTablas.GenerarDefinicionBDDatos("A"), HAPFLogicaFunciones.InicializarConstantes("A"), null, false, false, false, false, false, "A", 1);
        }

        /// <summary>
        /// Each record starts with every column of the table from the definitions, and the tuples
        /// then overwrite only the named fields; a name that is not a column simply adds a new key.
        /// </summary>
        private static Dictionary<string, object> Registro(Generales pParametros, string pTabla, params (string Campo, object Valor)[] pValores)
        {
            Dictionary<string, object> registro = new Dictionary<string, object>();
            HAPFUtilFunciones.CrearCamposRegistro(registro, pParametros.DefCarpeta.GetTabla(pTabla)[0]);
            foreach (var valor in pValores)
                registro[valor.Campo] = valor.Valor;
            return registro;
        }

        [Fact]
        public void CalculaPatrimonio_TomaElMinimoExentoDeConstantesYLaCuotaDeLaEscala()
        {
            BasesDeDatosPrueba.Preparar();
            Generales parametros = Parametros();
            const string numCar = "20170000171213001";
            Carpeta carpeta = new Carpeta(true);
            // Every table gets a single empty level first, and then the two tables that the
            // calculation reads are replaced.
            HAPFUtilFunciones.InicializarDiccionarios(carpeta, true);
            carpeta.estado.numCar = numCar;
            carpeta.SetTabla("THFPT0DE", new Collection<Dictionary<string, object>[]> { new[] { Registro(parametros, "THFPT0DE", ("NUMCAR", numCar)) } });
            // One THFPTBIE row with VALPAR 1,300,000 is the whole base that the expected figures
            // below come from.
            carpeta.SetTabla("THFPTBIE", new Collection<Dictionary<string, object>[]> { new[] {
                Registro(parametros, "THFPTBIE", ("NUMCAR", numCar), ("TIPO", 1), ("NUMSEC", 1), ("NUMPER", 1), ("VALPAR", 1300000m)) } });
            Collection<Dictionary<string, object>> tablaActual = new Collection<Dictionary<string, object>>();
            int error = 0;
            string descripcion = "";

            new VelreLor.Presentacion.HAPFPatrimonio().CalculaPatrimonio(parametros, carpeta, HAPFopLocator.GetInstance().CuotasDAO.Consultar("A"),
                ref tablaActual, ref error, ref descripcion);

            // Base 1,300,000 less the 800,000 exempt minimum; the scale row from 400,000 gives 1,000 + 0.5% of 100,000.
            Dictionary<string, object> declaracion = carpeta.thfpt0DE[carpeta.thfpt0DE.Count - 1][0];
            // error is checked before the amounts, because the calculation reports a failure
            // through it and descripcion.
            Assert.Equal(0, error);
            // The five fields are compared in order, so the expected figures map one to one onto
            // IMPOR27 through IMPOR31; the last, 1,500, is the sum of the two before it.
            Assert.Equal(new[] { 800000m, 500000m, 1000m, 500m, 1500m },
                new[] { "IMPOR27", "IMPOR28", "IMPOR29", "IMPOR30", "IMPOR31" }.Select(c => Convert.ToDecimal(declaracion[c])));
        }

        [Fact]
        public void Escalas_CadaCuotaDeTramoEsLaDelTramoAnteriorMasSuTipo()
        {
            BasesDeDatosPrueba.Preparar();
            Dictionary<string, decimal> constantes = HAPFLogicaFunciones.InicializarConstantes("A");
            Collection<HAPFCuota> patrimonio = HAPFopLocator.GetInstance().CuotasDAO.Consultar("A");

            // Each cumulative quota must equal the previous quota plus the previous bracket's
            // width times its rate. For example, a quota of 0, limits of 0 and 10,000, and a rate
            // of 0.1 require the next quota to be 1,000. PORCEN is used as a fraction here, while
            // TipApl below is a percentage and is divided by 100.
            for (int i = 2; i <= 8; i++)
                Assert.Equal(constantes["CUOINT" + (i - 1) + "_BLIGGR"] + (constantes["LIMITE" + i + "_BLIGGR"] - constantes["LIMITE" + (i - 1) + "_BLIGGR"]) * constantes["PORCEN" + (i - 1) + "_BLIGGR"],
                    constantes["CUOINT" + i + "_BLIGGR"]);
            // The scale is checked in the order Consultar returns it, so the rows must come back
            // in ascending order and be contiguous, each BasLiq equal to the previous BasLiqHasta.
            for (int i = 1; i < patrimonio.Count; i++)
            {
                Assert.Equal(patrimonio[i - 1].BasLiqHasta, patrimonio[i].BasLiq);
                Assert.Equal(patrimonio[i - 1].CuoInt + (patrimonio[i].BasLiq - patrimonio[i - 1].BasLiq) * patrimonio[i - 1].TipApl / 100, patrimonio[i].CuoInt);
            }
        }

        [Fact]
        public void Arranque_InstalacionParticularNueva()
        {
            BasesDeDatosPrueba.Preparar();
            // Consultar fills the static HAPFParametros, which the following assertions read.
            HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");

            Assert.Equal(999, HAPFParametros.Origen);
            Assert.Equal("", HAPFParametros.BancoGest);
            Assert.Equal("", HAPFParametros.BDMultipuesto);
            // Every code the configuration screens write must already have a row: Modificar never inserts.
            short[] escritos = { 1, 2, 3, 11, 12, 34, 37, 120, 121, 122, 123, 124, 125 };
            // Except leaves only the codes in escritos that have no THAPFPAR row, so a failure
            // names exactly the missing codes.
            Assert.Empty(escritos.Except(new GestorBase("A").RecuperarTablaConfig(new Thapfpar(), "A").Select(p => (short)p.Codpar)));
        }

        [Fact]
        public void FechasDeCampania_HoyFueraDeCampaniaYLasDe2018SiguenEnLaTabla()
        {
            BasesDeDatosPrueba.Preparar();
            HAPFFechasOp fechas = HAPFopLocator.GetInstance().THapfFecDAO;

            // Start-up asks for the window that holds today; the 2018 campaign does not, so the program takes its
            // out-of-campaign path (message 5, late filing).
            Assert.Equal("", fechas.Consultar("PF", 4, "A", "", "", true).FecIni);
            // With the two "S" arguments and false as the last one, the PT query still finds the
            // 2018 window, which shows that its row remains in the table.
            HAPFFechas particular = fechas.Consultar("PT", 4, "A", "S", "S", false);
            Assert.Equal(new[] { "2018-06-28", "2018-07-02", "S" }, new[] { particular.FecIni, particular.FecFin, particular.Particular });
        }

        [Fact]
        public void Epigrafes_LaRetencionDependeDeLaActividad()
        {
            BasesDeDatosPrueba.Preparar();

            // Lawyers (section 2) bear withholding, a clothes shop (section 1) does not; an unknown heading is an error.
            Assert.True(HAPFLogicaFunciones.RetencionesActivas(731000, 2, "A"));
            Assert.False(HAPFLogicaFunciones.RetencionesActivas(651200, 1, "A"));
            // The same heading 731000 with section 1 instead of 2 is expected to throw, so the
            // lookup depends on the heading and the section together.
            Assert.ThrowsAny<Exception>(() => HAPFLogicaFunciones.RetencionesActivas(731000, 1, "A"));
        }

        [Fact]
        public void EntidadesFinancieras_NombreDelBancoDeUnaCuenta()
        {
            BasesDeDatosPrueba.Preparar();

            Assert.Equal("KUTXABANK, S.A.", HAPFopLocator.GetInstance().EntFinanDAO.Consultar(2095, "A"));
            // An unknown entity code is expected to give an empty string rather than null or an
            // exception.
            Assert.Equal("", HAPFopLocator.GetInstance().EntFinanDAO.Consultar(9999, "A"));
        }

        [Theory]
        // Pasarela de pagos (HAPFFrm28PasarelaPagos.cs): the left joins on the two collections of Thfpt0DE.
        [InlineData("select distinct de.Numcar, (select tl.Textoc from Thfpt0TL as tl where tl.Numcar=de.Numcar and tl.Tipo=7) AS EsPagado, de.Impor66, per.Apell1 from Thfpt0DE de left join de.Thfpt0TL tl left join de.Thfptper per  where de.Impor66>0 and de.Fecenv='' order by de.Numcar",
            "Numcar,EsPagado,Impor66,Apell1")]
        // Abrir (HapfFrm02Abrir.cs): surname and name cut out of APENOM with SQLite's instr.
        [InlineData("select thapf0FA.Numcar, thapf0FA.Apenom FROM Thapf0CP thapf0CP,Thapf0DE thapf0DE,Thapf0FA thapf0FA WHERE thapf0CP.Numcar = thapf0DE.Numcar AND thapf0DE.Numcar = thapf0FA.Numcar AND thapf0DE.Numdec = thapf0FA.Numper AND substring(thapf0FA.Apenom,1,instr(thapf0FA.Apenom,',')-1) like concat('',:APEL1,'%') AND SUBSTRING(thapf0DE.Numcar, 1, 1) <> '9'",
            "Numcar,Apenom", "APEL1", "A")]
        // Datos fiscales (HapfFrm41Antecedentes.cs): widths summed with a parameter.
        [InlineData("select SUM(Anchoayp*:ANCHO) as SUMA, da.Codimp, da.Ejerano, da.Numsec from Thapf0DA da where da.Codimp= :CODIMP and da.Ejerano= :EJERANO and da.Numsec<90",
            "SUMA,Codimp,Ejerano,Numsec", "ANCHO", "1", "CODIMP", "001", "EJERANO", "2017")]
        public void ConsultasDeLasPantallas_CorrenContraLosMapeos(string pHql, string pColumnas, params string[] pParametros)
        {
            BasesDeDatosPrueba.Preparar();
            Dictionary<string, string> parametros = new Dictionary<string, string>();
            // pParametros holds name and value pairs in turn, so it needs an even length; an odd
            // count throws IndexOutOfRangeException at pParametros[i + 1].
            for (int i = 0; i < pParametros.Length; i += 2)
                parametros.Add(pParametros[i], pParametros[i + 1]);

            // Only the column count is compared with the aliases listed in pColumnas, so each
            // query only has to parse and run against the mappings; its rows are not inspected.
            DataSet resultado = HAPFopLocator.GetInstance().DatosDAO.Consultar(pHql, pColumnas, parametros, "A");

            Assert.Equal(pColumnas.Split(',').Length, resultado.Tables[0].Columns.Count);
        }
    }
}
