namespace TF2_Statistics_Parser
{
    partial class imageSelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // imageSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "imageSelect";
            this.Size = new System.Drawing.Size(196, 26);
            this.Load += new System.EventHandler(this.imageSelect_Load);
            this.ResumeLayout(false);
        }
    }
}
