/*
 * Handles the loan tabs of a housing deduction screen: it saves the selected tab's loan and lender
 * identification into THAPF0VD or THAPF0TL rows through Hapf00Puente, and refreshes the cadastral
 * value, rehabilitation date, net base and IBI from a precreation procedure. It also switches
 * which fields are required or read-only, and runs the screen calculation. Every table access
 * first points the shared Hapf00Declaraciones.Carpeta00.estado at the target row, then copies the
 * saved state back from a local Estado. CalculaPantalla saves the loan, refreshes the fiscal
 * credit base, and then runs CalculaJ1410 and CalculaJ1400. The tab events save on leaving a tab,
 * add a tab on "+", and move the one shared control panel into the newly selected tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using IBM.Data.DB2;
using System.Collections.ObjectModel;
using FensaFen.Logica;

namespace HAPF00.Presentacion
{
	/// <summary>
	/// Descripción breve de Hapfj1400DeduccionVivienda.
	/// </summary>
	public partial class Hapfj1400DeduccionVivienda : PantallaMarco
	{
		#region Métodos Privados

		/// <summary>
		/// Runs only when OrigenValvator and HayPrestamoOPago are both true. Returns false when it
		/// changed any screen data, so the caller stops and the user can review the new values.
		/// Returns true when nothing changed or the block was skipped.
		/// </summary>
		private bool CreditoFiscalBaseDeducVivienda()
		{
			bool cambioDatos = false;

			// Takes the screen IBI before the procedure result overwrites txt0IBI, so the
			// comparison further down can detect a change.
			double ibi = 0;

			if (Hapf00Declaraciones.OrigenValvator && HayPrestamoOPago)
			{
				FormLlamante.UseWaitCursor = true;

				Hapf00UtilFunciones.CursorEspera();

				//Calculamos crédito fiscal base

				ibi = HAPFUtilFunciones.Val(txt0IBI.Text);

				lblObteniendoVivi.Visible = true;

				lblObteniendoVivi.BringToFront();

				// True when the screen already holds a cadastral value or a date. This decides
				// between filling the fields silently and asking the user.
				bool datosOriginalesGuardados = HAPFUtilFunciones.Val(txt1VALCAT.Text) != 0
												||
												txt1FREHA1.Fecha != DateTime.MinValue;

				Hapf00SalidaProcAlma outSqisp = new Hapf00SalidaProcAlma();

				// Lets the "obtaining" label paint before the blocking procedure call.
				Application.DoEvents();

				if (Hapf00Precreacion.PrecrearCreditoFiscalBaseDeducViviendaValvator(Contribuyente.Dni,
																				outSqisp))
				{
					// The error message is shown, but processing still continues with whatever
					// outSqisp holds.
					if (outSqisp.CodigoMensajeError != 0)
					{
						Hapf00UtilFunciones.MsgError(outSqisp.CodigoMensajeError,
													 outSqisp.TextosMensajeError);
					}

					// The value, date and net base fields are touched only when the procedure
					// returned a value or a date.
					if (outSqisp.ValorCatastral != 0 ||
						outSqisp.FechaAdqReha != DateTime.MinValue)
					{
						cambioDatos = false;

						if (!datosOriginalesGuardados)
						{
							txt1VALCAT.Text = outSqisp.ValorCatastral.ToString(CultureInfo.CurrentCulture);
							
							// The date is always formatted with the es-ES culture, whatever the
							// current culture is.
							txt1FREHA1.Text = outSqisp.FechaAdqReha.ToString(new CultureInfo("es-ES"));

							txt1IBINET.Text = outSqisp.Bases.ToString(CultureInfo.CurrentCulture);

							if (txt1FREHA1.Fecha != DateTime.MinValue)
								txt0FREHA1.Text = txt1FREHA1.Fecha.Year.ToString(CultureInfo.CurrentCulture);
							else
								txt0FREHA1.Text = string.Empty;

							Hapf00UtilFunciones.MsgError(345);
							cambioDatos = true;
						}
						else
						{
							// valcatInicial and freha1Inicial are the baseline from the last
							// accepted values. freha1Inicial holds only a year, matching
							// txt0FREHA1. While the screen still matches this baseline, the
							// procedure values are not compared.
							if (HAPFUtilFunciones.Val(valcatInicial) == HAPFUtilFunciones.Val(txt1VALCAT.Text) &&
								freha1Inicial == txt0FREHA1.Text)
							{
								//Los datos no han cambiado
							}
							else
							{
								if (HAPFUtilFunciones.Val(txt1VALCAT.Text) != Convert.ToDouble(outSqisp.ValorCatastral) ||
									outSqisp.FechaAdqReha != txt1FREHA1.Fecha)
								{
									// Any answer other than Yes replaces the screen values with
									// the procedure values. Yes keeps the screen values but sets
									// the net base to 0.
									DialogResult dr = Hapf00UtilFunciones.MsgError(399);

									if (dr != DialogResult.Yes)
									{
										txt1VALCAT.Text = outSqisp.ValorCatastral.ToString(CultureInfo.CurrentCulture);
										
										txt1FREHA1.Text = outSqisp.FechaAdqReha.ToString(new CultureInfo("es-ES"));

										txt1IBINET.Text = outSqisp.Bases.ToString(CultureInfo.CurrentCulture);

										if (txt1FREHA1.Fecha != DateTime.MinValue)
											txt0FREHA1.Text = txt1FREHA1.Fecha.Year.ToString(CultureInfo.CurrentCulture);
										else
											txt0FREHA1.Text = string.Empty;

										Hapf00UtilFunciones.MsgError(345);
										cambioDatos = true;
									}
									else
									{
										//No acepta los datos de pantalla
										txt1IBINET.Text = "0";
									}

									// Stores the current values as the new baseline, so the
									// question is not asked again unless the user edits them.
									valcatInicial = txt1VALCAT.Text;
									freha1Inicial = txt1FREHA1.Fecha.Year.ToString(CultureInfo.CurrentCulture);
								}
							}
						}
					}

					// After a successful call, the IBI is always replaced by the procedure value.
					txt0IBI.Text = outSqisp.Ibi.ToString(CultureInfo.CurrentCulture);

					// Example: the screen had 250 and the procedure returns 300, so message 346 is
					// shown and the method returns false.
					if (ibi != HAPFUtilFunciones.Val(outSqisp.Ibi))
					{
						Hapf00UtilFunciones.MsgError(346);
						cambioDatos = true;
					}

					DateTime dFreha1 = new DateTime();

					// Parses with the current culture. On failure the date becomes MinValue, which
					// is stored as "0001-01-01".
					if (!DateTime.TryParse(txt1FREHA1.Text, out dFreha1))
						dFreha1 = DateTime.MinValue;

					Dictionary<string, object> dicThapf0VH =
						Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0VH);

					Hapf00Puente.ModificarCampo("THAPF0VH",
												dicThapf0VH,
												"VALCAT",
												txt1VALCAT.Text);

					Hapf00Puente.ModificarCampo("THAPF0VH",
												dicThapf0VH,
												"FREHA1",
												dFreha1 == DateTime.MinValue
													? "0001-01-01"
													: dFreha1.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture));

					Hapf00Puente.ModificarCampo("THAPF0VH",
												dicThapf0VH,
												"IBINET",
												txt1IBINET.Text);

					// Points estado at the THAPF0TL row (numDec = numPer1, tipo 32) to store the
					// IBI, and copies the saved state back afterwards.
					Estado aux = new Estado();
					Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(aux);
					Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
					Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
					Hapf00Declaraciones.Carpeta00.estado.numDec = aux.numPer1;
					Hapf00Declaraciones.Carpeta00.estado.tipo = 32;

					Dictionary<string, object> dicTHAPF0TL =
						Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

					// The IBI is stored in hundredths; for example, 123.45 becomes 12345.
					Hapf00Puente.ModificarCampo("THAPF0TL",
												dicTHAPF0TL,
												"TEXTOC",
												(HAPFUtilFunciones.Val(txt0IBI.Text) * 100).ToString(CultureInfo.CurrentCulture));

					aux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
				}

				// The label and cursors are reset even when the precreation call returns false.
				lblObteniendoVivi.Visible = false;

				Hapf00UtilFunciones.CursorDefecto();

				FormLlamante.UseWaitCursor = false;
			}

			return !cambioDatos;
		}

		/// <summary>
		/// Saves the lender identification for the selected tab and restores estado in the finally
		/// block on every path. A DNI is validated and split into THAPF0VD fields. Otherwise the
		/// editable account parts, or else the free identification, go into THAPF0TL TEXTOC. An
		/// empty text deletes the row.
		/// </summary>
		private bool GuardarCuentaIdentificacionNIF()
		{
			Estado aux = new Estado();

			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(aux);

			try
			{
				if (txt0DNI.Text.Length != 0)
				{
					string letraNif = "";
					string digitosNif = "";
					string codigoControl = "";
					string mensaje = "";

					// ValidarDni fills the letter, digits and control code. On failure the DNI box
					// gets focus and the method returns false.
					if (!Hapf00UtilFunciones.ValidarDni(txt0DNI,
														ref letraNif,
														ref digitosNif,
														ref codigoControl,
														ref mensaje))
					{
						txt0DNI.Focus();

						return false;
					}

					Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
					Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VD";
					Hapf00Declaraciones.Carpeta00.estado.numPer1 = aux.numPer1;
					Hapf00Declaraciones.Carpeta00.estado.numEle = aux.numEle;
					// numSec is the one-based tab position; the first tab maps to sequence 1.
					Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(tabPrestamos.SelectedIndex + 1);

					Dictionary<string, object> dicThapf0VD =
						Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0VD);

					// A letter of "0" is stored as empty.
					Hapf00Puente.ModificarCampo("THAPF0VD",
												dicThapf0VD,
												"LETNIF",
												letraNif != "0" ? letraNif : string.Empty);
					Hapf00Puente.ModificarCampo("THAPF0VD",
												dicThapf0VD,
												"CODDNI",
												digitosNif);
					Hapf00Puente.ModificarCampo("THAPF0VD",
												dicThapf0VD,
												"CODCTR",
												codigoControl);
				}
				else
				{
					string textoC = string.Empty;
					// Only editable parts are included. Each part goes through AjustarD with
					// widths 4, 4, 2 and 10 and a space filler.
					if (!txt0CCCENT.ReadOnly)
					{
						textoC += HAPFUtilFunciones.AjustarD(txt0CCCENT.Text.Trim(), 4, " ");
					}
					if (!txt0CCCSUC.ReadOnly)
					{
						textoC += HAPFUtilFunciones.AjustarD(txt0CCCSUC.Text.Trim(), 4, " ");
					}
					if (!txt0CCCDIG.ReadOnly)
					{
						textoC += HAPFUtilFunciones.AjustarD(txt0CCCDIG.Text.Trim(), 2, " ");
					}
					if (!txt0CCCCTA.ReadOnly)
					{
						textoC += HAPFUtilFunciones.AjustarD(txt0CCCCTA.Text.Trim(), 10, " ");
					}
					// The free identification is used only when the account parts produced nothing
					// but whitespace.
					if (string.IsNullOrWhiteSpace(textoC) && !txt0IDEN.ReadOnly)
					{
						textoC = txt0IDEN.Text;
					}

					Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
					Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
					Hapf00Declaraciones.Carpeta00.estado.numDec = aux.numPer1;
					// tipo is numEle plus 12; for example, numEle 1 gives tipo 13.
					Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(aux.numEle + 12);
					Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(tabPrestamos.SelectedIndex + 1);

					if (!string.IsNullOrEmpty(textoC))
					{
						Dictionary<string, object> dicThapf0TL =
							Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

						Hapf00Puente.ModificarCampo("THAPF0TL",
													dicThapf0TL,
													"TEXTOC",
													textoC);
					}
					else
					{
						// An empty identification removes any existing row instead of saving an
						// empty text.
						if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0TL) != 0)
						{
							Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
						}
					}
				}

				return true;
			}
			catch (Exception)
			{
				// Rethrows the exception unchanged; the finally block still restores estado.
				throw;
			}
			finally
			{
				aux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		/// <summary>
		/// Comprueba los criterios y datos de la Pantalla
		/// Devuelve verdadero si los datos son correctos
		/// </summary>
		/// <returns></returns>
		private bool ComprobarDatosPantalla()
		{
			// Message 348 is shown when neither a loan nor a payment is present.
			if (!HayPrestamoOPago)
			{
				Hapf00UtilFunciones.MsgError(348);
				
				return false;
			}
			// Rejects the entry only when an account part, the DNI and the free identification are
			// all filled together.
			if ((!string.IsNullOrEmpty(txt0CCCENT.Text) ||
				!string.IsNullOrEmpty(txt0CCCSUC.Text) ||
				!string.IsNullOrEmpty(txt0CCCDIG.Text) ||
				!string.IsNullOrEmpty(txt0CCCCTA.Text)) &&
				!string.IsNullOrEmpty(txt0DNI.Text) &&
				!string.IsNullOrEmpty(txt0IDEN.Text))
			{
				Hapf00UtilFunciones.MsgError(349);

				return false;
			}

			return true;
		}

		/// <summary>
		/// Checks required fields first and returns false before writing anything if one is
		/// missing. It then writes the tab's loan fields to THAPF0VD, then the identification, and
		/// then runs the screen checks. The loan fields stay written even if a later step returns
		/// false.
		/// </summary>
		private bool GuardarDatosPrestamo()
		{
			if (!Hapf00UtilFunciones.ComprobarObligatoriosRenta(Controles,
																true,
																epResultadoError))
			{
				return false;
			}

			Estado aux = new Estado();

			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(aux);

			try
			{
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VD";
				Hapf00Declaraciones.Carpeta00.estado.numPer1 = aux.numPer1;
				Hapf00Declaraciones.Carpeta00.estado.numEle = aux.numEle;
				Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(tabPrestamos.SelectedIndex + 1);

				Dictionary<string, object> dicThapf0VD =
					Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0VD);

				Hapf00Puente.ModificarCampo("THAPF0VD",
											dicThapf0VD,
											"IMPPRI",
											txt0IMPPRI.Text);
				Hapf00Puente.ModificarCampo("THAPF0VD",
											dicThapf0VD,
											"PORTIT",
											txt0PORTIT.Text);
				// An empty concession date is stored as an empty string, not "0001-01-01" as
				// FREHA1 is.
				if (txt0FECCON.Fecha != DateTime.MinValue)
				{
					Hapf00Puente.ModificarCampo("THAPF0VD",
												dicThapf0VD,
												"FECCON",
												txt0FECCON.Fecha.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture));
				}
				else
				{
					Hapf00Puente.ModificarCampo("THAPF0VD",
												dicThapf0VD,
												"FECCON",
												string.Empty);
				}
				Hapf00Puente.ModificarCampo("THAPF0VD",
											dicThapf0VD,
											"AMORTI",
											txt0AMORTI.Text);
				Hapf00Puente.ModificarCampo("THAPF0VD",
											dicThapf0VD,
											"INTERE",
											txt0INTERE.Text);
				Hapf00Puente.ModificarCampo("THAPF0VD",
											dicThapf0VD,
											"PORADM",
											txt0PORADM.Text);
				Hapf00Puente.ModificarCampo("THAPF0VD",
											dicThapf0VD,
											"DEDAMO",
											txt0DEDAMO.Text);
				Hapf00Puente.ModificarCampo("THAPF0VD",
											dicThapf0VD,
											"DEDINT",
											txt0DEDINT.Text);
				Hapf00Puente.ModificarCampo("THAPF0VD",
											dicThapf0VD,
											"IMPPAG",
											txt0IMPPAG.Text);
				Hapf00Puente.ModificarCampo("THAPF0VD",
											dicThapf0VD,
											"PORCEN",
											txt0PORCEN.Text);
				Hapf00Puente.ModificarCampo("THAPF0VD",
											dicThapf0VD,
											"OTRPAG",
											txt0OTRPAG.Text);
				// The combo value is taken through TextBD, not from its displayed text.
				Hapf00Puente.ModificarCampo("THAPF0VD",
											dicThapf0VD,
											"DESTIN",
											cbo0DESTIN.TextBD());
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				aux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}

			// Short-circuits, so ComprobarDatosPantalla runs only after the identification has
			// been saved.
			return (GuardarCuentaIdentificacionNIF() && ComprobarDatosPantalla());
		}

		/// <summary>
		/// A non-zero amount or percentage makes both fields required. Example: IMPPAG 0 and PORCEN
		/// 50 make both required.
		/// </summary>
		private void OtrosPagosModificados()
		{
			bool otrosPagos = HAPFUtilFunciones.Val(txt0IMPPAG.Text) != 0 ||
							  HAPFUtilFunciones.Val(txt0PORCEN.Text) != 0;

			lblOtrosImportesPagados.Obligatorio = otrosPagos;
			txt0IMPPAG.Obligatorio = otrosPagos;
			
			lblPorcentajeTituralidadOtros.Obligatorio = otrosPagos;
			txt0PORCEN.Obligatorio = otrosPagos;
		}

		/// <summary>
		/// Required flags are set only when a destination is chosen and HayPrestamo is true;
		/// otherwise every loan flag is cleared.
		/// </summary>
		private void PrestamosModificados()
		{
			if (!string.IsNullOrEmpty(cbo0DESTIN.Text) && HayPrestamo)
			{
				// The identification group is required only while all six identification fields
				// are empty. Once any one has text, none of them is required.
				bool idenPrestamo = string.IsNullOrEmpty(txt0CCCCTA.Text) &&
									string.IsNullOrEmpty(txt0CCCDIG.Text) &&
									string.IsNullOrEmpty(txt0CCCENT.Text) &&
									string.IsNullOrEmpty(txt0CCCSUC.Text) &&
									string.IsNullOrEmpty(txt0IDEN.Text) &&
									string.IsNullOrEmpty(txt0DNI.Text);

				lblIdentificacionPrestamo.Obligatorio = idenPrestamo;
				txt0CCCENT.Obligatorio = idenPrestamo;
				txt0CCCSUC.Obligatorio = idenPrestamo;
				txt0CCCDIG.Obligatorio = idenPrestamo;
				txt0CCCCTA.Obligatorio = idenPrestamo;
				txt0IDEN.Obligatorio = idenPrestamo;
				txt0DNI.Obligatorio = idenPrestamo;

				lblFechaConcesion.Obligatorio = true;
				txt0FECCON.Obligatorio = true;

				lblPrincipal.Obligatorio = true;
				txt0IMPPRI.Obligatorio = true;

				lblPorcentajeTituralidadPrestamo.Obligatorio = true;
				txt0PORTIT.Obligatorio = true;


				// Amortisation is required only when interest and admissible percentage are both
				// zero.
				lblAmortizacionPagada.Obligatorio =
					HAPFUtilFunciones.Val(txt0INTERE.Text) == 0 &&
					HAPFUtilFunciones.Val(txt0PORADM.Text) == 0;
				txt0AMORTI.Obligatorio =
					HAPFUtilFunciones.Val(txt0INTERE.Text) == 0 &&
					HAPFUtilFunciones.Val(txt0PORADM.Text) == 0;


				// Example: AMORTI 1000 with INTERE and PORADM at 0 requires only amortisation.
				// AMORTI 0 with INTERE 500 requires interest and percentage, but not amortisation.
				lblInteresesPagados.Obligatorio =
					HAPFUtilFunciones.Val(txt0AMORTI.Text) == 0 ||
					HAPFUtilFunciones.Val(txt0PORADM.Text) != 0;
				txt0INTERE.Obligatorio =
					HAPFUtilFunciones.Val(txt0AMORTI.Text) == 0 ||
					HAPFUtilFunciones.Val(txt0PORADM.Text) != 0;


				lblPorcentajeAdmisible.Obligatorio =
					HAPFUtilFunciones.Val(txt0INTERE.Text) != 0 ||
					HAPFUtilFunciones.Val(txt0AMORTI.Text) == 0;
				txt0PORADM.Obligatorio =
					HAPFUtilFunciones.Val(txt0INTERE.Text) != 0 ||
					HAPFUtilFunciones.Val(txt0AMORTI.Text) == 0;
			}
			else
			{
				lblIdentificacionPrestamo.Obligatorio = false;
				txt0CCCENT.Obligatorio = false;
				txt0CCCSUC.Obligatorio = false;
				txt0CCCDIG.Obligatorio = false;
				txt0CCCCTA.Obligatorio = false;
				txt0IDEN.Obligatorio = false;
				txt0DNI.Obligatorio = false;

				lblFechaConcesion.Obligatorio = false;
				txt0FECCON.Obligatorio = false;

				lblPrincipal.Obligatorio = false;
				txt0IMPPRI.Obligatorio = false;

				lblPorcentajeTituralidadPrestamo.Obligatorio = false;
				txt0PORTIT.Obligatorio = false;

				lblAmortizacionPagada.Obligatorio = false;
				txt0AMORTI.Obligatorio = false;
				lblInteresesPagados.Obligatorio = false;
				txt0INTERE.Obligatorio = false;
				lblPorcentajeAdmisible.Obligatorio = false;
				txt0PORADM.Obligatorio = false;
			}
		}
		
		/// <summary>
		/// The priority order is account, then free identification, then DNI. The early returns
		/// leave the fields that are not named with their previous ReadOnly state; only when all
		/// are empty is every field unlocked.
		/// </summary>
		private void BloquearCamposIdentificacion()
		{
			if (!string.IsNullOrEmpty(txt0CCCENT.Text) ||
				!string.IsNullOrEmpty(txt0CCCSUC.Text) ||
				!string.IsNullOrEmpty(txt0CCCDIG.Text) ||
				!string.IsNullOrEmpty(txt0CCCCTA.Text))
			{
				txt0IDEN.ReadOnly = true;
				txt0DNI.ReadOnly = true;
				return;
			}
			
			if (!string.IsNullOrEmpty(txt0IDEN.Text))
			{
				txt0CCCENT.ReadOnly = true;
				txt0CCCSUC.ReadOnly = true;
				txt0CCCDIG.ReadOnly = true;
				txt0CCCCTA.ReadOnly = true;
				txt0DNI.ReadOnly = true;
				return;
			}

			if (!string.IsNullOrEmpty(txt0DNI.Text))
			{
				txt0CCCENT.ReadOnly = true;
				txt0CCCSUC.ReadOnly = true;
				txt0CCCDIG.ReadOnly = true;
				txt0CCCCTA.ReadOnly = true;
				txt0IDEN.ReadOnly = true;
				return;
			}

			txt0CCCENT.ReadOnly = false;
			txt0CCCSUC.ReadOnly = false;
			txt0CCCDIG.ReadOnly = false;
			txt0CCCCTA.ReadOnly = false;
			txt0IDEN.ReadOnly = false;
			txt0DNI.ReadOnly = false;
		}

        #endregion

        #region Métodos heredados

        /// <summary>
        /// Calculation order: save the loan, then refresh the fiscal credit base, then check the
        /// consumed credit, then run J1410. J1400 runs only if J1410 succeeded. Only
        /// LogicaException is handled here; any other exception propagates.
        /// </summary>
        public override bool CalculaPantalla()
		{
			try
			{
				//Calculo de Salida. Paso 2.1.3.

				bool calculaOk = false;

				if (GuardarDatosPrestamo() &&
					CreditoFiscalBaseDeducVivienda())
				{
					if (Hapf00UtilFunciones.ComprobarCreditoConsumido(true))
					{
						AvisoError salidaPtcs = new AvisoError();

						Collection<AvisoError> salidasRebasadas = new Collection<AvisoError>();

						calculaOk = Hapf00Puente.CalculaJ1410(ref salidaPtcs,
															  ref salidasRebasadas);

						if (calculaOk)
							calculaOk = Hapf00Puente.CalculaJ1400(ref salidaPtcs,
																  ref salidasRebasadas);

						// The Ptcs output code takes precedence. The exceeded warnings are shown
						// only when that code is 0.
						if (salidaPtcs.Codigo != 0)
						{
							Hapf00UtilFunciones.MsgError(salidaPtcs.Codigo);
						}
						else if (salidasRebasadas.Count > 0)
						{
							foreach (AvisoError rebasada in salidasRebasadas)
							{
								Hapf00UtilFunciones.MsgError(rebasada.Codigo);
							}
						}
					}
				}

				return calculaOk;
			}
			catch (LogicaException ex)
			{
				HAPF00UtilErrores.TratamientoError(ex);

				return false;
			}
        }

        /// <summary>
        /// Método para calcular la Renta del Contribuyente
        /// </summary>
        /// <returns>Devuelve TRUE si la renta se ha calculado correctamente</returns>
        public override bool CalcularRenta()
        {
			try
			{
				// Delegates to GuardarCancelarRenta with the same arguments that Guardar uses.
				return Hapf00UtilPuente.GuardarCancelarRenta(this,
															 string.Empty,
															 false,
															 epResultadoError,
															 true);
			}
			catch (Exception)
			{
				throw;
			}
        }

        /// <summary>
        /// Inicializa la pantalla con la información topada
        /// que exista en las tablas de la renta.
        /// </summary>
		public override void InicializarCamposPantalla(bool pRegistroCargado)
		{
			// The base class loads the fields first, so the derived year and the padded cadastral
			// references below read the loaded values.
			base.InicializarCamposPantalla(pRegistroCargado);

			if (pRegistroCargado)
			{
				if (txt1FREHA1.Fecha != DateTime.MinValue)
				{
					txt0FREHA1.Text = txt1FREHA1.Fecha.Year.ToString(CultureInfo.CurrentCulture);
				}
				else
				{
					txt0FREHA1.Text = string.Empty;
				}

				// "0" is treated as empty. Other values go through AjustarD to width 4 with a "0"
				// filler, so "12" is adjusted to four characters.
				if (!string.IsNullOrEmpty(txt1REFCAT2.Text) && txt1REFCAT2.Text != "0")
					txt0REFCAT2.Text = HAPFUtilFunciones.AjustarD(txt1REFCAT2.Text, 4, "0");

				if (!string.IsNullOrEmpty(txt1REFCAT4.Text) && txt1REFCAT4.Text != "0")
					txt0REFCAT4.Text = HAPFUtilFunciones.AjustarD(txt1REFCAT4.Text, 4, "0");

				if (!string.IsNullOrEmpty(txt1REFCAT5.Text) && txt1REFCAT5.Text != "0")
					txt0REFCAT5.Text = HAPFUtilFunciones.AjustarD(txt1REFCAT5.Text, 4, "0");
			}
			else
			{
				txt0REFCAT2.Text = string.Empty;
				txt0REFCAT4.Text = string.Empty;
				txt0REFCAT5.Text = string.Empty;
			}
			
			// Credit and tabs are loaded on every call, then the panel scrolls back to the top.
			CargarCreditoFiscal();
			CrearTabsPrestamo();

			tableLayoutPanel1.AutoScrollPosition = new Point(0, 0);
		}

        /// <summary>
        /// ComprobarRefCatastral runs only when GuardarCancelarRenta succeeds, and both must pass
        /// for true.
        /// </summary>
        public override bool Guardar()
        {
            bool guardarOk = false;

            try
            {
                Hapf00UtilFunciones.CursorEspera();

				if (Hapf00UtilPuente.GuardarCancelarRenta(this,
														  string.Empty,
														  false,
														  epResultadoError,
														  true) &&
					ComprobarRefCatastral())
				    guardarOk = true;
            }
            catch (Exception)
            {
                throw;
            }

            return guardarOk;
        }
        #endregion

        #region Métodos de Controles
		/// <summary>
		/// One shared layout panel holds the loan controls. It is moved into the selected tab, then
		/// CargarDatosPrestamo fills it with that tab's data.
		/// </summary>
		private void TabPrestamosSelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabPrestamos.TabPages.Count > 0)
			{
				tlpTabPage.SuspendLayout();
				tabPrestamos.SelectedTab.Controls.Add(tlpTabPage);
				tlpTabPage.Dock = DockStyle.Fill;
				tlpTabPage.PerformLayout();

				CargarDatosPrestamo();

				// Only under Mono, the selected tab is marked with " (*)", and the mark is removed
				// from the tab left, as recorded in tabOrigen during Deselecting.
				if (Type.GetType("Mono.Runtime") != null)
				{
					if (tabOrigen != -1 && tabPrestamos.TabPages.Count > tabOrigen)
					{
						string textoOrigen = tabPrestamos.TabPages[tabOrigen].Text;
						if (textoOrigen.Contains(" (*)"))
							tabPrestamos.TabPages[tabOrigen].Text = textoOrigen.Substring(0, textoOrigen.Length - " (*)".Length);
					}

					if (tabPrestamos.SelectedIndex != -1 && tabPrestamos.TabPages.Count > tabPrestamos.SelectedIndex)
					{
						string textoNuevo = tabPrestamos.TabPages[tabPrestamos.SelectedIndex].Text;
						if (!textoNuevo.Contains(" (*)"))
							tabPrestamos.TabPages[tabPrestamos.SelectedIndex].Text += " (*)";
					}
				}
			}
		}

		/// <summary>
		/// The "+" tab is never saved. Leaving a loan tab records its index in tabOrigen and
		/// cancels the change when saving fails, so the user stays on the tab with errors.
		/// </summary>
		private void TabPrestamosDeselecting(object sender, TabControlCancelEventArgs e)
		{
			//Guardamos los datos en pantalla
			if (e.TabPage != null)
			{
				if (e.TabPage.Text != "+")
				{
					tabOrigen = e.TabPageIndex;
					if (HayPrestamoOPago)
					{
						e.Cancel = !GuardarDatosPrestamo();
					}
				}
			}
		}

		/// <summary>
		/// Reports whether THAPF0VD has a row for the current element whose sequence equals
		/// TabCount minus 1, the last loan tab before "+". Example: tabs "1", "2" and "+" give
		/// TabCount 3, so sequence 2 is checked.
		/// </summary>
		private bool TieneDatosPrestamo()
		{
			bool tieneDatosPrestamo = false;

			Estado aux = new Estado();

			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(aux);

			try
			{
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VD";
				Hapf00Declaraciones.Carpeta00.estado.numPer1 = aux.numPer1;

				Dictionary<string, object>[] auxTabla =
					Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0VD);

				foreach (Dictionary<string, object> thapf0VD in auxTabla)
				{
					if (Convert.ToInt16(thapf0VD["NUMELE"].ToString(),
										CultureInfo.InvariantCulture) == aux.numEle &&
						Convert.ToInt16(thapf0VD["NUMSEC"].ToString(),
										CultureInfo.InvariantCulture) == Convert.ToInt16(tabPrestamos.TabCount - 1,
																						 CultureInfo.InvariantCulture))
					{
						tieneDatosPrestamo = true;
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				aux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}

			return tieneDatosPrestamo;
		}

		private void TabPrestamosSelecting(object sender, TabControlCancelEventArgs e)
		{
			// cambiandoTabs stops re-entry, because setting SelectedIndex inside this handler
			// raises Selecting again.
			if (!cambiandoTabs)
			{
				if (tabPrestamos.TabPages.Count > 0)
				{
					try
					{
						cambiandoTabs = true;

						tabPrestamos.SuspendLayout();
						panelPrestamosYPagos.Visible = false;

						if (e.TabPage != null)
						{
							//Al seleccionar "+"
							if (e.TabPage.Text == "+")
							{
								// A new tab is refused until the last loan tab has a saved row.
								if (!TieneDatosPrestamo()) e.Cancel = true;
								else
								{
									// The new tab goes just before "+" and is named with the
									// literal and the tab count before insertion. For example,
									// with tabs "1" and "+", it is named with 2.
									tabPrestamos.TabPages.Insert(tabPrestamos.TabPages.Count - 1,
																 CrearTabPrestamo(string.Format(CultureInfo.InvariantCulture,
																								"{0} {1}", Hapf00Puente.ObtenerLiteral("HAPFJ1400_t3"), tabPrestamos.TabPages.Count)));
									//Como máximo 3
									int nuevaPos;
									// At most 3 loans are allowed. Example: "1", "2", "3", "+"
									// makes 4 pages, so the "+" tab at index 3 is removed and
									// index 2 is selected. Otherwise the new tab, which sits just
									// before "+", is selected.
									if (tabPrestamos.TabPages.Count == 4)
									{
										tabPrestamos.TabPages.RemoveAt(3);
										nuevaPos = 2;
									}
									else
										nuevaPos = tabPrestamos.TabPages.Count > 1 ? tabPrestamos.TabPages.Count - 2 : 0;
									tabPrestamos.SelectedIndex = nuevaPos;
								}
							}
						}
					}
					finally
					{
						// Runs on every path: it shows the panel again, forces a layout and
						// refresh, and releases the re-entry guard.
						panelPrestamosYPagos.Visible = true;

						tabPrestamos.PerformLayout();
						tabPrestamos.Refresh();
						FormLlamante.RefrescoForzado(3000);

						cambiandoTabs = false;
					}
				}
			}
		}
		#endregion
	}
}
