namespace SeminarskiSlika
{
    partial class SlikaForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SlikaForm));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.sačuvajToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zatvoriBezČuvanjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsiCrop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiNegative = new System.Windows.Forms.ToolStripMenuItem();
            this.rotacijaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiClockwise = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiCounterclockwise = new System.Windows.Forms.ToolStripMenuItem();
            this.slikaUOgledaluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiVerticalFlip = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiHorizontalFlip = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiSkew = new System.Windows.Forms.ToolStripMenuItem();
            this.bairdImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.houghSpaceImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toGrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toBinaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.prikažiHistogramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.korekcijaHistogramaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.dodajŠumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filteriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton5 = new System.Windows.Forms.ToolStripDropDownButton();
            this.podesiStrukturniElementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dilatacijaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erozijaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otvaranjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zatvaranjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(697, 427);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(697, 474);
            this.toolStripContainer1.TabIndex = 2;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(697, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(697, 427);
            this.panel1.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(197, 196);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton3,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton4,
            this.toolStripDropDownButton5});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(616, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "`";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Korak unazad";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Osvježi sliku";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sačuvajToolStripMenuItem,
            this.zatvoriBezČuvanjaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(94, 22);
            this.toolStripDropDownButton2.Text = "Osnovne opcije";
            // 
            // sačuvajToolStripMenuItem
            // 
            this.sačuvajToolStripMenuItem.Name = "sačuvajToolStripMenuItem";
            this.sačuvajToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sačuvajToolStripMenuItem.Text = "Sačuvaj";
            this.sačuvajToolStripMenuItem.Click += new System.EventHandler(this.sačuvajToolStripMenuItem_Click);
            // 
            // zatvoriBezČuvanjaToolStripMenuItem
            // 
            this.zatvoriBezČuvanjaToolStripMenuItem.Name = "zatvoriBezČuvanjaToolStripMenuItem";
            this.zatvoriBezČuvanjaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.zatvoriBezČuvanjaToolStripMenuItem.Text = "Zatvori bez čuvanja";
            this.zatvoriBezČuvanjaToolStripMenuItem.Click += new System.EventHandler(this.zatvoriBezČuvanjaToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiCrop,
            this.tsiDelete,
            this.tsiNegative,
            this.rotacijaToolStripMenuItem,
            this.slikaUOgledaluToolStripMenuItem,
            this.tsiSkew,
            this.bairdImageToolStripMenuItem,
            this.houghSpaceImageToolStripMenuItem,
            this.toGrayToolStripMenuItem,
            this.toBinaryToolStripMenuItem});
            this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(91, 22);
            this.toolStripDropDownButton3.Text = "Transformacije";
            // 
            // tsiCrop
            // 
            this.tsiCrop.Name = "tsiCrop";
            this.tsiCrop.Size = new System.Drawing.Size(213, 22);
            this.tsiCrop.Text = "Isijecanje";
            this.tsiCrop.Click += new System.EventHandler(this.tsiCrop_Click);
            // 
            // tsiDelete
            // 
            this.tsiDelete.Name = "tsiDelete";
            this.tsiDelete.Size = new System.Drawing.Size(213, 22);
            this.tsiDelete.Text = "Brisanje";
            this.tsiDelete.Click += new System.EventHandler(this.tsiDelete_Click);
            // 
            // tsiNegative
            // 
            this.tsiNegative.Name = "tsiNegative";
            this.tsiNegative.Size = new System.Drawing.Size(213, 22);
            this.tsiNegative.Text = "Negativ";
            this.tsiNegative.Click += new System.EventHandler(this.tsiNegative_Click);
            // 
            // rotacijaToolStripMenuItem
            // 
            this.rotacijaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiClockwise,
            this.tsiCounterclockwise});
            this.rotacijaToolStripMenuItem.Name = "rotacijaToolStripMenuItem";
            this.rotacijaToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.rotacijaToolStripMenuItem.Text = "Rotacija";
            // 
            // tsiClockwise
            // 
            this.tsiClockwise.Name = "tsiClockwise";
            this.tsiClockwise.Size = new System.Drawing.Size(154, 22);
            this.tsiClockwise.Text = "Za 90 stepeni";
            this.tsiClockwise.Click += new System.EventHandler(this.tsiClockwise_Click);
            // 
            // tsiCounterclockwise
            // 
            this.tsiCounterclockwise.Name = "tsiCounterclockwise";
            this.tsiCounterclockwise.Size = new System.Drawing.Size(154, 22);
            this.tsiCounterclockwise.Text = "Za -90 stepeni";
            this.tsiCounterclockwise.Click += new System.EventHandler(this.tsiCounterclockwise_Click);
            // 
            // slikaUOgledaluToolStripMenuItem
            // 
            this.slikaUOgledaluToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiVerticalFlip,
            this.tsiHorizontalFlip});
            this.slikaUOgledaluToolStripMenuItem.Name = "slikaUOgledaluToolStripMenuItem";
            this.slikaUOgledaluToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.slikaUOgledaluToolStripMenuItem.Text = "Slika u ogledalu";
            // 
            // tsiVerticalFlip
            // 
            this.tsiVerticalFlip.Name = "tsiVerticalFlip";
            this.tsiVerticalFlip.Size = new System.Drawing.Size(227, 22);
            this.tsiVerticalFlip.Text = "U odnosu na vertikalnu osu";
            this.tsiVerticalFlip.Click += new System.EventHandler(this.tsiVerticalFlip_Click);
            // 
            // tsiHorizontalFlip
            // 
            this.tsiHorizontalFlip.Name = "tsiHorizontalFlip";
            this.tsiHorizontalFlip.Size = new System.Drawing.Size(227, 22);
            this.tsiHorizontalFlip.Text = "U odnosu na horizontalnu osu";
            this.tsiHorizontalFlip.Click += new System.EventHandler(this.tsiHorizontalFlip_Click);
            // 
            // tsiSkew
            // 
            this.tsiSkew.Name = "tsiSkew";
            this.tsiSkew.Size = new System.Drawing.Size(213, 22);
            this.tsiSkew.Text = "Ispravljanje";
            this.tsiSkew.Click += new System.EventHandler(this.tsiSkew_Click);
            // 
            // bairdImageToolStripMenuItem
            // 
            this.bairdImageToolStripMenuItem.Name = "bairdImageToolStripMenuItem";
            this.bairdImageToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.bairdImageToolStripMenuItem.Text = "Baird transformacija";
            this.bairdImageToolStripMenuItem.Click += new System.EventHandler(this.bairdImageToolStripMenuItem_Click);
            // 
            // houghSpaceImageToolStripMenuItem
            // 
            this.houghSpaceImageToolStripMenuItem.Name = "houghSpaceImageToolStripMenuItem";
            this.houghSpaceImageToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.houghSpaceImageToolStripMenuItem.Text = "Hough transformacija";
            this.houghSpaceImageToolStripMenuItem.Click += new System.EventHandler(this.houghSpaceImageToolStripMenuItem_Click);
            // 
            // toGrayToolStripMenuItem
            // 
            this.toGrayToolStripMenuItem.Name = "toGrayToolStripMenuItem";
            this.toGrayToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.toGrayToolStripMenuItem.Text = "Konvertuj u grayscale sliku";
            this.toGrayToolStripMenuItem.Click += new System.EventHandler(this.toGrayToolStripMenuItem_Click);
            // 
            // toBinaryToolStripMenuItem
            // 
            this.toBinaryToolStripMenuItem.Name = "toBinaryToolStripMenuItem";
            this.toBinaryToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.toBinaryToolStripMenuItem.Text = "Konvertuj u binarnu sliku";
            this.toBinaryToolStripMenuItem.Click += new System.EventHandler(this.toBinaryToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prikažiHistogramToolStripMenuItem,
            this.korekcijaHistogramaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(144, 22);
            this.toolStripDropDownButton1.Text = "Operacije sa histogramom";
            // 
            // prikažiHistogramToolStripMenuItem
            // 
            this.prikažiHistogramToolStripMenuItem.Name = "prikažiHistogramToolStripMenuItem";
            this.prikažiHistogramToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.prikažiHistogramToolStripMenuItem.Text = "Prikaži histogram";
            this.prikažiHistogramToolStripMenuItem.Click += new System.EventHandler(this.prikažiHistogramToolStripMenuItem_Click);
            // 
            // korekcijaHistogramaToolStripMenuItem
            // 
            this.korekcijaHistogramaToolStripMenuItem.Name = "korekcijaHistogramaToolStripMenuItem";
            this.korekcijaHistogramaToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.korekcijaHistogramaToolStripMenuItem.Text = "Razvlačenje histograma";
            this.korekcijaHistogramaToolStripMenuItem.Click += new System.EventHandler(this.korekcijaHistogramaToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton4
            // 
            this.toolStripDropDownButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajŠumToolStripMenuItem,
            this.filteriToolStripMenuItem});
            this.toolStripDropDownButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton4.Image")));
            this.toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
            this.toolStripDropDownButton4.Size = new System.Drawing.Size(115, 22);
            this.toolStripDropDownButton4.Text = "GrayScale operacije";
            // 
            // dodajŠumToolStripMenuItem
            // 
            this.dodajŠumToolStripMenuItem.Name = "dodajŠumToolStripMenuItem";
            this.dodajŠumToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.dodajŠumToolStripMenuItem.Text = "Dodaj šum";
            this.dodajŠumToolStripMenuItem.Click += new System.EventHandler(this.dodajŠumToolStripMenuItem_Click);
            // 
            // filteriToolStripMenuItem
            // 
            this.filteriToolStripMenuItem.Name = "filteriToolStripMenuItem";
            this.filteriToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.filteriToolStripMenuItem.Text = "Filteri";
            this.filteriToolStripMenuItem.Click += new System.EventHandler(this.filteriToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton5
            // 
            this.toolStripDropDownButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.podesiStrukturniElementToolStripMenuItem,
            this.dilatacijaToolStripMenuItem,
            this.erozijaToolStripMenuItem,
            this.otvaranjeToolStripMenuItem,
            this.zatvaranjeToolStripMenuItem});
            this.toolStripDropDownButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton5.Image")));
            this.toolStripDropDownButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton5.Name = "toolStripDropDownButton5";
            this.toolStripDropDownButton5.Size = new System.Drawing.Size(73, 22);
            this.toolStripDropDownButton5.Text = "Morfologija";
            // 
            // podesiStrukturniElementToolStripMenuItem
            // 
            this.podesiStrukturniElementToolStripMenuItem.Name = "podesiStrukturniElementToolStripMenuItem";
            this.podesiStrukturniElementToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.podesiStrukturniElementToolStripMenuItem.Text = "Podesi strukturni element";
            this.podesiStrukturniElementToolStripMenuItem.Click += new System.EventHandler(this.podesiStrukturniElementToolStripMenuItem_Click);
            // 
            // dilatacijaToolStripMenuItem
            // 
            this.dilatacijaToolStripMenuItem.Name = "dilatacijaToolStripMenuItem";
            this.dilatacijaToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.dilatacijaToolStripMenuItem.Text = "Dilatacija";
            this.dilatacijaToolStripMenuItem.Click += new System.EventHandler(this.dilatacijaToolStripMenuItem_Click);
            // 
            // erozijaToolStripMenuItem
            // 
            this.erozijaToolStripMenuItem.Name = "erozijaToolStripMenuItem";
            this.erozijaToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.erozijaToolStripMenuItem.Text = "Erozija";
            this.erozijaToolStripMenuItem.Click += new System.EventHandler(this.erozijaToolStripMenuItem_Click);
            // 
            // otvaranjeToolStripMenuItem
            // 
            this.otvaranjeToolStripMenuItem.Name = "otvaranjeToolStripMenuItem";
            this.otvaranjeToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.otvaranjeToolStripMenuItem.Text = "Otvaranje";
            this.otvaranjeToolStripMenuItem.Click += new System.EventHandler(this.otvaranjeToolStripMenuItem_Click);
            // 
            // zatvaranjeToolStripMenuItem
            // 
            this.zatvaranjeToolStripMenuItem.Name = "zatvaranjeToolStripMenuItem";
            this.zatvaranjeToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.zatvaranjeToolStripMenuItem.Text = "Zatvaranje";
            this.zatvaranjeToolStripMenuItem.Click += new System.EventHandler(this.zatvaranjeToolStripMenuItem_Click);
            // 
            // SlikaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 474);
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "SlikaForm";
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SlikaForm_FormClosed);
            this.Resize += new System.EventHandler(this.SlikaForm_Resize);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Drawing.Graphics picBoxG;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem sačuvajToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zatvoriBezČuvanjaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem tsiCrop;
        private System.Windows.Forms.ToolStripMenuItem tsiDelete;
        private System.Windows.Forms.ToolStripMenuItem tsiNegative;
        private System.Windows.Forms.ToolStripMenuItem rotacijaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsiClockwise;
        private System.Windows.Forms.ToolStripMenuItem tsiCounterclockwise;
        private System.Windows.Forms.ToolStripMenuItem slikaUOgledaluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsiVerticalFlip;
        private System.Windows.Forms.ToolStripMenuItem tsiHorizontalFlip;
        private System.Windows.Forms.ToolStripMenuItem tsiSkew;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem prikažiHistogramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem korekcijaHistogramaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem toGrayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toBinaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bairdImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem houghSpaceImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton4;
        private System.Windows.Forms.ToolStripMenuItem dodajŠumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filteriToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton5;
        private System.Windows.Forms.ToolStripMenuItem podesiStrukturniElementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dilatacijaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem erozijaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otvaranjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zatvaranjeToolStripMenuItem;
    }
}
