namespace MapWinPlugin
{
    partial class OperationsMap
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
            this.uxMap = new DotSpatial.Controls.Map();
            this.SuspendLayout();
            // 
            // uxMap
            // 
            this.uxMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxMap.Name = "uxMap";
            this.uxMap.MouseClick += new System.Windows.Forms.MouseEventHandler(this.uxMap_MouseClick);
            // 
            // OperationsMap
            // 
            this.Controls.Add(this.uxMap);
            this.Name = "OperationsMap";
            this.Size = new System.Drawing.Size(250, 200);
            this.ResumeLayout(false);
        }

        #endregion

        private DotSpatial.Controls.Map uxMap;
    }
}
