using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace FensaFen.DAO
{
    /// <summary>
    /// Porcentajes de retención de la tabla Retenciones, por tramo de base anual.
    /// </summary>
    public class HAPFRetencionesOp
    {
        /// <summary>
        /// Porcentaje de retención del tramo de la base según el número de hijos (más de cinco: Mas).
        /// A base outside every tramo gives 0.
        /// </summary>
        public decimal ConsultarPorcenRetencion(decimal pBaseAnual, decimal pNumHijos, Generales pParametrosGenerales)
        {
            Retenciones tramo = new RetencionesRepository().Consultar(pBaseAnual, pParametrosGenerales.TipoEntrada);
            if (tramo == null)
                return 0;

            switch (Convert.ToInt32(pNumHijos))
            {
                case 0: return tramo.Cero;
                case 1: return tramo.Uno;
                case 2: return tramo.Dos;
                case 3: return tramo.Tres;
                case 4: return tramo.Cuatro;
                case 5: return tramo.Cinco;
                default: return tramo.Mas;
            }
        }

        /// <summary>
        /// Reducción del porcentaje por la minusvalía del declarante del estado (su registro de
        /// THAPF0FA): PORMIN_65 o más, o PORMIN_33 o más con dificultad para desplazarse, toma la
        /// columna Minusvaliaentre3365Dificulsomayor65; de PORMIN_33 a PORMIN_65 sin dificultad,
        /// Minusvaliaentre3365Dificuln; por debajo de PORMIN_33, 0.
        /// </summary>
        public decimal ConsultarPorcenRetencionDiscapacidad(Generales pParametrosGenerales, decimal pBaseAnual, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Dictionary<string, object> regFA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
            decimal porMin = Convert.ToDecimal(regFA["PORMIN"]);
            if (porMin < pParametrosGenerales.Constantes["PORMIN_33"])
                return 0;

            Retenciones tramo = new RetencionesRepository().Consultar(pBaseAnual, pParametrosGenerales.TipoEntrada);
            if (tramo == null)
                return 0;

            if (porMin >= pParametrosGenerales.Constantes["PORMIN_65"] || Convert.ToString(regFA["DIFICUL"]) == "S")
                return tramo.Minusvaliaentre3365Dificulsomayor65;
            return tramo.Minusvaliaentre3365Dificuln;
        }
    }
}
