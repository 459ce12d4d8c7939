namespace MapWinPlugin
{
    partial class AnisotropyControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uxAzimuth = new System.Windows.Forms.TextBox();
            this.uxTolerance = new System.Windows.Forms.TextBox();
            this.uxBandwidth = new System.Windows.Forms.TextBox();
            this.uxApply = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Azimuth";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 35);
            this.label2.Name = "label2";
            this.label2.Text = "Tolerance";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 61);
            this.label3.Name = "label3";
            this.label3.Text = "Bandwidth";
            // 
            // uxAzimuth
            // 
            this.uxAzimuth.Location = new System.Drawing.Point(65, 6);
            this.uxAzimuth.Name = "uxAzimuth";
            this.uxAzimuth.Size = new System.Drawing.Size(85, 20);
            // 
            // uxTolerance
            // 
            this.uxTolerance.Location = new System.Drawing.Point(65, 32);
            this.uxTolerance.Name = "uxTolerance";
            this.uxTolerance.Size = new System.Drawing.Size(85, 20);
            // 
            // uxBandwidth
            // 
            this.uxBandwidth.Location = new System.Drawing.Point(65, 58);
            this.uxBandwidth.Name = "uxBandwidth";
            this.uxBandwidth.Size = new System.Drawing.Size(85, 20);
            // 
            // uxApply
            // 
            this.uxApply.Location = new System.Drawing.Point(65, 86);
            this.uxApply.Name = "uxApply";
            this.uxApply.Size = new System.Drawing.Size(75, 23);
            this.uxApply.Text = "Apply";
            this.uxApply.UseVisualStyleBackColor = true;
            this.uxApply.Click += new System.EventHandler(this.uxApply_Click);
            // 
            // AnisotropyControl
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.uxAzimuth);
            this.Controls.Add(this.uxTolerance);
            this.Controls.Add(this.uxBandwidth);
            this.Controls.Add(this.uxApply);
            this.Name = "AnisotropyControl";
            this.Size = new System.Drawing.Size(155, 120);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox uxAzimuth;
        private System.Windows.Forms.TextBox uxTolerance;
        private System.Windows.Forms.TextBox uxBandwidth;
        private System.Windows.Forms.Button uxApply;
    }
}
