namespace HAPF00.Presentacion
{
    partial class ControlLiquidacionProvisional
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlLiquidacionProvisional));
            this.pnlDeclarante = new System.Windows.Forms.Panel();
            this.tbpDeclarante = new System.Windows.Forms.TableLayoutPanel();
            this.lblDeclarante = new LabelConFormato();
            this.pnlLiqProv = new System.Windows.Forms.Panel();
            this.tbpLiqProv = new System.Windows.Forms.TableLayoutPanel();
            this.lblCuoPro = new LabelConFormato();
            this.lblImpRec = new LabelConFormato();
            this.lblImpSan = new LabelConFormato();
            this.lblImpInt = new LabelConFormato();
            this.lblResultLP = new LabelConFormato();
            this.lblSusTit = new LabelConFormato();
            this.lblNivOb1 = new LabelConFormato();
            this.lblNivOb2 = new LabelConFormato();
            this.lblImgAnt = new LabelConFormato();
            this.txt0CUOPROIndex0 = new TextBoxConFormato();
            this.txt0IMPRECIndex0 = new TextBoxConFormato();
            this.txt0IMPSAN = new TextBoxConFormato();
            this.txt0IMPINTIndex0 = new TextBoxConFormato();
            this.txt0RESULTIndex0 = new TextBoxConFormato();
            this.chk0SUSTIT = new CheckBoxConFormato();
            this.chk0NIVOB1 = new CheckBoxConFormato();
            this.chk0NIVOB2 = new CheckBoxConFormato();
            this.chk0IMGANT = new CheckBoxConFormato();
            this.lblInspector = new LabelConFormato();
            this.lblNroActa = new LabelConFormato();
            this.lblFecAct = new LabelConFormato();
            this.lblObserv = new LabelConFormato();
            this.txt0INSPEC = new TextBoxConFormato();
            this.txt0NUMACT = new TextBoxConFormato();
            this.txt0FECACT = new ControlFecha(this.components);
            this.txt0OBSERV = new TextBoxConFormato();
            this.lblMotivacion = new LabelConFormato();
            this.pnlMotivacion = new System.Windows.Forms.Panel();
            this.tbpMotivacion = new System.Windows.Forms.TableLayoutPanel();
            this.cmdModificarMotivos = new BotonConFormato();
            this.txt0Motivacion = new TextBoxConFormato();
            this.lblAnyoAsunto = new LabelConFormato();
            this.lblNumAsunto = new LabelConFormato();
            this.lblSecunAsunto = new LabelConFormato();
            this.txt0AnyoAsunto = new TextBoxConFormato();
            this.txt0NumAsunto = new TextBoxConFormato();
            this.txt0SecuenAsunto = new TextBoxConFormato();
            this.btnBuscarAsunto = new BotonConFormato();
            this.lblCargandoAsunto = new LabelConFormato();
            this.pnlExtemp = new System.Windows.Forms.Panel();
            this.tbpExtemporaneas = new System.Windows.Forms.TableLayoutPanel();
            this.txt0CUOPROIndex1 = new TextBoxConFormato();
            this.pnlDecCompl = new System.Windows.Forms.Panel();
            this.tbpDecCompl = new System.Windows.Forms.TableLayoutPanel();
            this.lblComplem = new LabelConFormato();
            this.chk0COMPLEM = new CheckBoxConFormato();
            this.lblCUOPROP = new LabelConFormato();
            this.lblCUOPRON = new LabelConFormato();
            this.txt0CUOPROP = new TextBoxConFormato();
            this.txt0CUOPRON = new TextBoxConFormato();
            this.txt0CUOCOM = new TextBoxConFormato();
            this.lblCuoCom = new LabelConFormato();
            this.txt0FECING = new ControlFecha(this.components);
            this.lblCuoDif = new LabelConFormato();
            this.lblPresenReq = new LabelConFormato();
            this.lblRecargo1 = new LabelConFormato();
            this.btnInfo = new BotonConFormato();
            this.lblImpInt1 = new LabelConFormato();
            this.btnInfo1 = new BotonConFormato();
            this.lblResult = new LabelConFormato();
            this.txt0CUODIF = new TextBoxConFormato();
            this.chk0REQUERIM = new CheckBoxConFormato();
            this.txt0IMPRECIndex1 = new TextBoxConFormato();
            this.txt0IMPINTIndex1 = new TextBoxConFormato();
            this.txt0RESULTIndex1 = new TextBoxConFormato();
            this.pnlDeclarante.SuspendLayout();
            this.tbpDeclarante.SuspendLayout();
            this.pnlLiqProv.SuspendLayout();
            this.tbpLiqProv.SuspendLayout();
            this.pnlMotivacion.SuspendLayout();
            this.tbpMotivacion.SuspendLayout();
            this.pnlExtemp.SuspendLayout();
            this.tbpExtemporaneas.SuspendLayout();
            this.pnlDecCompl.SuspendLayout();
            this.tbpDecCompl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDeclarante
            // 
            this.pnlDeclarante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDeclarante.Controls.Add(this.tbpDeclarante);
            this.pnlDeclarante.Location = new System.Drawing.Point(0, 0);
            this.pnlDeclarante.Name = "pnlDeclarante";
            this.pnlDeclarante.Size = new System.Drawing.Size(955, 570);
            this.pnlDeclarante.TabIndex = 0;
            // 
            // tbpDeclarante
            // 
            this.tbpDeclarante.BackColor = System.Drawing.SystemColors.Window;
            this.tbpDeclarante.ColumnCount = 1;
            this.tbpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpDeclarante.Controls.Add(this.lblDeclarante, 0, 0);
            this.tbpDeclarante.Controls.Add(this.pnlLiqProv, 0, 1);
            this.tbpDeclarante.Controls.Add(this.pnlExtemp, 0, 2);
            this.tbpDeclarante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbpDeclarante.Location = new System.Drawing.Point(0, 0);
            this.tbpDeclarante.Name = "tbpDeclarante";
            this.tbpDeclarante.RowCount = 4;
            this.tbpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tbpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpDeclarante.Size = new System.Drawing.Size(953, 568);
            this.tbpDeclarante.TabIndex = 1;
            // 
            // lblDeclarante
            // 
            this.lblDeclarante.Bloqueado = false;
            this.lblDeclarante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeclarante.Euskera = "";
            this.lblDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDeclarante.Location = new System.Drawing.Point(3, 0);
            this.lblDeclarante.Name = "lblDeclarante";
            this.lblDeclarante.Obligatorio = false;
            this.lblDeclarante.Size = new System.Drawing.Size(947, 29);
            this.lblDeclarante.TabIndex = 2;
            this.lblDeclarante.Text = "NOMBRE + DNI";
            this.lblDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlLiqProv
            // 
            this.pnlLiqProv.Controls.Add(this.tbpLiqProv);
            this.pnlLiqProv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLiqProv.Location = new System.Drawing.Point(3, 32);
            this.pnlLiqProv.Name = "pnlLiqProv";
            this.pnlLiqProv.Size = new System.Drawing.Size(947, 380);
            this.pnlLiqProv.TabIndex = 2;
            // 
            // tbpLiqProv
            // 
            this.tbpLiqProv.ColumnCount = 12;
            this.tbpLiqProv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tbpLiqProv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tbpLiqProv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tbpLiqProv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tbpLiqProv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tbpLiqProv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tbpLiqProv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tbpLiqProv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 126F));
            this.tbpLiqProv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tbpLiqProv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tbpLiqProv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tbpLiqProv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tbpLiqProv.Controls.Add(this.lblCuoPro, 0, 0);
            this.tbpLiqProv.Controls.Add(this.lblImpRec, 2, 0);
            this.tbpLiqProv.Controls.Add(this.lblImpSan, 4, 0);
            this.tbpLiqProv.Controls.Add(this.lblImpInt, 6, 0);
            this.tbpLiqProv.Controls.Add(this.lblResultLP, 7, 0);
            this.tbpLiqProv.Controls.Add(this.lblSusTit, 8, 0);
            this.tbpLiqProv.Controls.Add(this.lblNivOb1, 9, 0);
            this.tbpLiqProv.Controls.Add(this.lblNivOb2, 10, 0);
            this.tbpLiqProv.Controls.Add(this.lblImgAnt, 11, 0);
            this.tbpLiqProv.Controls.Add(this.txt0CUOPROIndex0, 0, 1);
            this.tbpLiqProv.Controls.Add(this.txt0IMPRECIndex0, 2, 1);
            this.tbpLiqProv.Controls.Add(this.txt0IMPSAN, 4, 1);
            this.tbpLiqProv.Controls.Add(this.txt0IMPINTIndex0, 6, 1);
            this.tbpLiqProv.Controls.Add(this.txt0RESULTIndex0, 7, 1);
            this.tbpLiqProv.Controls.Add(this.chk0SUSTIT, 8, 1);
            this.tbpLiqProv.Controls.Add(this.chk0NIVOB1, 9, 1);
            this.tbpLiqProv.Controls.Add(this.chk0NIVOB2, 10, 1);
            this.tbpLiqProv.Controls.Add(this.chk0IMGANT, 11, 1);
            this.tbpLiqProv.Controls.Add(this.lblInspector, 0, 2);
            this.tbpLiqProv.Controls.Add(this.lblNroActa, 2, 2);
            this.tbpLiqProv.Controls.Add(this.lblFecAct, 4, 2);
            this.tbpLiqProv.Controls.Add(this.lblObserv, 6, 2);
            this.tbpLiqProv.Controls.Add(this.txt0INSPEC, 0, 3);
            this.tbpLiqProv.Controls.Add(this.txt0NUMACT, 2, 3);
            this.tbpLiqProv.Controls.Add(this.txt0FECACT, 4, 3);
            this.tbpLiqProv.Controls.Add(this.txt0OBSERV, 6, 3);
            this.tbpLiqProv.Controls.Add(this.lblMotivacion, 0, 6);
            this.tbpLiqProv.Controls.Add(this.pnlMotivacion, 0, 7);
            this.tbpLiqProv.Controls.Add(this.lblAnyoAsunto, 0, 4);
            this.tbpLiqProv.Controls.Add(this.lblNumAsunto, 2, 4);
            this.tbpLiqProv.Controls.Add(this.lblSecunAsunto, 4, 4);
            this.tbpLiqProv.Controls.Add(this.txt0AnyoAsunto, 0, 5);
            this.tbpLiqProv.Controls.Add(this.txt0NumAsunto, 2, 5);
            this.tbpLiqProv.Controls.Add(this.txt0SecuenAsunto, 4, 5);
            this.tbpLiqProv.Controls.Add(this.btnBuscarAsunto, 6, 4);
            this.tbpLiqProv.Controls.Add(this.lblCargandoAsunto, 8, 5);
            this.tbpLiqProv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpLiqProv.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbpLiqProv.Location = new System.Drawing.Point(0, 0);
            this.tbpLiqProv.Name = "tbpLiqProv";
            this.tbpLiqProv.RowCount = 8;
            this.tbpLiqProv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tbpLiqProv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tbpLiqProv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tbpLiqProv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tbpLiqProv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tbpLiqProv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpLiqProv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tbpLiqProv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tbpLiqProv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbpLiqProv.Size = new System.Drawing.Size(947, 380);
            this.tbpLiqProv.TabIndex = 0;
            // 
            // lblCuoPro
            // 
            this.lblCuoPro.Bloqueado = false;
            this.lblCuoPro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCuoPro.Euskera = "Behin-behineko kuota";
            this.lblCuoPro.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuoPro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCuoPro.Location = new System.Drawing.Point(3, 0);
            this.lblCuoPro.Name = "lblCuoPro";
            this.lblCuoPro.Obligatorio = false;
            this.lblCuoPro.Size = new System.Drawing.Size(98, 39);
            this.lblCuoPro.TabIndex = 7;
            this.lblCuoPro.Text = "Cuota provisional";
            this.lblCuoPro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImpRec
            // 
            this.lblImpRec.Bloqueado = false;
            this.lblImpRec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImpRec.Euskera = "Errekargua";
            this.lblImpRec.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpRec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImpRec.Location = new System.Drawing.Point(122, 0);
            this.lblImpRec.Name = "lblImpRec";
            this.lblImpRec.Obligatorio = false;
            this.lblImpRec.Size = new System.Drawing.Size(90, 39);
            this.lblImpRec.TabIndex = 8;
            this.lblImpRec.Text = "Recargo";
            this.lblImpRec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImpSan
            // 
            this.lblImpSan.Bloqueado = false;
            this.lblImpSan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImpSan.Euskera = "Zigorra";
            this.lblImpSan.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpSan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImpSan.Location = new System.Drawing.Point(233, 0);
            this.lblImpSan.Name = "lblImpSan";
            this.lblImpSan.Obligatorio = false;
            this.lblImpSan.Size = new System.Drawing.Size(90, 39);
            this.lblImpSan.TabIndex = 9;
            this.lblImpSan.Text = "Sanción";
            this.lblImpSan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImpInt
            // 
            this.lblImpInt.Bloqueado = false;
            this.lblImpInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImpInt.Euskera = "Berandutza korrituak";
            this.lblImpInt.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpInt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImpInt.Location = new System.Drawing.Point(344, 0);
            this.lblImpInt.Name = "lblImpInt";
            this.lblImpInt.Obligatorio = false;
            this.lblImpInt.Size = new System.Drawing.Size(90, 39);
            this.lblImpInt.TabIndex = 10;
            this.lblImpInt.Text = "Intereses demora";
            this.lblImpInt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblResultLP
            // 
            this.lblResultLP.Bloqueado = false;
            this.lblResultLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResultLP.Euskera = "BEHIN-BEH. LIK. EMA.";
            this.lblResultLP.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultLP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblResultLP.Location = new System.Drawing.Point(440, 0);
            this.lblResultLP.Name = "lblResultLP";
            this.lblResultLP.Obligatorio = false;
            this.lblResultLP.Size = new System.Drawing.Size(120, 39);
            this.lblResultLP.TabIndex = 11;
            this.lblResultLP.Text = "RESULT. LIQ.PROV.";
            this.lblResultLP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSusTit
            // 
            this.lblSusTit.Bloqueado = false;
            this.lblSusTit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSusTit.Euskera = "Aurreko saldoa deuseztatu";
            this.lblSusTit.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSusTit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSusTit.Location = new System.Drawing.Point(566, 0);
            this.lblSusTit.Name = "lblSusTit";
            this.lblSusTit.Obligatorio = false;
            this.lblSusTit.Size = new System.Drawing.Size(90, 39);
            this.lblSusTit.TabIndex = 12;
            this.lblSusTit.Text = "Anular saldo pendiente";
            this.lblSusTit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNivOb1
            // 
            this.lblNivOb1.Bloqueado = false;
            this.lblNivOb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNivOb1.Euskera = "Errekl. edo errekurts.";
            this.lblNivOb1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNivOb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNivOb1.Location = new System.Drawing.Point(662, 0);
            this.lblNivOb1.Name = "lblNivOb1";
            this.lblNivOb1.Obligatorio = false;
            this.lblNivOb1.Size = new System.Drawing.Size(90, 39);
            this.lblNivOb1.TabIndex = 13;
            this.lblNivOb1.Text = "Reclam. o recurso";
            this.lblNivOb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNivOb2
            // 
            this.lblNivOb2.Bloqueado = false;
            this.lblNivOb2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNivOb2.Euskera = "Konpentsatzeko";
            this.lblNivOb2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNivOb2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNivOb2.Location = new System.Drawing.Point(758, 0);
            this.lblNivOb2.Name = "lblNivOb2";
            this.lblNivOb2.Obligatorio = false;
            this.lblNivOb2.Size = new System.Drawing.Size(82, 39);
            this.lblNivOb2.TabIndex = 14;
            this.lblNivOb2.Text = "A compensar";
            this.lblNivOb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImgAnt
            // 
            this.lblImgAnt.Bloqueado = false;
            this.lblImgAnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImgAnt.Euskera = "Aurreko irudi zk. mantendu";
            this.lblImgAnt.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImgAnt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImgAnt.Location = new System.Drawing.Point(846, 0);
            this.lblImgAnt.Name = "lblImgAnt";
            this.lblImgAnt.Obligatorio = false;
            this.lblImgAnt.Size = new System.Drawing.Size(98, 39);
            this.lblImgAnt.TabIndex = 15;
            this.lblImgAnt.Text = "Mantener nº imagen anterior";
            this.lblImgAnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0CUOPROIndex0
            // 
            this.txt0CUOPROIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CUOPROIndex0.Decimals = 2;
            this.txt0CUOPROIndex0.DecSeparator = ',';
            this.txt0CUOPROIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CUOPROIndex0.Error = "";
            this.txt0CUOPROIndex0.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CUOPROIndex0.Format = TBFormats.ImporteConSigno;
            this.txt0CUOPROIndex0.Guardar = true;
            this.txt0CUOPROIndex0.Location = new System.Drawing.Point(3, 42);
            this.txt0CUOPROIndex0.MaxLength = 21;
            this.txt0CUOPROIndex0.MoveNext = true;
            this.txt0CUOPROIndex0.Name = "txt0CUOPROIndex0";
            this.txt0CUOPROIndex0.Obligatorio = false;
            this.txt0CUOPROIndex0.PermitirGuardarCero = false;
            this.txt0CUOPROIndex0.Size = new System.Drawing.Size(98, 23);
            this.txt0CUOPROIndex0.TabIndex = 0;
            this.txt0CUOPROIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CUOPROIndex0.UserValues = "";
            // 
            // txt0IMPRECIndex0
            // 
            this.txt0IMPRECIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0IMPRECIndex0.Decimals = 2;
            this.txt0IMPRECIndex0.DecSeparator = ',';
            this.txt0IMPRECIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0IMPRECIndex0.Error = "";
            this.txt0IMPRECIndex0.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0IMPRECIndex0.Format = TBFormats.ImporteConSigno;
            this.txt0IMPRECIndex0.Guardar = true;
            this.txt0IMPRECIndex0.Location = new System.Drawing.Point(122, 42);
            this.txt0IMPRECIndex0.MaxLength = 21;
            this.txt0IMPRECIndex0.MoveNext = true;
            this.txt0IMPRECIndex0.Name = "txt0IMPRECIndex0";
            this.txt0IMPRECIndex0.Obligatorio = false;
            this.txt0IMPRECIndex0.PermitirGuardarCero = false;
            this.txt0IMPRECIndex0.Size = new System.Drawing.Size(90, 23);
            this.txt0IMPRECIndex0.TabIndex = 1;
            this.txt0IMPRECIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0IMPRECIndex0.UserValues = "";
            // 
            // txt0IMPSAN
            // 
            this.txt0IMPSAN.BackColor = System.Drawing.SystemColors.Window;
            this.txt0IMPSAN.Decimals = 2;
            this.txt0IMPSAN.DecSeparator = ',';
            this.txt0IMPSAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0IMPSAN.Error = "";
            this.txt0IMPSAN.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0IMPSAN.Format = TBFormats.ImporteConSigno;
            this.txt0IMPSAN.Guardar = true;
            this.txt0IMPSAN.Location = new System.Drawing.Point(233, 42);
            this.txt0IMPSAN.MaxLength = 21;
            this.txt0IMPSAN.MoveNext = true;
            this.txt0IMPSAN.Name = "txt0IMPSAN";
            this.txt0IMPSAN.Obligatorio = false;
            this.txt0IMPSAN.PermitirGuardarCero = false;
            this.txt0IMPSAN.Size = new System.Drawing.Size(90, 23);
            this.txt0IMPSAN.TabIndex = 2;
            this.txt0IMPSAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0IMPSAN.UserValues = "";
            // 
            // txt0IMPINTIndex0
            // 
            this.txt0IMPINTIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0IMPINTIndex0.Decimals = 2;
            this.txt0IMPINTIndex0.DecSeparator = ',';
            this.txt0IMPINTIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0IMPINTIndex0.Error = "";
            this.txt0IMPINTIndex0.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0IMPINTIndex0.Format = TBFormats.ImporteConSigno;
            this.txt0IMPINTIndex0.Guardar = true;
            this.txt0IMPINTIndex0.Location = new System.Drawing.Point(344, 42);
            this.txt0IMPINTIndex0.MaxLength = 21;
            this.txt0IMPINTIndex0.MoveNext = true;
            this.txt0IMPINTIndex0.Name = "txt0IMPINTIndex0";
            this.txt0IMPINTIndex0.Obligatorio = false;
            this.txt0IMPINTIndex0.PermitirGuardarCero = false;
            this.txt0IMPINTIndex0.Size = new System.Drawing.Size(90, 23);
            this.txt0IMPINTIndex0.TabIndex = 3;
            this.txt0IMPINTIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0IMPINTIndex0.UserValues = "";
            // 
            // txt0RESULTIndex0
            // 
            this.txt0RESULTIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0RESULTIndex0.Decimals = 2;
            this.txt0RESULTIndex0.DecSeparator = ',';
            this.txt0RESULTIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0RESULTIndex0.Error = "";
            this.txt0RESULTIndex0.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0RESULTIndex0.Format = TBFormats.Importe;
            this.txt0RESULTIndex0.Guardar = true;
            this.txt0RESULTIndex0.Location = new System.Drawing.Point(440, 42);
            this.txt0RESULTIndex0.MaxLength = 21;
            this.txt0RESULTIndex0.MoveNext = true;
            this.txt0RESULTIndex0.Name = "txt0RESULTIndex0";
            this.txt0RESULTIndex0.Obligatorio = false;
            this.txt0RESULTIndex0.PermitirGuardarCero = false;
            this.txt0RESULTIndex0.ReadOnly = true;
            this.txt0RESULTIndex0.Size = new System.Drawing.Size(120, 23);
            this.txt0RESULTIndex0.TabIndex = 4;
            this.txt0RESULTIndex0.TabStop = false;
            this.txt0RESULTIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0RESULTIndex0.UserValues = "";
            // 
            // chk0SUSTIT
            // 
            this.chk0SUSTIT.BolPrimeraVez = true;
            this.chk0SUSTIT.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk0SUSTIT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0SUSTIT.Euskera = "";
            this.chk0SUSTIT.Location = new System.Drawing.Point(566, 42);
            this.chk0SUSTIT.Name = "chk0SUSTIT";
            this.chk0SUSTIT.Obligatorio = false;
            this.chk0SUSTIT.Size = new System.Drawing.Size(90, 23);
            this.chk0SUSTIT.StrTextoAMostrar = "";
            this.chk0SUSTIT.TabIndex = 5;
            this.chk0SUSTIT.Texto = "";
            this.chk0SUSTIT.UseVisualStyleBackColor = true;
            // 
            // chk0NIVOB1
            // 
            this.chk0NIVOB1.BolPrimeraVez = true;
            this.chk0NIVOB1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk0NIVOB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0NIVOB1.Euskera = "";
            this.chk0NIVOB1.Location = new System.Drawing.Point(662, 42);
            this.chk0NIVOB1.Name = "chk0NIVOB1";
            this.chk0NIVOB1.Obligatorio = false;
            this.chk0NIVOB1.Size = new System.Drawing.Size(90, 23);
            this.chk0NIVOB1.StrTextoAMostrar = "";
            this.chk0NIVOB1.TabIndex = 6;
            this.chk0NIVOB1.Texto = "";
            this.chk0NIVOB1.UseVisualStyleBackColor = true;
            this.chk0NIVOB1.Click += new System.EventHandler(this.Chk0NIVOB1Click);
            // 
            // chk0NIVOB2
            // 
            this.chk0NIVOB2.BolPrimeraVez = true;
            this.chk0NIVOB2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk0NIVOB2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0NIVOB2.Euskera = "";
            this.chk0NIVOB2.Location = new System.Drawing.Point(758, 42);
            this.chk0NIVOB2.Name = "chk0NIVOB2";
            this.chk0NIVOB2.Obligatorio = false;
            this.chk0NIVOB2.Size = new System.Drawing.Size(82, 23);
            this.chk0NIVOB2.StrTextoAMostrar = "";
            this.chk0NIVOB2.TabIndex = 7;
            this.chk0NIVOB2.Texto = "";
            this.chk0NIVOB2.UseVisualStyleBackColor = true;
            this.chk0NIVOB2.Click += new System.EventHandler(this.Chk0NIVOB2Click);
            // 
            // chk0IMGANT
            // 
            this.chk0IMGANT.BolPrimeraVez = true;
            this.chk0IMGANT.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk0IMGANT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0IMGANT.Euskera = "";
            this.chk0IMGANT.Location = new System.Drawing.Point(846, 42);
            this.chk0IMGANT.Name = "chk0IMGANT";
            this.chk0IMGANT.Obligatorio = false;
            this.chk0IMGANT.Size = new System.Drawing.Size(98, 23);
            this.chk0IMGANT.StrTextoAMostrar = "";
            this.chk0IMGANT.TabIndex = 8;
            this.chk0IMGANT.Texto = "";
            this.chk0IMGANT.UseVisualStyleBackColor = true;
            // 
            // lblInspector
            // 
            this.lblInspector.Bloqueado = false;
            this.lblInspector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInspector.Euskera = "Ikuskatzailea";
            this.lblInspector.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInspector.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblInspector.Location = new System.Drawing.Point(3, 68);
            this.lblInspector.Name = "lblInspector";
            this.lblInspector.Obligatorio = false;
            this.lblInspector.Size = new System.Drawing.Size(98, 39);
            this.lblInspector.TabIndex = 25;
            this.lblInspector.Text = "Inspector";
            this.lblInspector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNroActa
            // 
            this.lblNroActa.Bloqueado = false;
            this.lblNroActa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNroActa.Euskera = "Akta zk.";
            this.lblNroActa.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNroActa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNroActa.Location = new System.Drawing.Point(122, 68);
            this.lblNroActa.Name = "lblNroActa";
            this.lblNroActa.Obligatorio = false;
            this.lblNroActa.Size = new System.Drawing.Size(90, 39);
            this.lblNroActa.TabIndex = 27;
            this.lblNroActa.Text = "Nº Acta";
            this.lblNroActa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFecAct
            // 
            this.lblFecAct.Bloqueado = false;
            this.lblFecAct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFecAct.Euskera = "Akta data";
            this.lblFecAct.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFecAct.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFecAct.Location = new System.Drawing.Point(233, 68);
            this.lblFecAct.Name = "lblFecAct";
            this.lblFecAct.Obligatorio = false;
            this.lblFecAct.Size = new System.Drawing.Size(90, 39);
            this.lblFecAct.TabIndex = 29;
            this.lblFecAct.Text = "F. Acta";
            this.lblFecAct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblObserv
            // 
            this.lblObserv.Bloqueado = false;
            this.tbpLiqProv.SetColumnSpan(this.lblObserv, 5);
            this.lblObserv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblObserv.Euskera = "Oharrak";
            this.lblObserv.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObserv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblObserv.Location = new System.Drawing.Point(344, 68);
            this.lblObserv.Name = "lblObserv";
            this.lblObserv.Obligatorio = false;
            this.lblObserv.Size = new System.Drawing.Size(496, 39);
            this.lblObserv.TabIndex = 31;
            this.lblObserv.Text = "Observaciones";
            this.lblObserv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0INSPEC
            // 
            this.txt0INSPEC.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INSPEC.Decimals = 2;
            this.txt0INSPEC.DecSeparator = ',';
            this.txt0INSPEC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0INSPEC.Error = "";
            this.txt0INSPEC.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0INSPEC.Format = TBFormats.Normal;
            this.txt0INSPEC.Guardar = true;
            this.txt0INSPEC.Location = new System.Drawing.Point(3, 110);
            this.txt0INSPEC.MaxLength = 2;
            this.txt0INSPEC.MoveNext = true;
            this.txt0INSPEC.Name = "txt0INSPEC";
            this.txt0INSPEC.Obligatorio = false;
            this.txt0INSPEC.PermitirGuardarCero = false;
            this.txt0INSPEC.Size = new System.Drawing.Size(98, 23);
            this.txt0INSPEC.TabIndex = 9;
            this.txt0INSPEC.UserValues = "";
            // 
            // txt0NUMACT
            // 
            this.txt0NUMACT.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NUMACT.Decimals = 0;
            this.txt0NUMACT.DecSeparator = ',';
            this.txt0NUMACT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0NUMACT.Error = "";
            this.txt0NUMACT.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0NUMACT.Format = TBFormats.EnteroSinSigno;
            this.txt0NUMACT.Guardar = true;
            this.txt0NUMACT.Location = new System.Drawing.Point(122, 110);
            this.txt0NUMACT.MaxLength = 4;
            this.txt0NUMACT.MoveNext = true;
            this.txt0NUMACT.Name = "txt0NUMACT";
            this.txt0NUMACT.Obligatorio = false;
            this.txt0NUMACT.PermitirGuardarCero = false;
            this.txt0NUMACT.Size = new System.Drawing.Size(90, 23);
            this.txt0NUMACT.TabIndex = 10;
            this.txt0NUMACT.UserValues = "";
            // 
            // txt0FECACT
            // 
            this.txt0FECACT.Activo = true;
            this.txt0FECACT.BackColor = System.Drawing.Color.White;
            this.txt0FECACT.DevolverVacia = true;
            this.txt0FECACT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0FECACT.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0FECACT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt0FECACT.Location = new System.Drawing.Point(234, 111);
            this.txt0FECACT.Margin = new System.Windows.Forms.Padding(4);
            this.txt0FECACT.Name = "txt0FECACT";
            this.txt0FECACT.Obligatorio = false;
            this.txt0FECACT.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt0FECACT.Remarcar = true;
            this.txt0FECACT.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FECACT.Size = new System.Drawing.Size(88, 21);
            this.txt0FECACT.TabIndex = 11;
            this.txt0FECACT.TabularALCompletar = true;
            this.txt0FECACT.ValidarALSalir = true;
            // 
            // txt0OBSERV
            // 
            this.txt0OBSERV.BackColor = System.Drawing.SystemColors.Window;
            this.tbpLiqProv.SetColumnSpan(this.txt0OBSERV, 5);
            this.txt0OBSERV.Decimals = 2;
            this.txt0OBSERV.DecSeparator = ',';
            this.txt0OBSERV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0OBSERV.Error = "";
            this.txt0OBSERV.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0OBSERV.Format = TBFormats.Normal;
            this.txt0OBSERV.Guardar = true;
            this.txt0OBSERV.Location = new System.Drawing.Point(344, 110);
            this.txt0OBSERV.MaxLength = 16;
            this.txt0OBSERV.MoveNext = true;
            this.txt0OBSERV.Name = "txt0OBSERV";
            this.txt0OBSERV.Obligatorio = false;
            this.txt0OBSERV.PermitirGuardarCero = false;
            this.txt0OBSERV.Size = new System.Drawing.Size(496, 23);
            this.txt0OBSERV.TabIndex = 12;
            this.txt0OBSERV.UserValues = "";
            // 
            // lblMotivacion
            // 
            this.lblMotivacion.Bloqueado = false;
            this.tbpLiqProv.SetColumnSpan(this.lblMotivacion, 3);
            this.lblMotivacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMotivacion.Euskera = "Motibazioa";
            this.lblMotivacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotivacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblMotivacion.Location = new System.Drawing.Point(3, 201);
            this.lblMotivacion.Name = "lblMotivacion";
            this.lblMotivacion.Obligatorio = false;
            this.lblMotivacion.Size = new System.Drawing.Size(209, 39);
            this.lblMotivacion.TabIndex = 33;
            this.lblMotivacion.Text = "Motivación";
            this.lblMotivacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMotivacion
            // 
            this.pnlMotivacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbpLiqProv.SetColumnSpan(this.pnlMotivacion, 12);
            this.pnlMotivacion.Controls.Add(this.tbpMotivacion);
            this.pnlMotivacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMotivacion.Location = new System.Drawing.Point(3, 243);
            this.pnlMotivacion.Name = "pnlMotivacion";
            this.pnlMotivacion.Size = new System.Drawing.Size(941, 134);
            this.pnlMotivacion.TabIndex = 34;
            // 
            // tbpMotivacion
            // 
            this.tbpMotivacion.ColumnCount = 2;
            this.tbpMotivacion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 828F));
            this.tbpMotivacion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
            this.tbpMotivacion.Controls.Add(this.cmdModificarMotivos, 1, 0);
            this.tbpMotivacion.Controls.Add(this.txt0Motivacion, 0, 0);
            this.tbpMotivacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpMotivacion.Location = new System.Drawing.Point(0, 0);
            this.tbpMotivacion.Name = "tbpMotivacion";
            this.tbpMotivacion.RowCount = 2;
            this.tbpMotivacion.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpMotivacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpMotivacion.Size = new System.Drawing.Size(939, 132);
            this.tbpMotivacion.TabIndex = 0;
            // 
            // cmdModificarMotivos
            // 
            this.cmdModificarMotivos.AutoTeclaRapida = true;
            this.cmdModificarMotivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdModificarMotivos.Euskera = "Aldatu";
            this.cmdModificarMotivos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmdModificarMotivos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.cmdModificarMotivos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.cmdModificarMotivos.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdModificarMotivos.Image = global::HAPF00.Presentacion.Properties.Resources.Modificacion;
            this.cmdModificarMotivos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdModificarMotivos.Location = new System.Drawing.Point(831, 3);
            this.cmdModificarMotivos.Name = "cmdModificarMotivos";
            this.cmdModificarMotivos.Size = new System.Drawing.Size(105, 36);
            this.cmdModificarMotivos.TabIndex = 1;
            this.cmdModificarMotivos.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.cmdModificarMotivos.Text = "Modificar";
            this.cmdModificarMotivos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdModificarMotivos.UseVisualStyleBackColor = true;
            this.cmdModificarMotivos.Click += new System.EventHandler(this.CmdModificarMotivosClick);
            // 
            // txt0Motivacion
            // 
            this.txt0Motivacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0Motivacion.Decimals = 2;
            this.txt0Motivacion.DecSeparator = ',';
            this.txt0Motivacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0Motivacion.Error = "";
            this.txt0Motivacion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Motivacion.Format = TBFormats.Normal;
            this.txt0Motivacion.Guardar = true;
            this.txt0Motivacion.Location = new System.Drawing.Point(3, 3);
            this.txt0Motivacion.MaxLength = 869;
            this.txt0Motivacion.MoveNext = true;
            this.txt0Motivacion.Multiline = true;
            this.txt0Motivacion.Name = "txt0Motivacion";
            this.txt0Motivacion.Obligatorio = false;
            this.txt0Motivacion.PermitirGuardarCero = false;
            this.txt0Motivacion.ReadOnly = true;
            this.tbpMotivacion.SetRowSpan(this.txt0Motivacion, 2);
            this.txt0Motivacion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt0Motivacion.Size = new System.Drawing.Size(822, 126);
            this.txt0Motivacion.TabIndex = 0;
            this.txt0Motivacion.TabStop = false;
            this.txt0Motivacion.UserValues = "";
            // 
            // lblAnyoAsunto
            // 
            this.lblAnyoAsunto.AutoSize = true;
            this.lblAnyoAsunto.Bloqueado = false;
            this.lblAnyoAsunto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnyoAsunto.Euskera = "Gaiaren urtea";
            this.lblAnyoAsunto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAnyoAsunto.Location = new System.Drawing.Point(3, 136);
            this.lblAnyoAsunto.Name = "lblAnyoAsunto";
            this.lblAnyoAsunto.Obligatorio = false;
            this.lblAnyoAsunto.Size = new System.Drawing.Size(98, 35);
            this.lblAnyoAsunto.TabIndex = 35;
            this.lblAnyoAsunto.Text = "Año Asunto";
            this.lblAnyoAsunto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNumAsunto
            // 
            this.lblNumAsunto.AutoSize = true;
            this.lblNumAsunto.Bloqueado = false;
            this.lblNumAsunto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNumAsunto.Euskera = "Gai zk.";
            this.lblNumAsunto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNumAsunto.Location = new System.Drawing.Point(122, 136);
            this.lblNumAsunto.Name = "lblNumAsunto";
            this.lblNumAsunto.Obligatorio = false;
            this.lblNumAsunto.Size = new System.Drawing.Size(90, 35);
            this.lblNumAsunto.TabIndex = 36;
            this.lblNumAsunto.Text = "Nº Asunto";
            this.lblNumAsunto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSecunAsunto
            // 
            this.lblSecunAsunto.AutoSize = true;
            this.lblSecunAsunto.Bloqueado = false;
            this.lblSecunAsunto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSecunAsunto.Euskera = "Gaiaren sekuentzia";
            this.lblSecunAsunto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSecunAsunto.Location = new System.Drawing.Point(233, 136);
            this.lblSecunAsunto.Name = "lblSecunAsunto";
            this.lblSecunAsunto.Obligatorio = false;
            this.lblSecunAsunto.Size = new System.Drawing.Size(90, 35);
            this.lblSecunAsunto.TabIndex = 37;
            this.lblSecunAsunto.Text = "Secuencia asunto";
            this.lblSecunAsunto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0AnyoAsunto
            // 
            this.txt0AnyoAsunto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0AnyoAsunto.Decimals = 2;
            this.txt0AnyoAsunto.DecSeparator = ',';
            this.txt0AnyoAsunto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0AnyoAsunto.Error = "";
            this.txt0AnyoAsunto.Format = TBFormats.Normal;
            this.txt0AnyoAsunto.Guardar = true;
            this.txt0AnyoAsunto.Location = new System.Drawing.Point(3, 174);
            this.txt0AnyoAsunto.MoveNext = true;
            this.txt0AnyoAsunto.Name = "txt0AnyoAsunto";
            this.txt0AnyoAsunto.Obligatorio = false;
            this.txt0AnyoAsunto.PermitirGuardarCero = false;
            this.txt0AnyoAsunto.ReadOnly = true;
            this.txt0AnyoAsunto.Size = new System.Drawing.Size(98, 23);
            this.txt0AnyoAsunto.TabIndex = 38;
            this.txt0AnyoAsunto.TabStop = false;
            this.txt0AnyoAsunto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0AnyoAsunto.UserValues = "";
            // 
            // txt0NumAsunto
            // 
            this.txt0NumAsunto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0NumAsunto.Decimals = 2;
            this.txt0NumAsunto.DecSeparator = ',';
            this.txt0NumAsunto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0NumAsunto.Error = "";
            this.txt0NumAsunto.Format = TBFormats.Normal;
            this.txt0NumAsunto.Guardar = true;
            this.txt0NumAsunto.Location = new System.Drawing.Point(122, 174);
            this.txt0NumAsunto.MoveNext = true;
            this.txt0NumAsunto.Name = "txt0NumAsunto";
            this.txt0NumAsunto.Obligatorio = false;
            this.txt0NumAsunto.PermitirGuardarCero = false;
            this.txt0NumAsunto.ReadOnly = true;
            this.txt0NumAsunto.Size = new System.Drawing.Size(90, 23);
            this.txt0NumAsunto.TabIndex = 39;
            this.txt0NumAsunto.TabStop = false;
            this.txt0NumAsunto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0NumAsunto.UserValues = "";
            // 
            // txt0SecuenAsunto
            // 
            this.txt0SecuenAsunto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0SecuenAsunto.Decimals = 2;
            this.txt0SecuenAsunto.DecSeparator = ',';
            this.txt0SecuenAsunto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SecuenAsunto.Error = "";
            this.txt0SecuenAsunto.Format = TBFormats.Normal;
            this.txt0SecuenAsunto.Guardar = true;
            this.txt0SecuenAsunto.Location = new System.Drawing.Point(233, 174);
            this.txt0SecuenAsunto.MoveNext = true;
            this.txt0SecuenAsunto.Name = "txt0SecuenAsunto";
            this.txt0SecuenAsunto.Obligatorio = false;
            this.txt0SecuenAsunto.PermitirGuardarCero = false;
            this.txt0SecuenAsunto.ReadOnly = true;
            this.txt0SecuenAsunto.Size = new System.Drawing.Size(90, 23);
            this.txt0SecuenAsunto.TabIndex = 40;
            this.txt0SecuenAsunto.TabStop = false;
            this.txt0SecuenAsunto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0SecuenAsunto.UserValues = "";
            // 
            // btnBuscarAsunto
            // 
            this.btnBuscarAsunto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBuscarAsunto.AutoTeclaRapida = true;
            this.tbpLiqProv.SetColumnSpan(this.btnBuscarAsunto, 2);
            this.btnBuscarAsunto.Euskera = "Gaia bilatu";
            this.btnBuscarAsunto.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnBuscarAsunto.Image = global::HAPF00.Presentacion.Properties.Resources.Buscar;
            this.btnBuscarAsunto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarAsunto.Location = new System.Drawing.Point(344, 162);
            this.btnBuscarAsunto.MaximumSize = new System.Drawing.Size(141, 36);
            this.btnBuscarAsunto.MinimumSize = new System.Drawing.Size(141, 36);
            this.btnBuscarAsunto.Name = "btnBuscarAsunto";
            this.tbpLiqProv.SetRowSpan(this.btnBuscarAsunto, 2);
            this.btnBuscarAsunto.Size = new System.Drawing.Size(141, 36);
            this.btnBuscarAsunto.TabIndex = 41;
            this.btnBuscarAsunto.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnBuscarAsunto.Text = "Buscar asunto";
            this.btnBuscarAsunto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscarAsunto.UseVisualStyleBackColor = true;
            this.btnBuscarAsunto.Click += new System.EventHandler(this.btnBuscarAsuntoClick);
            // 
            // lblCargandoAsunto
            // 
            this.lblCargandoAsunto.AutoSize = true;
            this.lblCargandoAsunto.Bloqueado = false;
            this.tbpLiqProv.SetColumnSpan(this.lblCargandoAsunto, 2);
            this.lblCargandoAsunto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCargandoAsunto.Euskera = "Gaiak kargatzen...";
            this.lblCargandoAsunto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCargandoAsunto.Location = new System.Drawing.Point(566, 171);
            this.lblCargandoAsunto.Name = "lblCargandoAsunto";
            this.lblCargandoAsunto.Obligatorio = false;
            this.lblCargandoAsunto.Size = new System.Drawing.Size(186, 30);
            this.lblCargandoAsunto.TabIndex = 42;
            this.lblCargandoAsunto.Text = "Cargando asuntos...";
            this.lblCargandoAsunto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCargandoAsunto.Visible = false;
            // 
            // pnlExtemp
            // 
            this.pnlExtemp.Controls.Add(this.tbpExtemporaneas);
            this.pnlExtemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExtemp.Location = new System.Drawing.Point(3, 418);
            this.pnlExtemp.Name = "pnlExtemp";
            this.pnlExtemp.Size = new System.Drawing.Size(947, 146);
            this.pnlExtemp.TabIndex = 3;
            // 
            // tbpExtemporaneas
            // 
            this.tbpExtemporaneas.ColumnCount = 8;
            this.tbpExtemporaneas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tbpExtemporaneas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tbpExtemporaneas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 376F));
            this.tbpExtemporaneas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tbpExtemporaneas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tbpExtemporaneas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tbpExtemporaneas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tbpExtemporaneas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.tbpExtemporaneas.Controls.Add(this.txt0CUOPROIndex1, 0, 0);
            this.tbpExtemporaneas.Controls.Add(this.pnlDecCompl, 2, 0);
            this.tbpExtemporaneas.Controls.Add(this.txt0FECING, 3, 0);
            this.tbpExtemporaneas.Controls.Add(this.lblCuoDif, 0, 1);
            this.tbpExtemporaneas.Controls.Add(this.lblPresenReq, 1, 1);
            this.tbpExtemporaneas.Controls.Add(this.lblRecargo1, 3, 1);
            this.tbpExtemporaneas.Controls.Add(this.btnInfo, 4, 1);
            this.tbpExtemporaneas.Controls.Add(this.lblImpInt1, 5, 1);
            this.tbpExtemporaneas.Controls.Add(this.btnInfo1, 6, 1);
            this.tbpExtemporaneas.Controls.Add(this.lblResult, 7, 1);
            this.tbpExtemporaneas.Controls.Add(this.txt0CUODIF, 0, 2);
            this.tbpExtemporaneas.Controls.Add(this.chk0REQUERIM, 1, 2);
            this.tbpExtemporaneas.Controls.Add(this.txt0IMPRECIndex1, 3, 2);
            this.tbpExtemporaneas.Controls.Add(this.txt0IMPINTIndex1, 5, 2);
            this.tbpExtemporaneas.Controls.Add(this.txt0RESULTIndex1, 7, 2);
            this.tbpExtemporaneas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpExtemporaneas.Location = new System.Drawing.Point(0, 0);
            this.tbpExtemporaneas.Name = "tbpExtemporaneas";
            this.tbpExtemporaneas.RowCount = 3;
            this.tbpExtemporaneas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tbpExtemporaneas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tbpExtemporaneas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tbpExtemporaneas.Size = new System.Drawing.Size(947, 146);
            this.tbpExtemporaneas.TabIndex = 0;
            // 
            // txt0CUOPROIndex1
            // 
            this.txt0CUOPROIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CUOPROIndex1.Decimals = 2;
            this.txt0CUOPROIndex1.DecSeparator = ',';
            this.txt0CUOPROIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CUOPROIndex1.Error = "";
            this.txt0CUOPROIndex1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CUOPROIndex1.Format = TBFormats.Importe;
            this.txt0CUOPROIndex1.Guardar = true;
            this.txt0CUOPROIndex1.Location = new System.Drawing.Point(3, 3);
            this.txt0CUOPROIndex1.MaxLength = 21;
            this.txt0CUOPROIndex1.MoveNext = true;
            this.txt0CUOPROIndex1.Name = "txt0CUOPROIndex1";
            this.txt0CUOPROIndex1.Obligatorio = false;
            this.txt0CUOPROIndex1.PermitirGuardarCero = false;
            this.txt0CUOPROIndex1.Size = new System.Drawing.Size(93, 23);
            this.txt0CUOPROIndex1.TabIndex = 30;
            this.txt0CUOPROIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CUOPROIndex1.UserValues = "";
            // 
            // pnlDecCompl
            // 
            this.pnlDecCompl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDecCompl.Controls.Add(this.tbpDecCompl);
            this.pnlDecCompl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDecCompl.Location = new System.Drawing.Point(208, 0);
            this.pnlDecCompl.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDecCompl.Name = "pnlDecCompl";
            this.tbpExtemporaneas.SetRowSpan(this.pnlDecCompl, 3);
            this.pnlDecCompl.Size = new System.Drawing.Size(376, 146);
            this.pnlDecCompl.TabIndex = 29;
            // 
            // tbpDecCompl
            // 
            this.tbpDecCompl.ColumnCount = 3;
            this.tbpDecCompl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tbpDecCompl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tbpDecCompl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.tbpDecCompl.Controls.Add(this.lblComplem, 0, 0);
            this.tbpDecCompl.Controls.Add(this.chk0COMPLEM, 2, 0);
            this.tbpDecCompl.Controls.Add(this.lblCUOPROP, 0, 1);
            this.tbpDecCompl.Controls.Add(this.lblCUOPRON, 1, 1);
            this.tbpDecCompl.Controls.Add(this.txt0CUOPROP, 0, 2);
            this.tbpDecCompl.Controls.Add(this.txt0CUOPRON, 1, 2);
            this.tbpDecCompl.Controls.Add(this.txt0CUOCOM, 2, 2);
            this.tbpDecCompl.Controls.Add(this.lblCuoCom, 2, 1);
            this.tbpDecCompl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpDecCompl.Location = new System.Drawing.Point(0, 0);
            this.tbpDecCompl.Margin = new System.Windows.Forms.Padding(0);
            this.tbpDecCompl.Name = "tbpDecCompl";
            this.tbpDecCompl.RowCount = 3;
            this.tbpDecCompl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tbpDecCompl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tbpDecCompl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tbpDecCompl.Size = new System.Drawing.Size(374, 144);
            this.tbpDecCompl.TabIndex = 0;
            // 
            // lblComplem
            // 
            this.lblComplem.Bloqueado = false;
            this.tbpDecCompl.SetColumnSpan(this.lblComplem, 2);
            this.lblComplem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblComplem.Euskera = "Aitorpen osagarria";
            this.lblComplem.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComplem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblComplem.Location = new System.Drawing.Point(3, 0);
            this.lblComplem.Name = "lblComplem";
            this.lblComplem.Obligatorio = false;
            this.lblComplem.Size = new System.Drawing.Size(252, 29);
            this.lblComplem.TabIndex = 24;
            this.lblComplem.Text = "Declaración complementaria";
            this.lblComplem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk0COMPLEM
            // 
            this.chk0COMPLEM.BolPrimeraVez = true;
            this.chk0COMPLEM.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk0COMPLEM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0COMPLEM.Euskera = "";
            this.chk0COMPLEM.Location = new System.Drawing.Point(261, 3);
            this.chk0COMPLEM.Name = "chk0COMPLEM";
            this.chk0COMPLEM.Obligatorio = false;
            this.chk0COMPLEM.Size = new System.Drawing.Size(110, 23);
            this.chk0COMPLEM.StrTextoAMostrar = "";
            this.chk0COMPLEM.TabIndex = 0;
            this.chk0COMPLEM.Texto = "";
            this.chk0COMPLEM.UseVisualStyleBackColor = true;
            this.chk0COMPLEM.Click += new System.EventHandler(this.Chk0COMPLEMClick);
            // 
            // lblCUOPROP
            // 
            this.lblCUOPROP.Bloqueado = false;
            this.lblCUOPROP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCUOPROP.Euskera = "Zergadunak ordaindutako zenbatekoa";
            this.lblCUOPROP.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUOPROP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCUOPROP.Location = new System.Drawing.Point(3, 29);
            this.lblCUOPROP.Name = "lblCUOPROP";
            this.lblCUOPROP.Obligatorio = false;
            this.lblCUOPROP.Size = new System.Drawing.Size(123, 80);
            this.lblCUOPROP.TabIndex = 21;
            this.lblCUOPROP.Text = "Imp. ingr. por contribuyente";
            this.lblCUOPROP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCUOPRON
            // 
            this.lblCUOPRON.Bloqueado = false;
            this.lblCUOPRON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCUOPRON.Euskera = "AFAk itzulitako zenbatekoa";
            this.lblCUOPRON.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUOPRON.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCUOPRON.Location = new System.Drawing.Point(132, 29);
            this.lblCUOPRON.Name = "lblCUOPRON";
            this.lblCUOPRON.Obligatorio = false;
            this.lblCUOPRON.Size = new System.Drawing.Size(123, 80);
            this.lblCUOPRON.TabIndex = 22;
            this.lblCUOPRON.Text = "Importe devuelto por VALVATOR";
            this.lblCUOPRON.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0CUOPROP
            // 
            this.txt0CUOPROP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0CUOPROP.Decimals = 2;
            this.txt0CUOPROP.DecSeparator = ',';
            this.txt0CUOPROP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CUOPROP.Error = "";
            this.txt0CUOPROP.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CUOPROP.Format = TBFormats.Importe;
            this.txt0CUOPROP.Guardar = true;
            this.txt0CUOPROP.Location = new System.Drawing.Point(3, 112);
            this.txt0CUOPROP.MaxLength = 21;
            this.txt0CUOPROP.MoveNext = true;
            this.txt0CUOPROP.Name = "txt0CUOPROP";
            this.txt0CUOPROP.Obligatorio = false;
            this.txt0CUOPROP.PermitirGuardarCero = false;
            this.txt0CUOPROP.ReadOnly = true;
            this.txt0CUOPROP.Size = new System.Drawing.Size(123, 23);
            this.txt0CUOPROP.TabIndex = 1;
            this.txt0CUOPROP.TabStop = false;
            this.txt0CUOPROP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CUOPROP.UserValues = "";
            this.txt0CUOPROP.Validated += new System.EventHandler(this.Txt0CUOPROPValidated);
            // 
            // txt0CUOPRON
            // 
            this.txt0CUOPRON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0CUOPRON.Decimals = 2;
            this.txt0CUOPRON.DecSeparator = ',';
            this.txt0CUOPRON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CUOPRON.Error = "";
            this.txt0CUOPRON.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CUOPRON.Format = TBFormats.Importe;
            this.txt0CUOPRON.Guardar = true;
            this.txt0CUOPRON.Location = new System.Drawing.Point(132, 112);
            this.txt0CUOPRON.MaxLength = 21;
            this.txt0CUOPRON.MoveNext = true;
            this.txt0CUOPRON.Name = "txt0CUOPRON";
            this.txt0CUOPRON.Obligatorio = false;
            this.txt0CUOPRON.PermitirGuardarCero = false;
            this.txt0CUOPRON.ReadOnly = true;
            this.txt0CUOPRON.Size = new System.Drawing.Size(123, 23);
            this.txt0CUOPRON.TabIndex = 2;
            this.txt0CUOPRON.TabStop = false;
            this.txt0CUOPRON.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CUOPRON.UserValues = "";
            this.txt0CUOPRON.Validated += new System.EventHandler(this.Txt0CUOPRONValidated);
            // 
            // txt0CUOCOM
            // 
            this.txt0CUOCOM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0CUOCOM.Decimals = 2;
            this.txt0CUOCOM.DecSeparator = ',';
            this.txt0CUOCOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CUOCOM.Error = "";
            this.txt0CUOCOM.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CUOCOM.Format = TBFormats.ImporteConSigno;
            this.txt0CUOCOM.Guardar = true;
            this.txt0CUOCOM.Location = new System.Drawing.Point(261, 112);
            this.txt0CUOCOM.MaxLength = 21;
            this.txt0CUOCOM.MoveNext = true;
            this.txt0CUOCOM.Name = "txt0CUOCOM";
            this.txt0CUOCOM.Obligatorio = false;
            this.txt0CUOCOM.PermitirGuardarCero = false;
            this.txt0CUOCOM.ReadOnly = true;
            this.txt0CUOCOM.Size = new System.Drawing.Size(110, 23);
            this.txt0CUOCOM.TabIndex = 3;
            this.txt0CUOCOM.TabStop = false;
            this.txt0CUOCOM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CUOCOM.UserValues = "";
            // 
            // lblCuoCom
            // 
            this.lblCuoCom.Bloqueado = false;
            this.lblCuoCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCuoCom.Euskera = "AFAk itzulitako zenbatekoa";
            this.lblCuoCom.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuoCom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCuoCom.Location = new System.Drawing.Point(261, 29);
            this.lblCuoCom.Name = "lblCuoCom";
            this.lblCuoCom.Obligatorio = false;
            this.lblCuoCom.Size = new System.Drawing.Size(110, 80);
            this.lblCuoCom.TabIndex = 23;
            this.lblCuoCom.Text = "Cuota declaración complement.";
            this.lblCuoCom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0FECING
            // 
            this.txt0FECING.Activo = true;
            this.txt0FECING.BackColor = System.Drawing.Color.White;
            this.txt0FECING.DevolverVacia = true;
            this.txt0FECING.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0FECING.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0FECING.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt0FECING.Location = new System.Drawing.Point(588, 4);
            this.txt0FECING.Margin = new System.Windows.Forms.Padding(4);
            this.txt0FECING.Name = "txt0FECING";
            this.txt0FECING.Obligatorio = false;
            this.txt0FECING.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt0FECING.Remarcar = true;
            this.txt0FECING.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FECING.Size = new System.Drawing.Size(81, 21);
            this.txt0FECING.TabIndex = 111;
            this.txt0FECING.TabularALCompletar = true;
            this.txt0FECING.ValidarALSalir = true;
            // 
            // lblCuoDif
            // 
            this.lblCuoDif.Bloqueado = false;
            this.lblCuoDif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCuoDif.Euskera = "Kuota Diferentziala";
            this.lblCuoDif.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuoDif.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCuoDif.Location = new System.Drawing.Point(3, 29);
            this.lblCuoDif.Name = "lblCuoDif";
            this.lblCuoDif.Obligatorio = false;
            this.lblCuoDif.Size = new System.Drawing.Size(93, 80);
            this.lblCuoDif.TabIndex = 8;
            this.lblCuoDif.Text = "Cuota Diferencial";
            this.lblCuoDif.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPresenReq
            // 
            this.lblPresenReq.Bloqueado = false;
            this.lblPresenReq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPresenReq.Euskera = "Errekerimenduarekin aurkeztea";
            this.lblPresenReq.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPresenReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPresenReq.Location = new System.Drawing.Point(102, 29);
            this.lblPresenReq.Name = "lblPresenReq";
            this.lblPresenReq.Obligatorio = false;
            this.lblPresenReq.Size = new System.Drawing.Size(103, 80);
            this.lblPresenReq.TabIndex = 18;
            this.lblPresenReq.Text = "Presentación con requerimiento";
            this.lblPresenReq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecargo1
            // 
            this.lblRecargo1.Bloqueado = false;
            this.lblRecargo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecargo1.Euskera = "Errekargua";
            this.lblRecargo1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecargo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRecargo1.Location = new System.Drawing.Point(587, 29);
            this.lblRecargo1.Name = "lblRecargo1";
            this.lblRecargo1.Obligatorio = false;
            this.lblRecargo1.Size = new System.Drawing.Size(83, 80);
            this.lblRecargo1.TabIndex = 19;
            this.lblRecargo1.Text = "Recargo";
            this.lblRecargo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnInfo
            // 
            this.btnInfo.AutoTeclaRapida = true;
            this.btnInfo.BackColor = System.Drawing.Color.White;
            this.btnInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInfo.Euskera = "";
            this.btnInfo.FlatAppearance.BorderSize = 0;
            this.btnInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnInfo.Image")));
            this.btnInfo.Location = new System.Drawing.Point(676, 32);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(20, 74);
            this.btnInfo.TabIndex = 109;
            this.btnInfo.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfo.UseVisualStyleBackColor = false;
            this.btnInfo.Click += new System.EventHandler(this.BtnInfoClick);
            // 
            // lblImpInt1
            // 
            this.lblImpInt1.Bloqueado = false;
            this.lblImpInt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImpInt1.Euskera = "Berandutza korrituak";
            this.lblImpInt1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpInt1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImpInt1.Location = new System.Drawing.Point(702, 29);
            this.lblImpInt1.Name = "lblImpInt1";
            this.lblImpInt1.Obligatorio = false;
            this.lblImpInt1.Size = new System.Drawing.Size(83, 80);
            this.lblImpInt1.TabIndex = 25;
            this.lblImpInt1.Text = "Intereses demora";
            this.lblImpInt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnInfo1
            // 
            this.btnInfo1.AutoTeclaRapida = true;
            this.btnInfo1.BackColor = System.Drawing.Color.White;
            this.btnInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInfo1.Euskera = "";
            this.btnInfo1.FlatAppearance.BorderSize = 0;
            this.btnInfo1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfo1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfo1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfo1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfo1.Image = ((System.Drawing.Image)(resources.GetObject("btnInfo1.Image")));
            this.btnInfo1.Location = new System.Drawing.Point(791, 32);
            this.btnInfo1.Name = "btnInfo1";
            this.btnInfo1.Size = new System.Drawing.Size(20, 74);
            this.btnInfo1.TabIndex = 112;
            this.btnInfo1.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfo1.UseVisualStyleBackColor = false;
            this.btnInfo1.Click += new System.EventHandler(this.BtnInfoClick);
            // 
            // lblResult
            // 
            this.lblResult.Bloqueado = false;
            this.lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResult.Euskera = "Aitorpenaren emaitza";
            this.lblResult.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblResult.Location = new System.Drawing.Point(817, 29);
            this.lblResult.Name = "lblResult";
            this.lblResult.Obligatorio = false;
            this.lblResult.Size = new System.Drawing.Size(127, 80);
            this.lblResult.TabIndex = 27;
            this.lblResult.Text = "Resultado de la declaración";
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0CUODIF
            // 
            this.txt0CUODIF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0CUODIF.Decimals = 2;
            this.txt0CUODIF.DecSeparator = ',';
            this.txt0CUODIF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CUODIF.Error = "";
            this.txt0CUODIF.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CUODIF.Format = TBFormats.ImporteConSigno;
            this.txt0CUODIF.Guardar = true;
            this.txt0CUODIF.Location = new System.Drawing.Point(3, 112);
            this.txt0CUODIF.MaxLength = 21;
            this.txt0CUODIF.MoveNext = true;
            this.txt0CUODIF.Name = "txt0CUODIF";
            this.txt0CUODIF.Obligatorio = false;
            this.txt0CUODIF.PermitirGuardarCero = false;
            this.txt0CUODIF.ReadOnly = true;
            this.txt0CUODIF.Size = new System.Drawing.Size(93, 23);
            this.txt0CUODIF.TabIndex = 0;
            this.txt0CUODIF.TabStop = false;
            this.txt0CUODIF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CUODIF.UserValues = "";
            // 
            // chk0REQUERIM
            // 
            this.chk0REQUERIM.BolPrimeraVez = true;
            this.chk0REQUERIM.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk0REQUERIM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0REQUERIM.Euskera = "";
            this.chk0REQUERIM.Location = new System.Drawing.Point(102, 112);
            this.chk0REQUERIM.Name = "chk0REQUERIM";
            this.chk0REQUERIM.Obligatorio = false;
            this.chk0REQUERIM.Size = new System.Drawing.Size(103, 31);
            this.chk0REQUERIM.StrTextoAMostrar = "";
            this.chk0REQUERIM.TabIndex = 1;
            this.chk0REQUERIM.Texto = "";
            this.chk0REQUERIM.UseVisualStyleBackColor = true;
            // 
            // txt0IMPRECIndex1
            // 
            this.txt0IMPRECIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.tbpExtemporaneas.SetColumnSpan(this.txt0IMPRECIndex1, 2);
            this.txt0IMPRECIndex1.Decimals = 2;
            this.txt0IMPRECIndex1.DecSeparator = ',';
            this.txt0IMPRECIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0IMPRECIndex1.Error = "";
            this.txt0IMPRECIndex1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0IMPRECIndex1.Format = TBFormats.Importe;
            this.txt0IMPRECIndex1.Guardar = true;
            this.txt0IMPRECIndex1.Location = new System.Drawing.Point(587, 112);
            this.txt0IMPRECIndex1.MaxLength = 21;
            this.txt0IMPRECIndex1.MoveNext = true;
            this.txt0IMPRECIndex1.Name = "txt0IMPRECIndex1";
            this.txt0IMPRECIndex1.Obligatorio = false;
            this.txt0IMPRECIndex1.PermitirGuardarCero = false;
            this.txt0IMPRECIndex1.Size = new System.Drawing.Size(109, 23);
            this.txt0IMPRECIndex1.TabIndex = 2;
            this.txt0IMPRECIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0IMPRECIndex1.UserValues = "";
            // 
            // txt0IMPINTIndex1
            // 
            this.txt0IMPINTIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.tbpExtemporaneas.SetColumnSpan(this.txt0IMPINTIndex1, 2);
            this.txt0IMPINTIndex1.Decimals = 2;
            this.txt0IMPINTIndex1.DecSeparator = ',';
            this.txt0IMPINTIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0IMPINTIndex1.Error = "";
            this.txt0IMPINTIndex1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0IMPINTIndex1.Format = TBFormats.Importe;
            this.txt0IMPINTIndex1.Guardar = true;
            this.txt0IMPINTIndex1.Location = new System.Drawing.Point(702, 112);
            this.txt0IMPINTIndex1.MaxLength = 21;
            this.txt0IMPINTIndex1.MoveNext = true;
            this.txt0IMPINTIndex1.Name = "txt0IMPINTIndex1";
            this.txt0IMPINTIndex1.Obligatorio = false;
            this.txt0IMPINTIndex1.PermitirGuardarCero = false;
            this.txt0IMPINTIndex1.Size = new System.Drawing.Size(109, 23);
            this.txt0IMPINTIndex1.TabIndex = 4;
            this.txt0IMPINTIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0IMPINTIndex1.UserValues = "";
            // 
            // txt0RESULTIndex1
            // 
            this.txt0RESULTIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0RESULTIndex1.Decimals = 2;
            this.txt0RESULTIndex1.DecSeparator = ',';
            this.txt0RESULTIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0RESULTIndex1.Error = "";
            this.txt0RESULTIndex1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0RESULTIndex1.Format = TBFormats.Normal;
            this.txt0RESULTIndex1.Guardar = true;
            this.txt0RESULTIndex1.Location = new System.Drawing.Point(817, 112);
            this.txt0RESULTIndex1.MaxLength = 21;
            this.txt0RESULTIndex1.MoveNext = true;
            this.txt0RESULTIndex1.Name = "txt0RESULTIndex1";
            this.txt0RESULTIndex1.Obligatorio = false;
            this.txt0RESULTIndex1.PermitirGuardarCero = false;
            this.txt0RESULTIndex1.ReadOnly = true;
            this.txt0RESULTIndex1.Size = new System.Drawing.Size(127, 23);
            this.txt0RESULTIndex1.TabIndex = 5;
            this.txt0RESULTIndex1.TabStop = false;
            this.txt0RESULTIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0RESULTIndex1.UserValues = "";
            // 
            // ControlLiquidacionProvisional
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlDeclarante);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ControlLiquidacionProvisional";
            this.Size = new System.Drawing.Size(955, 570);
            this.pnlDeclarante.ResumeLayout(false);
            this.tbpDeclarante.ResumeLayout(false);
            this.pnlLiqProv.ResumeLayout(false);
            this.tbpLiqProv.ResumeLayout(false);
            this.tbpLiqProv.PerformLayout();
            this.pnlMotivacion.ResumeLayout(false);
            this.tbpMotivacion.ResumeLayout(false);
            this.tbpMotivacion.PerformLayout();
            this.pnlExtemp.ResumeLayout(false);
            this.tbpExtemporaneas.ResumeLayout(false);
            this.tbpExtemporaneas.PerformLayout();
            this.pnlDecCompl.ResumeLayout(false);
            this.tbpDecCompl.ResumeLayout(false);
            this.tbpDecCompl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDeclarante;
        private System.Windows.Forms.TableLayoutPanel tbpDeclarante;
        private System.Windows.Forms.TableLayoutPanel tbpLiqProv;
        private LabelConFormato lblCuoPro;
        public LabelConFormato lblDeclarante;
        private LabelConFormato lblResultLP;
        private LabelConFormato lblImpInt;
        private LabelConFormato lblImpSan;
        private LabelConFormato lblImpRec;
        private LabelConFormato lblNivOb1;
        private LabelConFormato lblSusTit;
        private LabelConFormato lblImgAnt;
        private LabelConFormato lblNivOb2;
        private TextBoxConFormato txt0CUOPROIndex0;
        private TextBoxConFormato txt0RESULTIndex0;
        private LabelConFormato lblObserv;
        private LabelConFormato lblMotivacion;
        private System.Windows.Forms.Panel pnlMotivacion;
        private System.Windows.Forms.TableLayoutPanel tbpMotivacion;
        private TextBoxConFormato txt0Motivacion;
        private BotonConFormato cmdModificarMotivos;
        private System.Windows.Forms.TableLayoutPanel tbpExtemporaneas;
        private LabelConFormato lblCuoDif;
        private LabelConFormato lblPresenReq;
        private LabelConFormato lblRecargo1;
        private LabelConFormato lblImpInt1;
        private LabelConFormato lblResult;
        private System.Windows.Forms.Panel pnlDecCompl;
        private System.Windows.Forms.TableLayoutPanel tbpDecCompl;
        private TextBoxConFormato txt0CUOCOM;
        private TextBoxConFormato txt0CUOPRON;
        private TextBoxConFormato txt0CUOPROP;
        private LabelConFormato lblCUOPROP;
        private LabelConFormato lblCUOPRON;
        private LabelConFormato lblCuoCom;
        private LabelConFormato lblComplem;
        public System.Windows.Forms.Panel pnlLiqProv;
        public System.Windows.Forms.Panel pnlExtemp;
        private BotonConFormato btnInfo;
        public TextBoxConFormato txt0INSPEC;
        public TextBoxConFormato txt0NUMACT;
        public ControlFecha txt0FECACT;
        public LabelConFormato lblInspector;
        public LabelConFormato lblNroActa;
        public LabelConFormato lblFecAct;
        public TextBoxConFormato txt0OBSERV;
        public TextBoxConFormato txt0IMPRECIndex1;
        public TextBoxConFormato txt0IMPINTIndex1;
        public TextBoxConFormato txt0IMPINTIndex0;
        public TextBoxConFormato txt0IMPSAN;
        public TextBoxConFormato txt0IMPRECIndex0;
        public CheckBoxConFormato chk0IMGANT;
        public CheckBoxConFormato chk0NIVOB2;
        public CheckBoxConFormato chk0SUSTIT;
        public CheckBoxConFormato chk0NIVOB1;
        public ControlFecha txt0FECING;
        public TextBoxConFormato txt0CUODIF;
        public CheckBoxConFormato chk0REQUERIM;
        public CheckBoxConFormato chk0COMPLEM;
        public TextBoxConFormato txt0CUOPROIndex1;
        private BotonConFormato btnInfo1;
        public TextBoxConFormato txt0RESULTIndex1;
        private LabelConFormato lblAnyoAsunto;
        private LabelConFormato lblNumAsunto;
        private LabelConFormato lblSecunAsunto;
        private TextBoxConFormato txt0AnyoAsunto;
        private TextBoxConFormato txt0NumAsunto;
        private TextBoxConFormato txt0SecuenAsunto;
        private BotonConFormato btnBuscarAsunto;
        public LabelConFormato lblCargandoAsunto;
    }
}
