using System;
using System.Collections.ObjectModel;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;


namespace HAPF00.Presentacion
{
    public class HapfF6000PremiosYOtrasPerdidas : PantallaMarco
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Funciones
        /// <summary>
        /// Constructor por defecto de la clase
        /// </summary>
        public HapfF6000PremiosYOtrasPerdidas()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Evento Load de la pantalla.
        /// </summary>
        private void HAPFF6000PremiosYOtrasPerdidasLoad(object sender, EventArgs e)
        {
            tabControlPaneles1.EpResultadoError = epResultadoError;
            tabControlPaneles1.EstablecerPanelDatos(panel1);
            RellenarDatosCarga();
            Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlPaneles1);
            Hapf00UtilFunciones.CargarPantalla(this, false);
            PreparaPantalla();
            Hapf00UtilFunciones.Inicializar(this);
        }

        private void RellenarDatosCarga()
        {
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
            Hapf00Declaraciones.Carpeta00.estado.tipo = 6;
            Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }


        private void PreparaPantalla()
        {
            tabControlPaneles1.SeleccionarContribuyente();
            ComprobarTipoPremio();
            // Botón Resumen
            btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_Resumen");
        }


        /// <summary>
        /// Método que rellena los datos del combo de tipo de premio.
        /// </summary>
        private void RellenarComboPremio()
        {
            cbo1TIPELE.Inicializar();
            cbo1TIPELE.CargarDato(string.Empty, "0");
            cbo1TIPELE.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFF6000_t01"), "1");
            cbo1TIPELE.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFF6000_t02"), "2");
            cbo1TIPELE.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFF6000_t03"), "3");
            PosicionarCombo();
        }

        /// <summary>
        /// Método que posiciona el valor del combo.
        /// </summary>
        private void PosicionarCombo()
        {
            if (Hapf00Declaraciones.TablaActual.Count > 0)
            {
                var valor = Hapf00Declaraciones.TablaActual[0]["TIPELE"].ToString();
                if (HAPFUtilFunciones.Val(valor) != 0)
                    cbo1TIPELE.PosicionarEN(valor);
            }
        }

        /// <summary>
        /// Que dato se debe calcular.
        /// </summary>
        private void ComprobarTipoPremio()
        {
            if (!string.IsNullOrEmpty(cbo1TIPELE.Text))
            {
                if (cbo1TIPELE.TextBD() == "1")
                {
                    #region Ganancia

                    tlpMetalico.Enabled = true;
                    lblImporte.Enabled = true;
                    lblRetencion.Enabled = true;

                    lblImporte.Obligatorio = true;
                    txt1GANELE.Obligatorio = true;

                    txt1GANELE.ReadOnly = false;
                    txt1GANIMP.ReadOnly = false;
                    #endregion

                    #region Reset PesoAcre
                    tlpEspecie.Enabled = false;
                    txt1BESRET.Text = string.Empty;
                    txt1IPRCAN.Text = string.Empty;
                    txt1IMAXI.Text = string.Empty;
                    txt1IREINV.Text = string.Empty;

                    lblValoracion.Obligatorio = false;
                    lblValoracion.Enabled = false;
                    lblIngreso1.Enabled = false;
                    lblIngreso2.Enabled = false;

                    txt1BESRET.Obligatorio = false;
                    txt1BESRET.ReadOnly = true;
                    txt1IPRCAN.ReadOnly = true;
                    txt1IMAXI.ReadOnly = true;

                    epResultadoError.SetError(txt1BESRET, string.Empty);

                    btnInfo.Enabled = false;
                    #endregion

                    #region Reset Otras
                    tlpPerdidas.Enabled = false;
                    txt1PEBIGI.Text = string.Empty;
                    txt1GABIGI.Text = string.Empty;
                    lblPerdida.Obligatorio = false;
                    lblPerdida.Enabled = false;

                    lblGanancia.Obligatorio = false;
                    lblGanancia.Enabled = false;

                    txt1PEBIGI.Obligatorio = false;
                    txt1PEBIGI.ReadOnly = true;

                    txt1GABIGI.Obligatorio = false;
                    txt1GABIGI.ReadOnly = true;

                    epResultadoError.SetError(txt1PEBIGI, string.Empty);
                    epResultadoError.SetError(txt1GABIGI, string.Empty);
                    #endregion
                }
                else if (cbo1TIPELE.TextBD() == "2")
                {
                    #region Reset eskudiruz saria
                    tlpMetalico.Enabled = false;

                    lblImporte.Obligatorio = false;
                    txt1GANELE.Obligatorio = false;
                    txt1GANELE.Text = string.Empty;
                    txt1GANIMP.Text = string.Empty;
                    epResultadoError.SetError(txt1GANELE, string.Empty);

                    lblImporte.Enabled = false;
                    lblRetencion.Enabled = false;

                    txt1GANELE.ReadOnly = true;
                    txt1GANIMP.ReadOnly = true;
                    #endregion

                    tlpEspecie.Enabled = true;

                    lblValoracion.Obligatorio = true;
                    lblValoracion.Enabled = true;
                    lblIngreso1.Enabled = true;
                    lblIngreso2.Enabled = true;

                    txt1BESRET.Obligatorio = true;
                    txt1BESRET.ReadOnly = false;
                    txt1IPRCAN.ReadOnly = false;
                    txt1IMAXI.ReadOnly = false;

                    btnInfo.Enabled = true;

                    if (HAPFUtilFunciones.Val(txt1IMAXI.Text) != 0)
                        txt1IPRCAN.ReadOnly = true;
                    else
                        txt1IPRCAN.ReadOnly = false;
                    if (HAPFUtilFunciones.Val(txt1IPRCAN.Text) != 0)
                        txt1IMAXI.ReadOnly = true;
                    else
                        txt1IMAXI.ReadOnly = false;
                    #region Reset Otras
                    tlpPerdidas.Enabled = false;
                    txt1PEBIGI.Text = string.Empty;
                    txt1GABIGI.Text = string.Empty;

                    lblPerdida.Obligatorio = false;
                    lblPerdida.Enabled = false;

                    lblGanancia.Obligatorio = false;
                    lblGanancia.Enabled = false;

                    txt1PEBIGI.Obligatorio = false;
                    txt1PEBIGI.ReadOnly = true;

                    txt1GABIGI.Obligatorio = false;
                    txt1GABIGI.ReadOnly = true;

                    epResultadoError.SetError(txt1PEBIGI, string.Empty);
                    epResultadoError.SetError(txt1GABIGI, string.Empty);
                    #endregion
                }
                else if (cbo1TIPELE.TextBD() == "3")
                {
                    #region Reset eskudiruz saria
                    tlpMetalico.Enabled = false;

                    lblImporte.Obligatorio = false;
                    txt1GANELE.Obligatorio = false;
                    txt1GANELE.Text = string.Empty;
                    txt1GANIMP.Text = string.Empty;

                    lblImporte.Enabled = false;
                    lblRetencion.Enabled = false;

                    txt1GANELE.ReadOnly = true;
                    txt1GANIMP.ReadOnly = true;
                    #endregion

                    #region Reset PesoAcre
                    tlpEspecie.Enabled = false;

                    txt1BESRET.Obligatorio = false;
                    txt1BESRET.Text = string.Empty;
                    txt1IPRCAN.Text = string.Empty;
                    txt1IMAXI.Text = string.Empty;
                    txt1IREINV.Text = string.Empty;

                    epResultadoError.SetError(txt1BESRET, string.Empty);

                    lblValoracion.Obligatorio = false;
                    lblValoracion.Enabled = false;
                    lblIngreso1.Enabled = false;
                    lblIngreso2.Enabled = false;

                    txt1BESRET.ReadOnly = true;
                    txt1IPRCAN.ReadOnly = true;
                    txt1IMAXI.ReadOnly = true;

                    btnInfo.Enabled = false;
                    #endregion
                    
                    tlpPerdidas.Enabled = true;

                    lblPerdida.Enabled = true;
                    lblGanancia.Enabled = true;

                    txt1PEBIGI.ReadOnly = HAPFUtilFunciones.Val(txt1GABIGI.Text) != 0;
                    lblPerdida.Obligatorio = !txt1PEBIGI.ReadOnly;
                    txt1PEBIGI.Obligatorio = !txt1PEBIGI.ReadOnly;

                    txt1GABIGI.ReadOnly = HAPFUtilFunciones.Val(txt1PEBIGI.Text) != 0;
                    lblGanancia.Obligatorio = !txt1GABIGI.ReadOnly;
                    txt1GABIGI.Obligatorio = !txt1GABIGI.ReadOnly;

                }
            }
            else
            {
                #region Reset eskudiruz saria
                tlpMetalico.Enabled = false;

                lblImporte.Obligatorio = false;
                lblImporte.Enabled = false;
                lblRetencion.Enabled = false;

                txt1GANELE.Obligatorio = false;
                txt1GANELE.ReadOnly = true;
                txt1GANIMP.ReadOnly = true;
                txt1GANELE.Text = string.Empty;
                txt1GANIMP.Text = string.Empty;
                #endregion

                #region Reset PesoAcre

                tlpEspecie.Enabled = false;

                lblValoracion.Obligatorio = false;
                lblValoracion.Enabled = false;
                lblIngreso1.Enabled = false;
                lblIngreso2.Enabled = false;

                txt1BESRET.Obligatorio = false;
                txt1BESRET.ReadOnly = true;
                txt1IPRCAN.ReadOnly = true;
                txt1IMAXI.ReadOnly = true;
                txt1BESRET.Text = string.Empty;
                txt1IPRCAN.Text = string.Empty;
                txt1IMAXI.Text = string.Empty;

                btnInfo.Enabled = false;

                #endregion
                
                #region Reset Aparta
            
                tlpPerdidas.Enabled = false;

                lblPerdida.Obligatorio = false;
                lblPerdida.Enabled = false;

                lblGanancia.Obligatorio = false;
                lblGanancia.Enabled = false;

                txt1PEBIGI.Obligatorio = false;
                txt1PEBIGI.ReadOnly = true;

                txt1GABIGI.Obligatorio = false;
                txt1GABIGI.ReadOnly = true;

                #endregion


            }

            // Refresco cuadro de consulta en el tabControl
            Hapf00UtilFunciones.InicializarConsulta(this);
        }


        /// <summary>
        /// Se redefine la función CalculaResumenIndividual para calcular la información del 
        /// resumen de la declaración.
        /// </summary>
        public override bool CalculaResumenIndividual()
        {
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        /// <summary>
        /// Se redefine la función CalculaResumenConjunta para calcular la información del resumen
        /// de la declaración. 
        /// </summary>
        /// <returns>El resultado es positivo ó negativo</returns>
        public override bool CalculaResumenConjunta()
        {
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        /// <summary>
        /// Función que calcula los datos la pantalla.
        /// </summary>
        public override bool CalculaPantalla()
        {
            var blnResultado = false;
            try
            {
                var aviso = new AvisoError();
                var lstAvisos = new Collection<AvisoError>();
                blnResultado = Hapf00Puente.CalculaF6000(aviso, lstAvisos);
                if (aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(aviso.Codigo);
                }
                else if (lstAvisos.Count > 0)
                {
                    foreach (var av in lstAvisos)
                    {
                        Hapf00UtilFunciones.MsgError(av.Codigo);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return blnResultado;

        }

        /// <summary>
        /// Se redefine la función InicializarCamposPantalla para rellenar los combos,etc...
        /// al cargar la pantalla.
        /// </summary>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            try
            {
                RellenarComboPremio();
                ComprobarTipoPremio();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Txt1PEBIGITextChanged(object sender, EventArgs e)
        {
            try
            {
                txt1GABIGI.ReadOnly = HAPFUtilFunciones.Val(txt1PEBIGI.Text) != 0;
                lblGanancia.Obligatorio = !txt1GABIGI.ReadOnly;
                txt1GABIGI.Obligatorio = !txt1GABIGI.ReadOnly;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Txt1IPRCANTextChanged(object sender, EventArgs e)
        {
            try
            {
                if (HAPFUtilFunciones.Val(txt1IPRCAN.Text) != 0)
                    txt1IMAXI.ReadOnly = true;
                else
                    txt1IMAXI.ReadOnly = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Txt1IMAXITextChanged(object sender, EventArgs e)
        {
            try
            {
                if (HAPFUtilFunciones.Val(txt1IMAXI.Text) != 0)
                    txt1IPRCAN.ReadOnly = true;
                else
                    txt1IPRCAN.ReadOnly = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Txt1GABIGITextChanged(object sender, EventArgs e)
        {
            try
            {
                txt1PEBIGI.ReadOnly = HAPFUtilFunciones.Val(txt1GABIGI.Text) != 0;
                lblPerdida.Obligatorio = !txt1PEBIGI.ReadOnly;
                txt1PEBIGI.Obligatorio = !txt1PEBIGI.ReadOnly;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// redefinición del método Guardar que guarda los datos de la pantalla.
        /// </summary>
        public override bool Guardar()
        {
            bool blnResultado = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                        blnResultado = true;
                return blnResultado;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
        }

        /// <summary>
        /// Método para guardar y recalcular los datos de la renta
        /// </summary>
        public override bool CalcularRenta()
        {
            try
            {
                return Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
        }

        private void Cbo1TIPELESelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Solamente si no se esta cargando la pantalla, se llama a ComprobarTipoPremio
                if (!Hapf00Declaraciones.CargandoPantalla)
                    ComprobarTipoPremio();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.MsgError(325);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Evento para lanzar el resumen.
        /// </summary>
        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                {
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 7);
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HAPFF6000PremiosYOtrasPerdidas.BtnResumenClick", false, true);
                throw;
            }
        }

        /// <summary>
        /// Función que limpia los recursos que esta usando el modelo
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Codigo generado por el diseñador de componentes

        /// <summary>
        /// método necesario para admitir el diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HapfF6000PremiosYOtrasPerdidas));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitulo = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblIdentificacion = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato3 = new HAPF00.Presentacion.LabelConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tlpMetalico = new System.Windows.Forms.TableLayoutPanel();
            this.txt1GANELE = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblImporte = new HAPF00.Presentacion.LabelConFormato();
            this.lblRetencion = new HAPF00.Presentacion.LabelConFormato();
            this.txt1GANIMP = new HAPF00.Presentacion.TextBoxConFormato();
            this.labelConFormato4 = new HAPF00.Presentacion.LabelConFormato();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tlpEspecie = new System.Windows.Forms.TableLayoutPanel();
            this.lblIngreso2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblValoracion = new HAPF00.Presentacion.LabelConFormato();
            this.txt1BESRET = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblIngreso1 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1IPRCAN = new HAPF00.Presentacion.TextBoxConFormato();
            this.labelConFormato11 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1IMAXI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IREINV = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfo = new HAPF00.Presentacion.BotonConFormato();
            this.labelConFormato5 = new HAPF00.Presentacion.LabelConFormato();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tlpPerdidas = new System.Windows.Forms.TableLayoutPanel();
            this.txt1PEBIGI = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPerdida = new HAPF00.Presentacion.LabelConFormato();
            this.lblGanancia = new HAPF00.Presentacion.LabelConFormato();
            this.txt1GABIGI = new HAPF00.Presentacion.TextBoxConFormato();
            this.cbo1TIPELE = new HAPF00.Presentacion.ComboBoxConFormato();
            this.txt1IDENTI = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnResumen = new HAPF00.Presentacion.BotonConFormato();
            this.tabControlPaneles1 = new HAPF00.Presentacion.TabControlPaneles();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tlpMetalico.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tlpEspecie.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tlpPerdidas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(12, 99);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 619);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Controls.Add(this.lblTitulo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblIdentificacion, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato3, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato4, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato5, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.cbo1TIPELE, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1IDENTI, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnResumen, 4, 14);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 16;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(958, 617);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lblTitulo, 4);
            this.lblTitulo.Euskera = "SARIAK ETA BESTE GALERA ETA IRABAZI BATZUK, ESKUALDAKETEN ONDORIOZKOAK EZ DIRENAK";
            this.lblTitulo.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTitulo.Location = new System.Drawing.Point(23, 10);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Obligatorio = false;
            this.lblTitulo.Size = new System.Drawing.Size(910, 20);
            this.lblTitulo.TabIndex = 71;
            this.lblTitulo.Text = "PREMIOS Y OTRAS PÉRDIDAS Y GANANCIAS NO PROCEDENTES DE TRANSMISIONES";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.Bloqueado = false;
            this.labelConFormato1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato1.Euskera = "Irabazia/galera mota";
            this.labelConFormato1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato1.Location = new System.Drawing.Point(23, 40);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = true;
            this.labelConFormato1.Size = new System.Drawing.Size(223, 33);
            this.labelConFormato1.TabIndex = 6;
            this.labelConFormato1.Text = "Tipo de ganancia/pérdida";
            this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIdentificacion
            // 
            this.lblIdentificacion.Bloqueado = false;
            this.lblIdentificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIdentificacion.Euskera = "Identifikazioa";
            this.lblIdentificacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIdentificacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIdentificacion.Location = new System.Drawing.Point(23, 73);
            this.lblIdentificacion.Name = "lblIdentificacion";
            this.lblIdentificacion.Obligatorio = true;
            this.lblIdentificacion.Size = new System.Drawing.Size(223, 32);
            this.lblIdentificacion.TabIndex = 7;
            this.lblIdentificacion.Text = "Identificación";
            this.lblIdentificacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato3
            // 
            this.labelConFormato3.AutoSize = true;
            this.labelConFormato3.Bloqueado = false;
            this.labelConFormato3.Euskera = "Eskudiruz Saria";
            this.labelConFormato3.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.labelConFormato3.Location = new System.Drawing.Point(23, 115);
            this.labelConFormato3.Name = "labelConFormato3";
            this.labelConFormato3.Obligatorio = false;
            this.labelConFormato3.Size = new System.Drawing.Size(139, 18);
            this.labelConFormato3.TabIndex = 65;
            this.labelConFormato3.Text = "Premio en metálico";
            this.labelConFormato3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 4);
            this.panel2.Controls.Add(this.tlpMetalico);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(23, 136);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(910, 74);
            this.panel2.TabIndex = 66;
            // 
            // tlpMetalico
            // 
            this.tlpMetalico.AutoSize = true;
            this.tlpMetalico.ColumnCount = 7;
            this.tlpMetalico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMetalico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMetalico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMetalico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMetalico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMetalico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMetalico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpMetalico.Controls.Add(this.txt1GANELE, 2, 1);
            this.tlpMetalico.Controls.Add(this.lblImporte, 1, 1);
            this.tlpMetalico.Controls.Add(this.lblRetencion, 4, 1);
            this.tlpMetalico.Controls.Add(this.txt1GANIMP, 5, 1);
            this.tlpMetalico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMetalico.Location = new System.Drawing.Point(0, 0);
            this.tlpMetalico.Name = "tlpMetalico";
            this.tlpMetalico.RowCount = 3;
            this.tlpMetalico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMetalico.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMetalico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMetalico.Size = new System.Drawing.Size(908, 72);
            this.tlpMetalico.TabIndex = 0;
            // 
            // txt1GANELE
            // 
            this.txt1GANELE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GANELE.Decimals = 2;
            this.txt1GANELE.DecSeparator = ',';
            this.txt1GANELE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GANELE.Error = "";
            this.txt1GANELE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GANELE.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1GANELE.Guardar = true;
            this.txt1GANELE.Location = new System.Drawing.Point(196, 23);
            this.txt1GANELE.MaxLength = 21;
            this.txt1GANELE.MoveNext = true;
            this.txt1GANELE.Name = "txt1GANELE";
            this.txt1GANELE.Obligatorio = false;
            this.txt1GANELE.PermitirGuardarCero = false;
            this.txt1GANELE.Size = new System.Drawing.Size(167, 23);
            this.txt1GANELE.TabIndex = 2;
            this.txt1GANELE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GANELE.UserValues = "";
            // 
            // lblImporte
            // 
            this.lblImporte.Bloqueado = false;
            this.lblImporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImporte.Euskera = "Sariaren zenbatekoa";
            this.lblImporte.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblImporte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImporte.Location = new System.Drawing.Point(23, 20);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Obligatorio = false;
            this.lblImporte.Size = new System.Drawing.Size(167, 32);
            this.lblImporte.TabIndex = 7;
            this.lblImporte.Text = "Importe del premio";
            this.lblImporte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRetencion
            // 
            this.lblRetencion.Bloqueado = false;
            this.lblRetencion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRetencion.Euskera = "Atxikipena";
            this.lblRetencion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRetencion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRetencion.Location = new System.Drawing.Point(542, 20);
            this.lblRetencion.Name = "lblRetencion";
            this.lblRetencion.Obligatorio = false;
            this.lblRetencion.Size = new System.Drawing.Size(167, 32);
            this.lblRetencion.TabIndex = 74;
            this.lblRetencion.Text = "Retención";
            this.lblRetencion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1GANIMP
            // 
            this.txt1GANIMP.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GANIMP.Decimals = 2;
            this.txt1GANIMP.DecSeparator = ',';
            this.txt1GANIMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GANIMP.Error = "";
            this.txt1GANIMP.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GANIMP.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1GANIMP.Guardar = true;
            this.txt1GANIMP.Location = new System.Drawing.Point(715, 23);
            this.txt1GANIMP.MaxLength = 21;
            this.txt1GANIMP.MoveNext = true;
            this.txt1GANIMP.Name = "txt1GANIMP";
            this.txt1GANIMP.Obligatorio = false;
            this.txt1GANIMP.PermitirGuardarCero = false;
            this.txt1GANIMP.Size = new System.Drawing.Size(167, 23);
            this.txt1GANIMP.TabIndex = 3;
            this.txt1GANIMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GANIMP.UserValues = "";
            // 
            // labelConFormato4
            // 
            this.labelConFormato4.AutoSize = true;
            this.labelConFormato4.Bloqueado = false;
            this.labelConFormato4.Euskera = "Gauzaz Saria";
            this.labelConFormato4.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.labelConFormato4.Location = new System.Drawing.Point(23, 223);
            this.labelConFormato4.Name = "labelConFormato4";
            this.labelConFormato4.Obligatorio = false;
            this.labelConFormato4.Size = new System.Drawing.Size(132, 18);
            this.labelConFormato4.TabIndex = 67;
            this.labelConFormato4.Text = "Premio en especie";
            this.labelConFormato4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.panel3, 4);
            this.panel3.Controls.Add(this.tlpEspecie);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(23, 244);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(910, 163);
            this.panel3.TabIndex = 68;
            // 
            // tlpEspecie
            // 
            this.tlpEspecie.AutoSize = true;
            this.tlpEspecie.ColumnCount = 8;
            this.tlpEspecie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpEspecie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpEspecie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpEspecie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpEspecie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpEspecie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpEspecie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpEspecie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpEspecie.Controls.Add(this.lblIngreso2, 5, 2);
            this.tlpEspecie.Controls.Add(this.lblValoracion, 1, 1);
            this.tlpEspecie.Controls.Add(this.txt1BESRET, 2, 1);
            this.tlpEspecie.Controls.Add(this.lblIngreso1, 5, 1);
            this.tlpEspecie.Controls.Add(this.txt1IPRCAN, 6, 1);
            this.tlpEspecie.Controls.Add(this.labelConFormato11, 5, 3);
            this.tlpEspecie.Controls.Add(this.txt1IMAXI, 6, 2);
            this.tlpEspecie.Controls.Add(this.txt1IREINV, 6, 3);
            this.tlpEspecie.Controls.Add(this.btnInfo, 3, 1);
            this.tlpEspecie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEspecie.Location = new System.Drawing.Point(0, 0);
            this.tlpEspecie.Name = "tlpEspecie";
            this.tlpEspecie.RowCount = 5;
            this.tlpEspecie.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpEspecie.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpEspecie.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpEspecie.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tlpEspecie.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tlpEspecie.Size = new System.Drawing.Size(908, 161);
            this.tlpEspecie.TabIndex = 0;
            // 
            // lblIngreso2
            // 
            this.lblIngreso2.Bloqueado = false;
            this.lblIngreso2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIngreso2.Euskera = "Zergadunak ordaindutako konturako sarrera";
            this.lblIngreso2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIngreso2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIngreso2.Location = new System.Drawing.Point(468, 61);
            this.lblIngreso2.Name = "lblIngreso2";
            this.lblIngreso2.Obligatorio = false;
            this.lblIngreso2.Size = new System.Drawing.Size(243, 40);
            this.lblIngreso2.TabIndex = 78;
            this.lblIngreso2.Text = "Ingreso a cuenta satisfecho por el contribuyente";
            this.lblIngreso2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblValoracion
            // 
            this.lblValoracion.Bloqueado = false;
            this.lblValoracion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValoracion.Euskera = "Sariaren balioa";
            this.lblValoracion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblValoracion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblValoracion.Location = new System.Drawing.Point(23, 21);
            this.lblValoracion.Name = "lblValoracion";
            this.lblValoracion.Obligatorio = false;
            this.lblValoracion.Size = new System.Drawing.Size(160, 40);
            this.lblValoracion.TabIndex = 8;
            this.lblValoracion.Text = "Valoración del premio";
            this.lblValoracion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1BESRET
            // 
            this.txt1BESRET.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BESRET.Decimals = 2;
            this.txt1BESRET.DecSeparator = ',';
            this.txt1BESRET.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt1BESRET.Error = "";
            this.txt1BESRET.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BESRET.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1BESRET.Guardar = true;
            this.txt1BESRET.Location = new System.Drawing.Point(189, 35);
            this.txt1BESRET.MaxLength = 21;
            this.txt1BESRET.MoveNext = true;
            this.txt1BESRET.Name = "txt1BESRET";
            this.txt1BESRET.Obligatorio = false;
            this.txt1BESRET.PermitirGuardarCero = false;
            this.txt1BESRET.Size = new System.Drawing.Size(160, 23);
            this.txt1BESRET.TabIndex = 4;
            this.txt1BESRET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BESRET.UserValues = "";
            // 
            // lblIngreso1
            // 
            this.lblIngreso1.Bloqueado = false;
            this.lblIngreso1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIngreso1.Euskera = "Sari emaileak ordaindutako konturako sarrera";
            this.lblIngreso1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIngreso1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIngreso1.Location = new System.Drawing.Point(468, 21);
            this.lblIngreso1.Name = "lblIngreso1";
            this.lblIngreso1.Obligatorio = false;
            this.lblIngreso1.Size = new System.Drawing.Size(243, 40);
            this.lblIngreso1.TabIndex = 9;
            this.lblIngreso1.Text = "Ingreso a cuenta satisfecho por el otorgante del premio";
            this.lblIngreso1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IPRCAN
            // 
            this.txt1IPRCAN.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IPRCAN.Decimals = 2;
            this.txt1IPRCAN.DecSeparator = ',';
            this.txt1IPRCAN.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt1IPRCAN.Error = "";
            this.txt1IPRCAN.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IPRCAN.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IPRCAN.Guardar = true;
            this.txt1IPRCAN.Location = new System.Drawing.Point(717, 35);
            this.txt1IPRCAN.MaxLength = 21;
            this.txt1IPRCAN.MoveNext = true;
            this.txt1IPRCAN.Name = "txt1IPRCAN";
            this.txt1IPRCAN.Obligatorio = false;
            this.txt1IPRCAN.PermitirGuardarCero = false;
            this.txt1IPRCAN.Size = new System.Drawing.Size(160, 23);
            this.txt1IPRCAN.TabIndex = 5;
            this.txt1IPRCAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IPRCAN.UserValues = "";
            this.txt1IPRCAN.TextChanged += new System.EventHandler(this.Txt1IPRCANTextChanged);
            // 
            // labelConFormato11
            // 
            this.labelConFormato11.Bloqueado = false;
            this.labelConFormato11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato11.Euskera = "Konputatu beharreko sariaren zenbatekoa:";
            this.labelConFormato11.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.labelConFormato11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato11.Location = new System.Drawing.Point(468, 101);
            this.labelConFormato11.Name = "labelConFormato11";
            this.labelConFormato11.Obligatorio = false;
            this.labelConFormato11.Size = new System.Drawing.Size(243, 41);
            this.labelConFormato11.TabIndex = 76;
            this.labelConFormato11.Text = "Importe del premio a computar:";
            this.labelConFormato11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IMAXI
            // 
            this.txt1IMAXI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMAXI.Decimals = 2;
            this.txt1IMAXI.DecSeparator = ',';
            this.txt1IMAXI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt1IMAXI.Error = "";
            this.txt1IMAXI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMAXI.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IMAXI.Guardar = true;
            this.txt1IMAXI.Location = new System.Drawing.Point(717, 75);
            this.txt1IMAXI.MaxLength = 21;
            this.txt1IMAXI.MoveNext = true;
            this.txt1IMAXI.Name = "txt1IMAXI";
            this.txt1IMAXI.Obligatorio = false;
            this.txt1IMAXI.PermitirGuardarCero = false;
            this.txt1IMAXI.Size = new System.Drawing.Size(160, 23);
            this.txt1IMAXI.TabIndex = 6;
            this.txt1IMAXI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMAXI.UserValues = "";
            this.txt1IMAXI.TextChanged += new System.EventHandler(this.Txt1IMAXITextChanged);
            // 
            // txt1IREINV
            // 
            this.txt1IREINV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1IREINV.Decimals = 2;
            this.txt1IREINV.DecSeparator = ',';
            this.txt1IREINV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt1IREINV.Error = "";
            this.txt1IREINV.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IREINV.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IREINV.Guardar = true;
            this.txt1IREINV.Location = new System.Drawing.Point(717, 116);
            this.txt1IREINV.MaxLength = 21;
            this.txt1IREINV.MoveNext = true;
            this.txt1IREINV.Name = "txt1IREINV";
            this.txt1IREINV.Obligatorio = false;
            this.txt1IREINV.PermitirGuardarCero = false;
            this.txt1IREINV.ReadOnly = true;
            this.txt1IREINV.Size = new System.Drawing.Size(160, 23);
            this.txt1IREINV.TabIndex = 7;
            this.txt1IREINV.TabStop = false;
            this.txt1IREINV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IREINV.UserValues = "";
            // 
            // btnInfo
            // 
            this.btnInfo.AutoTeclaRapida = true;
            this.btnInfo.BackColor = System.Drawing.Color.White;
            this.btnInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnInfo.Euskera = "";
            this.btnInfo.FlatAppearance.BorderSize = 0;
            this.btnInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnInfo.Image")));
            this.btnInfo.Location = new System.Drawing.Point(355, 38);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(24, 20);
            this.btnInfo.TabIndex = 77;
            this.btnInfo.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // labelConFormato5
            // 
            this.labelConFormato5.AutoSize = true;
            this.labelConFormato5.Bloqueado = false;
            this.labelConFormato5.Euskera = "Beste galera eta irabazi batzuk";
            this.labelConFormato5.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.labelConFormato5.Location = new System.Drawing.Point(23, 420);
            this.labelConFormato5.Name = "labelConFormato5";
            this.labelConFormato5.Obligatorio = false;
            this.labelConFormato5.Size = new System.Drawing.Size(188, 18);
            this.labelConFormato5.TabIndex = 69;
            this.labelConFormato5.Text = "Otras pérdidas y ganancias";
            this.labelConFormato5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.panel4, 4);
            this.panel4.Controls.Add(this.tlpPerdidas);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(23, 441);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(910, 74);
            this.panel4.TabIndex = 70;
            // 
            // tlpPerdidas
            // 
            this.tlpPerdidas.AutoSize = true;
            this.tlpPerdidas.ColumnCount = 7;
            this.tlpPerdidas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPerdidas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPerdidas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPerdidas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPerdidas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPerdidas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPerdidas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpPerdidas.Controls.Add(this.txt1PEBIGI, 2, 1);
            this.tlpPerdidas.Controls.Add(this.lblPerdida, 1, 1);
            this.tlpPerdidas.Controls.Add(this.lblGanancia, 4, 1);
            this.tlpPerdidas.Controls.Add(this.txt1GABIGI, 5, 1);
            this.tlpPerdidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPerdidas.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlpPerdidas.Location = new System.Drawing.Point(0, 0);
            this.tlpPerdidas.Name = "tlpPerdidas";
            this.tlpPerdidas.RowCount = 3;
            this.tlpPerdidas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPerdidas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPerdidas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPerdidas.Size = new System.Drawing.Size(908, 72);
            this.tlpPerdidas.TabIndex = 1;
            // 
            // txt1PEBIGI
            // 
            this.txt1PEBIGI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PEBIGI.Decimals = 2;
            this.txt1PEBIGI.DecSeparator = ',';
            this.txt1PEBIGI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PEBIGI.Error = "";
            this.txt1PEBIGI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PEBIGI.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1PEBIGI.Guardar = true;
            this.txt1PEBIGI.Location = new System.Drawing.Point(196, 23);
            this.txt1PEBIGI.MaxLength = 21;
            this.txt1PEBIGI.MoveNext = true;
            this.txt1PEBIGI.Name = "txt1PEBIGI";
            this.txt1PEBIGI.Obligatorio = false;
            this.txt1PEBIGI.PermitirGuardarCero = false;
            this.txt1PEBIGI.Size = new System.Drawing.Size(167, 23);
            this.txt1PEBIGI.TabIndex = 8;
            this.txt1PEBIGI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PEBIGI.UserValues = "";
            this.txt1PEBIGI.TextChanged += new System.EventHandler(this.Txt1PEBIGITextChanged);
            // 
            // lblPerdida
            // 
            this.lblPerdida.Bloqueado = false;
            this.lblPerdida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPerdida.Euskera = "Konputatu beharreko galera";
            this.lblPerdida.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPerdida.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPerdida.Location = new System.Drawing.Point(23, 20);
            this.lblPerdida.Name = "lblPerdida";
            this.lblPerdida.Obligatorio = false;
            this.lblPerdida.Size = new System.Drawing.Size(167, 32);
            this.lblPerdida.TabIndex = 7;
            this.lblPerdida.Text = "Pérdida a computar";
            this.lblPerdida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGanancia
            // 
            this.lblGanancia.Bloqueado = false;
            this.lblGanancia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGanancia.Euskera = "Konputatu beharreko irabazia";
            this.lblGanancia.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblGanancia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGanancia.Location = new System.Drawing.Point(542, 20);
            this.lblGanancia.Name = "lblGanancia";
            this.lblGanancia.Obligatorio = false;
            this.lblGanancia.Size = new System.Drawing.Size(167, 32);
            this.lblGanancia.TabIndex = 74;
            this.lblGanancia.Text = "Ganancia a computar";
            this.lblGanancia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1GABIGI
            // 
            this.txt1GABIGI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GABIGI.Decimals = 2;
            this.txt1GABIGI.DecSeparator = ',';
            this.txt1GABIGI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GABIGI.Error = "";
            this.txt1GABIGI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GABIGI.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1GABIGI.Guardar = true;
            this.txt1GABIGI.Location = new System.Drawing.Point(715, 23);
            this.txt1GABIGI.MaxLength = 21;
            this.txt1GABIGI.MoveNext = true;
            this.txt1GABIGI.Name = "txt1GABIGI";
            this.txt1GABIGI.Obligatorio = false;
            this.txt1GABIGI.PermitirGuardarCero = false;
            this.txt1GABIGI.Size = new System.Drawing.Size(167, 23);
            this.txt1GABIGI.TabIndex = 9;
            this.txt1GABIGI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GABIGI.UserValues = "";
            this.txt1GABIGI.TextChanged += new System.EventHandler(this.Txt1GABIGITextChanged);
            // 
            // cbo1TIPELE
            // 
            this.cbo1TIPELE.BackColor = System.Drawing.SystemColors.Window;
            this.cbo1TIPELE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo1TIPELE.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo1TIPELE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1TIPELE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.cbo1TIPELE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbo1TIPELE.FormattingEnabled = true;
            this.cbo1TIPELE.Location = new System.Drawing.Point(252, 43);
            this.cbo1TIPELE.Name = "cbo1TIPELE";
            this.cbo1TIPELE.Obligatorio = true;
            this.cbo1TIPELE.Size = new System.Drawing.Size(223, 24);
            this.cbo1TIPELE.TabIndex = 0;
            this.cbo1TIPELE.SelectedIndexChanged += new System.EventHandler(this.Cbo1TIPELESelectedIndexChanged);
            // 
            // txt1IDENTI
            // 
            this.txt1IDENTI.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.SetColumnSpan(this.txt1IDENTI, 2);
            this.txt1IDENTI.Decimals = 2;
            this.txt1IDENTI.DecSeparator = ',';
            this.txt1IDENTI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IDENTI.Error = "";
            this.txt1IDENTI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IDENTI.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1IDENTI.Guardar = true;
            this.txt1IDENTI.Location = new System.Drawing.Point(252, 76);
            this.txt1IDENTI.MaxLength = 50;
            this.txt1IDENTI.MoveNext = true;
            this.txt1IDENTI.Name = "txt1IDENTI";
            this.txt1IDENTI.Obligatorio = true;
            this.txt1IDENTI.PermitirGuardarCero = false;
            this.txt1IDENTI.Size = new System.Drawing.Size(452, 23);
            this.txt1IDENTI.TabIndex = 1;
            this.txt1IDENTI.UserValues = "";
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(710, 521);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(223, 40);
            this.btnResumen.TabIndex = 102;
            this.btnResumen.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnResumen.Text = "&Volver";
            this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.BtnResumenClick);
            // 
            // tabControlPaneles1
            // 
            this.tabControlPaneles1.Campo = "";
            this.tabControlPaneles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPaneles1.EpResultadoError = null;
            this.tabControlPaneles1.Location = new System.Drawing.Point(0, 0);
            this.tabControlPaneles1.MaxNumSec = 6;
            this.tabControlPaneles1.Name = "tabControlPaneles1";
            this.tabControlPaneles1.PaginasConAutoScroll = false;
            this.tabControlPaneles1.Size = new System.Drawing.Size(984, 730);
            this.tabControlPaneles1.TabIndex = 0;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HapfF6000PremiosYOtrasPerdidas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlPaneles1);
            this.Name = "HapfF6000PremiosYOtrasPerdidas";
            this.Size = new System.Drawing.Size(984, 730);
            this.Load += new System.EventHandler(this.HAPFF6000PremiosYOtrasPerdidasLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tlpMetalico.ResumeLayout(false);
            this.tlpMetalico.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tlpEspecie.ResumeLayout(false);
            this.tlpEspecie.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tlpPerdidas.ResumeLayout(false);
            this.tlpPerdidas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Controles de la Pantalla
        /// <summary>
        /// panel de pestañas 
        /// </summary>
        private TabControlPaneles tabControlPaneles1;

        /// <summary>
        /// panel principal
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato labelConFormato1;
        private LabelConFormato lblIdentificacion;
        private LabelConFormato labelConFormato3;
        private System.Windows.Forms.Panel panel2;
        private LabelConFormato labelConFormato4;
        private System.Windows.Forms.Panel panel3;
        private LabelConFormato labelConFormato5;
        private System.Windows.Forms.Panel panel4;
        private ComboBoxConFormato cbo1TIPELE;
        private TextBoxConFormato txt1IDENTI;
        private System.Windows.Forms.TableLayoutPanel tlpMetalico;
        private TextBoxConFormato txt1GANELE;
        private LabelConFormato lblImporte;
        private LabelConFormato lblRetencion;
        private TextBoxConFormato txt1GANIMP;
        private System.Windows.Forms.TableLayoutPanel tlpEspecie;
        private LabelConFormato lblValoracion;
        private TextBoxConFormato txt1BESRET;
        private LabelConFormato lblIngreso1;
        private TextBoxConFormato txt1IPRCAN;
        private LabelConFormato labelConFormato11;
        private TextBoxConFormato txt1IMAXI;
        private TextBoxConFormato txt1IREINV;
        private System.Windows.Forms.TableLayoutPanel tlpPerdidas;
        private TextBoxConFormato txt1PEBIGI;
        private LabelConFormato lblPerdida;
        private LabelConFormato lblGanancia;
        private TextBoxConFormato txt1GABIGI;
        private BotonConFormato btnInfo;
        /// <summary>
        /// Provider para los errores
        /// </summary>
        private ErrorProviderConFormato epResultadoError;
        private LabelConFormato lblIngreso2;
        private LabelConFormato lblTitulo;
        private BotonConFormato btnResumen;
        #endregion




    
    }
}
