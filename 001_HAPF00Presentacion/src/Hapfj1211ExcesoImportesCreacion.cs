using System.Collections.ObjectModel;
using HAPF00.Logica;
using FensaFen.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// J1211: excesos de inversión en empresas de nueva creación de los cinco ejercicios anteriores
    /// (THAPF0RD TIPO 18, NUMELE 1 to 5 for <EJER-5> to <EJER-1>), which the J1211 calculation adds
    /// up in THAPFAUX.DIENCEXC for the deduction of J1210. Same lines and saving as H4000.
    /// </summary>
    public class Hapfj1211ExcesoImportesCreacion : Hapfh4000ExcesosEjercicios
    {
        public Hapfj1211ExcesoImportesCreacion()
        {
            // The identifier (first nine letters of Name) gives the screen title.
            Name = "Hapfj1211ExcesoImportesCreacion";
        }

        protected override short TipoExceso
        {
            get { return 18; }
        }

        protected override string Titulo()
        {
            return string.Empty;
        }

        /// <summary>
        /// Back to the summary of the company-creation deduction, which opened this screen.
        /// </summary>
        protected override short PantallaVolver
        {
            get { return 1129; }
        }

        /// <summary>
        /// Adds up the excesses and then recalculates the whole return, as the deduction belongs to
        /// the last stages of the summary.
        /// </summary>
        public override bool CalculaPantalla()
        {
            try
            {
                AvisoError avisoError = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                bool resultado = Hapf00Puente.CalculaJ1211(ref avisoError, ref avisos);
                if (resultado)
                    resultado = Hapf00Puente.CalculaResumen(Hapf00Declaraciones.ParametroCalculo, ref avisoError, ref avisos);

                MostrarAvisos(avisoError, avisos);

                return resultado;
            }
            catch (LogicaException exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
                return false;
            }
        }

        public override bool CalculaResumenIndividual()
        {
            return true;
        }

        public override bool CalculaResumenConjunta()
        {
            return true;
        }
    }
}
