/*
 * Builds THAPF0FA tables in memory as a single level of rows made by Fila, then checks the
 * free-NUMPER search and the carer check without touching a database.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FensaFen.Utilidades;
using Xunit;

namespace FensaFen.Tests.Utilidades
{
    /// <summary>
    /// Carers and cohabitants (THAPF0FA rows CU/CV) of the declarant (NUMPER 1) and the spouse (NUMPER 2).
    /// </summary>
    public class HAPFUtilFunCuCvTests
    {
        private static Dictionary<string, object> Fila(short numper, string relaci, short numdes = 0, decimal anuali = 0)
        {
            return new Dictionary<string, object>
            {
                { "NUMPER", numper }, { "RELACI", relaci }, { "NUMDES", numdes }, { "ANUALI", anuali },
                { "FECNAC", new DateTime(2000, 1, 1) },
            };
        }

        private static Collection<Dictionary<string, object>[]> Tabla0FA(params Dictionary<string, object>[] filas)
        {
            return new Collection<Dictionary<string, object>[]> { filas };
        }

        [Fact]
        public void NumperLibreFA_DevuelveElPrimerHuecoDesdeTres()
        {
            // NUMPER 1 and 2 belong to the declarant and the spouse; with 3 and 5 already used,
            // the first free number from 3 upward is 4.
            Collection<Dictionary<string, object>[]> tabla = Tabla0FA(Fila(1, "DE"), Fila(2, "CO"), Fila(3, "HD"), Fila(5, "HD"));

            Assert.Equal((short)4, HAPFUtilFunCuCv.NumperLibreFA(tabla));
        }

        [Fact]
        public void ValidarCuidadoresNoParientes_HijoDelDeclaranteNoPuedeSerCuidadoPorElConyuge()
        {
            Collection<Dictionary<string, object>[]> tabla = Tabla0FA(Fila(1, "DE"), Fila(2, "CO"), Fila(3, "HD"));

            // The two carer rows differ only in NUMDES. Against a table holding the declarant, the
            // spouse and one HD row, NUMDES 2 is expected to fail and NUMDES 1 to pass.
            Assert.False(HAPFUtilFunCuCv.ValidarCuidadoresNoParientes(Fila(4, "CU", numdes: 2, anuali: 3), tabla));
            Assert.True(HAPFUtilFunCuCv.ValidarCuidadoresNoParientes(Fila(4, "CU", numdes: 1, anuali: 3), tabla));
        }
    }
}
