/*
 * Declares the abstract contract for the general summary calculation as overridable steps. The
 * steps take the general parameters, one Carpeta or an array of them, the list of Contribuyente
 * objects and tables of string-keyed records. Every member returns bool, and most pass results
 * back through a ref pTablaActual collection that implementations may fill or replace. Errors and
 * warnings come back through ref AvisoError parameters where a member has them. The CalculoBase
 * and CalculoBaseDeterminada overloads have no error parameters, so they can report failure only
 * through their bool result or an exception.
 */
using System.Collections.Generic;

using System.Collections.ObjectModel;

using VelreLor.Negocio;
using FensaFen.Negocio;

namespace VelreLor.Logica
{
    public abstract class WHAPFAbsLogicaCalculoMResumenGeneral
    {
        /// <summary>
        /// This is the only member that takes Carpeta[] by ref, so an implementation can swap the
        /// caller's whole array, not just edit its elements. It is also the only one that needs no
        /// single Carpeta.
        /// </summary>
        public abstract bool CalculoResumenGeneralRentafacilParalelas(Generales pParametrosGenerales, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos, ref Carpeta[] pCarpetas);
        public abstract bool CalculosPrevios(Generales pParametrosGenerales, Carpeta pCarpeta, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Takes the same inputs as CalculosPrevios plus a pModulo string, and the implementation
        /// decides which values of pModulo it accepts.
        /// </summary>
        public abstract bool LlamadaCalculoResumen(Generales pParametrosGenerales, Carpeta pCarpeta, string pModulo, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Receives a ParametroCalculo together with the Carpeta. CalcularResult and
        /// CalcularResultConj instead receive the raw 0DE, 0LQ and 0CP tables plus an Estado.
        /// </summary>
        public abstract bool CalculaResumen(Generales pParametrosGenerales, Carpeta pCarpeta, Collection<Contribuyente> pListaContribuyentes, ParametroCalculo pParametrosCalculo, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        public abstract bool CalcularResult(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DE, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CP, Estado pEstado, string pESUnaLP, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// This has exactly the same signature as CalcularResult, so only the method name picks
        /// between them. The compiler cannot catch a call to the wrong one.
        /// </summary>
        public abstract bool CalcularResultConj(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DE, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CP, Estado pEstado, string pESUnaLP, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// There are four CalculoBase overloads. The pNumDec variants add a short, and the longer
        /// pair adds the 0CM, 0MO, 0GP and auxiliary tables. pBase is a string selector that the
        /// implementation interprets.
        /// </summary>
        public abstract bool CalculoBase(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Contribuyente> pListaContribuyentes, Estado pEstado, string pBase, short pNumDec, ref Collection<Dictionary<string, object>> pTablaActual);
        public abstract bool CalculoBase(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Contribuyente> pListaContribuyentes, Estado pEstado, string pBase, ref Collection<Dictionary<string, object>> pTablaActual);

        /// <summary>
        /// Overload resolution between this method and the next depends only on pNumDec: a call
        /// without it binds here.
        /// </summary>
        public abstract bool CalculoBase(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                                         Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTablaAux,
                                                                         Collection<Contribuyente> pListaContribuyentes, Estado pEstado, string pBase, ref Collection<Dictionary<string, object>> pTablaActual);
        public abstract bool CalculoBase(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                                         Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTablaAux,
                                                                         Collection<Contribuyente> pListaContribuyentes, Estado pEstado, string pBase, short pNumDec, ref Collection<Dictionary<string, object>> pTablaActual);
        /// <summary>
        /// Works on a single 0LQ record and a single pRegistroCalculo, with pNombreTablaCalculo
        /// naming a table. pRegistroCalculo is passed by value, but it is a Dictionary reference,
        /// so the implementation can still change its entries.
        /// </summary>
        public abstract bool CalculoBaseDeterminada(Generales pParametrosGenerales, Dictionary<string, object> pReg0LQ,
                                                    Estado pEstado, string pBase, string pNombreTablaCalculo, Dictionary<string, object> pRegistroCalculo);
        /// <summary>
        /// Adds the 0CM, 0MO, 0GP and auxiliary tables and a ref pTablaActual, none of which the
        /// narrower overload has.
        /// </summary>
        public abstract bool CalculoBaseDeterminada(Generales pParametrosGenerales, Dictionary<string, object> pReg0LQ, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTablaAux,
                                                    Estado pEstado, string pBase, string pNombreTablaCalculo, Dictionary<string, object> pRegistroCalculo, ref Collection<Dictionary<string, object>> pTablaActual);
        /// <summary>
        /// Has the same Carpeta-plus-contribuyentes signature as CalculosPrevios and the two
        /// precreation steps, with full error and warning reporting.
        /// </summary>
        public abstract bool CalculoRendimientos(Generales pParametrosGenerales, Carpeta pCarpeta, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Takes a single 0LQ record instead of the whole table. It lists 0MO before 0CM, the
        /// reverse of the CalculoBase overloads, so take care with argument order.
        /// </summary>
        public abstract bool CalculoRendimientosCapitalGananciasPositivas(Generales pParametrosGenerales, Dictionary<string, object> pReg0LQ, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTablaAux,
                                                                          Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual);
        public abstract bool CalculosPrecreacionPorContribuyente(Generales pParametrosGenerales, Carpeta pCarpeta, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Takes exactly the same parameters as CalculosPrecreacionPorContribuyente, so only the
        /// name tells which precreation step runs.
        /// </summary>
        public abstract bool CalculosPrecreacionResumen(Generales pParametrosGenerales, Carpeta pCarpeta, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
    }
}
