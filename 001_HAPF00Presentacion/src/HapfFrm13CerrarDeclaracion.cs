#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using HAPF00.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;

using HAPF00.Negocio;

#endregion

namespace HAPF00.Presentacion
{
	/// <summary>
	/// Cerrar Declaración de Patrimonio
	/// </summary>
	public partial class HapfFrm13CerrarDeclaracion : FormBase
	{
		#region Variables

		/// <summary>
		/// Reset to 0 at the start of every close and read again after each child dialog, which
		/// receives this form.
		/// </summary>
		private int procesoCerrar;
		private int procesoActual;
		private string idiomaListado;
		private bool errorDB2;

		#endregion
		#region Constructor

		/// <summary>
		/// Constructor de la HapfFrm13CerrarDeclaracion
		/// </summary>
		/// <param name="pFormLlamante">Form que realiza la llamada</param>
		public HapfFrm13CerrarDeclaracion(HAPFFrmVentanaMarco pFormLlamante)
		{
			try
			{
				// Inicializar los componentes
				InitializeComponent();
				FormLlamante = pFormLlamante;
				Hapf00UtilFunciones.CargarFondo(this, Properties.Resources.FondoBase1024);
			}
			catch (Exception)
			{
				throw;
			}
		}

		#endregion
		#region Propiedades

		/// <summary>
		/// Reset para el cerrar con mensaje sobre el estado de pasarelas (5637)
		/// </summary>
		public int ProcesoCerrar
		{
			get { return procesoCerrar; }
			set { procesoCerrar = value; }
		}

		/// <summary>
		/// (5732)
		/// </summary>
		public int ProcesoActual
		{
			get { return procesoActual; }
			set { procesoActual = value; }
		}
		public string IdiomaListado
		{
			get { return idiomaListado; }
			set { idiomaListado = value; }
		}
		public bool ErrorDB2
		{
			get { return errorDB2; }
			set { errorDB2 = value; }
		}

		#endregion
		#region Metodos Eventos

		/// <summary>
		/// Hapf Frm 13 Cerrar Declaracion Load
		/// </summary>
		private void HapfFrm13CerrarDeclaracionLoad(object sender, EventArgs e)
		{
			try
			{
				// Rellenar la Carpeta con los datos
				RellenarDatosCarga();

				// Preparar la pantalla
				Hapf00UtilFunciones.CargarPantalla(this, false);
				Hapf00UtilFunciones.InformarParametrosFechas();
				// This must run before the DP block below, which shows the link only if this step
				// left the print button visible.
				PreparaPantalla();
				Hapf00UtilFunciones.Inicializar(this);
				if (Hapf00Declaraciones.OrigenValvator) Text = HAPFUtilFunciones.ObtenerLiteral("HAPFFRM13", Hapf00Declaraciones.ParametrosGenerales.Recursos);
				else Text = HAPFUtilFunciones.ObtenerLiteral("HAPFFRM13_t01", Hapf00Declaraciones.ParametrosGenerales.Recursos);

				// Si se trata de una DP.
				if (Hapf00Declaraciones.OrigenUsuario)
				{
					// Cambia el texto para el caso de DP
					string sTxt = HAPFUtilFunciones.ObtenerLiteral("HAPFFRM13_t02", Hapf00Declaraciones.ParametrosGenerales.Recursos);
					// The literal must have at least 53 characters or Substring throws. Characters
					// 51 and 52 are dropped and replaced by a line break, so for a 60-character
					// literal the label shows characters 0–50, a break, then 53–59.
					lblListar.Text = sTxt.Substring(0, 51) + Environment.NewLine + sTxt.Substring(53);

					// Informar del link de "lugares de presentación"
					if (btnBotoneraIndex0.Visible) lblUrl.Visible = true;
					else lblUrl.Visible = false;
				}
				else
				{
					lblUrl.Visible = false;
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Prepara la pantalla con los datos cargados en la carpeta
		/// </summary>
		private void PreparaPantalla()
		{
			try
			{
				CentrarPantalla();

				// Controlar si existen pasarelas
				bool lExisPasarelas = false;
				if (Hapf00Declaraciones.OrigenUsuario)
					lExisPasarelas = HAPF00UtilPasarela.ExistenPagadas(Hapf00Declaraciones.Carpeta00.estado.numCar);
				// Paid gateways take precedence over consulta mode, which only applies when there
				// are none.
				if (lExisPasarelas)
				{
					// Solo quedan disponibles imprimir e internet
					btnBotoneraIndex0.Visible = false;
					btnBotoneraIndex2.Visible = false;
					lblListar.Visible = false;
					lblBorrador.Visible = false;
					// The discard button and its label move up into the slots of the hidden Save
					// button, 208 to 149 with the designer positions.
					btnBotoneraIndex3.Top = btnBotoneraIndex2.Top;
					lblAnular.Top = lblBorrador.Top;
					rad0Castellano.Visible = false;
					rad0Euskera.Visible = false;
				}
				else if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
				{
					// Solo se puede cancelar o anular la consulta
					btnBotoneraIndex0.Visible = false;
					btnBotoneraIndex1.Visible = false;
					btnBotoneraIndex2.Visible = false;
					btnBotoneraIndex3.Visible = true;
					// The discard button is centred vertically in the top panel, (300 − 55) / 2 =
					// 122 with integer division.
					btnBotoneraIndex3.Top = (pnlSuperior.Height - btnBotoneraIndex3.Height) / 2;
					lblAnular.Top = (pnlSuperior.Height - lblAnular.Height) / 2;
					lblListar.Visible = false;
					lblInternet.Visible = false;
					lblBorrador.Visible = false;
					rad0Castellano.Visible = false;
					rad0Euskera.Visible = false;
				}

				// 5732 - Idioma de la declaración
				string strIdioma = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thfptPER, "IDIOMA");
				// A stored "C" or "E" wins. Otherwise the application language decides, and
				// Castellano is the fallback.
				if (strIdioma == "C") rad0Castellano.Checked = true;
				else if (strIdioma == "E") rad0Euskera.Checked = true;
				else if (Hapf00Declaraciones.ESEuskera) rad0Euskera.Checked = true;
				else rad0Castellano.Checked = true;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Cargamos aquellos campos de la carpeta a los que no llamamos por visibility
		/// </summary>
		private static void RellenarDatosCarga()
		{
			try
			{
				// These are filled before CargarPantalla runs, because they are not loaded through
				// control visibility.
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
				Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
				Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Volver a Resumen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnGuardarCancelarClick(object sender, EventArgs e)
		{
			try
			{
				Hapf00UtilFunciones.InformarParametrosFechas();
				Close();
				//Desbloquea el menu
				Hapf00UtilFunciones.BloqMenu(this, false);
				//Vuelve a Resumen
				Hapf00UtilFunciones.IraSubPantalla(FormLlamante, null, new HapfFrm04Resumen(), false);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Inicia el proceso de cierre de declaración
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnBotoneraClick(object sender, EventArgs e)
		{
			try
			{
				// The button's Index decides the action: 0 print, 1 internet, 2 save, 3 discard.
				switch (((BotonConFormato)sender).Index)
				{
					case 0:
						// Imprimir
						ProcesoActual = 0;
						FinalizarDeclaracion(0);
						break;
					case 1:
						// Transmitir declaración por interntet
						ProcesoActual = 1;
						FinalizarDeclaracion(1);
						break;
					case 2:
						// Guardar Declaración
						ProcesoActual = 2;
						FinalizarDeclaracion(2);
						break;
					case 3:
						// Anular Declaración
						ProcesoActual = 3;
						FinalizarDeclaracion(3);
						break;
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Método que inicia el proceso de finalizar la declaración
		/// </summary>
		/// <param name="pCierre"></param>
		private void FinalizarDeclaracion(int pCierre)
		{
			try
			{
				//Deshabilitamos la botonera
				pnlBotonera.Enabled = false;
				//Inicializamos el proceso
				ProcesoCerrar = 0;

				// Nuevo: En caso de listar o internet, indica el idioma de impresión
				IdiomaListado = (rad0Castellano.Checked) ? "C" : "E";

				// Según el caso:
				if (pCierre == 0 || pCierre == 1)
				{
					HAPFFrm21ImprimirDomicBancaria frmImpDomic;

					// Comprobar si está en campaña o no
					if (!Hapf00Declaraciones.OrigenValvator && Hapf00Declaraciones.Fechas.STCamp != "S")
					{
						// The target subscreen, 4 for print and 5 for internet, is recorded before
						// the out-of-campaign dialog opens. This step is skipped for Valvator
						// origin or when STCamp is "S".
						if      (pCierre == 0) Hapf00Declaraciones.SubPantalla = 4;
						else if (pCierre == 1) Hapf00Declaraciones.SubPantalla = 5;
						Visible = false;
						HAPFFrm30FueraCampania frmFuera = new HAPFFrm30FueraCampania(FormLlamante, this);
						frmFuera.ShowDialog(FormLlamante);
						frmFuera.Dispose();
						// ProcesoCerrar was set to 0 before this dialog opened. If it is still 0
						// when the dialog closes, the close stops and the screen, buttons and menu
						// are restored.
						if (ProcesoCerrar == 0)
						{
							//Visualizamos la botonera y el formulario
							Visible = true;
							pnlBotonera.Enabled = true;
							Hapf00UtilFunciones.BloqMenu(this, false);
							return;
						}
					}

					// En caso de haberse activado algún flag o valor de la ventana anterior, informar fechas. 
					if (pCierre == 0)
					{
						Hapf00UtilFunciones.InformarParametrosFechas();
					}
					else Hapf00UtilFunciones.InformarParametrosFechas();

					// Comprobar que todos los campos obligatorios del 64 están rellenos
					if (pCierre == 0 && Hapf00Declaraciones.LiquidacionProvisional)
					{
						// Cuenta
						string lTC1 = "";
						string lTC2 = "";
						string lTC3 = "";
						Dictionary<string, object>[] dTaux = (Dictionary<string, object>[])HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfptAUX);
						// Each row overwrites the three values, so only the last AUX row is
						// checked.
						foreach (Dictionary<string, object> rTaux in dTaux)
						{
							lTC1 = rTaux["CODTEC"].ToString();
							lTC2 = rTaux["FECVCT"].ToString();
							lTC3 = rTaux["PROPUE"].ToString();
						}
						// Print with provisional liquidation goes ahead only when CODTEC is not
						// "0", FECVCT is not empty and PROPUE is not empty. With no AUX rows all
						// three stay "", so FECVCT fails the check and error 9000 is shown.
						if (!(lTC1 != "0" && !string.IsNullOrEmpty(lTC2)) || string.IsNullOrEmpty(lTC3))
						{
							// Mensaje de error
							Hapf00UtilFunciones.MsgError(9000);
							//Visualizamos la botonera y el formulario
							Visible = true;
							pnlBotonera.Enabled = true;
							Hapf00UtilFunciones.BloqMenu(this, false);
							return;
						}
					}

					// En todos los cierres, salvo anular o cancelar primero acudimos a la presentación en entidad bancaria.
					Hide();
					frmImpDomic = new HAPFFrm21ImprimirDomicBancaria(FormLlamante, this);
					frmImpDomic.ShowDialog(FormLlamante);
					frmImpDomic.Dispose();
					// The same rule applies as for the out-of-campaign dialog: 0 here means the
					// bank step did not complete, so nothing is closed.
					if (ProcesoCerrar == 0)
					{
						Hapf00UtilFunciones.InformarParametrosFechas();
						// Visualizamos el form (con botonera incluida)
						Show();
						pnlBotonera.Enabled = true;
						Hapf00UtilFunciones.BloqMenu(this, false);
						return;
					}

					if (pCierre == 0)
					{
						//si hubo error en db2 (carpeta sii) no avanzamos
						if (!errorDB2)
						{
							#region Motivo + liquidación

							// Carga de datos del SII
							string lNumEnl = "";
							string lEstado = "";
							Dictionary<string, object>[] dataTableSII64SII = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfptAUX);
							foreach (Dictionary<string, object> dataRowSII64SII in dataTableSII64SII)
							{
								lNumEnl = dataRowSII64SII["NUMENL"].ToString();
								lEstado = dataRowSII64SII["NIVOB1"].ToString();
								// The break keeps only the first AUX row, unlike the check at 321,
								// which keeps the last.
								break;
							}

							// Motivar los errores	
							if (Hapf00Declaraciones.OrigenValvator && Hapf00Declaraciones.LiquidacionProvisional && !string.IsNullOrEmpty(lNumEnl))
							{
								#region Motivar SED192

								// Only state "B" takes the automatic path. Any other state shows
								// message 146 and opens the motives window instead.
								if (lEstado.Trim() != "B")
								{
									// Motivar encabezado
									Hapf00UtilFunciones.MsgError(146);

									// VENTANA DE Motivos de liquidación provisional
									Hapf00UtilFunciones.IraSubPantalla(FormLlamante, null, new HAPFFrm42MotivosLP(lNumEnl, FormLlamante), true);
								}
								else
								{
									// Si la declaración no viene motivada
									if (!LiquidacionMotivada(lNumEnl))
									{
										// Llamada al servicio (nuevo servicio para obtener los códigos de los motivos para la liquidación provisional)
										string strCodMotEnc = "";
										string strCodMotPie = "";
										ObtenerParametrosRecurso(ref strCodMotEnc, ref strCodMotPie);

										// Guardar el motivo del encabezado
										if (!string.IsNullOrEmpty(strCodMotEnc))
											GuardarMotivo(lNumEnl, "E", strCodMotEnc);

										// Guardar el motivo del pie
										if (!string.IsNullOrEmpty(strCodMotPie))
											GuardarMotivo(lNumEnl, "P", strCodMotPie);
									}
								}

								#endregion
							}
							#endregion
						}
					}
					// Reinicio de variables de contabilidad
					Hapf00Declaraciones.AutoConInteresesoRecargo = "";
					// This is cleared only after the motive logic above has read it, so moving it
					// earlier would skip that logic.
					Hapf00Declaraciones.LiquidacionProvisional = false;

					Hapf00UtilFunciones.BloqMenu(this, false);
					return;
				}
				else
				{
					// Discard returns to consulta mode, and for a Valvator consultation it first
					// deletes the folder's patrimony tables.
					if (pCierre == 3) // Vuelta a consulta
					{
						if (Hapf00Declaraciones.OrigenValvator && Hapf00Declaraciones.ParametrosGenerales.ESConsulta) Hapf00UtilFunciones.BorradoCarpetaTablasDatosPatrimonio(Hapf00Declaraciones.Carpeta00.estado.numCar, false);
						Hapf00Declaraciones.ParametrosGenerales.ESConsulta = true;
					}
					else if (pCierre == 2) // Guardar
					{
						//Llamada a la función donde comienza la lógica de cerrar : Listar, Internet, Guardar o Anular
						if (Hapf00Declaraciones.OrigenValvator) Hapf00UtilFunciones.BorradoCarpetaTablasDatosPatrimonio("11111111111111111", false);
						// For Valvator origin the tables are cleared before the save runs.
						Hapf00UtilFunciones.CerrarDeclaracionPatrimonio(false, IdiomaListado, ProcesoCerrar, true, FormLlamante);
					}

					//desactivar Modo Consulta
					Hapf00Declaraciones.ParametrosGenerales.ESConsulta = false;
					Hapf00UtilFunciones.CerrarVentanasFlotantes();
					Hapf00UtilFunciones.CursorDefecto();
					//Desbloquear el menu
					Hapf00UtilFunciones.BloqMenu(this, false);
					FormLlamante.Menus["mnuDatosDeclarante"].Enabled = false;
					// An empty folder number re-enables the buttons. Otherwise the folder is
					// unmarked for deletion.
					if ((Hapf00Declaraciones.Carpeta00.estado.numCar).Length == 0) pnlBotonera.Enabled = true;
					else Hapf00UtilFunciones.DesmarcarBorrar();
					// Reinicio de variables de contabilidad
					Hapf00Declaraciones.AutoConInteresesoRecargo = "";
					Hapf00Declaraciones.LiquidacionProvisional = false;
				}
				// 11158 Informar parametros fechas
				Hapf00UtilFunciones.InformarParametrosFechas();
				//Cerramos el Formulario
				Close();
				//Cargar el marco principal de la aplicacion
				Hapf00UtilFunciones.CargarMarco(FormLlamante, 32767);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Evaluar si la declaración está motivado
		/// </summary>
		/// <param name="pNumEnl">número de entrada de la declaración</param>
		/// <returns>Si motivado true si no false</returns>
		private static bool LiquidacionMotivada(string pNumEnl)
		{
			bool lLiquidacionMotivada = false;
			string strError = "";

			try
			{
				// Carga de parámetros del recurso
				HAPF00LogicaDB2 lLogicaDB2 = new HAPF00LogicaDB2();
				// Any rows returned for header type "E" mean the declaration already has motives,
				// which stops them being saved twice. A non-empty error text throws instead of
				// returning false.
				Collection<HAPF00NegocioXhasd022> cHAPF00NegocioXhasd022 = lLogicaDB2.XHASD022("C", "PT", pNumEnl, "E", "", "", "", ref strError);
				if (!String.IsNullOrEmpty(strError))
					throw new PresentacionException(strError);

				if (cHAPF00NegocioXhasd022 != null && cHAPF00NegocioXhasd022.Count > 0)
					lLiquidacionMotivada = true;

				return lLiquidacionMotivada;
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Nuevo servicio para obtener los motivos de liquidación provisional
		/// </summary>
		/// <param name="pCodEncabezado"></param>
		/// <param name="pCodPie"></param>
		private static void ObtenerParametrosRecurso(ref string pCodEncabezado, ref string pCodPie)
		{
			// This local hides the form's errorDB2 field, so a failure here throws and never sets
			// the field read at 357.
			bool errorDB2 = false;
			string strError = "";
			try
			{
				// Carga de parámetros del recurso
				HAPF00LogicaDB2 lLogicaDB2 = new HAPF00LogicaDB2();
				// Only the first returned row is read.
				DataTable lDT2 = lLogicaDB2.XHAPF033("2", "0", "MOTREQPATR", "0001-01-01", ref errorDB2, ref strError);
				if (errorDB2)
					throw new PresentacionException(strError);

				if (lDT2 != null && lDT2.Rows.Count > 0)
				{
					// COD-MOT-ENC, COD-MOT-PAG
					string lMotivos = lDT2.Rows[0]["V000VARIOS"].ToString();
					if (lMotivos.Trim().Length > 0)
					{
						// Character 0 gives the header code and character 2 the footer code, and
						// character 1 is skipped. For "1 2" that gives "1" and "2". A non-blank
						// value shorter than 3 characters makes Substring throw. A blank position
						// trims to "", so no motive of that type is saved.
						pCodEncabezado = lMotivos.Substring(0, 1).Trim();
						pCodPie = lMotivos.Substring(2, 1).Trim();
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Guardado del motivo en la tabla SID191
		/// </summary>
		/// <param name="pNumEnl"></param>
		/// <param name="pTipoDato">Si es encabezado o pie</param>
		/// <param name="pCodMotivo">Si el código del campo o casilla afectada</param>
		/// <returns>Boolean si se ha ializado correctamente la llamada a la BD</returns>
		private static bool GuardarMotivo(string pNumEnl, string pTipoDato, string pCodMotivo)
		{
			string strError = "";

			try
			{
				// Carga de parámetros del recurso
				HAPF00LogicaDB2 lLogicaDB2 = new HAPF00LogicaDB2();
				// A database error is shown to the user and reported as false rather than thrown.
				lLogicaDB2.XHASD022ExeNQ("A", "PT", pNumEnl, pTipoDato, pCodMotivo, "1", "0", ref strError);
				if (String.IsNullOrEmpty(strError))
					return true;
				else
				{
					MessageBox.Show(strError, Hapf00Puente.ObtenerLiteral("litError"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
			}
		}

		#endregion
		#region Metodos Eventos Link

		/// <summary>
		/// Al pasar el cursor por encima de cualquier lado fuera del link se deja el cursor por defecto
		/// </summary>
		private void HAPFFrm13CerrarDeclaracionMouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				Hapf00UtilFunciones.CursorDefecto();
				lblUrl.ForeColor = Color.Blue;
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void URLMouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				((Label)sender).ForeColor = Color.Magenta;
				Cursor.Current = Cursors.Hand;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Abre la página de lugares de presentación
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void URLClick(object sender, EventArgs e)
		{
			try
			{
				// "AAAA" becomes the current year in invariant digits, and "_I" becomes "_e" or
				// "_c" to match the language.
				string strUrl = HAPFParametros.LinkLugaresPresentacion.Replace("AAAA", Convert.ToString(HAPFDeclaraciones.AnnyoActual, CultureInfo.InvariantCulture));
				strUrl = (Hapf00Declaraciones.ESEuskera) ? strUrl.Replace("_I", "_e") : strUrl.Replace("_I", "_c");
				// The URL is opened by the shell with the default handler.
				Process.Start(strUrl);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Panel superior mouse move
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PnlSuperiorMouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				Hapf00UtilFunciones.CursorDefecto();
				lblUrl.ForeColor = Color.Blue;
			}
			catch (Exception)
			{
				throw;
			}
		}

		#endregion
	}
}
