using System;
using System.Collections.Generic;
using System.Linq;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>The records of the return held in memory (Hapf00Declaraciones.Carpeta00), as the screens reach them.</summary>
    internal static class Declaracion
    {
        /// <summary>The record the estado names (table, person, declaration, sequence), as a screen reads it.</summary>
        public static Dictionary<string, object> Registro(string pTabla, short pNumPer1, short pNumDec, short pNumSec)
        {
            Estado estado = Hapf00Declaraciones.Carpeta00.estado;
            estado.BorrarEstado();
            estado.nomTabla = pTabla;
            estado.numPer1 = pNumPer1;
            estado.numDec = pNumDec;
            estado.numSec = pNumSec;
            return Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.GetTabla(pTabla));
        }

        /// <summary>A field of the first declaration's liquidation.</summary>
        public static decimal Liquidacion(string pCampo)
        {
            return Convert.ToDecimal(Registro("THAPF0LQ", 0, 1, 0)[pCampo]);
        }

        /// <summary>The declarant's records of the table with that TIPO.</summary>
        public static Dictionary<string, object>[] Registros(string pTabla, short pTipo)
        {
            return Hapf00Declaraciones.Carpeta00.GetTabla(pTabla).SelectMany(n => n)
                .Where(r => Convert.ToInt16(r["NUMPER"]) == 1 && Convert.ToInt16(r["TIPO"]) == pTipo).ToArray();
        }
    }
}
