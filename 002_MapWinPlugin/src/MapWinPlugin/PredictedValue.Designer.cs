namespace MapWinPlugin
{
    partial class PredictedValue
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
            this.uxX = new System.Windows.Forms.TextBox();
            this.uxY = new System.Windows.Forms.TextBox();
            this.uxZ = new System.Windows.Forms.TextBox();
            this.uxApply = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Text = "X";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 35);
            this.label2.Text = "Y";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 61);
            this.label3.Text = "Predicted";
            // 
            // uxX
            // 
            this.uxX.Location = new System.Drawing.Point(70, 6);
            this.uxX.Name = "uxX";
            this.uxX.Size = new System.Drawing.Size(120, 20);
            this.uxX.TextChanged += new System.EventHandler(this.uxCoordinate_TextChanged);
            // 
            // uxY
            // 
            this.uxY.Location = new System.Drawing.Point(70, 32);
            this.uxY.Name = "uxY";
            this.uxY.Size = new System.Drawing.Size(120, 20);
            this.uxY.TextChanged += new System.EventHandler(this.uxCoordinate_TextChanged);
            // 
            // uxZ
            // 
            this.uxZ.Location = new System.Drawing.Point(70, 58);
            this.uxZ.Name = "uxZ";
            this.uxZ.ReadOnly = true;
            this.uxZ.Size = new System.Drawing.Size(120, 20);
            // 
            // uxApply
            // 
            this.uxApply.Location = new System.Drawing.Point(70, 84);
            this.uxApply.Name = "uxApply";
            this.uxApply.Size = new System.Drawing.Size(75, 23);
            this.uxApply.Text = "Apply";
            this.uxApply.UseVisualStyleBackColor = true;
            this.uxApply.Click += new System.EventHandler(this.uxApply_Click);
            // 
            // PredictedValue
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.uxX);
            this.Controls.Add(this.uxY);
            this.Controls.Add(this.uxZ);
            this.Controls.Add(this.uxApply);
            this.Name = "PredictedValue";
            this.Size = new System.Drawing.Size(200, 115);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox uxX;
        private System.Windows.Forms.TextBox uxY;
        private System.Windows.Forms.TextBox uxZ;
        private System.Windows.Forms.Button uxApply;
    }
}
