namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    partial class EMFTabDisplayFormat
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EMFTabDisplayFormat));
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EMFTabControl = new System.Windows.Forms.TabControl();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // EMFTabControl
            // 
            this.EMFTabControl.ContextMenuStrip = this.contextMenuStrip;
            resources.ApplyResources(this.EMFTabControl, "EMFTabControl");
            this.EMFTabControl.Name = "EMFTabControl";
            this.EMFTabControl.SelectedIndex = 0;
            this.EMFTabControl.SelectedIndexChanged += new System.EventHandler(this.EMFTabControl_SelectedIndexChanged);
            // 
            // EMFTabDisplayFormat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EMFTabControl);
            this.MinimumSize = new System.Drawing.Size(300, 150);
            this.Name = "EMFTabDisplayFormat";
            this.Load += new System.EventHandler(this.EMFTabDisplayFormat_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.EMFTabDisplayFormat_HelpRequested);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.TabControl EMFTabControl;
    }
}
