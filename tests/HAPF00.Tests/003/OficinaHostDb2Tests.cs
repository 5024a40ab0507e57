using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using HAPF00.Tests.Presentacion;
using IBM.Data.DB2;
using Xunit;

namespace HAPF00.Tests.Logica
{
    /// <summary>
    /// What the office's Renta and Patrimonio jobs rest on, through the program's own code against the stand-ins of the
    /// office's host (the services stand-in) and DB2 (MariaDB with stubs/DB2/XHAPF.sql), which .ci/run starts: the
    /// error codes of the host's screens and of the procedures reach the checks and messages of their callers.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class OficinaHostDb2Tests
    {
        private static void EnOficina(Action pPrueba)
        {
            Programa.Ejecutar(programa =>
            {
                OficinaTests.Arrancar(programa, "usu01", "host01");
                pPrueba();
            }, pParametros: new Dictionary<short, string> { { 1, "3" }, { 2, "1" }, { 3, "1" } });
        }

        [Fact]
        public void Host_LosCodigosDeErrorDeLaPantallaLleganADondeElProgramaLosMira()
        {
            EnOficina(() =>
            {
                Hapf00Declaraciones.UsuarioHost = "usu01";
                Hapf00Declaraciones.ClaveHost = "host01";
                Hapf00Declaraciones.CodTecnico = "1";
                Assert.True(new HAPFHostOp().InicializarClaseComunicaciones());

                // HP1704: the taxpayer's data in the fields the program reads; a NIF the host has not, its message.
                Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
                Assert.True(HAPF00Host.ObtenerDatosDni("12345678Z", salida));
                string[,] datos = (string[,])salida.DatosResultado;
                Assert.Equal(new[] { "GARCIA", "LOPEZ", "ANA", "01001" }, new[] { datos[0, 0], datos[0, 1], datos[0, 2], datos[0, 4] });
                salida = new Hapf00SalidaProcAlma();
                Assert.False(HAPF00Host.ObtenerDatosDni("33333333P", salida));
                Assert.Equal("CONTRIBUYENTE NO ENCONTRADO EN EL HOST", salida.TextoError.Trim());

                // HPA3: no declarations of the NIF on the host; HPA9 02 of a folder it has not: 600, message 200.
                salida = new Hapf00SalidaProcAlma();
                Assert.False(HAPF00Host.CarpetasDNI("HPA3", "67", HAPF00Host.ObtenerCadena("0", "33333333", "P", string.Empty), salida));
                Assert.Equal("EL CONTRIBUYENTE NO TIENE DECLARACIONES EN EL HOST", salida.TextoError.Trim());
                salida = new Hapf00SalidaProcAlma();
                Assert.False(HAPF00Host.TransBorrarCarpeta("0", "12345678", "Z", "20179999999999999", salida));
                Assert.Equal(200, salida.CodigoMensajeError);

                // A wrong password: no transaction is started.
                Hapf00Declaraciones.ClaveHost = "mala";
                Assert.False(new HAPFHostOp().InicializarClaseComunicaciones());
                Assert.False(HAPF00Host.ObtenerDatosDni("12345678Z", new Hapf00SalidaProcAlma()));
            });
        }

        [Fact]
        public void Host_SinEntrarEnElHostNoSeDaPorBorradaLaCarpeta()
        {
            EnOficina(() =>
            {
                Hapf00Declaraciones.UsuarioHost = "usu01";
                Hapf00Declaraciones.ClaveHost = "host01";
                Hapf00Declaraciones.CodTecnico = "1";
                Assert.True(new HAPFHostOp().InicializarClaseComunicaciones());
                Assert.True(HAPF00Host.ObtenerDatosDni("12345678Z", new Hapf00SalidaProcAlma()));

                // A wrong password: the sign-on fails, so the deletion is not reported as done.
                Hapf00Declaraciones.ClaveHost = "mala";
                Assert.False(new HAPFHostOp().InicializarClaseComunicaciones());
                Assert.False(HAPF00Host.TransBorrarCarpeta("0", "12345678", "Z", "20179999999999999", new Hapf00SalidaProcAlma()));
            });
        }

        [Fact]
        public void Db2_LosCodigosDeLosProcedimientosLleganAlMensajeDeSuLlamador()
        {
            EnOficina(() =>
            {
                // XHAPF002, fiscal data: no consent (7: 428), not signed up at the e-office (9: 474), the rows otherwise.
                Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
                Assert.False(Hapf00Funciones.LlamarXhapf002(new HAPF00Entrada(2017, "C", "0", "11111111", "H", 1, 1), "usu01", salida));
                Assert.Equal(428, salida.CodigoMensajeError);
                salida = new Hapf00SalidaProcAlma();
                Assert.False(Hapf00Funciones.LlamarXhapf002(new HAPF00Entrada(2017, "C", "0", "22222222", "J", 1, 1), "usu01", salida));
                Assert.Equal(474, salida.CodigoMensajeError);
                salida = new Hapf00SalidaProcAlma();
                Assert.True(Hapf00Funciones.LlamarXhapf002(new HAPF00Entrada(2017, "C", "0", "12345678", "Z", 1, 1), "usu01", salida));
                Assert.Equal(new[] { "001", "009", "010", "021", "130" }, ((Collection<Hapf00DatosAntecedentes>)salida.DatosResultado).Select(a => a.CodImp));

                // XHAPF055, pre-creation: no housing (4: 394), a taxpayer the census has not (3: 393).
                salida = new Hapf00SalidaProcAlma();
                Assert.False(Hapf00Funciones.LlamarXhapf055("V", 2017, "87654321X", "0", "87654321", "0", "00000000", "C", salida));
                Assert.Equal(394, salida.CodigoMensajeError);
                salida = new Hapf00SalidaProcAlma();
                Assert.False(Hapf00Funciones.LlamarXhapf055("P", 2017, "33333333P", "0", "33333333", "0", "00000000", "C", salida));
                Assert.Equal(393, salida.CodigoMensajeError);

                // XHAPF071: a Rentafácil return among the NIFs (3: 546 with the procedure's text).
                salida = Hapf00Funciones.ValidarNoRentafacil(new Collection<Hapf00DatosEntrada> { new Hapf00DatosEntrada("0", "12345678", "Z", 1, 1), new Hapf00DatosEntrada("0", "87654321", "X", 2, 2) });
                Assert.Equal(546, salida.CodigoMensajeError);
                Assert.Equal("EL CONTRIBUYENTE 087654321X TIENE UNA DECLARACION RENTAFACIL DEL EJERCICIO 2017", salida.TextoError);

                // XHAPF008: a folder's document, and none (status 13, taken as no document).
                int estado;
                string texto;
                Assert.Equal(0, Hapf00Funciones.LlamarXhapf008("20170000100000001", 1, out estado, out texto));
                Assert.Equal("DECLARACION PRESENTADA EN OFICINA", texto);
                Assert.Equal(0, Hapf00Funciones.LlamarXhapf008("20170000100000001", 2, out estado, out texto));
                Assert.Equal(13, estado);
            });
        }

        [Fact]
        public void Db2_UnaFirmaDeLaTardeSeGuardaConSuHora()
        {
            EnOficina(() =>
            {
                // XHAPF063 keeps the signing moment as given, on the 24-hour clock.
                Assert.True(Hapf00Funciones.LlamarXhapf063(1, 20170000100000063m, 1, new DateTime(2017, 6, 30, 16, 45, 10), "QUE", "QUIEN", "POR QUE", "TEXTO", new byte[] { 1 }, new byte[] { 2 }, "N"));
                FensaFen.DAO.HapfDaoConexionDB2 db2 = new FensaFen.DAO.HapfDaoConexionDB2();
                db2.AbrirConexion("A");
                try
                {
                    DB2DataReader firmas = new DB2Command { Connection = db2.Conexion, CommandText = "SELECT FECFIRM FROM DOCUMENTOS_FIRMADOS WHERE NUMCAR = 20170000100000063", CommandType = CommandType.Text }.ExecuteReader();
                    Assert.True(firmas.Read());
                    Assert.Equal(new DateTime(2017, 6, 30, 16, 45, 10), firmas[0]);
                }
                finally
                {
                    db2.CerrarConexion();
                }
            });
        }
    }
}
