namespace MapWinPlugin
{
    partial class SearchNeighborhoodControl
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
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.uxMaxN = new System.Windows.Forms.TextBox();
            this.uxMinN = new System.Windows.Forms.TextBox();
            this.uxType = new System.Windows.Forms.ComboBox();
            this.uxMajor = new System.Windows.Forms.TextBox();
            this.uxMinor = new System.Windows.Forms.TextBox();
            this.uxAz = new System.Windows.Forms.TextBox();
            this.uxApply = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Max neighbors";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 35);
            this.label2.Name = "label2";
            this.label2.Text = "Min neighbors";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 61);
            this.label3.Name = "label3";
            this.label3.Text = "Sectors";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 87);
            this.label4.Name = "label4";
            this.label4.Text = "Major radius";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 113);
            this.label5.Name = "label5";
            this.label5.Text = "Minor radius";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 139);
            this.label6.Name = "label6";
            this.label6.Text = "Azimuth";
            // 
            // uxMaxN
            // 
            this.uxMaxN.Location = new System.Drawing.Point(100, 6);
            this.uxMaxN.Name = "uxMaxN";
            this.uxMaxN.Size = new System.Drawing.Size(110, 20);
            this.uxMaxN.TextChanged += new System.EventHandler(this.uxParameter_Changed);
            // 
            // uxMinN
            // 
            this.uxMinN.Location = new System.Drawing.Point(100, 32);
            this.uxMinN.Name = "uxMinN";
            this.uxMinN.Size = new System.Drawing.Size(110, 20);
            this.uxMinN.TextChanged += new System.EventHandler(this.uxParameter_Changed);
            // 
            // uxType
            // 
            this.uxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uxType.Location = new System.Drawing.Point(100, 58);
            this.uxType.Name = "uxType";
            this.uxType.Size = new System.Drawing.Size(110, 21);
            this.uxType.Items.AddRange(new object[] { "1", "4" });
            this.uxType.SelectedIndexChanged += new System.EventHandler(this.uxParameter_Changed);
            // 
            // uxMajor
            // 
            this.uxMajor.Location = new System.Drawing.Point(100, 84);
            this.uxMajor.Name = "uxMajor";
            this.uxMajor.Size = new System.Drawing.Size(110, 20);
            this.uxMajor.TextChanged += new System.EventHandler(this.uxParameter_Changed);
            // 
            // uxMinor
            // 
            this.uxMinor.Location = new System.Drawing.Point(100, 110);
            this.uxMinor.Name = "uxMinor";
            this.uxMinor.Size = new System.Drawing.Size(110, 20);
            this.uxMinor.TextChanged += new System.EventHandler(this.uxParameter_Changed);
            // 
            // uxAz
            // 
            this.uxAz.Location = new System.Drawing.Point(100, 136);
            this.uxAz.Name = "uxAz";
            this.uxAz.Size = new System.Drawing.Size(110, 20);
            this.uxAz.TextChanged += new System.EventHandler(this.uxParameter_Changed);
            // 
            // uxApply
            // 
            this.uxApply.Location = new System.Drawing.Point(100, 164);
            this.uxApply.Name = "uxApply";
            this.uxApply.Size = new System.Drawing.Size(75, 23);
            this.uxApply.Text = "Apply";
            this.uxApply.UseVisualStyleBackColor = true;
            this.uxApply.Click += new System.EventHandler(this.uxApply_Click);
            // 
            // SearchNeighborhoodControl
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.uxMaxN);
            this.Controls.Add(this.uxMinN);
            this.Controls.Add(this.uxType);
            this.Controls.Add(this.uxMajor);
            this.Controls.Add(this.uxMinor);
            this.Controls.Add(this.uxAz);
            this.Controls.Add(this.uxApply);
            this.Name = "SearchNeighborhoodControl";
            this.Size = new System.Drawing.Size(230, 215);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox uxMaxN;
        private System.Windows.Forms.TextBox uxMinN;
        private System.Windows.Forms.ComboBox uxType;
        private System.Windows.Forms.TextBox uxMajor;
        private System.Windows.Forms.TextBox uxMinor;
        private System.Windows.Forms.TextBox uxAz;
        private System.Windows.Forms.Button uxApply;
    }
}
