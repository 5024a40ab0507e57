using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Presentacion;
using VelreLor.Utilidades;
using Xunit;

// The engine keeps the declaration being calculated in statics: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelreLor.Tests
{
    /// <summary>
    /// A 2017 declaration held in memory as the program holds it. The calculation's parameters are loaded as the
    /// program's start loads them, from fresh copies of the shipped databases (the build puts them in BD beside the
    /// test assembly): the constants and the scale from CONSTANTES, the field definitions from the data database.
    /// </summary>
    internal sealed class DeclaracionPrueba
    {
        public static readonly Generales ParametrosGenerales;

        static DeclaracionPrueba()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "VelreLorTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            foreach (string fichero in new[] { "BdRentaPatrimonio17.sqlite", "BdDatosRentaPatrimonio17.sqlite" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BD", fichero), Path.Combine(carpeta, fichero));
            HAPFNegocioConfig.DirBDConfig = carpeta;
            HAPFNegocioConfig.ConfigBDNameNH = "BdRentaPatrimonio17.sqlite";
            HAPFNegocioConfig.DirBDDatos = carpeta;
            HAPFNegocioConfig.DatosBDNameNH = "BdDatosRentaPatrimonio17.sqlite";

            ParametrosGenerales = new Generales();
            ParametrosGenerales.TipoEntrada = "A";
            ParametrosGenerales.Constantes = HAPFLogicaFunciones.InicializarConstantes("A");
            ParametrosGenerales.DefCarpeta = HapfDAOTablas.GenerarDefinicionBDDatos("A");
        }

        public readonly Carpeta Carpeta = new Carpeta(true);
        public Collection<Dictionary<string, object>> TablaActual = new Collection<Dictionary<string, object>>();

        /// <summary>A new folder as the program's InicializarCarpeta opens it: one empty level in each table but five.</summary>
        public DeclaracionPrueba()
        {
            foreach (string tabla in Carpeta.Tablas())
                if (tabla != "THAPF0AA" && tabla != "THAPF0AV" && tabla != "THAPF0DA" && tabla != "THAPF0GA" && tabla != "THAPFCAB")
                    Carpeta.SetTabla(tabla, new Collection<Dictionary<string, object>[]> { new Dictionary<string, object>[0] });
            Carpeta.estado.numCar = "20170001170601001";
        }

        /// <summary>
        /// The record of a table at the cursor that <paramref name="pCursor"/> sets, created when missing (as the
        /// screens do), with the fields given as name, value pairs.
        /// </summary>
        public Dictionary<string, object> Registro(string pTabla, Action<Estado> pCursor, params string[] pCampos)
        {
            Carpeta.estado.BorrarEstado();
            Carpeta.estado.nomTabla = pTabla;
            pCursor(Carpeta.estado);
            Dictionary<string, object> registro = HAPFUtilDiccionario.Tabla(ParametrosGenerales, Carpeta.GetTabla(pTabla), Carpeta.estado, ref TablaActual);
            for (int i = 0; i < pCampos.Length; i += 2)
                HAPFUtilFunciones.ModificarCampo(ParametrosGenerales, pTabla, registro, pCampos[i], pCampos[i + 1]);
            Carpeta.estado.BorrarEstado();
            return registro;
        }

        /// <summary>The declarant (person 1) with work income from one payer.</summary>
        public void DeclaranteConTrabajo(string pIngresos, string pSeguridadSocial, string pRetenciones)
        {
            Registro("THAPF0FA", e => e.numPer1 = 1, "CODDNI", "12345678", "APENOM", "DECLARANTE PRUEBA", "FECNAC", "15/03/1970");
            Registro("THAPF0TR", e => { e.numPer1 = 1; e.numSec = 1; }, "RINDIN", pIngresos, "SEGSOC", pSeguridadSocial, "RETDIN", pRetenciones);
        }

        /// <summary>
        /// The general summary, run as Hapf00Puente.CalculaResumen runs it; returns the declarant's settlement
        /// record (THAPF0LQ, NUMDEC 1).
        /// </summary>
        public Dictionary<string, object> CalculaResumen()
        {
            Carpeta.estado.BorrarEstado();
            ParametroCalculo parametrosCalculo = new ParametroCalculo();
            HAPFUtilCalculo.InicializarParametrosCalculo(ref parametrosCalculo);
            AvisoError error = new AvisoError();
            Collection<AvisoError> avisos = new Collection<AvisoError>();
            Collection<Contribuyente> contribuyentes = HAPFUtilFunciones.GenerarListaContribuyentes(Carpeta, false, ParametrosGenerales.Recursos);
            Carpeta carpeta = Carpeta;

            Assert.True(new HAPFProgramaAyuda().CalculaResumen(ParametrosGenerales, ref carpeta, contribuyentes, parametrosCalculo, "C", ref TablaActual, ref error, ref avisos));
            Assert.Equal(0, error.Codigo);
            return Registro("THAPF0LQ", e => e.numDec = 1);
        }
    }
}
