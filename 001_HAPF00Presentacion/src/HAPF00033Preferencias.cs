/*
 * Lets the user choose the working language and, for bank or agency origins, the electronic-office
 * identification mode. On load, the form fills both combos, preselects them from HAPFParametros
 * and shows the office group only for those origins. On accept, Validaciones runs first, then only
 * the changed values are collected under ids 37 and 34 and passed to ParametrosDAO.Modificar.
 * Cancel asks for confirmation before closing.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using HAPF00.Logica;
using HAPF00.Utilidades;
using FensaFen.Logica;
using FensaFen.Negocio;

using HAPF00.Negocio;

#endregion

namespace HAPF00.Presentacion
{    
    /// <summary>
    /// <Nombre>HAPF00033_Preferencias</Nombre>
    /// <Fecha>26/01/2018 18:26:08</Fecha>
    /// </summary> 
    public partial class HAPF00033Preferencias : FormBase
    {
        #region Constructor

        /// <summary>
        /// The constructor only builds the controls; combo contents and visibility are set in
        /// HAPF00033PreferenciasLoad.
        /// </summary>
        public HAPF00033Preferencias()
        {
            try
            {
                InitializeComponent();
              }
            catch (Exception exc)
            {
                throw;
            }
        }
        #endregion

        #region Métodos Privados

        /// <summary>
        /// Realiza las validaciones de los campos antes de Aceptar la información.
        /// </summary>
        /// <returns>Validaciones correctas: True. Si no: False.</returns>
        private bool Validaciones()
        {
            try
            {
                // The check applies only while the office combo is visible, so a hidden group
                // never blocks Accept.
                if (cmbSede.Visible && cmbSede.SelectedIndex == -1)
                {
                    Hapf00UtilFunciones.MsgError(6);
                    return false;
                }

                return true;
            }
            catch (Exception exc)
            {
                throw;
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Inicializa controles al cargar la pantalla.   
        /// </summary>
        private void HAPF00033PreferenciasLoad(object sender, EventArgs e)
        {
            try
            {                
                CentrarPantalla();
                Hapf00UtilFunciones.Inicializar(this);

               
                // The item order matters: index 0 stands for "C" and index 1 for "E" here and in
                // BtnAceptarClick.
                this.cmbIdioma.Items.Add("Castellano");
                this.cmbIdioma.Items.Add("Euskera");
                if (HAPFParametros.Idioma.Equals("E"))
                {
                    this.cmbIdioma.SelectedIndex = 1;
                }
                else
                {
                    this.cmbIdioma.SelectedIndex = 0;
                }

                cmbSede.Items.Add(Hapf00Puente.ObtenerLiteral("HAPFF00033_t01"));
                cmbSede.Items.Add(Hapf00Puente.ObtenerLiteral("HAPFF00033_t02"));

                
                // Stored 1 selects item 0, 2 selects item 1, and 0 clears the selection; any other
                // value leaves the combo at its default.
                switch (HAPFParametros.IdentificacionSedeElectronica)
                {
                    case 1: this.cmbSede.SelectedIndex = 0; break;
                    case 2: this.cmbSede.SelectedIndex = 1; break;
                    case 0: this.cmbSede.SelectedIndex = -1; break;

                }
                
                this.Text = Hapf00Puente.ObtenerLiteral("HAPFF00033");
                this.gBoxIdioma.Text = Hapf00Puente.ObtenerLiteral("HAPFF00033_t04");
                this.gbSedeElect.Text = Hapf00Puente.ObtenerLiteral("HAPFF00033_t03");

                // The visibility of every office control, and whether lblModalidad is marked
                // Obligatorio, follows the group's visibility.
                gbSedeElect.Visible = Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria;
                btnVerMas.Visible = gbSedeElect.Visible;
                cmbSede.Visible = gbSedeElect.Visible;
                lblServicios.Visible = gbSedeElect.Visible;
                lblModalidad.Visible = gbSedeElect.Visible;
                lblModalidad.Obligatorio = gbSedeElect.Visible;

                // With the group hidden, the form height drops to 228 so no blank area is left
                // where the group was.
                if (!gbSedeElect.Visible)
                    this.Size = new Size(this.Width, 228);
            }

            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Evento que se produce al clickar sobre el botón de Cancelar.   
        /// </summary>
        private void BtnCancelarClick(object sender, EventArgs e)
        {                       
            switch (MessageBox.Show(Hapf00Puente.ObtenerLiteral("msg_0544"), Hapf00Puente.ObtenerLiteral("litSelec"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0))
            {
                // BeginInvoke defers Close until the click handler has returned.
                case DialogResult.Yes: BeginInvoke((MethodInvoker)Close); break;
                case DialogResult.No: break;
            }
        }

        /// <summary>
        /// Evento que se produce al clickar sobre el botón de Aceptar.   
        /// </summary>
        private void BtnAceptarClick(object sender, EventArgs e)
        {
            try
            {
                if (Validaciones())
                {
                    string idioma = string.Empty;
                    // Index 0 gives "C"; any other index gives "E".
                    if (cmbIdioma.SelectedIndex == 0) { idioma = "C"; }
                    else { idioma = "E"; }

                    int sedeElectronica = 0;
                    // Index 0 maps to 1 and any other index, including -1, maps to 2, the reverse
                    // of the mapping used on load.
                    if (this.cmbSede.SelectedIndex == 0)
                        sedeElectronica = 1;
                    else
                        sedeElectronica = 2;

                    bool warningEuskera = false;
                    // Only changed parameters are added, so this dictionary can be empty when
                    // nothing changed.
                    Dictionary<short, string> listaIdsParametro = new Dictionary<short, string>();
                    if (!HAPFParametros.Idioma.Equals(idioma))
                    {
                        listaIdsParametro.Add(37, idioma);
                        warningEuskera = true;
                    }
                    
                    // The office mode is also written to HAPFParametros at once, while the
                    // language is only persisted and signalled by message 436.
                    if (HAPFParametros.IdentificacionSedeElectronica != sedeElectronica)                    
                    {
                        listaIdsParametro.Add(34, sedeElectronica.ToString(CultureInfo.CurrentCulture));
                        HAPFParametros.IdentificacionSedeElectronica = sedeElectronica;
                    }

                    // Modificar is called even when the dictionary is empty.
                    HAPFopLocator.GetInstance().ParametrosDAO.Modificar(listaIdsParametro, "A");

                    if (warningEuskera)
                    {
                        Hapf00UtilFunciones.MsgError(436);
                    }

                    this.Close();
                }
            }
            catch (Exception exc)
            {
                throw;
            }
            finally
            {
                // The cursor is reset in the finally block, so it runs whether validation fails,
                // the save succeeds or an exception is rethrown.
                this.Cursor = Cursors.Default;
            }                
        }

        private void BtnVerMasClick(object sender, EventArgs e)
        {
            try
            {
                // Ver más only shows message 425 through the shared message helper; it changes no
                // setting.
                Hapf00UtilFunciones.MsgError(425);
            }
            catch (Exception exc)
            {
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
