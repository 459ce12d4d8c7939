namespace MapWinPlugin
{
    partial class OutputRaster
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uxExtension = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.uxPathFile = new System.Windows.Forms.TextBox();
            this.uxCreate = new System.Windows.Forms.Button();
            this.uxSave = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.uxPixelSize = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.uxName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // uxExtension
            // 
            this.uxExtension.Location = new System.Drawing.Point(135, 64);
            this.uxExtension.Name = "uxExtension";
            this.uxExtension.Size = new System.Drawing.Size(133, 23);
            this.uxExtension.TabIndex = 22;
            this.uxExtension.Text = "Extension area";
            this.uxExtension.UseVisualStyleBackColor = true;
            this.uxExtension.Click += new System.EventHandler(this.uxExtension_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Output folder";
            // 
            // uxPathFile
            // 
            this.uxPathFile.Location = new System.Drawing.Point(82, 6);
            this.uxPathFile.Name = "uxPathFile";
            this.uxPathFile.Size = new System.Drawing.Size(186, 20);
            this.uxPathFile.TabIndex = 14;
            // 
            // uxCreate
            // 
            this.uxCreate.Location = new System.Drawing.Point(224, 101);
            this.uxCreate.Name = "uxCreate";
            this.uxCreate.Size = new System.Drawing.Size(75, 23);
            this.uxCreate.TabIndex = 16;
            this.uxCreate.Text = "Create";
            this.uxCreate.UseVisualStyleBackColor = true;
            // 
            // uxSave
            // 
            this.uxSave.Location = new System.Drawing.Point(274, 3);
            this.uxSave.Name = "uxSave";
            this.uxSave.Size = new System.Drawing.Size(25, 23);
            this.uxSave.TabIndex = 17;
            this.uxSave.Text = "...";
            this.uxSave.UseVisualStyleBackColor = true;
            this.uxSave.Click += new System.EventHandler(this.uxSave_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Pixel size";
            // 
            // uxPixelSize
            // 
            this.uxPixelSize.Location = new System.Drawing.Point(82, 65);
            this.uxPixelSize.Name = "uxPixelSize";
            this.uxPixelSize.Size = new System.Drawing.Size(47, 20);
            this.uxPixelSize.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Name";
            // 
            // uxName
            // 
            this.uxName.Location = new System.Drawing.Point(82, 35);
            this.uxName.Name = "uxName";
            this.uxName.Size = new System.Drawing.Size(186, 20);
            this.uxName.TabIndex = 18;
            this.uxName.Text = "Kriging";
            // 
            // OutputRaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uxExtension);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.uxPathFile);
            this.Controls.Add(this.uxCreate);
            this.Controls.Add(this.uxSave);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.uxPixelSize);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.uxName);
            this.Name = "OutputRaster";
            this.Size = new System.Drawing.Size(305, 129);
            this.Load += new System.EventHandler(this.OutputRaster_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button uxExtension;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox uxPathFile;
        public System.Windows.Forms.Button uxCreate;
        private System.Windows.Forms.Button uxSave;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox uxPixelSize;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox uxName;
    }
}
