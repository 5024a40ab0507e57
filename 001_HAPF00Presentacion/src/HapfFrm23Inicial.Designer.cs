namespace HAPF00.Presentacion
{
    partial class HapfFrm23Inicial
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox imgCastOff;
        private System.Windows.Forms.PictureBox imgCastOver;
        private System.Windows.Forms.PictureBox imgEuskOff;
        private System.Windows.Forms.PictureBox imgEuskOver;
        private System.Windows.Forms.PictureBox imgCastellano;
        private System.Windows.Forms.PictureBox imgEuskera;
        private System.ComponentModel.BackgroundWorker bWorkerDescomprimir;
        private System.Windows.Forms.PictureBox imgSimEuskOver;
        private System.Windows.Forms.PictureBox imgSimEuskOff;
        private System.Windows.Forms.PictureBox imgSimCastOver;
        private System.Windows.Forms.PictureBox imgSimCastOff;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HapfFrm23Inicial));
            this.imgEuskOver = new System.Windows.Forms.PictureBox();
            this.imgEuskOff = new System.Windows.Forms.PictureBox();
            this.imgCastOver = new System.Windows.Forms.PictureBox();
            this.imgCastOff = new System.Windows.Forms.PictureBox();
            this.imgCastellano = new System.Windows.Forms.PictureBox();
            this.imgEuskera = new System.Windows.Forms.PictureBox();
            this.bWorkerDescomprimir = new System.ComponentModel.BackgroundWorker();
            this.imgSimEuskOver = new System.Windows.Forms.PictureBox();
            this.imgSimEuskOff = new System.Windows.Forms.PictureBox();
            this.imgSimCastOver = new System.Windows.Forms.PictureBox();
            this.imgSimCastOff = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgEuskOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEuskOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCastOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCastOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCastellano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEuskera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSimEuskOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSimEuskOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSimCastOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSimCastOff)).BeginInit();
            this.SuspendLayout();
            // 
            // imgEuskOver
            // 
            this.imgEuskOver.Image = global::HAPF00.Presentacion.Properties.Resources.Euskera_Over;
            this.imgEuskOver.Location = new System.Drawing.Point(64, 224);
            this.imgEuskOver.Name = "imgEuskOver";
            this.imgEuskOver.Size = new System.Drawing.Size(134, 44);
            this.imgEuskOver.TabIndex = 8;
            this.imgEuskOver.TabStop = false;
            this.imgEuskOver.Visible = false;
            // 
            // imgEuskOff
            // 
            this.imgEuskOff.Image = global::HAPF00.Presentacion.Properties.Resources.Euskera_Off;
            this.imgEuskOff.Location = new System.Drawing.Point(64, 165);
            this.imgEuskOff.Name = "imgEuskOff";
            this.imgEuskOff.Size = new System.Drawing.Size(134, 44);
            this.imgEuskOff.TabIndex = 7;
            this.imgEuskOff.TabStop = false;
            this.imgEuskOff.Visible = false;
            // 
            // imgCastOver
            // 
            this.imgCastOver.Image = global::HAPF00.Presentacion.Properties.Resources.Castellano_Over;
            this.imgCastOver.Location = new System.Drawing.Point(64, 106);
            this.imgCastOver.Name = "imgCastOver";
            this.imgCastOver.Size = new System.Drawing.Size(134, 44);
            this.imgCastOver.TabIndex = 6;
            this.imgCastOver.TabStop = false;
            this.imgCastOver.Visible = false;
            // 
            // imgCastOff
            // 
            this.imgCastOff.Image = global::HAPF00.Presentacion.Properties.Resources.Castellano_Off;
            this.imgCastOff.Location = new System.Drawing.Point(64, 47);
            this.imgCastOff.Name = "imgCastOff";
            this.imgCastOff.Size = new System.Drawing.Size(134, 44);
            this.imgCastOff.TabIndex = 5;
            this.imgCastOff.TabStop = false;
            this.imgCastOff.Visible = false;
            // 
            // imgCastellano
            // 
            this.imgCastellano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgCastellano.Location = new System.Drawing.Point(294, 429);
            this.imgCastellano.Name = "imgCastellano";
            this.imgCastellano.Size = new System.Drawing.Size(134, 44);
            this.imgCastellano.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCastellano.TabIndex = 9;
            this.imgCastellano.TabStop = false;
            this.imgCastellano.Click += new System.EventHandler(this.ImgCastellanoClick);
            this.imgCastellano.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgCastellanoMouseMove);
            // 
            // imgEuskera
            // 
            this.imgEuskera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgEuskera.Location = new System.Drawing.Point(64, 429);
            this.imgEuskera.Name = "imgEuskera";
            this.imgEuskera.Size = new System.Drawing.Size(134, 44);
            this.imgEuskera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgEuskera.TabIndex = 10;
            this.imgEuskera.TabStop = false;
            this.imgEuskera.Click += new System.EventHandler(this.ImgEuskeraClick);
            this.imgEuskera.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgEuskeraMouseMove);
            // 
            // bWorkerDescomprimir
            // 
            this.bWorkerDescomprimir.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWorkerDescomprimir_DoWork);
            this.bWorkerDescomprimir.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWorkerDescomprimir_RunWorkerCompleted);
            // 
            // imgSimEuskOver
            // 
            this.imgSimEuskOver.Image = global::HAPF00.Presentacion.Properties.Resources.SimuladorEuskeraOver;
            this.imgSimEuskOver.Location = new System.Drawing.Point(248, 224);
            this.imgSimEuskOver.Name = "imgSimEuskOver";
            this.imgSimEuskOver.Size = new System.Drawing.Size(169, 53);
            this.imgSimEuskOver.TabIndex = 14;
            this.imgSimEuskOver.TabStop = false;
            this.imgSimEuskOver.Visible = false;
            // 
            // imgSimEuskOff
            // 
            this.imgSimEuskOff.Image = global::HAPF00.Presentacion.Properties.Resources.SimuladorEuskeraOff;
            this.imgSimEuskOff.Location = new System.Drawing.Point(248, 165);
            this.imgSimEuskOff.Name = "imgSimEuskOff";
            this.imgSimEuskOff.Size = new System.Drawing.Size(169, 53);
            this.imgSimEuskOff.TabIndex = 13;
            this.imgSimEuskOff.TabStop = false;
            this.imgSimEuskOff.Visible = false;
            // 
            // imgSimCastOver
            // 
            this.imgSimCastOver.Image = global::HAPF00.Presentacion.Properties.Resources.SimuladorCastellanoOver;
            this.imgSimCastOver.Location = new System.Drawing.Point(248, 106);
            this.imgSimCastOver.Name = "imgSimCastOver";
            this.imgSimCastOver.Size = new System.Drawing.Size(169, 53);
            this.imgSimCastOver.TabIndex = 12;
            this.imgSimCastOver.TabStop = false;
            this.imgSimCastOver.Visible = false;
            // 
            // imgSimCastOff
            // 
            this.imgSimCastOff.Image = global::HAPF00.Presentacion.Properties.Resources.SimuladorCastellanoOff;
            this.imgSimCastOff.Location = new System.Drawing.Point(248, 47);
            this.imgSimCastOff.Name = "imgSimCastOff";
            this.imgSimCastOff.Size = new System.Drawing.Size(169, 53);
            this.imgSimCastOff.TabIndex = 11;
            this.imgSimCastOff.TabStop = false;
            this.imgSimCastOff.Visible = false;
            // 
            // HapfFrm23Inicial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(813, 529);
            this.Controls.Add(this.imgSimEuskOver);
            this.Controls.Add(this.imgSimEuskOff);
            this.Controls.Add(this.imgSimCastOver);
            this.Controls.Add(this.imgSimCastOff);
            this.Controls.Add(this.imgEuskera);
            this.Controls.Add(this.imgCastellano);
            this.Controls.Add(this.imgEuskOver);
            this.Controls.Add(this.imgEuskOff);
            this.Controls.Add(this.imgCastOver);
            this.Controls.Add(this.imgCastOff);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HapfFrm23Inicial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = " Impuesto sobre la renta de las personas físicas -  Pertsona fisikoen errentaren gaineko zerga";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.HapfFrm23InicialLoad);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HapfFrm23InicialKeyPress);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HapfFrm23InicialMouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.imgEuskOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEuskOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCastOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCastOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCastellano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEuskera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSimEuskOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSimEuskOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSimCastOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSimCastOff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
