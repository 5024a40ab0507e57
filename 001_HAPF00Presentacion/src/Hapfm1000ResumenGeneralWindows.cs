/*
 * Builds and runs a four-level, multi-column summary grid on top of the inherited summary form.
 * InicializarGrid runs from the loading hook. It adds a value column and an image column for each
 * taxpayer, plus a pair for the joint return when one exists, and then fills a fixed tree of rows.
 * PreparandoPantalla then selects the active node, rewrites the top-level row labelled
 * HAPFM1000_t147 as signed text, and offers to print when a listing name was given. Clicking an
 * image cell makes that column's taxpayer active and opens the row's page; clicking the help
 * column shows a message. Several methods share one column layout: indices 0 to 5 are the designer
 * columns, value columns sit at even indices from 6 and image columns at odd indices from 7.
 */
#region Using_Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using System.Drawing;
using System.Globalization;
using FensaFen.Utilidades;

#endregion

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Windows subclass of Hapfm1000ResumenGeneral that overrides its loading, preparation and
    /// caption hooks, and owns the grid and data source that the constructor docks into the
    /// inherited pnlResumen panel.
    /// </summary>
    public class Hapfm1000ResumenGeneralWindows : Hapfm1000ResumenGeneral
    {
        #region Variables Locales

        /// <summary>
        /// Summary grid bound to ultraDataSource1; its four display bands match the data source's
        /// root band and the three nested child bands added in InicializarGrid.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid uwg0Resumen;
        /// <summary>
        /// Unbound data source whose root band starts with six designer columns (Descripción,
        /// Campo, Condicion, Orden, Seleccion, Ayuda at indices 0 to 5); the fixed indices 1, 3, 5,
        /// 6 and 7 used elsewhere depend on this order.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Designer container; ultraDataSource1 is created into it, so Dispose releases both.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Listing name from the second constructor. When it is empty, no print prompt appears;
        /// "Borrador" and "CopiaContribuyente" choose what to print; any other value asks the
        /// question but prints nothing.
        /// </summary>
        string listado = String.Empty;

        #endregion

        #region Constructores

        /// <summary>
        /// Creates the designer controls and docks the grid inside the inherited pnlResumen; the
        /// per-taxpayer columns and rows only appear later, when HAPFM1000ResumenGeneralLoading
        /// runs InicializarGrid.
        /// </summary>
        public Hapfm1000ResumenGeneralWindows()
        {
            try
            {
                InitializeComponent();

                // InitializeComponent must come first, because uwg0Resumen is null until it
                // creates the grid.
                pnlResumen.Controls.Add(this.uwg0Resumen);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Same setup as the parameterless constructor, reached through this(), plus a listing name
        /// that makes the prepared screen offer printing.
        /// </summary>
        public Hapfm1000ResumenGeneralWindows(string pListado)
            : this()
        {
            try
            {
                listado = pListado;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    
        #region Metodos Heredados

        /// <summary>
        /// Lets the base loading run first, then builds the grid; InicializarGrid appends columns
        /// and child bands rather than replacing them, so it belongs here and nowhere that runs
        /// repeatedly.
        /// </summary>
        protected override void HAPFM1000ResumenGeneralLoading()
        {
            base.HAPFM1000ResumenGeneralLoading();

            InicializarGrid();
        }
        
        /// <summary>
        /// Order here is: base preparation, then select and scroll to the node for the active
        /// taxpayer, then turn the differential-quota row into text, and only then, if a listing
        /// name exists, ask about printing.
        /// </summary>
        protected override void PreparandoPantalla()
        {
            base.PreparandoPantalla();

            SeleccionarNodo();

            CargarFilaTotales();

            if (!String.IsNullOrEmpty(listado))
            {
                // Cancel, or closing the dialog, leaves everything untouched; only OK reaches the
                // switch below.
                DialogResult dr = MessageBox.Show(Hapf00Puente.ObtenerLiteral("HAPF00030_t04"), Hapf00Puente.ObtenerLiteral("litSelec"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                if (dr == DialogResult.OK)
                {
                    switch (listado)
                    {
                        case "Borrador":Hapf00UtilFunciones.ImprimirBorrador();
                                        break;
                        // The copy is printed with the declaration language looked up from
                        // Hapf00UtilFunciones; the other two arguments are passed as fixed values.
                        case "CopiaContribuyente": Hapf00UtilFunciones.ImprimirInformeRenta('D', Hapf00UtilFunciones.ObtenerIdiomaDeclaracion(), 0);
                                                    break;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes captions in three steps: the base form's literals; then the grid headers
        /// through HAPF00UtilGrids, for the same declaration type, joint flag and taxpayer count;
        /// and finally the value-column colours, which read opt0TipDecIndex0 and opt0TipDecIndex1
        /// as they stand after the base call.
        /// </summary>
        protected override void RellenarLiteralesDeclarantes(int pTipDec, bool pExisteConjunta, int pNumContribuyentes)
        {
            try
            {
                base.RellenarLiteralesDeclarantes(pTipDec, pExisteConjunta, pNumContribuyentes);

                HAPF00UtilGrids.RellenarLiteralesDeclarantes(uwg0Resumen, pTipDec, pExisteConjunta, pNumContribuyentes);

                ColorearColumnasPresentaDeclaracion();
            }
            catch (PresentacionException)
            {
                // A PresentacionException passes through as is, so it is not wrapped twice; any
                // other exception is wrapped in a new one.
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Standard dispose: releases components, and with them ultraDataSource1, only on explicit
        /// disposal, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
                #region Metodos Privados

        /// <summary>
        /// Builds the grid once, in dependency order: band chain, per-taxpayer columns, band
        /// layout, the row that RellenarNumPerGrid writes, the fixed tree of summary rows, then
        /// sizing, icons and pinned headers. RellenarColumnasImagen runs after every row is added
        /// because it walks the finished tree.
        /// </summary>
        private void InicializarGrid()
        {
            // Replaces the OutlookGroupBy style set in InitializeComponent, so child bands show
            // under their parent rows.
            uwg0Resumen.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;

            // Creates a chain of three nested child bands (N1 under the root, N2 under N1, N3
            // under N2). This is why the grid has Bands[0] to Bands[3] and why each AddChildRow
            // call names the band for its level.
            UltraDataBand vUltraDataBandN1 = ultraDataSource1.Band.ChildBands.Add("ChildBandN1");
            UltraDataBand vUltraDataBandN2 = ultraDataSource1.Band.ChildBands[0].ChildBands.Add("ChildBandN2");

            UltraDataBand vUltraDataBandN3 = ultraDataSource1.Band.ChildBands[0].ChildBands[0].ChildBands.Add("ChildBandN3");

            // The joint flag and the taxpayer count set the number of columns, and both go to
            // every helper below so that bands and columns agree.
            bool vExisteConjunta = Hapf00Puente.ExisteConjunta();
            short vNumContribuyentes = HAPFUtilFunciones.NumeroContribuyentes(Hapf00Declaraciones.ListaContribuyentes);

            // Example: with a joint return and two taxpayers, the root band gets conjunta (6),
            // imgconjunta (7), individual1 (8), imgindividual1 (9), individual2 (10) and
            // imgindividual2 (11). Without a joint return, individual1 starts at 6.
            if (vExisteConjunta)
            {
                ultraDataSource1.Band.Columns.Add("conjunta");
                ultraDataSource1.Band.Columns.Add("imgconjunta");
            }
            // Numbers use the invariant culture, so the keys are individual1, individual2 and so
            // on whatever the locale; a count of zero adds no taxpayer columns.
            for (Int32 i = 1; i <= vNumContribuyentes; i++)
            {

                ultraDataSource1.Band.Columns.Add("individual" + i.ToString(CultureInfo.InvariantCulture));
                ultraDataSource1.Band.Columns.Add("imgindividual" + i.ToString(CultureInfo.InvariantCulture));
            }

            // Each child band gets the same joint flag and count, so every level has matching
            // columns.
            HAPF00UtilGrids.IncializarChilBand(vUltraDataBandN1, vExisteConjunta, vNumContribuyentes);
            HAPF00UtilGrids.IncializarChilBand(vUltraDataBandN2, vExisteConjunta, vNumContribuyentes);
            HAPF00UtilGrids.IncializarChilBand(vUltraDataBandN3, vExisteConjunta, vNumContribuyentes);

            // The helper numbers display bands 1 to 4, one per nesting level.
            HAPF00UtilGrids.InicializarBand(uwg0Resumen.DisplayLayout.Bands[0], 1, vExisteConjunta, vNumContribuyentes);
            HAPF00UtilGrids.InicializarBand(uwg0Resumen.DisplayLayout.Bands[1], 2, vExisteConjunta, vNumContribuyentes);
            HAPF00UtilGrids.InicializarBand(uwg0Resumen.DisplayLayout.Bands[2], 3, vExisteConjunta, vNumContribuyentes);
            HAPF00UtilGrids.InicializarBand(uwg0Resumen.DisplayLayout.Bands[3], 4, vExisteConjunta, vNumContribuyentes);

            // Only the top band shows column headers, pinned on top, two lines high and centred;
            // group and band headers are hidden.
            UltraGridBand vBandaMaestro = uwg0Resumen.DisplayLayout.Bands[0];
            vBandaMaestro.ColHeadersVisible = true;
            vBandaMaestro.GroupHeadersVisible = false;
            vBandaMaestro.HeaderVisible = false;
            vBandaMaestro.Override.HeaderPlacement = HeaderPlacement.FixedOnTop;
            vBandaMaestro.Header.Appearance.ForeColor = Color.FromArgb(204, 6, 102);
            vBandaMaestro.Header.Appearance.TextHAlign = HAlign.Center;
            vBandaMaestro.ColHeaderLines = 2;

            // Runs before any AddRow, and row 0 is hidden straight after. The click handler reads
            // row 0's cells as each column's NumPer, so that row is hidden rather than removed and
            // must stay first.
            HAPF00UtilGrids.RellenarNumPerGrid(ultraDataSource1, vExisteConjunta, vNumContribuyentes);

            uwg0Resumen.DisplayLayout.Rows[0].Hidden = true;

            // Rows are added in display order. AddRow adds a top-level row and AddChildRow adds a
            // row under the given parent in the named band. The returned row is kept in
            // vUltraRowN1, N21, N31 or N41 only so later calls can hang children from it.
            UltraDataRow vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFB2000_t0"), "txt1DEDCME", 31);
            // The first top-level row has no children, so vUltraRowN1 is overwritten at once; this
            // row heads the first subtree.
            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t006"), "txt1TOTAL", 0, 1);
            UltraDataRow vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t007"), "txt1NETTRA", 3);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t008"), "txt1RETENC", 3);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t009"), "txt1RENINT", 3);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t010"), "txt1SEGSOC", 3);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t011"), "txt1MUTUAL", 3);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t012"), "txt1ORGPOL", 3);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t013"), "txt1DIFER", 3);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t014"), "txt1BONIF", 3);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t015"), "txt1NETTRA", 3);

            // Starting a new first-level child replaces vUltraRowN21, so the N2 rows that follow
            // belong to this node and not the previous one.
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t016"), "txt1NETACT", 4, 41);
            UltraDataRow vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t151"), "txt1PPCM1E");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t152"), "txt1PPCM2E", 25);
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t153"), "txt1EXCAPP");

            // N3 rows hang from whichever N2 row was last stored in vUltraRowN31; rows added
            // without keeping the result never become parents.
            UltraDataRow vUltraRowN41 = HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t001"), "txt1DPCO95");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t002"), "txt1DPCO96");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t003"), "txt1DPCO97");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t004"), "txt1DPCO98");

            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t154"), "txt1EXCAPC");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t001"), "txt1DEDCEM");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t002"), "txt1PPGM2G");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t003"), "txt1PPAM1G");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t004"), "txt1PPAM2G");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t005"), "txt1PPCM1G");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t155"), "txt1NETACT");

            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t017"), "txt1NETCAI", 5);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t018"), "txt1NETCAM", 6);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t019"), "txt1IMPREN", 8);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t020"), "txt1BIGGPS", 7);

            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t021"), "txt1BIEREN", 21);
            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t022"), "txt1BASIMP");

            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t023"), "txt1TOTRED", 0, 9);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t024"), "txt1PENCOM", 900);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t025"), "txt1SPSEMP", 902);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t026"), "txt1SPSAPO", 905);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t027"), "txt1SPSCON", 908);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t028"), "txt1SPSDIS", 910);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t029"), "txt1SPSOTR", 912);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t030"), "txt1SDEOTR", 915);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t031"), "txt1REDTRI");
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t032"), string.Empty, 24);

            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t033"), "txt1GANPNI", 20);
            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t034"), "txt1BLIQGE");

            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t035"), "txt1BLRC99");
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t036"), "txt1BLRACO", 18);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t037"), "txt1BLRC99");
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t001"), "txt1BLRC4");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t002"), "txt1BLRC3");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t003"), "txt1BLRC2");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t004"), "txt1BLRC1");
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t038"), "txt1BLNCOM");
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t002"), "txt1BLRP96");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t003"), "txt1BLRP97");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t004"), "txt1BLRP98");
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t039"), "txt1BLIGCO");

            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t040"), "txt1BLIGGR");
            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t041"), "txt1BASIMA");
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t042"), "txt1IMPOR5", 500);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t043"), "txt1IMPOR6", 6);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t150"), "txt1RETPRE");
            // Some calls pass an extra string such as "1" or "2" after the field text; it is
            // forwarded to the helper unchanged.
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t044"), "txt1RETPRE", "1");
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t045"), "txt1RETPRE", "2");
            vUltraRowN41 = HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t046"), "txt1DISCON");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t047"), "txt1SALREN", "2");
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t048"), "txt1RIRCOM", 0, 503);
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t049"), "txt1RIRACO", 19);
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t050"), "txt1RIRCOM");
            vUltraRowN41 = HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t001"), "txt1RIRC4");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t002"), "txt1RIRC3");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t003"), "txt1RIRC2");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t004"), "txt1RIRC1");
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t051"), "txt1RIRPEN");
            vUltraRowN41 = HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t002"), "txt1RIRP96");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t003"), "txt1RIRP97");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t004"), "txt1RIRP98");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t052"), "txt1RIRPEN");
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t053"), "txt1BIEGPS");
            // The field text can join several field names with +; the helper receives it as one
            // string, spacing included.
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t054"), "txt1DISPTO  + txt1BASCAL");
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t055"), string.Empty);
            vUltraRowN41 = HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t056"), "txt1DISCON");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t057"), "txt1DISPTO");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t058"), "txt1DISOTR");
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t059"), string.Empty);
            vUltraRowN41 = HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t060"), "txt1RICTEC");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t061"), "txt1BASCAL");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t062"), "txt1BLRTEC");
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t063"), "txt1BASIMA");
            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t064"), "txt1PENCOMA", 900);

            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t065"), "txt1BLIGAH");
            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t066"), "txt1BLIGTO");
            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t067"), "txt1CUOTOT", 0, 10);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t068"), "txt1CUOEFE");
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t069"), "txt1IMPOR8");
            vUltraRowN41 = HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t070"), "txt1HASTA");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t071"), "txt1IMPOR1");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t072"), "txt1RESTO");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t073"), "txt1PORCEN");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t074"), "txt1IMPOR2");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t075"), "txt1TIPMED");
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t076"), "txt1IMPOR8");
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t077"), "txt1DEDGEN");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t078"), "txt1CUOIGE");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t079"), "txt1GANPAE");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t080"), "txt1TIPRED");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t081"), "txt1REDUCC");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t082"), "txt1CUOEFE");
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t083"), "txt1CUOIES");
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t084"), "txt1DOBI0");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t085"), "txt1DOBI1");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t086"), "txt1DOBI2");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t087"), "txt1DOBI3");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t088"), "txt1PPCOBIE4");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t089"), "txt1DOBLEI");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t090"), "txt1CUOIES");
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t091"), "txt1IMPOR11");
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t092"), "txt1IMPOR9", 702);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t093"), "txt1IMPOR10");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t094"), "txt1IMPOR11");
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t095"), "txt1CUOTOT");

            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t096"), "txt1TOTDED", 0, 11);
            // Each parent in this block passes, as its own field text, a sum whose terms are the
            // fields of the rows added beneath it.
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t097"), "txt1DESCEN + txt1DEDALI + txt1DEDASC + txt1DEDDIS + txt1DEDM65", 0, 1101);
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t098"), "txt1DESCEN", 201, 1102);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t099"), "txt1DEDALI", 201, 1103);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t100"), "txt1DEDASC", 202, 1104);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t101"), "txt1DEDDIS", 200, 1105);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t102"), "txt1DEDM65", 200, 1106);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t104"), "txt1DEDALQ", 1108, 1108);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t103"), "txt1DEDVIV + txt1INVADQ + txt1FINADQ", 0, 1107);
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t105"), "txt1DEDVIV", 1109, 1109);
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t106"), "txt1INVADQ + txt1FINADQ", 1110, 1110);
            // Colours in red the row that is last among this top-level row's child bands at this
            // moment. It must stay right here, because later AddChildRow calls change which row is
            // last.
            if (Hapf00UtilFunciones.DeduccionViviendaHabitualSinCuota())
                uwg0Resumen.Rows[vUltraRowN1.Index].ChildBands.LastRow.Cells[0].Appearance.ForeColor = Color.Red;
            vUltraRowN41 = HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t107"), "txt1INVADQ", 1110);
            HAPF00UtilGrids.AddChildRow(vUltraRowN31, "ChildBandN3", Hapf00Puente.ObtenerLiteral("HAPFM1000_t108"), "txt1FINADQ", 1110);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t109"), "txt1CREEMP + txt1ADQPAR + txt1IMPOR13", 0, 1111);
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t110"), "txt1CREEMP", 1112);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t111"), "txt1ADQPAR", 1113, 1113);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t113"), "txt1IMPOR13", 1115, 1115);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t114"), "txt1DEDDON + txt1IMPOR3 + txt1IMPOR14", 0, 1116);
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t115"), "txt1DEDDON", 1117, 1117);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t116"), "txt1IMPOR3");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t117"), "txt1IMPOR14", 1119, 1119);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t118"), "txt1DOBLII + txt1CUOSIN + txt1DEDADO + txt1ATRCAP + txt1TRAFIS + txt1TRAFII + txt1DEDPPR", 0, 1120);
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t119"), "txt1DOBLII", 1121, 1121);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t120"), "txt1CUOSIN", 1122, 1122);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t121"), "txt1DEDADO", 3);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t122"), "txt1ATRCAP", 61);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t123"), "txt1TRAFIS", 800);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t124"), "txt1TRAFII", 801);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t125"), "txt1DEDPPR", 1127, 1127);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t126"), "txt1TOTDED");

            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t127"), "txt1CUOLIQ", "3", 0, 0);
            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t128"), "txt1CUODIF", 0, 12);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t129"), "txt1INCPER", 121);
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t130"), "txt1TOTPAG");
            vUltraRowN31 = HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t131"), "txt1RETENC", 3);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t132"), "txt1RETPRO");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t133"), "txt1RETAGR");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t134"), "txt1RETEMP");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t135"), "txt1RETPAG");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t136"), "txt1RETARR", 501);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t137"), "txt1RETCAP", 6);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t138"), "txt1RETFON");
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t139"), "txt1RETTFI", 800);
            HAPF00UtilGrids.AddChildRow(vUltraRowN21, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFM1000_t140"), "txt1TOTPAG");
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t141"), "txt1DECESP", 13);
            // Same technique as the DeduccionViviendaHabitualSinCuota mark above: its position
            // right after the txt1DECESP row decides which row turns red.
            if (Hapf00UtilFunciones.OpcionTributariaAplicada())
                uwg0Resumen.Rows[vUltraRowN1.Index].ChildBands.LastRow.Cells[0].Appearance.ForeColor = Color.Red;
            vUltraRowN21 = HAPF00UtilGrids.AddChildRow(vUltraRowN1, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFM1000_t142"), "txt1CUODIF");

            // Last top-level row. CargarFilaTotales finds it by comparing its label with
            // HAPFM1000_t147, so both places must use the same literal key.
            vUltraRowN1 = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFM1000_t147"), "txt1CUODIF");

            // Rows in all four levels size to their content; together with CellMultiLine on column
            // 0, this lets long descriptions wrap.
            uwg0Resumen.DisplayLayout.Bands[0].Override.RowSizing = RowSizing.AutoFree;
            uwg0Resumen.DisplayLayout.Bands[1].Override.RowSizing = RowSizing.AutoFree;
            uwg0Resumen.DisplayLayout.Bands[2].Override.RowSizing = RowSizing.AutoFree;
            uwg0Resumen.DisplayLayout.Bands[3].Override.RowSizing = RowSizing.AutoFree;

            // Replaces the SortMulti header click set in InitializeComponent with the default
            // action.
            uwg0Resumen.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Default;
            uwg0Resumen.DisplayLayout.Bands[0].Columns[0].CellMultiLine = DefaultableBoolean.True;
            uwg0Resumen.DisplayLayout.Bands[1].Columns[0].CellMultiLine = DefaultableBoolean.True;
            uwg0Resumen.DisplayLayout.Bands[2].Columns[0].CellMultiLine = DefaultableBoolean.True;
            uwg0Resumen.DisplayLayout.Bands[3].Columns[0].CellMultiLine = DefaultableBoolean.True;

            // Hides Campo, Orden and Seleccion in the top band only; the icon and click logic
            // still read Cells[1] and Cells[3].
            uwg0Resumen.DisplayLayout.Bands[0].Columns["Campo"].Hidden = true;
            uwg0Resumen.DisplayLayout.Bands[0].Columns["Orden"].Hidden = true;
            uwg0Resumen.DisplayLayout.Bands[0].Columns["Seleccion"].Hidden = true;

            // Only top-level rows are walked here; RellenarColumnasImagen recurses into the child
            // bands itself.
            if (uwg0Resumen.DisplayLayout.Rows.Count > 0)
            {
                foreach (UltraGridRow vUltraRow in uwg0Resumen.DisplayLayout.Rows)
                    RellenarColumnasImagen(vUltraRow, vExisteConjunta);
            }

            // Pins column 0, the description, in every band so it stays in view while taxpayer
            // columns scroll sideways; the Button indicator lets the user toggle the pin.
            uwg0Resumen.DisplayLayout.UseFixedHeaders = true;

            uwg0Resumen.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;
            uwg0Resumen.DisplayLayout.Bands[0].Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            uwg0Resumen.DisplayLayout.Bands[1].Columns[0].Header.Fixed = true;
            uwg0Resumen.DisplayLayout.Bands[1].Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            uwg0Resumen.DisplayLayout.Bands[2].Columns[0].Header.Fixed = true;
            uwg0Resumen.DisplayLayout.Bands[2].Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            uwg0Resumen.DisplayLayout.Bands[3].Columns[0].Header.Fixed = true;
            uwg0Resumen.DisplayLayout.Bands[3].Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Vertical centring is applied to all four bands created above.
            for (Int32 i = 0; i <= 3; i++)
            {
                UltraGridOverride vOverrideProperties = uwg0Resumen.DisplayLayout.Bands[i].Override;
                vOverrideProperties.CellAppearance.TextVAlign = VAlign.Middle;
            }
        }
        /// <summary>
        /// Adds icons to one row, then recurses into every child row. A non-zero numeric Orden gets
        /// expand icons on taxpayer image columns, and the field names txt1BONIF, txt1REDUCC or
        /// txt1RETPAG get an info icon in Ayuda. These are the same cells the click handler reacts
        /// to.
        /// </summary>
        private void RellenarColumnasImagen(UltraGridRow pRow, bool pExisteConjunta)
        {
            // Cells[3] is Orden; a non-numeric or zero value gives the row no expand icons.
            UltraGridCell vCell = pRow.Cells[3];
            if (HAPFUtilFunciones.IsNumeric(vCell.Value) && Convert.ToInt16(vCell.Value, CultureInfo.InvariantCulture) != 0)
            {
                // First image column: 7 is imgindividual1 without a joint return and 9 with one,
                // so the joint pair never gets an expand icon.
                Int32 vIndiceColumnaInicial = 7;
                Int32 vIndiceColumnaFinal = 0;

                if (pExisteConjunta)
                    vIndiceColumnaInicial = 9;

                // The condition means the code is 900, 906 or 908. Those rows get icons for the
                // first two taxpayers only; all other codes get one on every taxpayer image
                // column.
                if (!(Convert.ToInt16(vCell.Value, CultureInfo.InvariantCulture) != 900 && Convert.ToInt16(vCell.Value, CultureInfo.InvariantCulture) != 908) || Convert.ToInt16(vCell.Value, CultureInfo.InvariantCulture) == 906)
                {
                    // Caps the end at the last cell. Example: no joint return and three taxpayers
                    // gives cells 0 to 11 and a start of 7. Code 900 ends at min(11, 9) = 9, so
                    // icons go at 7 and 9; code 3 ends at 11, so icons go at 7, 9 and 11. With no
                    // taxpayers, the end is 5 and the loop adds nothing.
                    if ((pRow.Cells.Count - 1) <= vIndiceColumnaInicial + 2)
                        vIndiceColumnaFinal = pRow.Cells.Count - 1;
                    else
                        vIndiceColumnaFinal = vIndiceColumnaInicial + 2;
                }
                else
                    vIndiceColumnaFinal = pRow.Cells.Count - 1;

                // Stepping by 2 stays on image columns and skips the value columns between them.
                for (Int32 i = vIndiceColumnaInicial; i <= vIndiceColumnaFinal; i += 2)
                {
                    pRow.Cells[i].Appearance.Image = HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
                }
            }

            // Column 5 is Ayuda; the click handler shows a message for the same three field names
            // when this column is clicked.
            UltraGridCell vCellHelp = pRow.Cells[1];
            Int32 vIndiceColumnaImagen = 5;

            // Rows with no field value are skipped, since calling ToString on null would throw.
            if (vCellHelp.Value != null)
            {
                if (vCellHelp.Value.ToString() == "txt1BONIF" || vCellHelp.Value.ToString() == "txt1REDUCC" || vCellHelp.Value.ToString() == "txt1RETPAG")
                    pRow.Cells[vIndiceColumnaImagen].Appearance.Image = HAPF00.Presentacion.Properties.Resources.Ico_Info;
            }

            // The recursion reaches the N1, N2 and N3 rows, so every level gets the same icons.
            if (pRow.HasChild())
            {
                foreach (UltraGridChildBand vUltraChildBand in pRow.ChildBands)
                {
                    foreach (UltraGridRow vChildRow in vUltraChildBand.Rows)
                    {
                        RellenarColumnasImagen(vChildRow, pExisteConjunta);
                    }
                }
            }
        }
        /// <summary>
        /// Método que pondrá de color blanco las columnas, donde no se ha presentado declaración en guardar como.
        /// </summary>
        private void ColorearColumnasPresentaDeclaracion()
        {
            // Column 6 is the first value column: the joint one if it exists, otherwise the first
            // taxpayer's. All value columns in use are first set white in the four bands, then the
            // chosen ones are recoloured.
            Int32 Indice = 6;
            if (Hapf00Puente.ExisteConjunta())
            {
                uwg0Resumen.DisplayLayout.Bands[0].Columns[Indice].CellAppearance.BackColor = Color.White;
                uwg0Resumen.DisplayLayout.Bands[1].Columns[Indice].CellAppearance.BackColor = Color.White;
                uwg0Resumen.DisplayLayout.Bands[2].Columns[Indice].CellAppearance.BackColor = Color.White;
                uwg0Resumen.DisplayLayout.Bands[3].Columns[Indice].CellAppearance.BackColor = Color.White;
                Indice += 2;
            }
            // Only taxpayers with a non-empty LiteralC or LiteralE move the index on, so the n-th
            // such taxpayer in ListaContribuyentes maps to the n-th taxpayer column.
            foreach (FensaFen.Negocio.Contribuyente vContribuyente in Hapf00Declaraciones.ListaContribuyentes)
            {
                if (!String.IsNullOrEmpty(vContribuyente.LiteralC) || !String.IsNullOrEmpty(vContribuyente.LiteralE))
                {
                    uwg0Resumen.DisplayLayout.Bands[0].Columns[Indice].CellAppearance.BackColor = Color.White;
                    uwg0Resumen.DisplayLayout.Bands[1].Columns[Indice].CellAppearance.BackColor = Color.White;
                    uwg0Resumen.DisplayLayout.Bands[2].Columns[Indice].CellAppearance.BackColor = Color.White;
                    uwg0Resumen.DisplayLayout.Bands[3].Columns[Indice].CellAppearance.BackColor = Color.White;
                    Indice += 2;
                }
            }

            // With opt0TipDecIndex0 checked, only column 6 is highlighted, whether it holds the
            // joint return or the first taxpayer.
            if (opt0TipDecIndex0.Checked)
            {
                Indice = 6;
                uwg0Resumen.DisplayLayout.Bands[0].Columns[Indice].CellAppearance.BackColor = Color.FromArgb(214, 233, 186);
                uwg0Resumen.DisplayLayout.Bands[1].Columns[Indice].CellAppearance.BackColor = Color.FromArgb(214, 233, 186);
                uwg0Resumen.DisplayLayout.Bands[2].Columns[Indice].CellAppearance.BackColor = Color.FromArgb(214, 233, 186);
                uwg0Resumen.DisplayLayout.Bands[3].Columns[Indice].CellAppearance.BackColor = Color.FromArgb(214, 233, 186);
            }
            else if (opt0TipDecIndex1.Checked)
            {
                // Skips the joint pair, so the walk starts at the first taxpayer's value column.
                if (Hapf00Puente.ExisteConjunta())
                    Indice = 8;
                else
                    Indice = 6;

                foreach (FensaFen.Negocio.Contribuyente vContribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (!String.IsNullOrEmpty(vContribuyente.LiteralC) || !String.IsNullOrEmpty(vContribuyente.LiteralE))
                    {
                        // Example: a joint return and two taxpayers with literals, where only the
                        // second presents. Columns 6, 8 and 10 are set white, then the walk leaves
                        // 8 white and highlights 10. With neither option checked, every column
                        // stays white.
                        if (Hapf00UtilFunciones.PresentaDeclaracion(vContribuyente.NumPer))
                        {
                            uwg0Resumen.DisplayLayout.Bands[0].Columns[Indice].CellAppearance.BackColor = Color.FromArgb(214, 233, 186);
                            uwg0Resumen.DisplayLayout.Bands[1].Columns[Indice].CellAppearance.BackColor = Color.FromArgb(214, 233, 186);
                            uwg0Resumen.DisplayLayout.Bands[2].Columns[Indice].CellAppearance.BackColor = Color.FromArgb(214, 233, 186);
                            uwg0Resumen.DisplayLayout.Bands[3].Columns[Indice].CellAppearance.BackColor = Color.FromArgb(214, 233, 186);
                        }
                        // The index moves on for every taxpayer with literals, presenting or not,
                        // so each later taxpayer keeps its own column.
                        Indice += 2;
                    }
                }
            } 
        }
        /// <summary>
        /// Metodo que se encarga de buscar, dependiendo del contribuyente activo
        /// el nodo con el mismo numper y por tanto seleccionarlo
        /// </summary>
        private void SeleccionarNodo()
        {
            UltraGridRow vFilaSeleccionada;
            UltraGridRow vFilaExpandida;

            // The helper returns a row to select and a row to expand; either can be null.
            HAPF00UtilGrids.SeleccionarNodo(uwg0Resumen, out vFilaSeleccionada, out vFilaExpandida);

            if (vFilaExpandida != null)
            {
                // SubPantalla 1 opens only the found row; any other value opens its whole subtree.
                if (Hapf00Declaraciones.SubPantalla == 1)
                    vFilaExpandida.Expanded = true;
                else
                    vFilaExpandida.ExpandAll();
            }
            // Scrolls to the selected row if there is one, otherwise to the expanded row; with
            // neither, the view stays where it is.
            if (vFilaSeleccionada != null || vFilaExpandida != null)
                uwg0Resumen.DisplayLayout.RowScrollRegions[0].ScrollRowIntoView(vFilaSeleccionada ?? vFilaExpandida);
        }
        /// <summary>
        /// Poner la info de la fila Cuota diferencial en el valor adecuado de la fila TOTALES.
        /// </summary>
        private void CargarFilaTotales()
        { 
            // Scans top-level rows only, and finds the target by its displayed label rather than
            // its position.
            foreach (UltraGridRow vFila in uwg0Resumen.DisplayLayout.Rows)
            {
                if (vFila.Cells[0].Value != null)
                {
                    if (vFila.Cells[0].Value.ToString() == Hapf00Puente.ObtenerLiteral("HAPFM1000_t147")) //cuota diferencial
                    {
                        // Visits value columns from 6 in steps of 2. Stopping before the last cell
                        // keeps the loop off the final image column, and joint and individual
                        // columns are treated alike.
                        for (int i = 6; i < vFila.Cells.Count - 1; i += 2)
                        {
                            // Empty cells and cells already holding the HAPFM1000_t2 literal get
                            // that literal, as an exact zero does below.
                            if (String.IsNullOrEmpty(vFila.Cells[i].Value.ToString()) || vFila.Cells[i].Value.ToString() == Hapf00Puente.ObtenerLiteral("HAPFM1000_t2"))
                            {
                                vFila.Cells[i].Value = Hapf00Puente.ObtenerLiteral("HAPFM1000_t2");
                            }
                            else if (Convert.ToDecimal(vFila.Cells[i].Value, CultureInfo.CurrentCulture) > 0)
                            {
                                // A positive amount is prefixed with the HAPFM1000_t0 literal and
                                // shown with grouped thousands and two decimals in the current
                                // culture; for example, 1234.5 becomes 1,234.50 under an English
                                // culture.
                                Decimal vCuotaDiferencial = Convert.ToDecimal(vFila.Cells[i].Value, CultureInfo.CurrentCulture);
                                vFila.Cells[i].Value = Hapf00Puente.ObtenerLiteral("HAPFM1000_t0") + " " + vCuotaDiferencial.ToString("###,###,##0.00", CultureInfo.CurrentCulture);
                            }
                            else if (Convert.ToDecimal(vFila.Cells[i].Value, CultureInfo.CurrentCulture) < 0)
                            {
                                // A negative amount is made positive and prefixed with
                                // HAPFM1000_t1, so -250 shows that literal followed by 250.00;
                                // only the literal carries the sign.
                                Decimal vCuotaDiferencial = Convert.ToDecimal(vFila.Cells[i].Value, CultureInfo.CurrentCulture) * -1;
                                vFila.Cells[i].Value = Hapf00Puente.ObtenerLiteral("HAPFM1000_t1") + " " + vCuotaDiferencial.ToString("###,###,##0.00", CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                vFila.Cells[i].Value = Hapf00Puente.ObtenerLiteral("HAPFM1000_t2");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Designer setup: defines the six base columns in the data source and grid band and the
        /// grid's default appearance, including an OutlookGroupBy view and SortMulti header clicks
        /// that InicializarGrid later changes. It also docks the grid to fill its parent and wires
        /// ClickCell to Uwg0ResumenClickCell.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Descripción");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Campo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Condicion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Seleccion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ayuda");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripción");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Condicion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Orden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Seleccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ayuda");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.uwg0Resumen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg0Resumen)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // uwg0Resumen
            // 
            this.uwg0Resumen.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwg0Resumen.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.uwg0Resumen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwg0Resumen.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwg0Resumen.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.uwg0Resumen.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwg0Resumen.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.uwg0Resumen.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwg0Resumen.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.uwg0Resumen.DisplayLayout.MaxColScrollRegions = 1;
            this.uwg0Resumen.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwg0Resumen.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwg0Resumen.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.uwg0Resumen.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwg0Resumen.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.uwg0Resumen.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwg0Resumen.DisplayLayout.Override.CellAppearance = appearance8;
            this.uwg0Resumen.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwg0Resumen.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.uwg0Resumen.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.uwg0Resumen.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.uwg0Resumen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwg0Resumen.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.uwg0Resumen.DisplayLayout.Override.RowAppearance = appearance11;
            this.uwg0Resumen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwg0Resumen.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.uwg0Resumen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwg0Resumen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwg0Resumen.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.uwg0Resumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwg0Resumen.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwg0Resumen.Location = new System.Drawing.Point(0, 0);
            this.uwg0Resumen.Margin = new System.Windows.Forms.Padding(0);
            this.uwg0Resumen.Name = "uwg0Resumen";
            this.uwg0Resumen.Size = new System.Drawing.Size(968, 403);
            this.uwg0Resumen.TabIndex = 2;
            this.uwg0Resumen.Text = "ultraGrid1";
            this.uwg0Resumen.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Uwg0ResumenClickCell);
            // 
            // Hapfm1000ResumenGeneralWindows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1008, 642);
            this.Name = "Hapfm1000ResumenGeneralWindows";
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg0Resumen)).EndInit();
            this.ResumeLayout(false);
        }
      
        #endregion

        #region Eventos Formulario
        /// <summary>
        /// Acción al hacer clic sobre una celda.
        /// </summary>
        private void Uwg0ResumenClickCell(object sender, ClickCellEventArgs e)
        {
            // vInicio will hold the first taxpayer image column, the same start that
            // RellenarColumnasImagen uses.
            Int32 vInicio = 0;
            string vNumPer = string.Empty;
            string vCodPag = string.Empty;
            Int32 vFila = e.Cell.Row.Index;
            Int32 vColumna = e.Cell.Column.Index;

            // A click on a row with a negative index does nothing.
            if (vFila < 0)
                return;
            else if (vColumna == 5)
            {
                // Help column: the message depends on the active row's field name (the active row,
                // not e.Cell.Row); other names show nothing.
                switch (uwg0Resumen.DisplayLayout.ActiveRow.Cells[1].Value.ToString())
                {
                    case "txt1BONIF":
                        Hapf00UtilFunciones.MsgError(326);
                        break;
                    case "txt1REDUCC":
                        Hapf00UtilFunciones.MsgError(496);
                        break;
                    case "txt1RETPAG":
                        Hapf00UtilFunciones.MsgError(497);
                        break;
                }
            }
            else
            {
                // The active row's Orden cell is read as the page code; a non-numeric value means
                // the click opens nothing.
                vCodPag = uwg0Resumen.DisplayLayout.ActiveRow.Cells[3].Value.ToString();
                if (!HAPFUtilFunciones.IsNumeric(vCodPag))
                    return;
                if (Hapf00Puente.ExisteConjunta())
                    vInicio = 9;
                else
                    vInicio = 7;
                // Clicks on the description, designer and joint columns stop here; only columns
                // from the first taxpayer image column onward go further.
                if (vColumna < vInicio) return;
                // For an image column, vColumna - 1 is its paired value column, and hidden row 0
                // holds that column's NumPer. Example without a joint return: clicking column 9
                // reads row 0's column 8, the second taxpayer's.
                vNumPer = uwg0Resumen.DisplayLayout.Rows[0].Cells[vColumna - 1].Value.ToString();
                if (String.IsNullOrEmpty(vNumPer))
                    return;

                // Matches the icon limit: for codes 900, 906 or 908, a NumPer above 2 ends the
                // click here.
                if (Convert.ToInt16(vNumPer, CultureInfo.InvariantCulture) > 2 && (!(Convert.ToInt16(vCodPag, CultureInfo.InvariantCulture) != 900 && Convert.ToInt16(vCodPag, CultureInfo.InvariantCulture) != 908) ||
                    Convert.ToInt16(vCodPag, CultureInfo.InvariantCulture) == 906)) return;

                // The active taxpayer is switched before any page opens, so CargarMarco works on
                // the clicked taxpayer; the switch also happens when the code is 0 or negative.
                Hapf00Declaraciones.NumPerActivo = Convert.ToInt16(vNumPer, CultureInfo.InvariantCulture);

                short vPagina = Convert.ToInt16(vCodPag, CultureInfo.InvariantCulture);

                // Only positive codes open a page. A failed duplicate check shows message 410, but
                // the page still opens afterwards.
                if (vPagina > 0)
                {
                    if (!Hapf00Funciones.ComprobarRendTrabajoDuplicados())
                        Hapf00UtilFunciones.MsgError(410);

                    Hapf00UtilFunciones.CargarMarco(this.FormLlamante, vPagina);
                }
            }
        }        

        #endregion
    }
}
