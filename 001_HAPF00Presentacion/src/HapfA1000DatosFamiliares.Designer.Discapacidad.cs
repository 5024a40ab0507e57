/*
 * Sets layout, Spanish and Basque texts and event handlers for the declarant and spouse disability
 * rows and the declarant address grid, sending many edits to CtlActualiza.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using VelreLor.Negocio;
using Infragistics.Win.UltraWinGrid;
using CORPImagenCcasa;
using HAPF00.Presentacion.Properties;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Pantalla HapfA1000DatosFamiliares
    /// </summary>
    public partial class HapfA1000DatosFamiliares : PantallaMarco
    {
        #region Metodos
        /// <summary>
        /// Info-button images are loaded from this form's resources using keys of the form
        /// "controlName.Image", so renaming a button also needs its resource entry renamed.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HapfA1000DatosFamiliares));
            this.chk1RENUNIndex0.Obligatorio = false;
            this.chk1RENUNIndex0.Size = new System.Drawing.Size(13, 24);
            this.chk1RENUNIndex0.StrTextoAMostrar = "";
            this.chk1RENUNIndex0.TabIndex = 8;
            this.chk1RENUNIndex0.Texto = "";
            this.chk1RENUNIndex0.Click += new System.EventHandler(this.CtlActualiza);
            // 
            // lblRenunciaDeclarante
            // 
            this.lblRenunciaDeclarante.Bloqueado = false;
            this.tlpDiscDeclarante.SetColumnSpan(this.lblRenunciaDeclarante, 6);
            this.lblRenunciaDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRenunciaDeclarante.Euskera = "Zure banakako aitorp. ezint. kenk. egiteari uko egiten diozu";
            this.lblRenunciaDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRenunciaDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRenunciaDeclarante.Location = new System.Drawing.Point(23, 125);
            this.lblRenunciaDeclarante.Name = "lblRenunciaDeclarante";
            this.lblRenunciaDeclarante.Obligatorio = false;
            this.lblRenunciaDeclarante.Size = new System.Drawing.Size(393, 30);
            this.lblRenunciaDeclarante.TabIndex = 8;
            this.lblRenunciaDeclarante.Text = "Renuncia a aplicar la deducción  en su declaración individual";
            this.lblRenunciaDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnInfoIndex8
            // 
            this.btnInfoIndex8.AutoTeclaRapida = true;
            this.btnInfoIndex8.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex8.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInfoIndex8.Euskera = "";
            this.btnInfoIndex8.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex8.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex8.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex8.Image")));
            this.btnInfoIndex8.Location = new System.Drawing.Point(428, 128);
            this.btnInfoIndex8.Name = "btnInfoIndex8";
            this.btnInfoIndex8.Size = new System.Drawing.Size(20, 24);
            this.btnInfoIndex8.TabIndex = 9;
            this.btnInfoIndex8.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex8.UseVisualStyleBackColor = true;
            this.btnInfoIndex8.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // lblCuidadoresDeclarante
            // 
            this.lblCuidadoresDeclarante.Bloqueado = false;
            this.tlpDiscDeclarante.SetColumnSpan(this.lblCuidadoresDeclarante, 4);
            this.lblCuidadoresDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCuidadoresDeclarante.Euskera = "Berarekin bizi diren zaintzaileak.";
            this.lblCuidadoresDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuidadoresDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCuidadoresDeclarante.Location = new System.Drawing.Point(3, 155);
            this.lblCuidadoresDeclarante.Name = "lblCuidadoresDeclarante";
            this.lblCuidadoresDeclarante.Obligatorio = false;
            this.lblCuidadoresDeclarante.Size = new System.Drawing.Size(201, 30);
            this.lblCuidadoresDeclarante.TabIndex = 10;
            this.lblCuidadoresDeclarante.Text = "Cuidadores con los que convive";
            this.lblCuidadoresDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnInfoIndex10
            // 
            this.btnInfoIndex10.AutoTeclaRapida = true;
            this.btnInfoIndex10.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex10.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInfoIndex10.Euskera = "";
            this.btnInfoIndex10.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex10.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex10.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex10.Image")));
            this.btnInfoIndex10.Location = new System.Drawing.Point(217, 158);
            this.btnInfoIndex10.Name = "btnInfoIndex10";
            this.btnInfoIndex10.Size = new System.Drawing.Size(20, 24);
            this.btnInfoIndex10.TabIndex = 11;
            this.btnInfoIndex10.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex10.UseVisualStyleBackColor = true;
            this.btnInfoIndex10.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // btnCuidadoresIndex0
            // 
            this.btnCuidadoresIndex0.AutoTeclaRapida = true;
            this.btnCuidadoresIndex0.BackColor = System.Drawing.Color.White;
            this.btnCuidadoresIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCuidadoresIndex0.Euskera = "";
            this.btnCuidadoresIndex0.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCuidadoresIndex0.FlatAppearance.BorderSize = 0;
            this.btnCuidadoresIndex0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCuidadoresIndex0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCuidadoresIndex0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCuidadoresIndex0.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCuidadoresIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_AbrisPantalla;
            this.btnCuidadoresIndex0.Location = new System.Drawing.Point(260, 155);
            this.btnCuidadoresIndex0.Margin = new System.Windows.Forms.Padding(0);
            this.btnCuidadoresIndex0.Name = "btnCuidadoresIndex0";
            this.btnCuidadoresIndex0.Size = new System.Drawing.Size(28, 30);
            this.btnCuidadoresIndex0.TabIndex = 12;
            this.btnCuidadoresIndex0.Tamanio = BotonConFormato.TipoTamanio.BotonImagenR;
            this.btnCuidadoresIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCuidadoresIndex0.UseVisualStyleBackColor = false;
            this.btnCuidadoresIndex0.Click += new System.EventHandler(this.BtnCuidadoresIndexClick);
            // 
            // chk1TRAACTIndex0
            // 
            this.chk1TRAACTIndex0.BolPrimeraVez = true;
            this.chk1TRAACTIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1TRAACTIndex0.Euskera = "";
            this.chk1TRAACTIndex0.Location = new System.Drawing.Point(3, 188);
            this.chk1TRAACTIndex0.Name = "chk1TRAACTIndex0";
            this.chk1TRAACTIndex0.Obligatorio = false;
            this.chk1TRAACTIndex0.Size = new System.Drawing.Size(13, 24);
            this.chk1TRAACTIndex0.StrTextoAMostrar = "";
            this.chk1TRAACTIndex0.TabIndex = 13;
            this.chk1TRAACTIndex0.Texto = "";
            this.chk1TRAACTIndex0.Click += new System.EventHandler(this.CtlActualiza);
            // 
            // lblTrabajaDeclarante
            // 
            this.lblTrabajaDeclarante.Bloqueado = false;
            this.tlpDiscDeclarante.SetColumnSpan(this.lblTrabajaDeclarante, 5);
            this.lblTrabajaDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTrabajaDeclarante.Euskera = "Jardunean dagoen langilea da?";
            this.lblTrabajaDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblTrabajaDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTrabajaDeclarante.Location = new System.Drawing.Point(23, 185);
            this.lblTrabajaDeclarante.Name = "lblTrabajaDeclarante";
            this.lblTrabajaDeclarante.Obligatorio = false;
            this.lblTrabajaDeclarante.Size = new System.Drawing.Size(214, 30);
            this.lblTrabajaDeclarante.TabIndex = 14;
            this.lblTrabajaDeclarante.Text = "¿Es un trabajador en activo?";
            this.lblTrabajaDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1MINPSIIndex0
            // 
            this.chk1MINPSIIndex0.BolPrimeraVez = true;
            this.chk1MINPSIIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1MINPSIIndex0.Euskera = "Ezintasun psikikoa";
            this.chk1MINPSIIndex0.Location = new System.Drawing.Point(3, 218);
            this.chk1MINPSIIndex0.Name = "chk1MINPSIIndex0";
            this.chk1MINPSIIndex0.Obligatorio = false;
            this.chk1MINPSIIndex0.Size = new System.Drawing.Size(13, 24);
            this.chk1MINPSIIndex0.StrTextoAMostrar = "";
            this.chk1MINPSIIndex0.TabIndex = 15;
            this.chk1MINPSIIndex0.Texto = "";
            // 
            // lblDiscaPsiquicaDeclarante
            // 
            this.lblDiscaPsiquicaDeclarante.Bloqueado = false;
            this.tlpDiscDeclarante.SetColumnSpan(this.lblDiscaPsiquicaDeclarante, 4);
            this.lblDiscaPsiquicaDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDiscaPsiquicaDeclarante.Euskera = "Ezintasun psikikoa";
            this.lblDiscaPsiquicaDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblDiscaPsiquicaDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDiscaPsiquicaDeclarante.Location = new System.Drawing.Point(23, 215);
            this.lblDiscaPsiquicaDeclarante.Name = "lblDiscaPsiquicaDeclarante";
            this.lblDiscaPsiquicaDeclarante.Obligatorio = false;
            this.lblDiscaPsiquicaDeclarante.Size = new System.Drawing.Size(214, 30);
            this.lblDiscaPsiquicaDeclarante.TabIndex = 16;
            this.lblDiscaPsiquicaDeclarante.Text = "Discapacidad psíquica";
            this.lblDiscaPsiquicaDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1INCJUDIndex0
            // 
            this.chk1INCJUDIndex0.BolPrimeraVez = true;
            this.chk1INCJUDIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1INCJUDIndex0.Euskera = "";
            this.chk1INCJUDIndex0.Location = new System.Drawing.Point(3, 248);
            this.chk1INCJUDIndex0.Name = "chk1INCJUDIndex0";
            this.chk1INCJUDIndex0.Obligatorio = false;
            this.chk1INCJUDIndex0.Size = new System.Drawing.Size(13, 24);
            this.chk1INCJUDIndex0.StrTextoAMostrar = "";
            this.chk1INCJUDIndex0.TabIndex = 3;
            this.chk1INCJUDIndex0.Texto = "";
            this.chk1INCJUDIndex0.Click += new System.EventHandler(this.CtlActualiza);
            // 
            // lblIncapacidadDeclarante
            // 
            this.lblIncapacidadDeclarante.Bloqueado = false;
            this.tlpDiscDeclarante.SetColumnSpan(this.lblIncapacidadDeclarante, 5);
            this.lblIncapacidadDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblIncapacidadDeclarante.Euskera = "Epai bidez aitortutako ezintasuna";
            this.lblIncapacidadDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIncapacidadDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIncapacidadDeclarante.Location = new System.Drawing.Point(23, 245);
            this.lblIncapacidadDeclarante.Name = "lblIncapacidadDeclarante";
            this.lblIncapacidadDeclarante.Obligatorio = false;
            this.lblIncapacidadDeclarante.Size = new System.Drawing.Size(317, 30);
            this.lblIncapacidadDeclarante.TabIndex = 18;
            this.lblIncapacidadDeclarante.Text = "Incapacidad declarada judicialmente";
            this.lblIncapacidadDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1DIFICULIndex0
            // 
            this.chk1DIFICULIndex0.BolPrimeraVez = true;
            this.chk1DIFICULIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1DIFICULIndex0.Euskera = "";
            this.chk1DIFICULIndex0.Location = new System.Drawing.Point(3, 278);
            this.chk1DIFICULIndex0.Name = "chk1DIFICULIndex0";
            this.chk1DIFICULIndex0.Obligatorio = false;
            this.chk1DIFICULIndex0.Size = new System.Drawing.Size(13, 24);
            this.chk1DIFICULIndex0.StrTextoAMostrar = "";
            this.chk1DIFICULIndex0.TabIndex = 19;
            this.chk1DIFICULIndex0.Texto = "";
            // 
            // lblDificultadDeclarante
            // 
            this.lblDificultadDeclarante.Bloqueado = false;
            this.tlpDiscDeclarante.SetColumnSpan(this.lblDificultadDeclarante, 6);
            this.lblDificultadDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDificultadDeclarante.Euskera = "Garraio kolektiboa erabiltzeko eragozpenak dauzka";
            this.lblDificultadDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblDificultadDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDificultadDeclarante.Location = new System.Drawing.Point(23, 275);
            this.lblDificultadDeclarante.Name = "lblDificultadDeclarante";
            this.lblDificultadDeclarante.Obligatorio = false;
            this.lblDificultadDeclarante.Size = new System.Drawing.Size(378, 30);
            this.lblDificultadDeclarante.TabIndex = 20;
            this.lblDificultadDeclarante.Text = "Tiene dificultades para el uso de transporte colectivo";
            this.lblDificultadDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDiscConyuge
            // 
            this.pnlDiscConyuge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDiscConyuge.Controls.Add(this.tlpDiscConyuge);
            this.pnlDiscConyuge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDiscConyuge.Location = new System.Drawing.Point(462, 43);
            this.pnlDiscConyuge.Name = "pnlDiscConyuge";
            this.pnlDiscConyuge.Size = new System.Drawing.Size(453, 302);
            this.pnlDiscConyuge.TabIndex = 9;
            // 
            // tlpDiscConyuge
            // 
            this.tlpDiscConyuge.ColumnCount = 8;
            this.tlpDiscConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.46F));
            this.tlpDiscConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.08F));
            this.tlpDiscConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.460001F));
            this.tlpDiscConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.8F));
            this.tlpDiscConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.4F));
            this.tlpDiscConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.18F));
            this.tlpDiscConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.74F));
            this.tlpDiscConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.88F));
            this.tlpDiscConyuge.Controls.Add(this.lblDependenciaConyuge, 0, 0);
            this.tlpDiscConyuge.Controls.Add(this.cbo1GRADEPIndex1, 0, 1);
            this.tlpDiscConyuge.Controls.Add(this.btnInfoIndex3, 6, 1);
            this.tlpDiscConyuge.Controls.Add(this.lblDiscapacidadConyuge, 0, 2);
            this.tlpDiscConyuge.Controls.Add(this.chk1STTMINIndex1, 3, 2);
            this.tlpDiscConyuge.Controls.Add(this.txt1PORMINIndex1, 0, 3);
            this.tlpDiscConyuge.Controls.Add(this.btnInfoIndex5, 2, 3);
            this.tlpDiscConyuge.Controls.Add(this.lblPuntosConyuge, 3, 3);
            this.tlpDiscConyuge.Controls.Add(this.txt1PUNTOSIndex1, 6, 3);
            this.tlpDiscConyuge.Controls.Add(this.btnInfoIndex7, 7, 3);
            this.tlpDiscConyuge.Controls.Add(this.chk1RENUNIndex1, 0, 4);
            this.tlpDiscConyuge.Controls.Add(this.lblRenunciaConyuge, 1, 4);
            this.tlpDiscConyuge.Controls.Add(this.btnInfoIndex9, 7, 4);
            this.tlpDiscConyuge.Controls.Add(this.lblCuidadoresConyuge, 0, 5);
            this.tlpDiscConyuge.Controls.Add(this.btnInfoIndex11, 4, 5);
            this.tlpDiscConyuge.Controls.Add(this.btnCuidadoresIndex1, 5, 5);
            this.tlpDiscConyuge.Controls.Add(this.chk1TRAACTIndex1, 0, 6);
            this.tlpDiscConyuge.Controls.Add(this.lblTrabajaConyuge, 1, 6);
            this.tlpDiscConyuge.Controls.Add(this.chk1MINPSIIndex1, 0, 7);
            this.tlpDiscConyuge.Controls.Add(this.lblDiscaPsiquicaConyuge, 1, 7);
            this.tlpDiscConyuge.Controls.Add(this.chk1INCJUDIndex1, 0, 8);
            this.tlpDiscConyuge.Controls.Add(this.lblIncapacidadConyuge, 1, 8);
            this.tlpDiscConyuge.Controls.Add(this.chk1DIFICULIndex1, 0, 9);
            this.tlpDiscConyuge.Controls.Add(this.lblDificultadConyuge, 1, 9);
            this.tlpDiscConyuge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDiscConyuge.Location = new System.Drawing.Point(0, 0);
            this.tlpDiscConyuge.Name = "tlpDiscConyuge";
            this.tlpDiscConyuge.RowCount = 10;
            this.tlpDiscConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDiscConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDiscConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDiscConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDiscConyuge.Size = new System.Drawing.Size(451, 300);
            this.tlpDiscConyuge.TabIndex = 0;
            // 
            // lblDependenciaConyuge
            // 
            this.lblDependenciaConyuge.Bloqueado = false;
            this.tlpDiscConyuge.SetColumnSpan(this.lblDependenciaConyuge, 4);
            this.lblDependenciaConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDependenciaConyuge.Euskera = "Mendekotasuna";
            this.lblDependenciaConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDependenciaConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDependenciaConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDependenciaConyuge.Location = new System.Drawing.Point(3, 0);
            this.lblDependenciaConyuge.Name = "lblDependenciaConyuge";
            this.lblDependenciaConyuge.Obligatorio = false;
            this.lblDependenciaConyuge.Size = new System.Drawing.Size(114, 30);
            this.lblDependenciaConyuge.TabIndex = 0;
            this.lblDependenciaConyuge.Text = "Dependencia";
            this.lblDependenciaConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo1GRADEPIndex1
            // 
            this.cbo1GRADEPIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDiscConyuge.SetColumnSpan(this.cbo1GRADEPIndex1, 6);
            this.cbo1GRADEPIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbo1GRADEPIndex1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo1GRADEPIndex1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1GRADEPIndex1.FormattingEnabled = true;
            this.cbo1GRADEPIndex1.Location = new System.Drawing.Point(3, 33);
            this.cbo1GRADEPIndex1.MaxLength = 20;
            this.cbo1GRADEPIndex1.Name = "cbo1GRADEPIndex1";
            this.cbo1GRADEPIndex1.Obligatorio = false;
            this.cbo1GRADEPIndex1.Size = new System.Drawing.Size(322, 27);
            this.cbo1GRADEPIndex1.TabIndex = 1;
            this.cbo1GRADEPIndex1.SelectedIndexChanged += new System.EventHandler(this.CtlActualiza);
            // 
            // btnInfoIndex3
            // 
            this.btnInfoIndex3.AutoTeclaRapida = true;
            this.btnInfoIndex3.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex3.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInfoIndex3.Euskera = "";
            this.btnInfoIndex3.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex3.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex3.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex3.Image")));
            this.btnInfoIndex3.Location = new System.Drawing.Point(367, 33);
            this.btnInfoIndex3.Name = "btnInfoIndex3";
            this.btnInfoIndex3.Size = new System.Drawing.Size(20, 27);
            this.btnInfoIndex3.TabIndex = 2;
            this.btnInfoIndex3.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex3.UseVisualStyleBackColor = true;
            this.btnInfoIndex3.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // lblDiscapacidadConyuge
            // 
            this.lblDiscapacidadConyuge.Bloqueado = false;
            this.tlpDiscConyuge.SetColumnSpan(this.lblDiscapacidadConyuge, 3);
            this.lblDiscapacidadConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDiscapacidadConyuge.Euskera = "% Ezintasun";
            this.lblDiscapacidadConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscapacidadConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDiscapacidadConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiscapacidadConyuge.Location = new System.Drawing.Point(3, 63);
            this.lblDiscapacidadConyuge.Name = "lblDiscapacidadConyuge";
            this.lblDiscapacidadConyuge.Obligatorio = false;
            this.lblDiscapacidadConyuge.Size = new System.Drawing.Size(109, 30);
            this.lblDiscapacidadConyuge.TabIndex = 3;
            this.lblDiscapacidadConyuge.Text = "% Discapacidad";
            this.lblDiscapacidadConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1STTMINIndex1
            // 
            this.chk1STTMINIndex1.BolPrimeraVez = true;
            this.chk1STTMINIndex1.Euskera = "";
            this.chk1STTMINIndex1.Location = new System.Drawing.Point(124, 66);
            this.chk1STTMINIndex1.Name = "chk1STTMINIndex1";
            this.chk1STTMINIndex1.Obligatorio = false;
            this.chk1STTMINIndex1.Size = new System.Drawing.Size(15, 16);
            this.chk1STTMINIndex1.StrTextoAMostrar = "";
            this.chk1STTMINIndex1.TabIndex = 4;
            this.chk1STTMINIndex1.Texto = "";
            this.chk1STTMINIndex1.UseVisualStyleBackColor = true;
            this.chk1STTMINIndex1.Visible = false;
            // 
            // txt1PORMINIndex1
            // 
            this.txt1PORMINIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDiscConyuge.SetColumnSpan(this.txt1PORMINIndex1, 2);
            this.txt1PORMINIndex1.Decimals = 2;
            this.txt1PORMINIndex1.DecSeparator = ',';
            this.txt1PORMINIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PORMINIndex1.Error = "";
            this.txt1PORMINIndex1.Format = TBFormats.Porcentaje;
            this.txt1PORMINIndex1.Guardar = true;
            this.txt1PORMINIndex1.Location = new System.Drawing.Point(3, 96);
            this.txt1PORMINIndex1.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.txt1PORMINIndex1.MaxLength = 6;
            this.txt1PORMINIndex1.MoveNext = true;
            this.txt1PORMINIndex1.Name = "txt1PORMINIndex1";
            this.txt1PORMINIndex1.Obligatorio = false;
            this.txt1PORMINIndex1.PermitirGuardarCero = false;
            this.txt1PORMINIndex1.Size = new System.Drawing.Size(79, 26);
            this.txt1PORMINIndex1.TabIndex = 5;
            this.txt1PORMINIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORMINIndex1.UserValues = "";
            this.txt1PORMINIndex1.Leave += new System.EventHandler(this.CtlActualiza);
            // 
            // btnInfoIndex5
            // 
            this.btnInfoIndex5.AutoTeclaRapida = true;
            this.btnInfoIndex5.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex5.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInfoIndex5.Euskera = "";
            this.btnInfoIndex5.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex5.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex5.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex5.Image")));
            this.btnInfoIndex5.Location = new System.Drawing.Point(91, 96);
            this.btnInfoIndex5.Name = "btnInfoIndex5";
            this.btnInfoIndex5.Size = new System.Drawing.Size(20, 26);
            this.btnInfoIndex5.TabIndex = 6;
            this.btnInfoIndex5.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex5.UseVisualStyleBackColor = false;
            this.btnInfoIndex5.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // lblPuntosConyuge
            // 
            this.lblPuntosConyuge.Bloqueado = false;
            this.tlpDiscConyuge.SetColumnSpan(this.lblPuntosConyuge, 3);
            this.lblPuntosConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPuntosConyuge.Euskera = "Beste pertsona baten laguntza puntuak";
            this.lblPuntosConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPuntosConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPuntosConyuge.Location = new System.Drawing.Point(124, 93);
            this.lblPuntosConyuge.Name = "lblPuntosConyuge";
            this.lblPuntosConyuge.Obligatorio = false;
            this.lblPuntosConyuge.Size = new System.Drawing.Size(234, 32);
            this.lblPuntosConyuge.TabIndex = 7;
            this.lblPuntosConyuge.Text = "Puntos de ayuda de tercera persona";
            this.lblPuntosConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PUNTOSIndex1
            // 
            this.txt1PUNTOSIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PUNTOSIndex1.Decimals = 2;
            this.txt1PUNTOSIndex1.DecSeparator = ',';
            this.txt1PUNTOSIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt1PUNTOSIndex1.Error = "";
            this.txt1PUNTOSIndex1.Format = TBFormats.EnteroSinSigno;
            this.txt1PUNTOSIndex1.Guardar = true;
            this.txt1PUNTOSIndex1.Location = new System.Drawing.Point(367, 96);
            this.txt1PUNTOSIndex1.MaxLength = 2;
            this.txt1PUNTOSIndex1.MoveNext = true;
            this.txt1PUNTOSIndex1.Name = "txt1PUNTOSIndex1";
            this.txt1PUNTOSIndex1.Obligatorio = false;
            this.txt1PUNTOSIndex1.PermitirGuardarCero = false;
            this.txt1PUNTOSIndex1.Size = new System.Drawing.Size(35, 26);
            this.txt1PUNTOSIndex1.TabIndex = 8;
            this.txt1PUNTOSIndex1.UserValues = "";
            this.txt1PUNTOSIndex1.TextChanged += new System.EventHandler(this.Txt1PUNTOSTextChanged);
            // 
            // btnInfoIndex7
            // 
            this.btnInfoIndex7.AutoTeclaRapida = true;
            this.btnInfoIndex7.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex7.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInfoIndex7.Euskera = "";
            this.btnInfoIndex7.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex7.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex7.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex7.Image")));
            this.btnInfoIndex7.Location = new System.Drawing.Point(428, 96);
            this.btnInfoIndex7.Name = "btnInfoIndex7";
            this.btnInfoIndex7.Size = new System.Drawing.Size(20, 26);
            this.btnInfoIndex7.TabIndex = 9;
            this.btnInfoIndex7.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex7.UseVisualStyleBackColor = true;
            this.btnInfoIndex7.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // chk1RENUNIndex1
            // 
            this.chk1RENUNIndex1.BolPrimeraVez = true;
            this.chk1RENUNIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1RENUNIndex1.Euskera = "";
            this.chk1RENUNIndex1.Location = new System.Drawing.Point(3, 128);
            this.chk1RENUNIndex1.Name = "chk1RENUNIndex1";
            this.chk1RENUNIndex1.Obligatorio = false;
            this.chk1RENUNIndex1.Size = new System.Drawing.Size(13, 24);
            this.chk1RENUNIndex1.StrTextoAMostrar = "";
            this.chk1RENUNIndex1.TabIndex = 10;
            this.chk1RENUNIndex1.Texto = "";
            this.chk1RENUNIndex1.Click += new System.EventHandler(this.CtlActualiza);
            // 
            // lblRenunciaConyuge
            // 
            this.lblRenunciaConyuge.Bloqueado = false;
            this.tlpDiscConyuge.SetColumnSpan(this.lblRenunciaConyuge, 6);
            this.lblRenunciaConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRenunciaConyuge.Euskera = "Zure banakako aitorp. ezint. kenk. egiteari uko egiten diozu";
            this.lblRenunciaConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRenunciaConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRenunciaConyuge.Location = new System.Drawing.Point(23, 125);
            this.lblRenunciaConyuge.Name = "lblRenunciaConyuge";
            this.lblRenunciaConyuge.Obligatorio = false;
            this.lblRenunciaConyuge.Size = new System.Drawing.Size(378, 30);
            this.lblRenunciaConyuge.TabIndex = 11;
            this.lblRenunciaConyuge.Text = "Renuncia a aplicar la deducción  en su declaración individual";
            this.lblRenunciaConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnInfoIndex9
            // 
            this.btnInfoIndex9.AutoTeclaRapida = true;
            this.btnInfoIndex9.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex9.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInfoIndex9.Euskera = "";
            this.btnInfoIndex9.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex9.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex9.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex9.Image")));
            this.btnInfoIndex9.Location = new System.Drawing.Point(428, 128);
            this.btnInfoIndex9.Name = "btnInfoIndex9";
            this.btnInfoIndex9.Size = new System.Drawing.Size(20, 24);
            this.btnInfoIndex9.TabIndex = 12;
            this.btnInfoIndex9.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex9.UseVisualStyleBackColor = true;
            this.btnInfoIndex9.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // lblCuidadoresConyuge
            // 
            this.lblCuidadoresConyuge.Bloqueado = false;
            this.tlpDiscConyuge.SetColumnSpan(this.lblCuidadoresConyuge, 4);
            this.lblCuidadoresConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCuidadoresConyuge.Euskera = "Berarekin bizi diren zaintzaileak.";
            this.lblCuidadoresConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuidadoresConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCuidadoresConyuge.Location = new System.Drawing.Point(3, 155);
            this.lblCuidadoresConyuge.Name = "lblCuidadoresConyuge";
            this.lblCuidadoresConyuge.Obligatorio = false;
            this.lblCuidadoresConyuge.Size = new System.Drawing.Size(201, 30);
            this.lblCuidadoresConyuge.TabIndex = 13;
            this.lblCuidadoresConyuge.Text = "Cuidadores con los que convive";
            this.lblCuidadoresConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnInfoIndex11
            // 
            this.btnInfoIndex11.AutoTeclaRapida = true;
            this.btnInfoIndex11.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex11.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInfoIndex11.Euskera = "";
            this.btnInfoIndex11.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex11.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex11.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex11.Image")));
            this.btnInfoIndex11.Location = new System.Drawing.Point(217, 158);
            this.btnInfoIndex11.Name = "btnInfoIndex11";
            this.btnInfoIndex11.Size = new System.Drawing.Size(20, 24);
            this.btnInfoIndex11.TabIndex = 14;
            this.btnInfoIndex11.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex11.UseVisualStyleBackColor = true;
            this.btnInfoIndex11.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // btnCuidadoresIndex1
            // 
            this.btnCuidadoresIndex1.AutoTeclaRapida = true;
            this.btnCuidadoresIndex1.BackColor = System.Drawing.Color.White;
            this.btnCuidadoresIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCuidadoresIndex1.Euskera = "";
            this.btnCuidadoresIndex1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCuidadoresIndex1.FlatAppearance.BorderSize = 0;
            this.btnCuidadoresIndex1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCuidadoresIndex1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCuidadoresIndex1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCuidadoresIndex1.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCuidadoresIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_AbrisPantalla;
            this.btnCuidadoresIndex1.Location = new System.Drawing.Point(260, 155);
            this.btnCuidadoresIndex1.Margin = new System.Windows.Forms.Padding(0);
            this.btnCuidadoresIndex1.Name = "btnCuidadoresIndex1";
            this.btnCuidadoresIndex1.Size = new System.Drawing.Size(28, 30);
            this.btnCuidadoresIndex1.TabIndex = 15;
            this.btnCuidadoresIndex1.Tamanio = BotonConFormato.TipoTamanio.BotonImagenR;
            this.btnCuidadoresIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCuidadoresIndex1.UseVisualStyleBackColor = false;
            this.btnCuidadoresIndex1.Click += new System.EventHandler(this.BtnCuidadoresIndexClick);
            // 
            // chk1TRAACTIndex1
            // 
            this.chk1TRAACTIndex1.BolPrimeraVez = true;
            this.chk1TRAACTIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1TRAACTIndex1.Euskera = "";
            this.chk1TRAACTIndex1.Location = new System.Drawing.Point(3, 188);
            this.chk1TRAACTIndex1.Name = "chk1TRAACTIndex1";
            this.chk1TRAACTIndex1.Obligatorio = false;
            this.chk1TRAACTIndex1.Size = new System.Drawing.Size(13, 24);
            this.chk1TRAACTIndex1.StrTextoAMostrar = "";
            this.chk1TRAACTIndex1.TabIndex = 16;
            this.chk1TRAACTIndex1.Texto = "";
            this.chk1TRAACTIndex1.Click += new System.EventHandler(this.CtlActualiza);
            // 
            // lblTrabajaConyuge
            // 
            this.lblTrabajaConyuge.Bloqueado = false;
            this.tlpDiscConyuge.SetColumnSpan(this.lblTrabajaConyuge, 4);
            this.lblTrabajaConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTrabajaConyuge.Euskera = "Jardunean dagoen langilea da?";
            this.lblTrabajaConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrabajaConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTrabajaConyuge.Location = new System.Drawing.Point(23, 185);
            this.lblTrabajaConyuge.Name = "lblTrabajaConyuge";
            this.lblTrabajaConyuge.Obligatorio = false;
            this.lblTrabajaConyuge.Size = new System.Drawing.Size(214, 30);
            this.lblTrabajaConyuge.TabIndex = 17;
            this.lblTrabajaConyuge.Text = "¿Es un trabajador en activo?";
            this.lblTrabajaConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1MINPSIIndex1
            // 
            this.chk1MINPSIIndex1.BolPrimeraVez = true;
            this.chk1MINPSIIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1MINPSIIndex1.Euskera = "";
            this.chk1MINPSIIndex1.Location = new System.Drawing.Point(3, 218);
            this.chk1MINPSIIndex1.Name = "chk1MINPSIIndex1";
            this.chk1MINPSIIndex1.Obligatorio = false;
            this.chk1MINPSIIndex1.Size = new System.Drawing.Size(13, 24);
            this.chk1MINPSIIndex1.StrTextoAMostrar = "";
            this.chk1MINPSIIndex1.TabIndex = 18;
            this.chk1MINPSIIndex1.Texto = "";
            // 
            // lblDiscaPsiquicaConyuge
            // 
            this.lblDiscaPsiquicaConyuge.Bloqueado = false;
            this.tlpDiscConyuge.SetColumnSpan(this.lblDiscaPsiquicaConyuge, 4);
            this.lblDiscaPsiquicaConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDiscaPsiquicaConyuge.Euskera = "Ezintasun psikikoa";
            this.lblDiscaPsiquicaConyuge.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblDiscaPsiquicaConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDiscaPsiquicaConyuge.Location = new System.Drawing.Point(23, 215);
            this.lblDiscaPsiquicaConyuge.Name = "lblDiscaPsiquicaConyuge";
            this.lblDiscaPsiquicaConyuge.Obligatorio = false;
            this.lblDiscaPsiquicaConyuge.Size = new System.Drawing.Size(214, 30);
            this.lblDiscaPsiquicaConyuge.TabIndex = 19;
            this.lblDiscaPsiquicaConyuge.Text = "Discapacidad psíquica";
            this.lblDiscaPsiquicaConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1INCJUDIndex1
            // 
            this.chk1INCJUDIndex1.BolPrimeraVez = true;
            this.chk1INCJUDIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1INCJUDIndex1.Euskera = "";
            this.chk1INCJUDIndex1.Location = new System.Drawing.Point(3, 248);
            this.chk1INCJUDIndex1.Name = "chk1INCJUDIndex1";
            this.chk1INCJUDIndex1.Obligatorio = false;
            this.chk1INCJUDIndex1.Size = new System.Drawing.Size(13, 24);
            this.chk1INCJUDIndex1.StrTextoAMostrar = "";
            this.chk1INCJUDIndex1.TabIndex = 20;
            this.chk1INCJUDIndex1.Texto = "";
            this.chk1INCJUDIndex1.Click += new System.EventHandler(this.CtlActualiza);
            // 
            // lblIncapacidadConyuge
            // 
            this.lblIncapacidadConyuge.Bloqueado = false;
            this.tlpDiscConyuge.SetColumnSpan(this.lblIncapacidadConyuge, 5);
            this.lblIncapacidadConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblIncapacidadConyuge.Euskera = "Epai bidez aitortutako ezintasuna";
            this.lblIncapacidadConyuge.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIncapacidadConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIncapacidadConyuge.Location = new System.Drawing.Point(23, 245);
            this.lblIncapacidadConyuge.Name = "lblIncapacidadConyuge";
            this.lblIncapacidadConyuge.Obligatorio = false;
            this.lblIncapacidadConyuge.Size = new System.Drawing.Size(304, 30);
            this.lblIncapacidadConyuge.TabIndex = 21;
            this.lblIncapacidadConyuge.Text = "Incapacidad declarada judicialmente";
            this.lblIncapacidadConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1DIFICULIndex1
            // 
            this.chk1DIFICULIndex1.BolPrimeraVez = true;
            this.chk1DIFICULIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1DIFICULIndex1.Euskera = "";
            this.chk1DIFICULIndex1.Location = new System.Drawing.Point(3, 278);
            this.chk1DIFICULIndex1.Name = "chk1DIFICULIndex1";
            this.chk1DIFICULIndex1.Obligatorio = false;
            this.chk1DIFICULIndex1.Size = new System.Drawing.Size(13, 24);
            this.chk1DIFICULIndex1.StrTextoAMostrar = "";
            this.chk1DIFICULIndex1.TabIndex = 22;
            this.chk1DIFICULIndex1.Texto = "";
            // 
            // lblDificultadConyuge
            // 
            this.lblDificultadConyuge.Bloqueado = false;
            this.tlpDiscConyuge.SetColumnSpan(this.lblDificultadConyuge, 6);
            this.lblDificultadConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDificultadConyuge.Euskera = "Garraio kolektiboa erabiltzeko eragozpenak dauzka";
            this.lblDificultadConyuge.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblDificultadConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDificultadConyuge.Location = new System.Drawing.Point(23, 275);
            this.lblDificultadConyuge.Name = "lblDificultadConyuge";
            this.lblDificultadConyuge.Obligatorio = false;
            this.lblDificultadConyuge.Size = new System.Drawing.Size(373, 30);
            this.lblDificultadConyuge.TabIndex = 23;
            this.lblDificultadConyuge.Text = "Tiene dificultades para el uso de transporte colectivo";
            this.lblDificultadConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDomicilioDeclarante
            // 
            this.lblDomicilioDeclarante.AltoTlp = 144F;
            this.lblDomicilioDeclarante.Euskera = "Aitortzailaren helbidea";
            this.lblDomicilioDeclarante.Expandida = false;
            this.lblDomicilioDeclarante.FilaTlp = 4;
            this.lblDomicilioDeclarante.Location = new System.Drawing.Point(3, 881);
            this.lblDomicilioDeclarante.Name = "lblDomicilioDeclarante";
            this.lblDomicilioDeclarante.PanelAsociado = this.pnlDomicilioDeclarante;
            this.lblDomicilioDeclarante.Size = new System.Drawing.Size(244, 28);
            this.lblDomicilioDeclarante.TabIndex = 0;
            this.lblDomicilioDeclarante.Texto = "Domicilio Declarante";
            this.lblDomicilioDeclarante.TlpContenedor = this.tlpPrincipal;
            // 
            // pnlDomicilioDeclarante
            // 
            this.pnlDomicilioDeclarante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDomicilioDeclarante.Controls.Add(this.tlpDomicilioDeclarante);
            this.pnlDomicilioDeclarante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDomicilioDeclarante.Location = new System.Drawing.Point(13, 921);
            this.pnlDomicilioDeclarante.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.pnlDomicilioDeclarante.Name = "pnlDomicilioDeclarante";
            this.pnlDomicilioDeclarante.Size = new System.Drawing.Size(920, 144);
            this.pnlDomicilioDeclarante.TabIndex = 9;
            // 
            // tlpDomicilioDeclarante
            // 
            this.tlpDomicilioDeclarante.ColumnCount = 21;
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpDomicilioDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioDeclarante.Controls.Add(this.lblProvinciaDeclarante, 0, 0);
            this.tlpDomicilioDeclarante.Controls.Add(this.lblMunicipioDeclarante, 5, 0);
            this.tlpDomicilioDeclarante.Controls.Add(this.lblEntidadDeclarante, 10, 0);
            this.tlpDomicilioDeclarante.Controls.Add(this.lblCodPostalDeclarante, 17, 0);
            this.tlpDomicilioDeclarante.Controls.Add(this.lblCalleDeclarante, 0, 2);
            this.tlpDomicilioDeclarante.Controls.Add(this.txt1NOMPROIndex0, 0, 1);
            this.tlpDomicilioDeclarante.Controls.Add(this.txt1NOMMUNIndex0, 5, 1);
            this.tlpDomicilioDeclarante.Controls.Add(this.txt1NOMENTIndex0, 10, 1);
            this.tlpDomicilioDeclarante.Controls.Add(this.txt1CODPOSIndex0, 17, 1);
            this.tlpDomicilioDeclarante.Controls.Add(this.txt1NOMCALIndex0, 0, 3);
            this.tlpDomicilioDeclarante.Controls.Add(this.lblPortalDeclarante, 5, 2);
            this.tlpDomicilioDeclarante.Controls.Add(this.lblLetraDeclarante, 7, 2);
            this.tlpDomicilioDeclarante.Controls.Add(this.lblEscaleraDeclarante, 8, 2);
            this.tlpDomicilioDeclarante.Controls.Add(this.lblPisoDeclarante, 12, 2);
            this.tlpDomicilioDeclarante.Controls.Add(this.lblManoDeclarante, 15, 2);
            this.tlpDomicilioDeclarante.Controls.Add(this.lblTelefonoDeclarante, 17, 2);
            this.tlpDomicilioDeclarante.Controls.Add(this.txt1PORTALIndex0, 5, 3);
            this.tlpDomicilioDeclarante.Controls.Add(this.txt1LETPORIndex0, 7, 3);
            this.tlpDomicilioDeclarante.Controls.Add(this.txt1ESCALEIndex0, 8, 3);
            this.tlpDomicilioDeclarante.Controls.Add(this.txt1PISOIndex0, 12, 3);
            this.tlpDomicilioDeclarante.Controls.Add(this.txt1MANOIndex0, 15, 3);
            this.tlpDomicilioDeclarante.Controls.Add(this.txt1NUMTELIndex0, 17, 3);
            this.tlpDomicilioDeclarante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDomicilioDeclarante.Location = new System.Drawing.Point(0, 0);
            this.tlpDomicilioDeclarante.Name = "tlpDomicilioDeclarante";
            this.tlpDomicilioDeclarante.RowCount = 4;
            this.tlpDomicilioDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpDomicilioDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpDomicilioDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpDomicilioDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpDomicilioDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDomicilioDeclarante.Size = new System.Drawing.Size(918, 142);
            this.tlpDomicilioDeclarante.TabIndex = 98;
            // 
            // lblProvinciaDeclarante
            // 
            this.lblProvinciaDeclarante.Bloqueado = false;
            this.tlpDomicilioDeclarante.SetColumnSpan(this.lblProvinciaDeclarante, 2);
            this.lblProvinciaDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblProvinciaDeclarante.Euskera = "Probintzia";
            this.lblProvinciaDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvinciaDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblProvinciaDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProvinciaDeclarante.Location = new System.Drawing.Point(3, 0);
            this.lblProvinciaDeclarante.Name = "lblProvinciaDeclarante";
            this.lblProvinciaDeclarante.Obligatorio = false;
            this.lblProvinciaDeclarante.Size = new System.Drawing.Size(71, 29);
            this.lblProvinciaDeclarante.TabIndex = 46;
            this.lblProvinciaDeclarante.Text = "Provincia";
            this.lblProvinciaDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMunicipioDeclarante
            // 
            this.lblMunicipioDeclarante.Bloqueado = false;
            this.lblMunicipioDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMunicipioDeclarante.Euskera = "Udalerria";
            this.lblMunicipioDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMunicipioDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMunicipioDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMunicipioDeclarante.Location = new System.Drawing.Point(240, 0);
            this.lblMunicipioDeclarante.Name = "lblMunicipioDeclarante";
            this.lblMunicipioDeclarante.Obligatorio = false;
            this.lblMunicipioDeclarante.Size = new System.Drawing.Size(74, 29);
            this.lblMunicipioDeclarante.TabIndex = 48;
            this.lblMunicipioDeclarante.Text = "Municipio";
            this.lblMunicipioDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEntidadDeclarante
            // 
            this.lblEntidadDeclarante.Bloqueado = false;
            this.tlpDomicilioDeclarante.SetColumnSpan(this.lblEntidadDeclarante, 4);
            this.lblEntidadDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblEntidadDeclarante.Euskera = "Herria";
            this.lblEntidadDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntidadDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEntidadDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEntidadDeclarante.Location = new System.Drawing.Point(449, 0);
            this.lblEntidadDeclarante.Name = "lblEntidadDeclarante";
            this.lblEntidadDeclarante.Obligatorio = false;
            this.lblEntidadDeclarante.Size = new System.Drawing.Size(102, 29);
            this.lblEntidadDeclarante.TabIndex = 50;
            this.lblEntidadDeclarante.Text = "Entidad";
            this.lblEntidadDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCodPostalDeclarante
            // 
            this.lblCodPostalDeclarante.Bloqueado = false;
            this.lblCodPostalDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCodPostalDeclarante.Euskera = "Posta kodea";
            this.lblCodPostalDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodPostalDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCodPostalDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCodPostalDeclarante.Location = new System.Drawing.Point(638, 0);
            this.lblCodPostalDeclarante.Name = "lblCodPostalDeclarante";
            this.lblCodPostalDeclarante.Obligatorio = false;
            this.lblCodPostalDeclarante.Size = new System.Drawing.Size(102, 29);
            this.lblCodPostalDeclarante.TabIndex = 52;
            this.lblCodPostalDeclarante.Text = "Cód Postal";
            this.lblCodPostalDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCalleDeclarante
            // 
            this.lblCalleDeclarante.Bloqueado = false;
            this.lblCalleDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCalleDeclarante.Euskera = "Kalea";
            this.lblCalleDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalleDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCalleDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCalleDeclarante.Location = new System.Drawing.Point(3, 72);
            this.lblCalleDeclarante.Name = "lblCalleDeclarante";
            this.lblCalleDeclarante.Obligatorio = false;
            this.lblCalleDeclarante.Size = new System.Drawing.Size(47, 29);
            this.lblCalleDeclarante.TabIndex = 54;
            this.lblCalleDeclarante.Text = "Calle";
            this.lblCalleDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1NOMPROIndex0
            // 
            this.txt1NOMPROIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDomicilioDeclarante.SetColumnSpan(this.txt1NOMPROIndex0, 4);
            this.txt1NOMPROIndex0.Decimals = 2;
            this.txt1NOMPROIndex0.DecSeparator = ',';
            this.txt1NOMPROIndex0.Error = "";
            this.txt1NOMPROIndex0.Format = TBFormats.Normal;
            this.txt1NOMPROIndex0.Guardar = true;
            this.txt1NOMPROIndex0.Location = new System.Drawing.Point(3, 32);
            this.txt1NOMPROIndex0.MaxLength = 12;
            this.txt1NOMPROIndex0.MoveNext = true;
            this.txt1NOMPROIndex0.Name = "txt1NOMPROIndex0";
            this.txt1NOMPROIndex0.Obligatorio = false;
            this.txt1NOMPROIndex0.PermitirGuardarCero = false;
            this.txt1NOMPROIndex0.Size = new System.Drawing.Size(164, 26);
            this.txt1NOMPROIndex0.TabIndex = 47;
            this.txt1NOMPROIndex0.UserValues = "";
            this.txt1NOMPROIndex0.Leave += new System.EventHandler(this.Txt1DeclaranteLeave);
            // 
            // txt1NOMMUNIndex0
            // 
            this.txt1NOMMUNIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDomicilioDeclarante.SetColumnSpan(this.txt1NOMMUNIndex0, 4);
            this.txt1NOMMUNIndex0.Decimals = 2;
            this.txt1NOMMUNIndex0.DecSeparator = ',';
            this.txt1NOMMUNIndex0.Error = "";
            this.txt1NOMMUNIndex0.Format = TBFormats.Normal;
            this.txt1NOMMUNIndex0.Guardar = true;
            this.txt1NOMMUNIndex0.Location = new System.Drawing.Point(240, 32);
            this.txt1NOMMUNIndex0.MaxLength = 18;
            this.txt1NOMMUNIndex0.MoveNext = true;
            this.txt1NOMMUNIndex0.Name = "txt1NOMMUNIndex0";
            this.txt1NOMMUNIndex0.Obligatorio = false;
            this.txt1NOMMUNIndex0.PermitirGuardarCero = false;
            this.txt1NOMMUNIndex0.Size = new System.Drawing.Size(164, 26);
            this.txt1NOMMUNIndex0.TabIndex = 49;
            this.txt1NOMMUNIndex0.UserValues = "";
            this.txt1NOMMUNIndex0.Leave += new System.EventHandler(this.Txt1DeclaranteLeave);
            // 
            // txt1NOMENTIndex0
            // 
            this.txt1NOMENTIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDomicilioDeclarante.SetColumnSpan(this.txt1NOMENTIndex0, 6);
            this.txt1NOMENTIndex0.Decimals = 2;
        }
        #endregion
    }
}
