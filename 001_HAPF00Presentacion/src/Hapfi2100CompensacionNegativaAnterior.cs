namespace HAPF00.Presentacion
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Windows.Forms;

	using HAPF00.Logica;
	using FensaFen.Logica;
	using HAPF00.Negocio;
	using HAPF00.Utilidades;
	using FensaFen.Negocio;

	/// <summary>
	/// Class Hapfi2100CompensacionNegativaAnterior.
	/// </summary>
	public partial class Hapfi2100CompensacionNegativaAnterior : PantallaMarco
	{
        /// <summary>
        /// Inicialize un nueva instancia de la clase <see cref="Hapfi2100CompensacionNegativaAnterior" />.
        /// </summary>
		public Hapfi2100CompensacionNegativaAnterior()
		{
			try
			{
				this.InitializeComponent();
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Handles the Load event of the Hapfi2100CompensacionNegativaAnterior control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void Hapfi2100CompensacionNegativaAnteriorLoad(object sender, EventArgs e)
		{
			try
			{
				// Attached before PreparaPantalla selects a taxpayer, so a tab change made there
				// already refills the calculated fields.
				this.tabControlContribuyentes.SelectedIndexChanged += this.TabContribuyenteSelectedIndexChanged;
				this.tabControlContribuyentes.EpResultadoError = this.epResultadoError;
				this.tabControlContribuyentes.EstablecerPanelDatos(this.panel1);
				// The shared state must be set to this screen's table and period before the tabs
				// are filled and the screen is loaded.
				RellenarDatosCarga();
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, this.tabControlContribuyentes);
				Hapf00UtilFunciones.CargarPantalla(this, false);
				this.PreparaPantalla();
				Hapf00UtilFunciones.Inicializar(this);
			}
			catch (Exception)
			{
				throw;
			}
		}

        /// <summary>
        /// Preparas the pantalla.
        /// </summary>
		private void PreparaPantalla()
		{
			try
			{
				this.tabControlContribuyentes.SeleccionarContribuyente();
			}
			catch (Exception)
			{
				throw;
			}
		}

        /// <summary>
        /// Rellenars the datos carga.
        /// </summary>
		private static void RellenarDatosCarga()
		{
			try
			{
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CO";

				// pregunta A. Periodo activo
				Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
			}
			catch (Exception)
			{
				throw;
			}
		}

        /// <summary>  
		/// Rellenars the datos calculados.
		/// </summary>
		public void RellenarDatosCalculados()
		{
			// Snapshot of the shared state, copied back in the finally block so callers see it
			// unchanged even if a read below throws.
			Estado estado = new Estado();
			try
			{
				Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
				// The state is cleared and only numDec is set, so the table read below depends on
				// the active period alone.
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Funciones.DameNumPerActivo();

				// Pregunta R. Compensación de cuotas o bases imponibles negativas
				Dictionary<string, object> datos;
				datos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
				// The indexer throws if the table lacks a key, and ToString throws on a null
				// value; either aborts the fill, and the state is still restored.
				this.txt0BLRACO.Text = datos["BLRACO"].ToString();

				this.txt0BLRC99Index0.Text = datos["BLRC99"].ToString();

				// ejercicio 4
				this.txt0BLRC4Index0.Text = datos["BLRC4"].ToString();

				// ejercicio 3
				this.txt0BLRC3Index0.Text = datos["BLRC3"].ToString();

				// ejercicio 2
				this.txt0BLRC2Index0.Text = datos["BLRC2"].ToString();

				// ejercicio 1
				this.txt0BLRC1Index0.Text = datos["BLRC1"].ToString();

				// The joint column is written only when a joint return exists.
				if (Hapf00Puente.ExisteConjunta())
				{
					// Switching numDec to 99 makes the same table read return the joint figures,
					// with the same keys as the individual read.
					Hapf00Declaraciones.Carpeta00.estado.numDec = 99;
					datos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);

					this.txt0BLRC99Index1.Text = datos["BLRC99"].ToString();

					// ejercicio 4
					this.txt0BLRC4Index1.Text = datos["BLRC4"].ToString();

					// ejercicio 3
					this.txt0BLRC3Index1.Text = datos["BLRC3"].ToString();

					// ejercicio 2
					this.txt0BLRC2Index1.Text = datos["BLRC2"].ToString();

					// ejercicio 1
					this.txt0BLRC1Index1.Text = datos["BLRC1"].ToString();
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				// Recuperamos estado
				estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

        /// <summary>
		/// Calculas the pantalla.
		/// </summary>
		/// <returns>Boolean.</returns>
		public override bool CalculaPantalla()
		{
			try
			{
				AvisoError error = new AvisoError();
				Collection<AvisoError> avisos = new Collection<AvisoError>();
				bool resul = Hapf00Puente.CalculaI2000(ref error, ref avisos);

				// An error code takes precedence, and warnings are shown only when there is none.
				// The calculation result is returned either way.
				if (error.Codigo != 0)
				{
					Hapf00UtilFunciones.MsgError(error.Codigo);
				}
				else
				{
					if (avisos.Count > 0)
					{
						foreach (AvisoError aviso in avisos)
						{
							Hapf00UtilFunciones.MsgError(aviso.Codigo);
						}
					}
				}

				return resul;
			}
			catch (LogicaException ex)
			{
				HAPF00UtilErrores.TratamientoError(ex);
				return false;
			}
		}

		/// <summary>
		/// Calcular la renta
		/// </summary>
		/// <returns>Devuelve si se ha podido guardar o no la informacion</returns>
		public override bool CalcularRenta()
		{
            return Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, this.epResultadoError);
		}

		/// <summary>Calculars the resumen conjunta.</summary>
		/// <returns>Boolean.</returns>
		public override bool CalculaResumenConjunta()
		{
			try
			{
				// Set on every call, before the summary calculation reads ParametroCalculo. The
				// individual summary uses the same value.
				Hapf00Declaraciones.ParametroCalculo.InicioCalculoResumen = 7;
				AvisoError error = new AvisoError();
				Collection<AvisoError> avisos = new Collection<AvisoError>();
                bool resul = Hapf00Puente.CalculaResumen(Hapf00Declaraciones.ParametroCalculo, ref error, ref avisos);

				if (error.Codigo != 0)
				{
					Hapf00UtilFunciones.MsgError(error.Codigo);
				}
				else
				{
					if (avisos.Count > 0)
					{
						foreach (AvisoError aviso in avisos)
						{
							Hapf00UtilFunciones.MsgError(aviso.Codigo);
						}
					}
				}

				return resul;
			}
			catch (LogicaException ex)
			{
				HAPF00UtilErrores.TratamientoError(ex);
				return false;
			}
		}

		/// <summary>
		/// Calculars the resumen individual.
		/// </summary>
		/// <returns>Boolean.</returns>
		public override bool CalculaResumenIndividual()
		{
			try
			{
				Hapf00Declaraciones.ParametroCalculo.InicioCalculoResumen = 7;
				AvisoError error = new AvisoError();
				Collection<AvisoError> avisos = new Collection<AvisoError>();
                bool resul = Hapf00Puente.CalculaResumen(Hapf00Declaraciones.ParametroCalculo, ref error, ref avisos);

				if (error.Codigo != 0)
				{
					Hapf00UtilFunciones.MsgError(error.Codigo);
				}
				else
				{
					if (avisos.Count > 0)
					{
						foreach (AvisoError aviso in avisos)
						{
							Hapf00UtilFunciones.MsgError(aviso.Codigo);
						}
					}
				}

				return resul;
			}
			catch (LogicaException ex)
			{
				HAPF00UtilErrores.TratamientoError(ex);
				return false;
			}
		}

		/// <summary>
		/// Inicializars the campos pantalla.
		/// </summary>
		/// <param name="pRegistroCargado">if set to <c>true</c> [p registro cargado].</param>
		public override void InicializarCamposPantalla(bool pRegistroCargado)
		{
			base.InicializarCamposPantalla(pRegistroCargado);
			// The base initialization runs first so the calculated values written here are not
			// overwritten by it.
			this.RellenarDatosCalculados();
		}

        /// <summary>
		/// Guardars the datos.
		/// </summary>
		/// <returns>Indica si guarda datos.</returns>
		public override bool Guardar()
		{
			bool guardar = false;
			try
			{
				Hapf00UtilFunciones.CursorEspera();

                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, this.epResultadoError))
				{
					guardar = true;
				}
			}
			catch (Exception)
			{
				throw;
			}

			return guardar;
		}

		/// <summary>
		/// Event handler from select tabcontrolcontribuyentes
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">params</param>
		private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
		{
			// Tag is reset before each refill when the taxpayer tab changes.
			this.Tag = "0";
			this.RellenarDatosCalculados();
		}

        /// <summary>
        /// Handles the Click event of the btnVolver control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnVolverClick(object sender, EventArgs e)
        {
            try
            {
                // Persistimos los datos en estructuras NEGOCIO.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, this.epResultadoError))
                {
                    // The calling frame is loaded only when saving succeeds; otherwise the screen
                    // stays open for the errors shown by epResultadoError.
                    Hapf00UtilFunciones.CargarMarco(
                        this.FormLlamante,
                        1,
                        new object[0]);
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are reported with this method's name appended and then
                // rethrown, while PresentacionException passes through unreported.
                HAPF00UtilErrores.TratamientoError(
                    ex.Message + Environment.NewLine + "HAPFI2100CompensacionNegativaAnterior.BtnVolverClick",
                    false,
                    true);

                throw;
            }
        }

	}
}
