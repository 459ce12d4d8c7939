namespace KrigingPlugin.Classes
{
    partial class LagControl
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
            this.uxNumberOfLags = new System.Windows.Forms.TextBox();
            this.uxLagSize = new System.Windows.Forms.TextBox();
            this.uxTolerance = new System.Windows.Forms.TextBox();
            this.uxUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Number of lags";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 35);
            this.label2.Name = "label2";
            this.label2.Text = "Lag size";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 61);
            this.label3.Name = "label3";
            this.label3.Text = "Tolerance";
            // 
            // uxNumberOfLags
            // 
            this.uxNumberOfLags.Location = new System.Drawing.Point(100, 6);
            this.uxNumberOfLags.Name = "uxNumberOfLags";
            this.uxNumberOfLags.Size = new System.Drawing.Size(120, 20);
            // 
            // uxLagSize
            // 
            this.uxLagSize.Location = new System.Drawing.Point(100, 32);
            this.uxLagSize.Name = "uxLagSize";
            this.uxLagSize.Size = new System.Drawing.Size(120, 20);
            // 
            // uxTolerance
            // 
            this.uxTolerance.Location = new System.Drawing.Point(100, 58);
            this.uxTolerance.Name = "uxTolerance";
            this.uxTolerance.Size = new System.Drawing.Size(120, 20);
            // 
            // uxUpdate
            // 
            this.uxUpdate.Location = new System.Drawing.Point(100, 86);
            this.uxUpdate.Name = "uxUpdate";
            this.uxUpdate.Size = new System.Drawing.Size(75, 23);
            this.uxUpdate.Text = "Update";
            this.uxUpdate.UseVisualStyleBackColor = true;
            this.uxUpdate.Enabled = false;
            this.uxUpdate.Click += new System.EventHandler(this.uxUpdate_Click);
            // 
            // LagControl
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.uxNumberOfLags);
            this.Controls.Add(this.uxLagSize);
            this.Controls.Add(this.uxTolerance);
            this.Controls.Add(this.uxUpdate);
            this.Name = "LagControl";
            this.Size = new System.Drawing.Size(242, 136);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox uxNumberOfLags;
        private System.Windows.Forms.TextBox uxLagSize;
        private System.Windows.Forms.TextBox uxTolerance;
        private System.Windows.Forms.Button uxUpdate;
    }
}
