/*
 * Shows the choice between starting a tax return with fiscal data, through one of several access
 * buttons, or without it. On load, Inicializar runs first and then PreparaPantalla decides which
 * buttons are visible from Hapf00Declaraciones.OrigenUsuario and whether the Mono runtime is
 * present, shrinking the upper panel to match. The access handlers copy the checkbox state into
 * Hapf00Declaraciones.RepresentacionVoluntaria, call CargarMarco with 32756 and a tab, and then
 * set DescargaDirecta. The without-data path sets numCar, loads frame 2, shows the rent menu and
 * disposes this screen.
 */
using System;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using HAPF00.Logica;

namespace HAPF00.Presentacion
{
    public partial class HAPF00022Abrir : PantallaMarco
    {
        /// <summary>
        /// Only read in PreparaPantalla, where true pre-checks chk0RVoluntaria; false leaves the
        /// designer default (unchecked).
        /// </summary>
        bool representacionVoluntaria = false;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public HAPF00022Abrir(bool pReprVoluntaria)
        {
            try
            {
                //
                // The InitializeComponent() call is required for Windows Forms designer support.
                //
                InitializeComponent();
                // Stored after InitializeComponent and only read in the Load handler, so the value
                // is in place before PreparaPantalla uses it.
                representacionVoluntaria = pReprVoluntaria;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        #region Eventos

        void HAPF00022AbrirLoad(object sender, System.EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.Inicializar(this);

                // Runs after Inicializar, so the literal lookup and visibility changes apply to an
                // already initialized screen.
                PreparaPantalla();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        void BtnVerMasClick(object sender, System.EventArgs e)
        {
            Hapf00UtilFunciones.MsgError(425);
        }

        void BtnInfoClick(object sender, EventArgs e)
        {
            Hapf00UtilFunciones.MsgError(114);
        }

        void BtnAyudaClick(object sender, System.EventArgs e)
        {
            try
            {
                // Failures are passed to TratamientoError instead of propagating to the caller.
                Hapf00UtilFunciones.BotonAyuda(this.FormLlamante, true);
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        void BtnCertificadoDigitalClick(object sender, System.EventArgs e)
        {
            try
            {
                // When OrigenUsuario is false the click does nothing: no flag is set and no frame
                // is loaded.
                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    // The ternary plus Convert.ToBoolean yields the same value as Checked (checked
                    // gives 1, which is true).
                    Hapf00Declaraciones.RepresentacionVoluntaria = Convert.ToBoolean(this.chk0RVoluntaria.Checked ? 1 : 0);
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 32756, Hapf00Declaraciones.RepresentacionVoluntaria, (short)Hapf00UtilFunciones.EPestana.CertificadoDigital);
                    // Set only after CargarMarco returns; if it throws, DescargaDirecta keeps its
                    // previous value and the error is wrapped in PresentacionException. This
                    // handler and BtnJuegoBarcosClick set false, BtnClavesClick sets true.
                    Hapf00Declaraciones.DescargaDirecta = false;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        void BtnJuegoBarcosClick(object sender, System.EventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    Hapf00Declaraciones.RepresentacionVoluntaria = Convert.ToBoolean(this.chk0RVoluntaria.Checked ? 1 : 0);
                    Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 32756, Hapf00Declaraciones.RepresentacionVoluntaria, (short)Hapf00UtilFunciones.EPestana.JuegoBarcos);
                    Hapf00Declaraciones.DescargaDirecta = false;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        void BtnClavesClick(object sender, System.EventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    Hapf00Declaraciones.RepresentacionVoluntaria = Convert.ToBoolean(this.chk0RVoluntaria.Checked ? 1 : 0);
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 32756, Hapf00Declaraciones.RepresentacionVoluntaria, (short)Hapf00UtilFunciones.EPestana.Claves);
                    Hapf00Declaraciones.DescargaDirecta = true;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        void BtnSinDatosFiscalesClick(object sender, System.EventArgs e)
        {
            try
            {
                // numCar is assigned before CargarMarco(FormLlamante, 2) is called.
                Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
                Hapf00UtilFunciones.CargarMarco(FormLlamante, 2);

                FormLlamante.MostrarMenuRenta(true);
                // Dispose comes last, after FormLlamante has loaded the frame and shown the menu.
                Dispose();
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        void BtnSinConexionClick(object sender, System.EventArgs e)
        {
            try
            {
                // Passes false for voluntary representation whatever the checkbox holds, and
                // handles errors with TratamientoError rather than rethrowing.
                Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 32756, false, (short)Hapf00UtilFunciones.EPestana.Credenciales);
            }
            catch (System.Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        #endregion Eventos

        #region Metodos

        void PreparaPantalla()
        {
            try
            {
                Text = Hapf00Puente.ObtenerLiteral("HAPF00022");
                // Only ever checks the box; it never clears it.
                if(representacionVoluntaria) chk0RVoluntaria.Checked = true;

                // The first branch runs unless the origin is the user and the Mono runtime type
                // resolves; the else branch leaves btnSinConexion as the only access button.
                if (!Hapf00Declaraciones.OrigenUsuario || System.Type.GetType("Mono.Runtime") == null)
                {
                    lblParrafo2.Visible = true;
                    btnCertificadoDigital.Visible = true;
                    btnClaves.Visible = false;
                    btnJuegoBarcos.Visible = true;
                    btnSinConexion.Visible = false;

                    // Heights come from the designer sizes: 48 + 48 + 20 margin + 20 = 136, so a
                    // 480-pixel panel becomes 344.
                    pnlConDatosFiscales.Height -= btnSinConexion.Height + btnClaves.Height + btnClaves.Margin.Bottom + 20;
                }
                else
                {
                    // With designer sizes: 48 (lblParrafo2) + 27 (lblRVoluntaria) + three buttons
                    // of 48 plus 20 margin each (204) = 279, so 480 becomes 201. The sum is taken
                    // before the controls are hidden.
                    pnlConDatosFiscales.Height -= lblParrafo2.Height + lblRVoluntaria.Height + btnCertificadoDigital.Height +
                                                  btnCertificadoDigital.Margin.Bottom + btnClaves.Height + btnClaves.Margin.Bottom +
                                                  btnJuegoBarcos.Height + btnJuegoBarcos.Margin.Bottom;

                    lblParrafo2.Visible = false;
                    btnCertificadoDigital.Visible = false;
                    btnClaves.Visible = false;
                    btnJuegoBarcos.Visible = false;
                    chk0RVoluntaria.Visible = false;
                    lblRVoluntaria.Visible = false;
                    btnInfo.Visible = false;

                    btnSinConexion.Visible = true;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }          
        #endregion Metodos
    } //class
}
