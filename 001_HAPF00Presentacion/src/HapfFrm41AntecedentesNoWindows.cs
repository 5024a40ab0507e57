namespace HAPF00.Presentacion
{
    /// <summary>
    /// Fiscal-data screen opened under Mono on a system that is not Windows. The Windows screen
    /// already does the whole job with plain Windows Forms controls and its own Mono handling
    /// (the tree toggle rebuilds the layout there), so this variant is that screen; it keeps its
    /// name, which the frame uses to find the open fiscal-data window.
    /// </summary>
    public class HapfFrm41AntecedentesNoWindows : HapfFrm41Antecedentes
    {
        public HapfFrm41AntecedentesNoWindows()
        {
        }

        /// <summary>
        ///     Constructor que recibe como parámetro el formulario llamador
        /// </summary>
        /// <param name="pFormLlamante">Formulario llamador</param>
        public HapfFrm41AntecedentesNoWindows(HAPFFrmVentanaMarco pFormLlamante)
            : base(pFormLlamante)
        {
        }
    }
}
