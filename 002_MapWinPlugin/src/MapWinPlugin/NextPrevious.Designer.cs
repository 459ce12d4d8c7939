namespace MapWinPlugin
{
    partial class NextPrevious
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
            this.uxPrevious = new System.Windows.Forms.Button();
            this.uxNext = new System.Windows.Forms.Button();
            this.uxCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uxPrevious
            // 
            this.uxPrevious.Location = new System.Drawing.Point(250, 4);
            this.uxPrevious.Name = "uxPrevious";
            this.uxPrevious.Size = new System.Drawing.Size(75, 23);
            this.uxPrevious.Text = "< Back";
            this.uxPrevious.UseVisualStyleBackColor = true;
            this.uxPrevious.Click += new System.EventHandler(this.uxPrevious_Click);
            // 
            // uxNext
            // 
            this.uxNext.Location = new System.Drawing.Point(335, 4);
            this.uxNext.Name = "uxNext";
            this.uxNext.Size = new System.Drawing.Size(75, 23);
            this.uxNext.Text = "Next >";
            this.uxNext.UseVisualStyleBackColor = true;
            this.uxNext.Click += new System.EventHandler(this.uxNext_Click);
            // 
            // uxCancel
            // 
            this.uxCancel.Location = new System.Drawing.Point(420, 4);
            this.uxCancel.Name = "uxCancel";
            this.uxCancel.Size = new System.Drawing.Size(75, 23);
            this.uxCancel.Text = "Cancel";
            this.uxCancel.UseVisualStyleBackColor = true;
            this.uxCancel.Click += new System.EventHandler(this.uxCancel_Click);
            // 
            // NextPrevious
            // 
            this.Controls.Add(this.uxPrevious);
            this.Controls.Add(this.uxNext);
            this.Controls.Add(this.uxCancel);
            this.Name = "NextPrevious";
            this.Size = new System.Drawing.Size(508, 31);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button uxPrevious;
        private System.Windows.Forms.Button uxNext;
        private System.Windows.Forms.Button uxCancel;
    }
}
