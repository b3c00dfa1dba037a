namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    partial class EMFScreen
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
            // components is only created when the designer adds non-visual components, so it can
            // be null here; base.Dispose still runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EMFFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // EMFFlowLayoutPanel
            // 
            this.EMFFlowLayoutPanel.AutoSize = true;
            this.EMFFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EMFFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EMFFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.EMFFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.EMFFlowLayoutPanel.Name = "EMFFlowLayoutPanel";
            this.EMFFlowLayoutPanel.Size = new System.Drawing.Size(0, 0);
            this.EMFFlowLayoutPanel.TabIndex = 4;
            this.EMFFlowLayoutPanel.WrapContents = false;
            // 
            // EMFScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.EMFFlowLayoutPanel);
            this.Name = "EMFScreen";
            this.Size = new System.Drawing.Size(0, 0);
            this.Load += new System.EventHandler(this.EMFScreen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Filled at run time with one section panel per device, stacked top-down without wrapping.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel EMFFlowLayoutPanel;
    }
}
