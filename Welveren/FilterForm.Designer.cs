namespace Welveren
{
    partial class FilterForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbFilter = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudVelicina = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudSigma = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudAlfa = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.cbIvica = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudVelicina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSigma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlfa)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Filter";
            // 
            // cbFilter
            // 
            this.cbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilter.FormattingEnabled = true;
            this.cbFilter.Items.AddRange(new object[] {
            "average",
            "gaussian",
            "laplacian",
            "median"});
            this.cbFilter.Location = new System.Drawing.Point(120, 12);
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.Size = new System.Drawing.Size(110, 21);
            this.cbFilter.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Veličina prozora";
            // 
            // nudVelicina
            // 
            this.nudVelicina.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudVelicina.Location = new System.Drawing.Point(120, 39);
            this.nudVelicina.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudVelicina.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudVelicina.Name = "nudVelicina";
            this.nudVelicina.Size = new System.Drawing.Size(110, 20);
            this.nudVelicina.TabIndex = 3;
            this.nudVelicina.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Sigma";
            // 
            // nudSigma
            // 
            this.nudSigma.DecimalPlaces = 2;
            this.nudSigma.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSigma.Location = new System.Drawing.Point(120, 65);
            this.nudSigma.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSigma.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSigma.Name = "nudSigma";
            this.nudSigma.Size = new System.Drawing.Size(110, 20);
            this.nudSigma.TabIndex = 5;
            this.nudSigma.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 94);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Alfa";
            // 
            // nudAlfa
            // 
            this.nudAlfa.DecimalPlaces = 2;
            this.nudAlfa.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAlfa.Location = new System.Drawing.Point(120, 91);
            this.nudAlfa.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlfa.Name = "nudAlfa";
            this.nudAlfa.Size = new System.Drawing.Size(110, 20);
            this.nudAlfa.TabIndex = 7;
            this.nudAlfa.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 120);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Tip ivice";
            // 
            // cbIvica
            // 
            this.cbIvica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIvica.FormattingEnabled = true;
            this.cbIvica.Items.AddRange(new object[] {
            "zeros",
            "symmetric",
            "replicate",
            "circular"});
            this.cbIvica.Location = new System.Drawing.Point(120, 117);
            this.cbIvica.Name = "cbIvica";
            this.cbIvica.Size = new System.Drawing.Size(110, 21);
            this.cbIvica.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 153);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(155, 153);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Odustani";
            // 
            // FilterForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(242, 188);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbIvica);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nudAlfa);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nudSigma);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudVelicina);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbFilter);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filteri";
            ((System.ComponentModel.ISupportInitialize)(this.nudVelicina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSigma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlfa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFilter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudVelicina;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudSigma;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudAlfa;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbIvica;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
