namespace MapWinPlugin
{
    partial class DefineAreaStudy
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.uxMinX = new System.Windows.Forms.TextBox();
            this.uxMinY = new System.Windows.Forms.TextBox();
            this.uxMaxX = new System.Windows.Forms.TextBox();
            this.uxMaxY = new System.Windows.Forms.TextBox();
            this.uxLayerExtent = new System.Windows.Forms.Button();
            this.uxOk = new System.Windows.Forms.Button();
            this.uxCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Min X";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Min Y";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Max X";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "Max Y";
            // 
            // uxMinX
            // 
            this.uxMinX.Location = new System.Drawing.Point(70, 12);
            this.uxMinX.Name = "uxMinX";
            this.uxMinX.Size = new System.Drawing.Size(160, 20);
            // 
            // uxMinY
            // 
            this.uxMinY.Location = new System.Drawing.Point(70, 38);
            this.uxMinY.Name = "uxMinY";
            this.uxMinY.Size = new System.Drawing.Size(160, 20);
            // 
            // uxMaxX
            // 
            this.uxMaxX.Location = new System.Drawing.Point(70, 64);
            this.uxMaxX.Name = "uxMaxX";
            this.uxMaxX.Size = new System.Drawing.Size(160, 20);
            // 
            // uxMaxY
            // 
            this.uxMaxY.Location = new System.Drawing.Point(70, 90);
            this.uxMaxY.Name = "uxMaxY";
            this.uxMaxY.Size = new System.Drawing.Size(160, 20);
            // 
            // uxLayerExtent
            // 
            this.uxLayerExtent.Location = new System.Drawing.Point(12, 122);
            this.uxLayerExtent.Name = "uxLayerExtent";
            this.uxLayerExtent.Size = new System.Drawing.Size(90, 23);
            this.uxLayerExtent.Text = "Layer extent";
            this.uxLayerExtent.UseVisualStyleBackColor = true;
            this.uxLayerExtent.Click += new System.EventHandler(this.uxLayerExtent_Click);
            // 
            // uxOk
            // 
            this.uxOk.Location = new System.Drawing.Point(110, 122);
            this.uxOk.Name = "uxOk";
            this.uxOk.Size = new System.Drawing.Size(60, 23);
            this.uxOk.Text = "OK";
            this.uxOk.UseVisualStyleBackColor = true;
            this.uxOk.Click += new System.EventHandler(this.uxOk_Click);
            // 
            // uxCancel
            // 
            this.uxCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uxCancel.Location = new System.Drawing.Point(175, 122);
            this.uxCancel.Name = "uxCancel";
            this.uxCancel.Size = new System.Drawing.Size(60, 23);
            this.uxCancel.Text = "Cancel";
            this.uxCancel.UseVisualStyleBackColor = true;
            // 
            // DefineAreaStudy
            // 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Extension area";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.uxMinX);
            this.Controls.Add(this.uxMinY);
            this.Controls.Add(this.uxMaxX);
            this.Controls.Add(this.uxMaxY);
            this.Controls.Add(this.uxLayerExtent);
            this.Controls.Add(this.uxOk);
            this.Controls.Add(this.uxCancel);
            this.Name = "DefineAreaStudy";
            this.Size = new System.Drawing.Size(260, 190);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox uxMinX;
        private System.Windows.Forms.TextBox uxMinY;
        private System.Windows.Forms.TextBox uxMaxX;
        private System.Windows.Forms.TextBox uxMaxY;
        private System.Windows.Forms.Button uxLayerExtent;
        private System.Windows.Forms.Button uxOk;
        private System.Windows.Forms.Button uxCancel;
    }
}
