/*
 * A Windows Forms detail screen for one holding, whose fields and labels depend on the code from
 * Hapf00UtilFunciones.TipoPantalla(): 4 for shares, 5 for insurance, and any other value for
 * assets. On load, utility calls fill and initialise the form, and then PreparaPantalla hides the
 * fields that type does not use. The read-only participation value is derived from the other
 * fields: for type 5 it is titles × unit value × percentage / 100, and for the other types it is
 * total × percentage / 100. For types other than 5, the total is also derived the other way on
 * load. Saving recomputes participation before delegating, then returns to
 * HapfFrm05SeleccionDetalle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Utilidades;


namespace HAPF00.Presentacion
{
    /// <summary>
    /// Descripción breve de HapfFrm07.
    /// </summary>
    public class HapfFrm07Detalle : PantallaMarco
    {

        #region ==========  CONSTRUCTORA Y LOAD  ==========
        /// <summary>
        /// Any exception from InitializeComponent goes to TratamientoError instead of propagating,
        /// so the form is still built with whatever controls were created before the failure.
        /// </summary>
        public HapfFrm07Detalle()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            try
            {
                InitializeComponent();
            }

            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// PreparaPantalla runs after the two utility calls, because for non-insurance types it
        /// derives the total from txt1VALPAR and txt1PORTIT, which must already hold their values.
        /// </summary>
        private void HapfFrm07DetalleLoad(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CargarPantalla(this);
                Hapf00UtilFunciones.Inicializar(this);
                PreparaPantalla();

                // In consultation mode, focus goes to the Cancel button (index 1) rather than to
                // an editable field.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta) btnGuardarCancelarIndex1.Focus();
            }

            catch (Exception ee)
            {
                HAPF00UtilErrores.TratamientoError(ee);
            }
        }
        #endregion
        #region ==========  METODOS PRIVADOS ==========

        private void PreparaPantalla()
        {
            try
            {
                // The type code is read once here and decides which inputs stay visible and what
                // the description label says.
                int codTipoPantalla = Hapf00UtilFunciones.TipoPantalla();
                //Valores a mostrar en función del tipo de declaración
                if (codTipoPantalla == 4) //Acciones
                {
                    lblNUMTIT.Visible = false;
                    txt1NUMTIT.Visible = false;
                    lblVALUNI.Visible = false;
                    txt1VALUNI.Visible = false;
                    lblNUMPOL.Visible = false;
                    txt1NUMPOL.Visible = false;
                    // The account-number field is aligned to the left edge of the description
                    // column.
                    txt1NUMCUEN.Left = txt1DESCRIP.Left;
                    lblDESCRIP.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t07"); //"Nombre de la entidad";
                    // For shares, the total is rebuilt from participation and percentage, for
                    // example 500 × 100 / 25 = 2000.
                    CalcularValTotal();
                }
                else if (codTipoPantalla == 5)  //Seguros
                {
                    lblNUMCUEN.Visible = false;
                    txt1NUMCUEN.Visible = false;
                    lblNUMPOL.Visible = false;
                    txt1NUMPOL.Visible = false;
                    lblDESCRIP.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t02"); //"Razón social";

                    // The participation row moves up into the row of the hidden total, which
                    // leaves no gap (y 178 instead of 212).
                    lblVALPAR.Top = lblVALTOT.Top;
                    txt1VALPAR.Top = txt0VALTOT.Top;
                    lblVALTOT.Visible = false;
                    txt0VALTOT.Visible = false;
                }
                else   //Activos
                {
                    lblNUMCUEN.Visible = false;
                    txt1NUMCUEN.Visible = false;
                    lblNUMTIT.Visible = false;
                    txt1NUMTIT.Visible = false;
                    lblVALUNI.Visible = false;
                    txt1VALUNI.Visible = false;
                    // The policy field shares a row with the hidden account field but starts at x
                    // 234, so it is pulled into the description column.
                    txt1NUMPOL.Left = txt1DESCRIP.Left;
                    lblDESCRIP.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t13"); //"Dirección/Descripción";
                    CalcularValTotal();
                }
                lblTipo.Text = Hapf00UtilFunciones.LabelTipo();
                Hapf00UtilFunciones.CargarDeclarante(txt0CodNIFD, txt0NombreD);

            }

            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Index 0 is Guardar and index 1 is Cancelar, and both buttons share this handler. A save
        /// first recomputes participation and stops without saving if that returns false, for
        /// example when the value is over the limit or an exception occurs. After GuardarCancelar
        /// succeeds, Secuencia holds the saved record's numSec on save and 0 on cancel, and the
        /// screen moves to the selection list.
        /// </summary>
        private void BtnGuardarCancelarClick(object sender, EventArgs e)
        {
            try
            {
                int indice = ((BotonConFormato)sender).Index;
                if (indice == 0){
                    if (!CalcularValParticipacion()) return;
                }

                if (Hapf00UtilPuente.GuardarCancelar(this, indice, true))
                {
                    if (indice == 0) Hapf00Declaraciones.Secuencia = Hapf00Declaraciones.Carpeta00.estado.numSec;
                    else Hapf00Declaraciones.Secuencia = 0;
                    Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm05SeleccionDetalle(), false);
                }

            }

            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Wired to TextChanged of both txt1DESCRIP and txt1NUMPOL, so every keystroke in either
        /// one calls PonerObligatorio with the pair.
        /// </summary>
        private void TxtTextChanged(object sender, EventArgs e)
        {
            /*Tomamos la dirección del seguro como campo clave en la gestión del grid*/

            try
            {
                Hapf00UtilFunciones.PonerObligatorio(txt1DESCRIP, txt1NUMPOL);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Writes txt1VALPAR and returns false only when the insurance value exceeds the limit or
        /// an exception occurs. An empty input counts as 0.
        /// </summary>
        private bool CalcularValParticipacion()
        {
            /*Calcula el valor de participación en el total de cada bien/Derecho*/
            try
            {
                // Insurance example: 10 titles × 25,5 unit value × 50 % gives 12750 here, and
                // after dividing by 100 below it becomes 127,50.
                if (Hapf00UtilFunciones.TipoPantalla() == 5)  //Seguros
                {
                    decimal val =
                        Convert.ToDecimal((txt1NUMTIT.Text.Length != 0 ? txt1NUMTIT.Text : "0"),
                                          System.Globalization.CultureInfo
                                                .CurrentCulture)*
                        Convert.ToDecimal((txt1VALUNI.Text.Length != 0 ? txt1VALUNI.Text : "0"),
                                          System.Globalization.CultureInfo.CurrentCulture)*
                        Convert.ToDecimal((txt1PORTIT.Text.Length != 0 ? txt1PORTIT.Text : "0"),
                                          System.Globalization.CultureInfo.CurrentCulture);

                    // A zero product (any empty or zero factor) writes "0" and skips rounding and
                    // the limit check.
                    if (val == Decimal.Zero)
                    {
                        txt1VALPAR.Text = "0";
                    }
                    else
                    {
                        // Dividing by 100 turns the percentage into a fraction, and formatting
                        // with "0.00" and parsing back keeps two decimals.
                        val =
                            Convert.ToDecimal((val/100).ToString("0.00",
                                                                 System.Globalization.CultureInfo
                                                                       .CurrentCulture),
                                              System.Globalization.CultureInfo.CurrentCulture);
                        // Above 99999999.99 the user sees message 49, the field is cleared and the
                        // save is blocked.
                        if (val >
                            Convert.ToDecimal(99999999.99,
                                              System.Globalization.CultureInfo.CurrentCulture))
                        {
                            Hapf00UtilFunciones.MsgError(49);  //El valor de participación supera los 99.999.999,99 €
                            txt1VALPAR.Text = "";
                            return false;
                        }
                        else txt1VALPAR.Text = val.ToString(System.Globalization.CultureInfo.CurrentCulture);
                    }
                }
                else   //Acciones y activos
                {
                    // Shares and assets example: total 2000 × 25 % / 100 = 500. No rounding or
                    // limit check is applied here, and the inputs pass through
                    // HAPFUtilFunciones.Val before parsing.
                    decimal val =
                        Convert.ToDecimal((txt0VALTOT.Text.Length != 0
                                               ? HAPFUtilFunciones.Val(txt0VALTOT.Text).ToString(
                                                     System.Globalization.CultureInfo.CurrentCulture)
                                               : "0"),
                                          System.Globalization.CultureInfo.CurrentCulture)*
                        Convert.ToDecimal((txt1PORTIT.Text.Length != 0
                                               ? HAPFUtilFunciones.Val(txt1PORTIT.Text).ToString(
                                                     System.Globalization.CultureInfo.CurrentCulture)
                                               : "0"),
                                          System.Globalization.CultureInfo.CurrentCulture)/100;
                    txt1VALPAR.Text = val.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }
                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Wired to Validating of the total, titles, unit value and percentage fields. It never
        /// sets e.Cancel, so focus always moves on. A zero in titles or unit value is cleared to
        /// empty, and then participation is recomputed. Its false result is ignored here, so an
        /// over-limit value only leaves the field cleared.
        /// </summary>
        private void TxtValidating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txt1NUMTIT.Text.Length != 0 && Convert.ToDecimal(txt1NUMTIT.Text, System.Globalization.CultureInfo.CurrentCulture) == Decimal.Zero)
                    txt1NUMTIT.Text = "";
                if (txt1VALUNI.Text.Length != 0 && Convert.ToDecimal(txt1VALUNI.Text, System.Globalization.CultureInfo.CurrentCulture) == Decimal.Zero)
                    txt1VALUNI.Text = "";
                CalcularValParticipacion();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// The inverse of the non-insurance branch above: total = participation × 100 / percentage.
        /// Insurance screens are skipped, and a zero or empty percentage writes a total of 0 and
        /// avoids dividing by zero. It is called only from PreparaPantalla.
        /// </summary>
        private bool CalcularValTotal()
        {
            /*Calcula el valor total de un bien/derecho en función de un porcentaje y valor de participación dados*/
            try
            {
                if (Hapf00UtilFunciones.TipoPantalla() != 5)
                {
                    decimal dValTot = new Decimal();
                    if (Convert.ToDecimal((txt1PORTIT.Text.Length != 0 ? txt1PORTIT.Text : "0"),
                                          System.Globalization.CultureInfo.CurrentCulture) !=
                        Decimal.Zero)
                        dValTot =
                            Convert.ToDecimal((txt1VALPAR.Text.Length != 0 ? txt1VALPAR.Text : "0"),
                                              System.Globalization.CultureInfo.CurrentCulture)*
                            100/
                            Convert.ToDecimal((txt1PORTIT.Text.Length != 0 ? txt1PORTIT.Text : "0"),
                                              System.Globalization.CultureInfo.CurrentCulture);
                    txt0VALTOT.Text =
                        dValTot.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }
                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }
        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private System.Windows.Forms.Panel panel4;
        private BotonConFormato btnGuardarCancelarIndex1;
        private BotonConFormato btnGuardarCancelarIndex0;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private TextBoxConFormato txt0CodNIFD;
        private TextBoxConFormato txt0NombreD;
        private LabelConFormato lblDeclarante;
        private System.Windows.Forms.Panel panel3;
        private LabelConFormato lblVALPAR;
        private LabelConFormato lblPORTIT;
        private LabelConFormato lblNUMTIT;
        private LabelConFormato lblDESCRIP;
        /// <summary>
        /// Read-only and out of the tab order, so this field only ever gets a value from
        /// CalcularValParticipacion.
        /// </summary>
        private TextBoxConFormato txt1VALPAR;
        private TextBoxConFormato txt1PORTIT;
        private TextBoxConFormato txt1DESCRIP;
        private LabelConFormato lblTipo;
        private LabelConFormato lblNUMCUEN;
        private TextBoxConFormato txt1NUMCUEN;
        private TextBoxConFormato txt1NUMTIT;
        private TextBoxConFormato txt1VALUNI;
        private LabelConFormato lblVALUNI;
        private TextBoxConFormato txt1NUMPOL;
        private LabelConFormato lblNUMPOL;
        private LabelConFormato lblVALTOT;
        private TextBoxConFormato txt0VALTOT;
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is explicit, and the base class is always
            // disposed as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Builds three bordered panels: the declarant header, the data panel holding the nested
        /// field panel, and the button bar. Validating handlers go on four numeric fields and
        /// TextChanged handlers on the description and policy fields. SuspendLayout and
        /// ResumeLayout wrap the setup so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnGuardarCancelarIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.btnGuardarCancelarIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTipo = new HAPF00.Presentacion.LabelConFormato();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblVALTOT = new HAPF00.Presentacion.LabelConFormato();
            this.txt0VALTOT = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMPOL = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblNUMPOL = new HAPF00.Presentacion.LabelConFormato();
            this.txt1NUMCUEN = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMTIT = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1VALUNI = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblVALUNI = new HAPF00.Presentacion.LabelConFormato();
            this.lblNUMCUEN = new HAPF00.Presentacion.LabelConFormato();
            this.txt1VALPAR = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1PORTIT = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DESCRIP = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblVALPAR = new HAPF00.Presentacion.LabelConFormato();
            this.lblPORTIT = new HAPF00.Presentacion.LabelConFormato();
            this.lblNUMTIT = new HAPF00.Presentacion.LabelConFormato();
            this.lblDESCRIP = new HAPF00.Presentacion.LabelConFormato();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt0CodNIFD = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NombreD = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnGuardarCancelarIndex1);
            this.panel4.Controls.Add(this.btnGuardarCancelarIndex0);
            this.panel4.Location = new System.Drawing.Point(12, 608);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(994, 46);
            this.panel4.TabIndex = 2;
            // 
            // btnGuardarCancelarIndex1
            // 
            this.btnGuardarCancelarIndex1.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex1.Euskera = "&Kantzelatu";
            this.btnGuardarCancelarIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarCancelarIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnGuardarCancelarIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex1.Location = new System.Drawing.Point(885, 3);
            this.btnGuardarCancelarIndex1.Name = "btnGuardarCancelarIndex1";
            this.btnGuardarCancelarIndex1.Size = new System.Drawing.Size(103, 36);
            this.btnGuardarCancelarIndex1.TabIndex = 1;
            this.btnGuardarCancelarIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex1.Text = "&Cancelar";
            this.btnGuardarCancelarIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex1.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex1.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // btnGuardarCancelarIndex0
            // 
            this.btnGuardarCancelarIndex0.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex0.Euskera = "&Gorde";
            this.btnGuardarCancelarIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarCancelarIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnGuardarCancelarIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex0.Location = new System.Drawing.Point(776, 3);
            this.btnGuardarCancelarIndex0.Name = "btnGuardarCancelarIndex0";
            this.btnGuardarCancelarIndex0.Size = new System.Drawing.Size(103, 36);
            this.btnGuardarCancelarIndex0.TabIndex = 0;
            this.btnGuardarCancelarIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex0.Text = "&Guardar";
            this.btnGuardarCancelarIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex0.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex0.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblTipo);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(12, 68);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(994, 534);
            this.panel2.TabIndex = 1;
            // 
            // lblTipo
            // 
            this.lblTipo.Euskera = "...";
            this.lblTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.Location = new System.Drawing.Point(13, 7);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(961, 20);
            this.lblTipo.TabIndex = 0;
            this.lblTipo.Text = "...";
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblVALTOT);
            this.panel3.Controls.Add(this.txt0VALTOT);
            this.panel3.Controls.Add(this.txt1NUMPOL);
            this.panel3.Controls.Add(this.lblNUMPOL);
            this.panel3.Controls.Add(this.txt1NUMCUEN);
            this.panel3.Controls.Add(this.txt1NUMTIT);
            this.panel3.Controls.Add(this.txt1VALUNI);
            this.panel3.Controls.Add(this.lblVALUNI);
            this.panel3.Controls.Add(this.lblNUMCUEN);
            this.panel3.Controls.Add(this.txt1VALPAR);
            this.panel3.Controls.Add(this.txt1PORTIT);
            this.panel3.Controls.Add(this.txt1DESCRIP);
            this.panel3.Controls.Add(this.lblVALPAR);
            this.panel3.Controls.Add(this.lblPORTIT);
            this.panel3.Controls.Add(this.lblNUMTIT);
            this.panel3.Controls.Add(this.lblDESCRIP);
            this.panel3.Location = new System.Drawing.Point(43, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(907, 268);
            this.panel3.TabIndex = 1;
            // 
            // lblVALTOT
            // 
            this.lblVALTOT.AutoSize = true;
            this.lblVALTOT.Euskera = "Balioa guztira";
            this.lblVALTOT.Location = new System.Drawing.Point(28, 181);
            this.lblVALTOT.Name = "lblVALTOT";
            this.lblVALTOT.Size = new System.Drawing.Size(58, 13);
            this.lblVALTOT.TabIndex = 16;
            this.lblVALTOT.Text = "Valor Total";
            // 
            // txt0VALTOT
            // 
            this.txt0VALTOT.BackColor = System.Drawing.Color.Salmon;
            this.txt0VALTOT.Decimals = 2;
            this.txt0VALTOT.DecSeparator = ',';
            this.txt0VALTOT.Error = "";
            this.txt0VALTOT.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0VALTOT.Location = new System.Drawing.Point(159, 178);
            this.txt0VALTOT.MaxLength = 15;
            this.txt0VALTOT.MoveNext = true;
            this.txt0VALTOT.Name = "txt0VALTOT";
            this.txt0VALTOT.Obligatorio = true;
            this.txt0VALTOT.Size = new System.Drawing.Size(161, 20);
            this.txt0VALTOT.TabIndex = 15;
            this.txt0VALTOT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0VALTOT.UserValues = "";
            this.txt0VALTOT.Validating += new System.ComponentModel.CancelEventHandler(this.TxtValidating);
            // 
            // txt1NUMPOL
            // 
            this.txt1NUMPOL.BackColor = System.Drawing.Color.Salmon;
            this.txt1NUMPOL.Decimals = 2;
            this.txt1NUMPOL.DecSeparator = ',';
            this.txt1NUMPOL.Error = "";
            this.txt1NUMPOL.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMPOL.Location = new System.Drawing.Point(234, 105);
            this.txt1NUMPOL.MaxLength = 14;
            this.txt1NUMPOL.MoveNext = true;
            this.txt1NUMPOL.Name = "txt1NUMPOL";
            this.txt1NUMPOL.Obligatorio = true;
            this.txt1NUMPOL.Size = new System.Drawing.Size(161, 20);
            this.txt1NUMPOL.TabIndex = 6;
            this.txt1NUMPOL.UserValues = "";
            this.txt1NUMPOL.TextChanged += new System.EventHandler(this.TxtTextChanged);
            // 
            // lblNUMPOL
            // 
            this.lblNUMPOL.AutoSize = true;
            this.lblNUMPOL.Euskera = "Poliza zenbakia";
            this.lblNUMPOL.Location = new System.Drawing.Point(28, 108);
            this.lblNUMPOL.Name = "lblNUMPOL";
            this.lblNUMPOL.Size = new System.Drawing.Size(49, 13);
            this.lblNUMPOL.TabIndex = 4;
            this.lblNUMPOL.Text = "Nº póliza";
            // 
            // txt1NUMCUEN
            // 
            this.txt1NUMCUEN.BackColor = System.Drawing.Color.Salmon;
            this.txt1NUMCUEN.Decimals = 2;
            this.txt1NUMCUEN.DecSeparator = ',';
            this.txt1NUMCUEN.Error = "";
            this.txt1NUMCUEN.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt1NUMCUEN.Location = new System.Drawing.Point(159, 105);
            this.txt1NUMCUEN.MaxLength = 10;
            this.txt1NUMCUEN.MoveNext = true;
            this.txt1NUMCUEN.Name = "txt1NUMCUEN";
            this.txt1NUMCUEN.Obligatorio = true;
            this.txt1NUMCUEN.Size = new System.Drawing.Size(161, 20);
            this.txt1NUMCUEN.TabIndex = 7;
            this.txt1NUMCUEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1NUMCUEN.UserValues = "";
            // 
            // txt1NUMTIT
            // 
            this.txt1NUMTIT.BackColor = System.Drawing.Color.Salmon;
            this.txt1NUMTIT.Decimals = 6;
            this.txt1NUMTIT.DecSeparator = ',';
            this.txt1NUMTIT.Error = "";
            this.txt1NUMTIT.Format = HAPF00.Presentacion.TBFormats.DecimalFijoSinSigno;
            this.txt1NUMTIT.Location = new System.Drawing.Point(159, 92);
            this.txt1NUMTIT.MaxLength = 15;
            this.txt1NUMTIT.MoveNext = true;
            this.txt1NUMTIT.Name = "txt1NUMTIT";
            this.txt1NUMTIT.Obligatorio = true;
            this.txt1NUMTIT.Size = new System.Drawing.Size(161, 20);
            this.txt1NUMTIT.TabIndex = 3;
            this.txt1NUMTIT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1NUMTIT.UserValues = "";
            this.txt1NUMTIT.Validating += new System.ComponentModel.CancelEventHandler(this.TxtValidating);
            // 
            // txt1VALUNI
            // 
            this.txt1VALUNI.BackColor = System.Drawing.Color.Salmon;
            this.txt1VALUNI.Decimals = 6;
            this.txt1VALUNI.DecSeparator = ',';
            this.txt1VALUNI.Error = "";
            this.txt1VALUNI.Format = HAPF00.Presentacion.TBFormats.DecimalFijoSinSigno;
            this.txt1VALUNI.Location = new System.Drawing.Point(159, 118);
            this.txt1VALUNI.MaxLength = 15;
            this.txt1VALUNI.MoveNext = true;
            this.txt1VALUNI.Name = "txt1VALUNI";
            this.txt1VALUNI.Obligatorio = true;
            this.txt1VALUNI.Size = new System.Drawing.Size(161, 20);
            this.txt1VALUNI.TabIndex = 9;
            this.txt1VALUNI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALUNI.UserValues = "";
            this.txt1VALUNI.Validating += new System.ComponentModel.CancelEventHandler(this.TxtValidating);
            // 
            // lblVALUNI
            // 
            this.lblVALUNI.AutoSize = true;
            this.lblVALUNI.Euskera = "Aleko balioa";
            this.lblVALUNI.Location = new System.Drawing.Point(28, 121);
            this.lblVALUNI.Name = "lblVALUNI";
            this.lblVALUNI.Size = new System.Drawing.Size(68, 13);
            this.lblVALUNI.TabIndex = 8;
            this.lblVALUNI.Text = "Valor unitario";
            // 
            // lblNUMCUEN
            // 
            this.lblNUMCUEN.AutoSize = true;
            this.lblNUMCUEN.Euskera = "Kontu Zenbakia";
            this.lblNUMCUEN.Location = new System.Drawing.Point(28, 108);
            this.lblNUMCUEN.Name = "lblNUMCUEN";
            this.lblNUMCUEN.Size = new System.Drawing.Size(70, 13);
            this.lblNUMCUEN.TabIndex = 5;
            this.lblNUMCUEN.Text = "Nº de cuenta";
            // 
            // txt1VALPAR
            // 
            this.txt1VALPAR.BackColor = System.Drawing.Color.LightGray;
            this.txt1VALPAR.Decimals = 2;
            this.txt1VALPAR.DecSeparator = ',';
            this.txt1VALPAR.Error = "";
            this.txt1VALPAR.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1VALPAR.Location = new System.Drawing.Point(159, 212);
            this.txt1VALPAR.MaxLength = 15;
            this.txt1VALPAR.MoveNext = true;
            this.txt1VALPAR.Name = "txt1VALPAR";
            this.txt1VALPAR.Obligatorio = true;
            this.txt1VALPAR.ReadOnly = true;
            this.txt1VALPAR.Size = new System.Drawing.Size(161, 20);
            this.txt1VALPAR.TabIndex = 13;
            this.txt1VALPAR.TabStop = false;
            this.txt1VALPAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALPAR.UserValues = "";
            // 
            // txt1PORTIT
            // 
            this.txt1PORTIT.BackColor = System.Drawing.Color.Salmon;
            this.txt1PORTIT.Decimals = 2;
            this.txt1PORTIT.DecSeparator = ',';
            this.txt1PORTIT.Error = "";
            this.txt1PORTIT.Format = HAPF00.Presentacion.TBFormats.Porcentaje;
            this.txt1PORTIT.Location = new System.Drawing.Point(159, 144);
            this.txt1PORTIT.MaxLength = 6;
            this.txt1PORTIT.MoveNext = true;
            this.txt1PORTIT.Name = "txt1PORTIT";
            this.txt1PORTIT.Obligatorio = true;
            this.txt1PORTIT.Size = new System.Drawing.Size(51, 20);
            this.txt1PORTIT.TabIndex = 11;
            this.txt1PORTIT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORTIT.UserValues = "";
            this.txt1PORTIT.Validating += new System.ComponentModel.CancelEventHandler(this.TxtValidating);
            // 
            // txt1DESCRIP
            // 
            this.txt1DESCRIP.BackColor = System.Drawing.Color.Salmon;
            this.txt1DESCRIP.Decimals = 6;
            this.txt1DESCRIP.DecSeparator = ',';
            this.txt1DESCRIP.Error = "";
            this.txt1DESCRIP.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DESCRIP.Location = new System.Drawing.Point(159, 56);
            this.txt1DESCRIP.MaxLength = 30;
            this.txt1DESCRIP.MoveNext = true;
            this.txt1DESCRIP.Name = "txt1DESCRIP";
            this.txt1DESCRIP.Obligatorio = true;
            this.txt1DESCRIP.Size = new System.Drawing.Size(460, 20);
            this.txt1DESCRIP.TabIndex = 1;
            this.txt1DESCRIP.UserValues = "";
            this.txt1DESCRIP.TextChanged += new System.EventHandler(this.TxtTextChanged);
            // 
            // lblVALPAR
            // 
            this.lblVALPAR.AutoSize = true;
            this.lblVALPAR.Euskera = "Partaidetzaren balorazioa";
            this.lblVALPAR.Location = new System.Drawing.Point(28, 215);
            this.lblVALPAR.Name = "lblVALPAR";
            this.lblVALPAR.Size = new System.Drawing.Size(95, 13);
            this.lblVALPAR.TabIndex = 12;
            this.lblVALPAR.Text = "Valor Participación";
            // 
            // lblPORTIT
            // 
            this.lblPORTIT.AutoSize = true;
            this.lblPORTIT.Euskera = "Titulartasun %";
            this.lblPORTIT.Location = new System.Drawing.Point(28, 147);
            this.lblPORTIT.Name = "lblPORTIT";
            this.lblPORTIT.Size = new System.Drawing.Size(67, 13);
            this.lblPORTIT.TabIndex = 10;
            this.lblPORTIT.Text = "% Titularidad";
            // 
            // lblNUMTIT
            // 
            this.lblNUMTIT.AutoSize = true;
            this.lblNUMTIT.Euskera = "Titulu kopurua";
            this.lblNUMTIT.Location = new System.Drawing.Point(28, 95);
            this.lblNUMTIT.Name = "lblNUMTIT";
            this.lblNUMTIT.Size = new System.Drawing.Size(55, 13);
            this.lblNUMTIT.TabIndex = 2;
            this.lblNUMTIT.Text = "Nº Títulos";
            // 
            // lblDESCRIP
            // 
            this.lblDESCRIP.AutoSize = true;
            this.lblDESCRIP.Euskera = "Helbidea/Deskripzioa";
            this.lblDESCRIP.Location = new System.Drawing.Point(28, 59);
            this.lblDESCRIP.Name = "lblDESCRIP";
            this.lblDESCRIP.Size = new System.Drawing.Size(113, 13);
            this.lblDESCRIP.TabIndex = 0;
            this.lblDESCRIP.Text = "Dirección/Descripción";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txt0CodNIFD);
            this.panel1.Controls.Add(this.txt0NombreD);
            this.panel1.Controls.Add(this.lblDeclarante);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(994, 50);
            this.panel1.TabIndex = 0;
            // 
            // txt0CodNIFD
            // 
            this.txt0CodNIFD.BackColor = System.Drawing.Color.LightGray;
            this.txt0CodNIFD.Decimals = 2;
            this.txt0CodNIFD.DecSeparator = ',';
            this.txt0CodNIFD.Error = "";
            this.txt0CodNIFD.ForeColor = System.Drawing.Color.Blue;
            this.txt0CodNIFD.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFD.Location = new System.Drawing.Point(282, 14);
            this.txt0CodNIFD.MaxLength = 9;
            this.txt0CodNIFD.MoveNext = true;
            this.txt0CodNIFD.Name = "txt0CodNIFD";
            this.txt0CodNIFD.Obligatorio = false;
            this.txt0CodNIFD.ReadOnly = true;
            this.txt0CodNIFD.Size = new System.Drawing.Size(69, 20);
            this.txt0CodNIFD.TabIndex = 2;
            this.txt0CodNIFD.TabStop = false;
            this.txt0CodNIFD.UserValues = "";
            // 
            // txt0NombreD
            // 
            this.txt0NombreD.BackColor = System.Drawing.Color.LightGray;
            this.txt0NombreD.Decimals = 2;
            this.txt0NombreD.DecSeparator = ',';
            this.txt0NombreD.Error = "";
            this.txt0NombreD.ForeColor = System.Drawing.Color.Blue;
            this.txt0NombreD.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NombreD.Location = new System.Drawing.Point(357, 14);
            this.txt0NombreD.MaxLength = 19;
            this.txt0NombreD.MoveNext = true;
            this.txt0NombreD.Name = "txt0NombreD";
            this.txt0NombreD.Obligatorio = false;
            this.txt0NombreD.ReadOnly = true;
            this.txt0NombreD.Size = new System.Drawing.Size(417, 20);
            this.txt0NombreD.TabIndex = 0;
            this.txt0NombreD.TabStop = false;
            this.txt0NombreD.UserValues = "";
            // 
            // lblDeclarante
            // 
            this.lblDeclarante.AutoSize = true;
            this.lblDeclarante.Euskera = "Aitortzailea";
            this.lblDeclarante.Location = new System.Drawing.Point(219, 17);
            this.lblDeclarante.Name = "lblDeclarante";
            this.lblDeclarante.Size = new System.Drawing.Size(59, 13);
            this.lblDeclarante.TabIndex = 1;
            this.lblDeclarante.Text = "Declarante";
            // 
            // HapfFrm07Detalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 661);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Name = "HapfFrm07Detalle";
            this.Tag = "1";
            this.Load += new System.EventHandler(this.HapfFrm07DetalleLoad);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
