/*
 * Declares the screen's controls and builds them in InitializeComponent. The main table has eight
 * columns and nine rows; row 7 holds the first ControlDatosContables, and later ones are inserted
 * below it. The language and antecedents radios have AutoCheck off, so their click handlers do the
 * toggling. The combo, the checkbox, both navigation buttons and the Load event are wired to the
 * handlers in the code file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace HAPF00.Presentacion
{
    public partial class Hapfm2200DatosContables : PantallaMarco
    {
        #region Atributos privados

        private IContainer components;
        private System.Windows.Forms.Panel pnlPrincipal;
        /// <summary>
        /// Passed to ComprobarObligatoriosRenta in Guardar to flag missing mandatory fields.
        /// </summary>
        private ErrorProviderConFormato epResultadoError;

        /// <summary>
        /// Controles
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tbpPrincipal;
        private LabelConFormato lblTipoTributacion;
        private System.Windows.Forms.Panel pnlModalidadPago;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private LabelConFormato lblModalidad;
        /// <summary>
        /// Marked Obligatorio and drop-down only. Its SelectedIndexChanged handler recomputes the
        /// second-plazo box and the account treatment.
        /// </summary>
        private ComboBoxConFormato cbo0ModPago;
        private LabelConFormato lblDomiciliar2Plazo;
        private CheckBoxConFormato chk0Domiciliar2Plazo;
        /// <summary>
        /// Also the first element of arrayCtrDatosContables, so it always serves the first
        /// declaration.
        /// </summary>
        private ControlDatosContables controlDatosContablesIndex0;
        private LabelConFormato lblModPagoAuto;
        private BotonConFormato btnGuardarCancelarIndex0;
        private BotonConFormato btnGuardarCancelarIndex1;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel pnlIdioma;
        private TableLayoutPanel tableLayoutPanel5;
        private RadioButtonConFormato opt0Castellano;
        private RadioButtonConFormato opt0Euskera;
        private LabelConFormato labelConFormato2;
        private LabelConFormato labelConFormato3;
        private LabelConFormato labelConFormato1;
        private Panel pnlAntecedentes;
        private TableLayoutPanel tableLayoutPanel6;
        private RadioButtonConFormato opt0No;
        private LabelConFormato lbl0Antecedentes;
        private RadioButtonConFormato opt0Si;
        private LabelConFormato labelConFormato4;
        private LabelConFormato labelConFormato5;
        private BotonConFormato btnAvisoLegal;
        private LabelConFormato lblValidarCuentas;
        private LabelConFormato lblEspera;

        #endregion Atributos privados

        #region + Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns epResultadoError, so disposing it also disposes the
            // error provider.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion + Dispose

        #region + Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlPrincipal = new System.Windows.Forms.Panel();
            tbpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            lblEspera = new HAPF00.Presentacion.LabelConFormato();
            lblValidarCuentas = new HAPF00.Presentacion.LabelConFormato();
            btnAvisoLegal = new HAPF00.Presentacion.BotonConFormato();
            btnGuardarCancelarIndex1 = new HAPF00.Presentacion.BotonConFormato();
            btnGuardarCancelarIndex0 = new HAPF00.Presentacion.BotonConFormato();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            pnlIdioma = new System.Windows.Forms.Panel();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            opt0Castellano = new HAPF00.Presentacion.RadioButtonConFormato();
            opt0Euskera = new HAPF00.Presentacion.RadioButtonConFormato();
            labelConFormato2 = new HAPF00.Presentacion.LabelConFormato();
            labelConFormato3 = new HAPF00.Presentacion.LabelConFormato();
            labelConFormato1 = new HAPF00.Presentacion.LabelConFormato();
            pnlAntecedentes = new System.Windows.Forms.Panel();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            opt0No = new HAPF00.Presentacion.RadioButtonConFormato();
            lbl0Antecedentes = new HAPF00.Presentacion.LabelConFormato();
            opt0Si = new HAPF00.Presentacion.RadioButtonConFormato();
            labelConFormato4 = new HAPF00.Presentacion.LabelConFormato();
            labelConFormato5 = new HAPF00.Presentacion.LabelConFormato();
            lblTipoTributacion = new HAPF00.Presentacion.LabelConFormato();
            pnlModalidadPago = new System.Windows.Forms.Panel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            lblModalidad = new HAPF00.Presentacion.LabelConFormato();
            cbo0ModPago = new HAPF00.Presentacion.ComboBoxConFormato();
            lblDomiciliar2Plazo = new HAPF00.Presentacion.LabelConFormato();
            chk0Domiciliar2Plazo = new HAPF00.Presentacion.CheckBoxConFormato();
            lblModPagoAuto = new HAPF00.Presentacion.LabelConFormato();
            controlDatosContablesIndex0 = new HAPF00.Presentacion.ControlDatosContables();
            epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(components);
            pnlPrincipal.SuspendLayout();
            this.tbpPrincipal.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pnlIdioma.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.pnlAntecedentes.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            pnlModalidadPago.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            SuspendLayout();
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.AutoScroll = true;
            pnlPrincipal.Controls.Add(tbpPrincipal);
            pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new System.Drawing.Size(1000, 491);
            pnlPrincipal.TabIndex = 1;
            // 
            // tbpPrincipal
            // 
            this.tbpPrincipal.ColumnCount = 8;
            this.tbpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tbpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tbpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 540F));
            this.tbpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tbpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tbpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tbpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpPrincipal.Controls.Add(this.lblEspera, 2, 6);
            this.tbpPrincipal.Controls.Add(this.lblValidarCuentas, 3, 1);
            this.tbpPrincipal.Controls.Add(this.btnAvisoLegal, 2, 1);
            this.tbpPrincipal.Controls.Add(this.btnGuardarCancelarIndex1, 4, 1);
            this.tbpPrincipal.Controls.Add(this.btnGuardarCancelarIndex0, 5, 1);
            this.tbpPrincipal.Controls.Add(this.tableLayoutPanel4, 2, 2);
            this.tbpPrincipal.Controls.Add(this.lblTipoTributacion, 2, 3);
            this.tbpPrincipal.Controls.Add(pnlModalidadPago, 2, 4);
            this.tbpPrincipal.Controls.Add(this.controlDatosContablesIndex0, 2, 7);
            this.tbpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tbpPrincipal.Name = "tbpPrincipal";
            this.tbpPrincipal.RowCount = 9;
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpPrincipal.Size = new System.Drawing.Size(980, 488);
            this.tbpPrincipal.TabIndex = 0;
            // 
            // lblEspera
            // 
            this.lblEspera.Bloqueado = false;
            this.tbpPrincipal.SetColumnSpan(this.lblEspera, 4);
            this.lblEspera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEspera.Euskera = "Pantaila kargatzen ari da";
            this.lblEspera.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEspera.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblEspera.Location = new System.Drawing.Point(59, 203);
            this.lblEspera.Name = "lblEspera";
            this.lblEspera.Obligatorio = false;
            this.lblEspera.Size = new System.Drawing.Size(861, 27);
            this.lblEspera.TabIndex = 26;
            this.lblEspera.Text = "Cargando pantalla...";
            this.lblEspera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEspera.Visible = false;
            // 
            // lblValidarCuentas
            // 
            this.lblValidarCuentas.Bloqueado = false;
            this.lblValidarCuentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValidarCuentas.Euskera = "Bezero kontuaren kodeak balidatzen. Itxaron une bat, mesedez.";
            this.lblValidarCuentas.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValidarCuentas.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblValidarCuentas.Location = new System.Drawing.Point(168, 10);
            this.lblValidarCuentas.Name = "lblValidarCuentas";
            this.lblValidarCuentas.Obligatorio = false;
            this.lblValidarCuentas.Size = new System.Drawing.Size(534, 50);
            this.lblValidarCuentas.TabIndex = 25;
            this.lblValidarCuentas.Text = "Validando cuentas. Espere un momento por favor.";
            this.lblValidarCuentas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAvisoLegal
            // 
            this.btnAvisoLegal.AutoTeclaRapida = true;
            this.btnAvisoLegal.Euskera = "Lege oharra";
            this.btnAvisoLegal.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAvisoLegal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAvisoLegal.Location = new System.Drawing.Point(59, 13);
            this.btnAvisoLegal.Name = "btnAvisoLegal";
            this.btnAvisoLegal.Size = new System.Drawing.Size(103, 36);
            this.btnAvisoLegal.TabIndex = 3;
            this.btnAvisoLegal.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreC;
            this.btnAvisoLegal.Text = "Aviso legal";
            this.btnAvisoLegal.UseVisualStyleBackColor = true;
            this.btnAvisoLegal.Click += BtnAvisoLegalClick;
            // 
            // btnGuardarCancelarIndex1
            // 
            this.btnGuardarCancelarIndex1.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex1.Euskera = "Itzuli";
            this.btnGuardarCancelarIndex1.Font = new System.Drawing.Font("Roboto Slab", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarCancelarIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Anterior;
            this.btnGuardarCancelarIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex1.Location = new System.Drawing.Point(708, 13);
            this.btnGuardarCancelarIndex1.Name = "btnGuardarCancelarIndex1";
            this.btnGuardarCancelarIndex1.Size = new System.Drawing.Size(103, 36);
            this.btnGuardarCancelarIndex1.TabIndex = 2;
            this.btnGuardarCancelarIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex1.Text = "Anterior";
            this.btnGuardarCancelarIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex1.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex1.Click += new System.EventHandler(this.BtnContinuarVolverClick);
            // 
            // btnGuardarCancelarIndex0
            // 
            this.btnGuardarCancelarIndex0.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex0.Euskera = "Jarraitu";
            this.btnGuardarCancelarIndex0.Font = new System.Drawing.Font("Roboto Slab", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarCancelarIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Siguiente;
            this.btnGuardarCancelarIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex0.Location = new System.Drawing.Point(817, 13);
            this.btnGuardarCancelarIndex0.Name = "btnGuardarCancelarIndex0";
            this.btnGuardarCancelarIndex0.Size = new System.Drawing.Size(103, 36);
            this.btnGuardarCancelarIndex0.TabIndex = 1;
            this.btnGuardarCancelarIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex0.Text = "Siguiente";
            this.btnGuardarCancelarIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex0.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnGuardarCancelarIndex0.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex0.Click += new System.EventHandler(this.BtnContinuarVolverClick);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tbpPrincipal.SetColumnSpan(this.tableLayoutPanel4, 4);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.pnlIdioma, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.pnlAntecedentes, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(59, 63);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(861, 44);
            this.tableLayoutPanel4.TabIndex = 10;
            // 
            // pnlIdioma
            // 
            this.pnlIdioma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIdioma.Controls.Add(this.tableLayoutPanel5);
            this.pnlIdioma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIdioma.Location = new System.Drawing.Point(3, 3);
            this.pnlIdioma.Name = "pnlIdioma";
            this.pnlIdioma.Size = new System.Drawing.Size(414, 38);
            this.pnlIdioma.TabIndex = 4;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 7;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.85435F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.142079F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.43074F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.142079F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.43074F));
            this.tableLayoutPanel5.Controls.Add(this.opt0Castellano, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.opt0Euskera, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelConFormato2, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelConFormato3, 6, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelConFormato1, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(412, 36);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // opt0Castellano
            // 
            this.opt0Castellano.AutoCheck = false;
            this.opt0Castellano.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opt0Castellano.Euskera = "";
            this.opt0Castellano.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.opt0Castellano.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.opt0Castellano.Location = new System.Drawing.Point(202, 3);
            this.opt0Castellano.Name = "opt0Castellano";
            this.opt0Castellano.Obligatorio = false;
            this.opt0Castellano.Size = new System.Drawing.Size(13, 32);
            this.opt0Castellano.StrTextoAMostrar = "";
            this.opt0Castellano.TabIndex = 1;
            this.opt0Castellano.Texto = "";
            this.opt0Castellano.UseVisualStyleBackColor = true;
            this.opt0Castellano.Click += new System.EventHandler(this.OptIdiomaClick);
            // 
            // opt0Euskera
            // 
            this.opt0Euskera.AutoCheck = false;
            this.opt0Euskera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opt0Euskera.Euskera = "";
            this.opt0Euskera.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.opt0Euskera.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.opt0Euskera.Location = new System.Drawing.Point(308, 3);
            this.opt0Euskera.Name = "opt0Euskera";
            this.opt0Euskera.Obligatorio = false;
            this.opt0Euskera.Size = new System.Drawing.Size(13, 32);
            this.opt0Euskera.StrTextoAMostrar = "";
            this.opt0Euskera.TabIndex = 3;
            this.opt0Euskera.Texto = "";
            this.opt0Euskera.UseVisualStyleBackColor = true;
            this.opt0Euskera.Click += new System.EventHandler(this.OptIdiomaClick);
            // 
            // labelConFormato2
            // 
            this.labelConFormato2.Bloqueado = false;
            this.labelConFormato2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato2.Euskera = "Erderaz";
            this.labelConFormato2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.labelConFormato2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelConFormato2.Location = new System.Drawing.Point(221, 0);
            this.labelConFormato2.Name = "labelConFormato2";
            this.labelConFormato2.Obligatorio = false;
            this.labelConFormato2.Size = new System.Drawing.Size(81, 38);
            this.labelConFormato2.TabIndex = 2;
            this.labelConFormato2.Text = "Castellano";
            this.labelConFormato2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato3
            // 
            this.labelConFormato3.Bloqueado = false;
            this.labelConFormato3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato3.Euskera = "Euskaraz";
            this.labelConFormato3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.labelConFormato3.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelConFormato3.Location = new System.Drawing.Point(327, 0);
            this.labelConFormato3.Name = "labelConFormato3";
            this.labelConFormato3.Obligatorio = false;
            this.labelConFormato3.Size = new System.Drawing.Size(82, 38);
            this.labelConFormato3.TabIndex = 4;
            this.labelConFormato3.Text = "Euskera";
            this.labelConFormato3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.Bloqueado = false;
            this.tableLayoutPanel5.SetColumnSpan(this.labelConFormato1, 2);
            this.labelConFormato1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato1.Euskera = "Hizkuntza";
            this.labelConFormato1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelConFormato1.Location = new System.Drawing.Point(23, 0);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = false;
            this.labelConFormato1.Size = new System.Drawing.Size(173, 38);
            this.labelConFormato1.TabIndex = 0;
            this.labelConFormato1.Text = "Idioma";
            this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAntecedentes
            // 
            this.pnlAntecedentes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAntecedentes.Controls.Add(this.tableLayoutPanel6);
            this.pnlAntecedentes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAntecedentes.Location = new System.Drawing.Point(443, 3);
            this.pnlAntecedentes.Name = "pnlAntecedentes";
            this.pnlAntecedentes.Size = new System.Drawing.Size(415, 38);
            this.pnlAntecedentes.TabIndex = 5;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 6;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel6.Controls.Add(this.opt0No, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.lbl0Antecedentes, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.opt0Si, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.labelConFormato4, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.labelConFormato5, 5, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(413, 36);
            this.tableLayoutPanel6.TabIndex = 4;
            // 
            // opt0No
            // 
            this.opt0No.AutoCheck = false;
            this.opt0No.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opt0No.Euskera = "";
            this.opt0No.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.opt0No.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.opt0No.Location = new System.Drawing.Point(335, 3);
            this.opt0No.Name = "opt0No";
            this.opt0No.Obligatorio = false;
            this.opt0No.Size = new System.Drawing.Size(13, 32);
            this.opt0No.StrTextoAMostrar = "";
            this.opt0No.TabIndex = 8;
            this.opt0No.Texto = "";
            this.opt0No.UseVisualStyleBackColor = true;
            this.opt0No.Click += new System.EventHandler(this.OptAntecedentesClick);
            // 
            // lbl0Antecedentes
            // 
            this.lbl0Antecedentes.Bloqueado = false;
            this.lbl0Antecedentes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl0Antecedentes.Euskera = "Aurrekari guztiak egiaztatu dituzu?";
            this.lbl0Antecedentes.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lbl0Antecedentes.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lbl0Antecedentes.Location = new System.Drawing.Point(23, 0);
            this.lbl0Antecedentes.Name = "lbl0Antecedentes";
            this.lbl0Antecedentes.Obligatorio = false;
            this.lbl0Antecedentes.Size = new System.Drawing.Size(229, 38);
            this.lbl0Antecedentes.TabIndex = 5;
            this.lbl0Antecedentes.Text = "¿Ha comprobado los antecedentes?";
            this.lbl0Antecedentes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // opt0Si
            // 
            this.opt0Si.AutoCheck = false;
            this.opt0Si.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opt0Si.Euskera = "";
            this.opt0Si.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.opt0Si.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.opt0Si.Location = new System.Drawing.Point(258, 3);
            this.opt0Si.Name = "opt0Si";
            this.opt0Si.Obligatorio = false;
            this.opt0Si.Size = new System.Drawing.Size(13, 32);
            this.opt0Si.StrTextoAMostrar = "";
            this.opt0Si.TabIndex = 6;
            this.opt0Si.Texto = "";
            this.opt0Si.UseVisualStyleBackColor = true;
            this.opt0Si.Click += new System.EventHandler(this.OptAntecedentesClick);
            // 
            // labelConFormato4
            // 
            this.labelConFormato4.Bloqueado = false;
            this.labelConFormato4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato4.Euskera = "Bai";
            this.labelConFormato4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.labelConFormato4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelConFormato4.Location = new System.Drawing.Point(277, 0);
            this.labelConFormato4.Name = "labelConFormato4";
            this.labelConFormato4.Obligatorio = false;
            this.labelConFormato4.Size = new System.Drawing.Size(52, 38);
            this.labelConFormato4.TabIndex = 7;
            this.labelConFormato4.Text = "Sí";
            this.labelConFormato4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConFormato5
            // 
            this.labelConFormato5.Bloqueado = false;
            this.labelConFormato5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato5.Euskera = "Ez";
            this.labelConFormato5.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.labelConFormato5.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelConFormato5.Location = new System.Drawing.Point(354, 0);
            this.labelConFormato5.Name = "labelConFormato5";
            this.labelConFormato5.Obligatorio = false;
            this.labelConFormato5.Size = new System.Drawing.Size(56, 38);
            this.labelConFormato5.TabIndex = 9;
            this.labelConFormato5.Text = "No";
            this.labelConFormato5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTipoTributacion
            // 
            this.lblTipoTributacion.AutoSize = true;
            this.lblTipoTributacion.Bloqueado = false;
            this.tbpPrincipal.SetColumnSpan(this.lblTipoTributacion, 4);
            this.lblTipoTributacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTipoTributacion.Euskera = "Zerga-ordainketa modua:";
            this.lblTipoTributacion.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoTributacion.Location = new System.Drawing.Point(59, 110);
            this.lblTipoTributacion.Name = "lblTipoTributacion";
            this.lblTipoTributacion.Obligatorio = false;
            this.lblTipoTributacion.Size = new System.Drawing.Size(861, 24);
            this.lblTipoTributacion.TabIndex = 0;
            this.lblTipoTributacion.Text = "Tipo tributación:";
            // 
            // pnlModalidadPago
            // 
            pnlModalidadPago.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbpPrincipal.SetColumnSpan(pnlModalidadPago, 4);
            pnlModalidadPago.Controls.Add(this.tableLayoutPanel2);
            pnlModalidadPago.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlModalidadPago.Location = new System.Drawing.Point(59, 137);
            pnlModalidadPago.Name = "pnlModalidadPago";
            pnlModalidadPago.Size = new System.Drawing.Size(861, 54);
            pnlModalidadPago.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.384318F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.49801F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.84074F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.35283F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.539775F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.384318F));
            this.tableLayoutPanel2.Controls.Add(this.lblModalidad, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbo0ModPago, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblDomiciliar2Plazo, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.chk0Domiciliar2Plazo, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblModPagoAuto, 1, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(859, 52);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblModalidad
            // 
            this.lblModalidad.AutoSize = true;
            this.lblModalidad.Bloqueado = false;
            this.lblModalidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModalidad.Euskera = "Emaitza “Sartzeko” duten aitorpenak ordaintzeko era";
            this.lblModalidad.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModalidad.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblModalidad.Location = new System.Drawing.Point(23, 11);
            this.lblModalidad.Name = "lblModalidad";
            this.lblModalidad.Obligatorio = false;
            this.lblModalidad.Size = new System.Drawing.Size(436, 27);
            this.lblModalidad.TabIndex = 0;
            this.lblModalidad.Text = "Modalidad de Pago de las declaraciones con resultado A ingresar";
            this.lblModalidad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbo0ModPago
            // 
            this.cbo0ModPago.BackColor = System.Drawing.SystemColors.Window;
            this.cbo0ModPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo0ModPago.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0ModPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0ModPago.FormattingEnabled = true;
            this.cbo0ModPago.Location = new System.Drawing.Point(465, 14);
            this.cbo0ModPago.Name = "cbo0ModPago";
            this.cbo0ModPago.Obligatorio = true;
            this.cbo0ModPago.Size = new System.Drawing.Size(155, 21);
            this.cbo0ModPago.TabIndex = 1;
            this.cbo0ModPago.SelectedIndexChanged += new System.EventHandler(this.CboModoPagoSelectedIndexChanged);
            // 
            // lblDomiciliar2Plazo
            // 
            this.lblDomiciliar2Plazo.Bloqueado = false;
            this.lblDomiciliar2Plazo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDomiciliar2Plazo.Euskera = "Bigarren epea helbideratu";
            this.lblDomiciliar2Plazo.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDomiciliar2Plazo.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblDomiciliar2Plazo.Location = new System.Drawing.Point(626, 11);
            this.lblDomiciliar2Plazo.Name = "lblDomiciliar2Plazo";
            this.lblDomiciliar2Plazo.Obligatorio = false;
            this.lblDomiciliar2Plazo.Size = new System.Drawing.Size(177, 27);
            this.lblDomiciliar2Plazo.TabIndex = 2;
            this.lblDomiciliar2Plazo.Text = "Domiciliar el segundo plazo:";
            this.lblDomiciliar2Plazo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk0Domiciliar2Plazo
            // 
            this.chk0Domiciliar2Plazo.BolPrimeraVez = true;
            this.chk0Domiciliar2Plazo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0Domiciliar2Plazo.Euskera = "";
            this.chk0Domiciliar2Plazo.Location = new System.Drawing.Point(809, 14);
            this.chk0Domiciliar2Plazo.Name = "chk0Domiciliar2Plazo";
            this.chk0Domiciliar2Plazo.Obligatorio = false;
            this.chk0Domiciliar2Plazo.Size = new System.Drawing.Size(24, 21);
            this.chk0Domiciliar2Plazo.StrTextoAMostrar = "";
            this.chk0Domiciliar2Plazo.TabIndex = 3;
            this.chk0Domiciliar2Plazo.Texto = "";
            this.chk0Domiciliar2Plazo.UseVisualStyleBackColor = true;
            this.chk0Domiciliar2Plazo.CheckedChanged += new System.EventHandler(this.Chk0Domiciliar2PlazoCheckedChanged);
            // 
            // lblModPagoAuto
            // 
            this.lblModPagoAuto.AutoSize = true;
            this.lblModPagoAuto.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.lblModPagoAuto, 2);
            this.lblModPagoAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModPagoAuto.Euskera = "Aurreko aitorpeneko ordaintzeko era";
            this.lblModPagoAuto.Font = new System.Drawing.Font("Roboto", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModPagoAuto.Location = new System.Drawing.Point(23, 38);
            this.lblModPagoAuto.Name = "lblModPagoAuto";
            this.lblModPagoAuto.Obligatorio = false;
            this.lblModPagoAuto.Size = new System.Drawing.Size(597, 14);
            this.lblModPagoAuto.TabIndex = 4;
            this.lblModPagoAuto.Text = "Modalidad de pago de la declaración anterior";
            this.lblModPagoAuto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // controlDatosContablesIndex0
            // 
            this.tbpPrincipal.SetColumnSpan(this.controlDatosContablesIndex0, 4);
            this.controlDatosContablesIndex0.CuentaVisible = true;
            this.controlDatosContablesIndex0.FormLlamante = null;
            this.controlDatosContablesIndex0.Location = new System.Drawing.Point(59, 233);
            this.controlDatosContablesIndex0.Name = "controlDatosContablesIndex0";
            this.controlDatosContablesIndex0.Size = new System.Drawing.Size(861, 270);
            this.controlDatosContablesIndex0.TabIndex = 2;
            this.controlDatosContablesIndex0.Validado = false;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapfm2200DatosContables
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(pnlPrincipal);
            this.Name = "Hapfm2200DatosContables";
            this.Size = new System.Drawing.Size(1000, 491);
            this.Load += new System.EventHandler(this.HAPFM2200DatosContablesLoad);
            pnlPrincipal.ResumeLayout(false);
            this.tbpPrincipal.ResumeLayout(false);
            this.tbpPrincipal.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.pnlIdioma.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.pnlAntecedentes.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            pnlModalidadPago.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            ResumeLayout(false);
        }

        #endregion + Component Designer generated code
    }
}
