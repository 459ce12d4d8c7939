namespace MapWinPlugin
{
    partial class TheoreticalModelControl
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
            this.uxAnisotropy = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.uxNugget = new System.Windows.Forms.TextBox();
            this.uxSill = new System.Windows.Forms.TextBox();
            this.uxMajorRange = new System.Windows.Forms.TextBox();
            this.uxMinorRange = new System.Windows.Forms.TextBox();
            this.uxAzimuth = new System.Windows.Forms.TextBox();
            this.uxApply = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uxAnisotropy
            // 
            this.uxAnisotropy.AutoSize = true;
            this.uxAnisotropy.Location = new System.Drawing.Point(8, 6);
            this.uxAnisotropy.Name = "uxAnisotropy";
            this.uxAnisotropy.Text = "Anisotropy";
            this.uxAnisotropy.UseVisualStyleBackColor = true;
            this.uxAnisotropy.CheckedChanged += new System.EventHandler(this.uxAnisotropy_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 33);
            this.label1.Name = "label1";
            this.label1.Text = "Nugget";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 59);
            this.label2.Name = "label2";
            this.label2.Text = "Sill";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 85);
            this.label3.Name = "label3";
            this.label3.Text = "Major range";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 111);
            this.label4.Name = "label4";
            this.label4.Text = "Minor range";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 137);
            this.label5.Name = "label5";
            this.label5.Text = "Azimuth";
            // 
            // uxNugget
            // 
            this.uxNugget.Location = new System.Drawing.Point(90, 30);
            this.uxNugget.Name = "uxNugget";
            this.uxNugget.Size = new System.Drawing.Size(110, 20);
            // 
            // uxSill
            // 
            this.uxSill.Location = new System.Drawing.Point(90, 56);
            this.uxSill.Name = "uxSill";
            this.uxSill.Size = new System.Drawing.Size(110, 20);
            // 
            // uxMajorRange
            // 
            this.uxMajorRange.Location = new System.Drawing.Point(90, 82);
            this.uxMajorRange.Name = "uxMajorRange";
            this.uxMajorRange.Size = new System.Drawing.Size(110, 20);
            // 
            // uxMinorRange
            // 
            this.uxMinorRange.Location = new System.Drawing.Point(90, 108);
            this.uxMinorRange.Name = "uxMinorRange";
            this.uxMinorRange.Size = new System.Drawing.Size(110, 20);
            // 
            // uxAzimuth
            // 
            this.uxAzimuth.Location = new System.Drawing.Point(90, 134);
            this.uxAzimuth.Name = "uxAzimuth";
            this.uxAzimuth.Size = new System.Drawing.Size(110, 20);
            // 
            // uxApply
            // 
            this.uxApply.Location = new System.Drawing.Point(90, 162);
            this.uxApply.Name = "uxApply";
            this.uxApply.Size = new System.Drawing.Size(75, 23);
            this.uxApply.Text = "Apply";
            this.uxApply.UseVisualStyleBackColor = true;
            this.uxApply.Click += new System.EventHandler(this.uxApply_Click);
            // 
            // TheoreticalModelControl
            // 
            this.Controls.Add(this.uxAnisotropy);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.uxNugget);
            this.Controls.Add(this.uxSill);
            this.Controls.Add(this.uxMajorRange);
            this.Controls.Add(this.uxMinorRange);
            this.Controls.Add(this.uxAzimuth);
            this.Controls.Add(this.uxApply);
            this.Name = "TheoreticalModelControl";
            this.Size = new System.Drawing.Size(213, 192);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox uxAnisotropy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox uxNugget;
        private System.Windows.Forms.TextBox uxSill;
        private System.Windows.Forms.TextBox uxMajorRange;
        private System.Windows.Forms.TextBox uxMinorRange;
        private System.Windows.Forms.TextBox uxAzimuth;
        private System.Windows.Forms.Button uxApply;
    }
}
