/*
 * Fills the declaration's working tables from collections that RellenarColeccion loads per
 * contributor: dwelling and loan data, fiscal credit, tax assignment and exempt income. It also
 * deletes two groups of THAPF0RD rows when Hapf00Puente.Casado(true) is false. Every method shares
 * the single Hapf00Declaraciones.Carpeta00.estado object, which selects the target table and keys
 * before each Hapf00Puente.Tabla or TablaSelect call, so the order of field assignments before
 * those calls matters. Each method snapshots that state on entry and restores it in finally, so
 * callers get their state back even on failure. LogicaException passes through unchanged and any
 * other exception is wrapped in one.
 */
namespace HAPF00.Logica {
	using HAPF00.DAO;
	using HAPF00.Negocio;
	using HAPF00.Utilidades;
	using VelreLor.Negocio;
	using VelreLor.Utilidades;
	using FensaFen.Negocio;
	using FensaFen.Logica;
	using FensaFen.Utilidades;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.ServiceModel;

	public static partial class Hapf00Precreacion {

		#region Métodos de precreaciones

		/// <summary>
		/// Precrear datos vivienda habitual
		/// </summary>
		private static void PrecrearPrestamoViviendaHabitual() {

			// Snapshot of the caller's state; the finally block copies it back, so everything this
			// method does to estado stays local to it.
			Estado copiaEstado = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(copiaEstado);

			try {

				// Both slots start at -1 and the array lives across every contributor and
				// dwelling, so it is shared by all NumEleCorrespondiente calls below.
				short[] elementoDeclaracion = new short[] { -1, -1 };
				for (int i = 0; i < elementoDeclaracion.Length; i++) {
					elementoDeclaracion[i] = -1;
				}

				String dni = string.Empty;
				String tipo = string.Empty;
				String nombre = string.Empty;
				String apellidos = string.Empty;

				// Clears the key fields so the first RellenarColeccion calls are not influenced by
				// whatever table the caller had selected.
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

				Collection<Dictionary<String, Object>> viviendas = new Collection<Dictionary<string, object>>();
				Collection<Dictionary<String, Object>> valoracionCatastral = new Collection<Dictionary<string, object>>();
				Collection<Dictionary<String, Object>> datosVivienda = new Collection<Dictionary<string, object>>();

				// Contributors whose LiteralC is null or empty are skipped entirely.
				foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes) {

					if (!string.IsNullOrEmpty(contribuyente.LiteralC)) {

						// Fills dni and tipo by reference; those two values are what
						// RellenarColeccion uses to pick this contributor's source rows.
						Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni, ref dni, ref tipo, ref nombre, ref apellidos);

						RellenarColeccion("105", viviendas, dni, tipo);

						RellenarColeccion("270", valoracionCatastral, dni, tipo, true, false, "1");

						// One counter per declaration element, reset per contributor and indexed
						// by the element number, giving each dwelling row of that element a
						// 1-based sequence.
						short[] numeroSecuenciaHpo = new short[] { 0, 0, 0 };


						foreach (Dictionary<String, Object> vivienda in viviendas) {
							// State is cleared for every dwelling so keys left over from the VD
							// and TL writes of the previous dwelling do not leak into this one.
							Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
							Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VH";
							Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;

							// A result of -1 means the source element has no matching declaration
							// element and the dwelling is ignored.
							short numeroElemento = NumEleCorrespondiente(Convert.ToInt16(vivienda["VHNUMELE"], CultureInfo.CurrentCulture), elementoDeclaracion);
							Hapf00Declaraciones.Carpeta00.estado.numEle = numeroElemento;

							if (numeroElemento != -1) {

								Dictionary<String, Object> tablaVivienda = new Dictionary<String, Object>();
								// Tabla is called after nomTabla, numPer1 and numEle are set, so
								// it returns the VH row addressed by those keys.
								tablaVivienda = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0VH);

								//% Propiedad
								ModificarCampoPrecrea("THAPF0VH", tablaVivienda, "PORANT", Convert.ToString(Convert.ToDecimal(vivienda["VHPORANT"], CultureInfo.CurrentCulture) / Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"], CultureInfo.CurrentCulture));

								//Fecha de adquisición de la vivienda
								if (Convert.ToString(vivienda["VHFADQU1"], CultureInfo.CurrentCulture) != "0001-01-01") {
									// Dates are written in yyyy-MM-dd; a stored value of
									// 0001-01-01 is treated as no date and the field is left
									// untouched.
									ModificarCampoPrecrea("THAPF0VH", tablaVivienda, "FADQU1", Convert.ToDateTime(vivienda["VHFADQU1"], CultureInfo.CurrentCulture).ToString("yyyy-MM-dd"));
								}

								//Fecha de adquisición de la vivienda segundo campo THAPF0VH
								if (Convert.ToString(vivienda["VHFADQU2"], CultureInfo.CurrentCulture) != "0001-01-01") {
									ModificarCampoPrecrea("THAPF0VH", tablaVivienda, "FADQU2", Convert.ToDateTime(vivienda["VHFADQU2"], CultureInfo.CurrentCulture).ToString("yyyy-MM-dd"));
								}

								ModificarCampoPrecrea("THAPF0VH", tablaVivienda, "DIRECC", Convert.ToString(vivienda["VHDIRECC"], CultureInfo.CurrentCulture));

								// Only the first and third cadastral reference parts are trimmed;
								// the other parts are copied as they come.
								ModificarCampoPrecrea("THAPF0VH", tablaVivienda, "REFCAT1", Convert.ToString(vivienda["VHREFCAT1"], CultureInfo.CurrentCulture).Trim());
								ModificarCampoPrecrea("THAPF0VH", tablaVivienda, "REFCAT2", Convert.ToString(vivienda["VHREFCAT2"], CultureInfo.CurrentCulture));
								ModificarCampoPrecrea("THAPF0VH", tablaVivienda, "REFCAT3", Convert.ToString(vivienda["VHREFCAT3"], CultureInfo.CurrentCulture).Trim());
								ModificarCampoPrecrea("THAPF0VH", tablaVivienda, "REFCAT4", Convert.ToString(vivienda["VHREFCAT4"], CultureInfo.CurrentCulture));
								ModificarCampoPrecrea("THAPF0VH", tablaVivienda, "REFCAT5", Convert.ToString(vivienda["VHREFCAT5"], CultureInfo.CurrentCulture));

								// Every valuation entry writes the same two fields of this one
								// row, so with several entries the last one's IMPBDV and FECBDV
								// remain.
								foreach (Dictionary<String, Object> valoracion in valoracionCatastral) {
									ModificarCampoPrecrea("THAPF0VH", tablaVivienda, "VALCAT", Convert.ToString(valoracion["IMPBDV"], CultureInfo.CurrentCulture));
									ModificarCampoPrecrea("THAPF0VH", tablaVivienda, "FREHA1", Convert.ToString(valoracion["FECBDV"], CultureInfo.CurrentCulture));

								}

								// Re-establishes table, person, tipo 0 and element before
								// numbering, then assigns the sequence so the VD row below shares
								// the same keys as this dwelling.
								Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VH";
								Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
								Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
								Hapf00Declaraciones.Carpeta00.estado.numEle = numeroElemento;
								// The counter is raised before the limit check, so a fourth
								// dwelling of the same element gets sequence 4 and is skipped for
								// VD and TL, although its VH fields were already set above.
								numeroSecuenciaHpo[numeroElemento] = Convert.ToInt16(numeroSecuenciaHpo[numeroElemento] + 1, CultureInfo.CurrentCulture);
								Hapf00Declaraciones.Carpeta00.estado.numSec = numeroSecuenciaHpo[numeroElemento];

								//El máximo de deducciones, independientemente de los propietarios, es de 3
								if (numeroSecuenciaHpo[numeroElemento] > 3) {
									continue;
								}

#region PRESTAMO VIVIENDA HABITUAL - IMPORTE INTERESES

								//Son 2 elementos de declaración distintos, por lo que necesito guardarlos dentro del mismo for
								Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VD";

								// Switching nomTabla while keeping numEle and numSec makes Tabla
								// return the VD row paired with the VH row just filled.
								Dictionary<String, Object> electronico = new Dictionary<String, Object>();
								electronico = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0VD);

								ModificarCampoPrecrea("THAPF0VD", electronico, "IMPPRI", Convert.ToString(Convert.ToDecimal(vivienda["VDIMPPRI"], CultureInfo.CurrentCulture) / Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"], CultureInfo.CurrentCulture));
								ModificarCampoPrecrea("THAPF0VD", electronico, "PORTIT", Convert.ToString(Convert.ToDecimal(vivienda["VDPORTIT"], CultureInfo.CurrentCulture) / Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"], CultureInfo.CurrentCulture));
								// Reads PORTIT back from the record, so it relies on the line
								// above having stored the scaled ownership share; for example an
								// amortisation of 300 with a stored PORTIT of 50 becomes 300 times
								// CIEN divided by 50, that is 6 times CIEN.
								ModificarCampoPrecrea("THAPF0VD", electronico, "AMORTI", Convert.ToString(Convert.ToDecimal(vivienda["VDAMORTI"], CultureInfo.CurrentCulture) * Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"] / Convert.ToDecimal(electronico["PORTIT"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
								// Interest is scaled the same way as AMORTI, by CIEN over the
								// stored PORTIT.
								ModificarCampoPrecrea("THAPF0VD", electronico, "INTERE", Convert.ToString(Convert.ToDecimal(vivienda["VDINTERE"], CultureInfo.CurrentCulture) * Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"] / Convert.ToDecimal(electronico["PORTIT"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
								ModificarCampoPrecrea("THAPF0VD", electronico, "DESTIN", Convert.ToString(vivienda["VDDESTIN"], CultureInfo.CurrentCulture));
								if (Convert.ToString(vivienda["VDFECCON"], CultureInfo.CurrentCulture) != "0001-01-01") {
									ModificarCampoPrecrea("THAPF0VD", electronico, "FECCON", Convert.ToDateTime(vivienda["VDFECCON"], CultureInfo.CurrentCulture).ToString("yyyy-MM-dd"));
								}
								// A zero administration share is stored as CIEN itself, unscaled;
								// any other value is divided by CIEN like the other percentages.
								if (Convert.ToDouble(vivienda["VDPORADM"], CultureInfo.CurrentCulture) == 0) {
									ModificarCampoPrecrea("THAPF0VD", electronico, "PORADM", Convert.ToString(Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"], CultureInfo.CurrentCulture));
								}
								else {
									ModificarCampoPrecrea("THAPF0VD", electronico, "PORADM", Convert.ToString(Convert.ToDecimal(vivienda["VDPORADM"], CultureInfo.CurrentCulture) / Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"], CultureInfo.CurrentCulture));
								}

								// A non-blank loan identifier adds a THAPF0TL text row keyed by
								// numDec instead of numPer1.
								if (!string.IsNullOrEmpty(Convert.ToString(vivienda["IDPREST"], CultureInfo.CurrentCulture).Trim())) {

									Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
									Hapf00Declaraciones.Carpeta00.estado.numDec = contribuyente.NumPer;
									Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
									// The TL type derives from the element: element 0 gives tipo
									// 12, element 1 gives 13; numEle is then zeroed because TL
									// rows are not keyed by it.
									Hapf00Declaraciones.Carpeta00.estado.tipo = (short)(Hapf00Declaraciones.Carpeta00.estado.numEle + 12);
									Hapf00Declaraciones.Carpeta00.estado.numEle = 0;
									Dictionary<String, Object> dirPrestamo = new Dictionary<String, Object>();
									dirPrestamo = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);
									ModificarCampoPrecrea("THAPF0TL", dirPrestamo, "TEXTOC", Convert.ToString(vivienda["IDPREST"], CultureInfo.CurrentCulture));

									// Moves the person back into numPer1 and clears numDec,
									// although the next dwelling's BorrarEstado resets the state
									// anyway.
									Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Declaraciones.Carpeta00.estado.numDec;
									Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
								}

#endregion

							}
						}

						// Only when OrigenValvator is set: IBINET is written into every existing VH row
						// of this contributor. With several property entries, the last one's BASES
						// is what remains.
						if (Hapf00Declaraciones.OrigenValvator) {
							// Reloads the source with the same code as valoracionCatastral but
							// with both flags true, into a separate collection.
							RellenarColeccion("270", datosVivienda, dni, tipo, true, true);
							foreach (Dictionary<String, Object> viviendaProp in datosVivienda) {
								Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
								Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VH";
								Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
								// Only writes when this contributor already has VH rows;
								// TablaSelect returns all of them and each gets the same IBINET.
								if ((Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0VH)) > 0) {
									Dictionary<string, object>[] tablaVivienda = new Dictionary<string, object>[] { };
									tablaVivienda = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0VH);
									//Bien inmueble
									foreach (Dictionary<string, object> vivienda in tablaVivienda) {
										ModificarCampoPrecrea("THAPF0VH", vivienda, "IBINET", Convert.ToString(viviendaProp["BASES"], CultureInfo.CurrentCulture));
									}
								}
							}
						}
					}
				}

				// After all contributors, the VD, VH and TL tables are reordered in turn;
				// OrdenarRegistros works on whichever table nomTabla names, so each assignment
				// must come before its call.
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VD";
				Hapf00Funciones.OrdenarRegistros();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VH";
				Hapf00Funciones.OrdenarRegistros();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
				Hapf00Funciones.OrdenarRegistros();

			}
			catch (LogicaException) {
				throw;
			}
			catch (Exception ex) {
				// Any non-logic exception is wrapped so callers only deal with LogicaException.
				throw new LogicaException(ex);
			}
			finally {
				// Restores the caller's state whether the method succeeded or threw.
				copiaEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		/// <summary>
		/// Precrear diferencia de credito fiscal
		/// </summary>
		private static void PrecrearCreditoFiscalConsumido() {

			// Same save-and-restore of estado as the dwelling method.
			Estado copiaEstado = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(copiaEstado);

			try {

				string dni = string.Empty;
				string tipo = string.Empty;
				string nombre = string.Empty;
				string apellido = string.Empty;

				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

				Collection<Dictionary<String, Object>> doblesImpuestos = new Collection<Dictionary<String, Object>>();

				foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes) {

					if (!string.IsNullOrEmpty(contribuyente.LiteralC)) {

						Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni, ref dni, ref tipo, ref nombre, ref apellido);

						// Code 100 entries for the contributor; each produces a THAPF0TL text row
						// of tipo 32 keyed by numDec.
						RellenarColeccion("100", doblesImpuestos, dni, tipo, true, true);
						foreach (Dictionary<string, object> pagoCxT in doblesImpuestos) {

							string creditoFiscalConsumido = string.Empty;

							Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
							Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
							Hapf00Declaraciones.Carpeta00.estado.numDec = contribuyente.NumPer;

							// numSec is not set here, so every entry of this loop addresses the TL
							// row selected by table, numDec and tipo 32 alone.
							Hapf00Declaraciones.Carpeta00.estado.tipo = 32;

							Dictionary<String, Object> electronico = new Dictionary<String, Object>();
							electronico = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);
							
							// The TOTAL is parsed by Val and multiplied by 100 before being stored
							// as text; if Val returns 12.34 the text written is 1234.
							creditoFiscalConsumido = (HAPFUtilFunciones.Val(pagoCxT["TOTAL"].ToString()) * 100).ToString();

							ModificarCampoPrecrea("THAPF0TL", electronico, "TEXTOC", creditoFiscalConsumido);
						}
					}
				}
			}
			catch (LogicaException) {
				throw;
			}
			catch (Exception ex) {
				throw new LogicaException(ex);
			}
			finally {
				copiaEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		/// <summary>
		/// Precrear asignación tributaria STR17
		/// </summary>
		private static void PrecrearAsignacionTributaria() {

			// State is not cleared before the loop; BorrarEstado runs inside it before each write
			// instead.
			Estado copiaEstado = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(copiaEstado);

			try {

				string dni = string.Empty;
				string tipo = string.Empty;
				string nombre = string.Empty;
				string apellido = string.Empty;

				Collection<Dictionary<String, Object>> valorExencionCanarias = new Collection<Dictionary<string, object>>();

				foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes) {

					if (!string.IsNullOrEmpty(contribuyente.LiteralC)) {

						Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni, ref dni, ref tipo, ref nombre, ref apellido);

						// Code 570 entries with both flags false; each writes its DESTIN into the
						// THAPF0DE row keyed by the contributor as numDec.
						RellenarColeccion("570", valorExencionCanarias, dni, tipo, false, false);
						foreach (Dictionary<string, object> tploCanalias in valorExencionCanarias) {

							Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
							Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
							Hapf00Declaraciones.Carpeta00.estado.numDec = contribuyente.NumPer;

							Dictionary<String, Object> eCanarias = new Dictionary<String, Object>();
							eCanarias = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);
							// With several entries, each overwrites DESTIN of the same row, so the
							// last one remains.
							ModificarCampoPrecrea("THAPF0DE", eCanarias, "DESTIN", tploCanalias["DESTIN"].ToString());
						}
					}
				}
			}
			catch (LogicaException) {
				throw;
			}
			catch (Exception ex) {
				throw new LogicaException(ex);
			}
			finally {
				copiaEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		/// <summary>
		/// Precrear rentas exentas STR08 y STR19
		/// </summary>
		private static void PrecrearRentasExentas() {

			Estado copiaEstado = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(copiaEstado);

			try {

				string dni = string.Empty;
				string tipo = string.Empty;
				string nombre = string.Empty;
				string apellido = string.Empty;

				Collection<Dictionary<String, Object>> rentasSubsidioAsalariados_StrImportPago = new Collection<Dictionary<string, object>>();

				foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes) {

					if (!string.IsNullOrEmpty(contribuyente.LiteralC)) {

						Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni, ref dni, ref tipo, ref nombre, ref apellido);

						// Code 015 entries are payer-level income amounts that are merged into
						// THAPF0MO rows of tipo 15.
						RellenarColeccion("015", rentasSubsidioAsalariados_StrImportPago, dni, tipo, true, false);
						foreach (Dictionary<string, object> importePagoCobro in rentasSubsidioAsalariados_StrImportPago) {

							Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
							Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
							Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
							Hapf00Declaraciones.Carpeta00.estado.tipo = 15;

							// The query object carries the four matching keys and the amount;
							// ExistenRentasExentas fills in Numsec and may add an existing amount
							// to Impret.
							Thapf0MO consultaTHAPF0MO = new Thapf0MO();
							consultaTHAPF0MO.Numcar = Hapf00Declaraciones.Carpeta00.estado.numCar;
							consultaTHAPF0MO.Numper = (int)contribuyente.NumPer;
							consultaTHAPF0MO.Tipo = 15;

							consultaTHAPF0MO.Letnif = Convert.ToString(importePagoCobro["NIFPAG"], CultureInfo.CurrentCulture);
							consultaTHAPF0MO.Coddni = Convert.ToString(importePagoCobro["DNIPAG"], CultureInfo.CurrentCulture).Trim();
							consultaTHAPF0MO.Codctr = Convert.ToString(importePagoCobro["CTRPAG"], CultureInfo.CurrentCulture);
							consultaTHAPF0MO.Texto1 = Convert.ToString(importePagoCobro["TIPREN"], CultureInfo.CurrentCulture);
							// Impret is only the new amount here; after ExistenRentasExentas it
							// can hold the sum with a matching stored row.
							consultaTHAPF0MO.Impret = HAPFUtilFunciones.Val(importePagoCobro["INGINTR"]);

							// estado still holds this contributor as numPer1, which
							// ExistenRentasExentas reads through its snapshot to find the rows to
							// search.
							Dictionary<String, Object> electronico = ExistenRentasExentas(consultaTHAPF0MO);

							// All six fields are written from the query object, so a merged row
							// gets the accumulated amount and its original sequence.
							ModificarCampoPrecrea("THAPF0MO", electronico, "NUMSEC", Convert.ToString(consultaTHAPF0MO.Numsec, CultureInfo.CurrentCulture));
							ModificarCampoPrecrea("THAPF0MO", electronico, "LETNIF", consultaTHAPF0MO.Letnif);
							ModificarCampoPrecrea("THAPF0MO", electronico, "CODDNI", consultaTHAPF0MO.Coddni);
							ModificarCampoPrecrea("THAPF0MO", electronico, "CODCTR", consultaTHAPF0MO.Codctr);
							ModificarCampoPrecrea("THAPF0MO", electronico, "IMPRET", Convert.ToString(consultaTHAPF0MO.Impret, CultureInfo.CurrentCulture));
							ModificarCampoPrecrea("THAPF0MO", electronico, "TEXTO1", consultaTHAPF0MO.Texto1);
						}
					}
				}
			}
			catch (LogicaException) {
				throw;
			}
			catch (Exception ex) {
				throw new LogicaException(ex);
			}
			finally {
				copiaEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		/// <summary>
		/// Comprueba si existen las rentas exentas, sumando el importe al de la ya existente
		/// </summary>
		/// <param name="thapf0MO">Tabla prestaciones publicas</param>
		private static Dictionary<String, Object> ExistenRentasExentas(Thapf0MO thapf0MO) {
			// Returns either the matching stored row or a new row addressed at the next sequence;
			// the passed object's Numsec and Impret are updated in place.
			Dictionary<String, Object> tablaPrestacionPublica = new Dictionary<string, object>();
			Estado copiaEstado = new Estado();

			bool existenRentasExentas = false;
			try {

				Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(copiaEstado);
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
				// numPer1 comes from the caller's state captured just above, so the caller must
				// set the contributor before calling.
				Hapf00Declaraciones.Carpeta00.estado.numPer1 = copiaEstado.numPer1;
				Hapf00Declaraciones.Carpeta00.estado.tipo = 15;

				Dictionary<string, object>[] rentasExentas = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0MO);
				int numeroElementosTabla = rentasExentas.Length;
				// A row matches when LETNIF, CODDNI, CODCTR and TEXTO1 all equal the query's; if
				// several match, the last one is returned and all their IMPRET values are added
				// up.
				foreach (Dictionary<string, object> rentaExenta in rentasExentas) {

					//Comprobar si existe la renta exenta, sumando el importe a la ya existente

					if (rentaExenta["LETNIF"].ToString() == thapf0MO.Letnif && rentaExenta["CODDNI"].ToString() == thapf0MO.Coddni && rentaExenta["CODCTR"].ToString() == thapf0MO.Codctr && rentaExenta["TEXTO1"].ToString() == thapf0MO.Texto1) {

						existenRentasExentas = true;
						tablaPrestacionPublica = rentaExenta;
						thapf0MO.Numsec = (int)Convert.ToInt16(rentaExenta["NUMSEC"].ToString(), CultureInfo.InvariantCulture);
						// For example a stored IMPRET of 100 plus a new amount of 50 leaves Impret
						// at 150.
						thapf0MO.Impret = thapf0MO.Impret + HAPFUtilFunciones.Val(rentaExenta["IMPRET"]);
					}
				}

				if (!existenRentasExentas) {
					// With no match the new row takes count plus one; two existing tipo 15 rows
					// give sequence 3.
					thapf0MO.Numsec = numeroElementosTabla + 1;
					Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(thapf0MO.Numsec, CultureInfo.InvariantCulture);
					tablaPrestacionPublica = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0MO);
				}
			}
			catch (LogicaException) {
				throw;
			}
			catch (Exception ex) {
				throw new LogicaException(ex);
			}
			finally {
				// The caller's state is restored before returning, so the row returned was fetched
				// under this method's keys but later writes run under the caller's.
				copiaEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
			return tablaPrestacionPublica;
		}

		/// <summary>
		/// Refactorización de borrar excesos (STR21 - excesos, STR16 - excesos, STR27 - excesos)
		/// </summary>
		private static void BorrarExcesos() {

			Estado copiaEstado = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(copiaEstado);

			try {

				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

				// Deletion only happens when Casado(true) returns false; THAPF0RD rows of tipo 16
				// are removed through the state set just before.
				if (!Hapf00Puente.Casado(true)) {
					Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
					Hapf00Declaraciones.Carpeta00.estado.tipo = 16;
					Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0RD);
				}
			}
			catch (LogicaException) {
				throw;
			}
			catch (Exception ex) {
				throw new LogicaException(ex);
			}
			finally {
				copiaEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		/// <summary>
		/// Refactorización de borrar aportaciones del conyuge
		/// </summary>
		private static void BorrarAportacionesConyuge() {

			Estado copiaEstado = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(copiaEstado);

			try {

				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

				// Same condition as BorrarExcesos, but removes THAPF0RD rows of tipo 6.
				if (!Hapf00Puente.Casado(true)) {
					Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
					Hapf00Declaraciones.Carpeta00.estado.tipo = 6;
					Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0RD);
				}
			}
			catch (LogicaException) {
				throw;
			}
			catch (Exception ex) {
				throw new LogicaException(ex);
			}
			finally {
				copiaEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		#endregion

	}
}
