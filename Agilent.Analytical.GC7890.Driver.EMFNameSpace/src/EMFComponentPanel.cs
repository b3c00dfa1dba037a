/*
 * Provides a titled group box holding a flow panel into which callers place EMF entries. The title
 * is exposed as ComponentName, and the inner panel as EMFListLayout, which looks it up by its
 * control name. The panel type keeps its scroll position when a child control is activated.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public class EMFComponentPanel : UserControl
    {
        private System.Windows.Forms.GroupBox ComponentGrpBx;
        private System.ComponentModel.IContainer components = null;
        private NoAutoScrollFlowLayoutPanel EMFListFlowLayoutPanel;

        public EMFComponentPanel()
        {
            InitializeComponent();
            Lucid.SetAppearance(this.ComponentGrpBx);
        }

        public string ComponentName
        {
            get{return this.ComponentGrpBx.Text;}
            set{this.ComponentGrpBx.Text = value;}
        }

        public FlowLayoutPanel EMFListLayout 
        {
            get 
            {
                FlowLayoutPanel LayoutPanel=null;
                // The lookup by name returns null when no child has that name, and a child of
                // another type is caught as a failed cast, so callers get either the panel or
                // null.
                try{LayoutPanel=(FlowLayoutPanel) this.ComponentGrpBx.Controls["EMFListFlowLayoutPanel"];}catch(System.InvalidCastException){LayoutPanel=null;}
                return LayoutPanel;
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EMFComponentPanel));
            this.ComponentGrpBx = new System.Windows.Forms.GroupBox();
            this.EMFListFlowLayoutPanel = new Agilent.Analytical.GC7890.Driver.EMFNameSpace.NoAutoScrollFlowLayoutPanel();
            ComponentGrpBx.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(ComponentGrpBx, "ComponentGrpBx");
            ComponentGrpBx.Controls.Add(EMFListFlowLayoutPanel);
            ComponentGrpBx.Name = "ComponentGrpBx";
            ComponentGrpBx.TabStop = false;

            resources.ApplyResources(EMFListFlowLayoutPanel, "EMFListFlowLayoutPanel");
            EMFListFlowLayoutPanel.Name = "EMFListFlowLayoutPanel";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ComponentGrpBx);
            this.Name = "EMFComponentPanel";
            ComponentGrpBx.ResumeLayout(false);
            ComponentGrpBx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }

    public class NoAutoScrollFlowLayoutPanel : System.Windows.Forms.FlowLayoutPanel
    {
        /// <summary>
        /// Returning the current position instead of a computed one stops the panel from jumping to
        /// a control when that control is activated.
        /// </summary>
        protected override System.Drawing.Point ScrollToControl(Control PobjActiveControl)
        {
            return this.AutoScrollPosition;
        }
    }
}
