/*
 * Declares what a taxpayer tab control must offer: its TabControl, a data panel, an
 * ErrorProviderConFormato, settings flags, ways to select a taxpayer and a SelectedIndexChanged
 * event.
 */
namespace HAPF00.Presentacion
{
    #region Using.

    using System;
    using System.Windows.Forms;

    #endregion

    public interface ITabControlContribuyentes
    {
        #region Campos.

        string Campo { get; set; }
        ErrorProviderConFormato EpResultadoError { get; set; }
        bool SinGestionAutomatica { get; set; }
        bool PaginasConAutoScroll { get; set; }
        Control ControlTab { get; }
        Panel PanelDatos { get;}
        TabControl Tabs { get; }

        #endregion

        #region Métodos.

        void SeleccionarContribuyente();
        void SeleccionarContribuyente(short numPer);
        /// <summary>
        /// Takes several panels at once; how they map to tabs is left to each implementer.
        /// </summary>
        void EstablecerPanelDatos(Panel[] paneles);

        #endregion

        #region Eventos

        event EventHandler SelectedIndexChanged;

        #endregion
    }
}
