namespace Ber
{
    partial class MenuForm
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TreeView menuTreeView;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuTreeView = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // menuTreeView
            // 
            this.menuTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuTreeView.Font = new System.Drawing.Font("Verdana", 10F);
            this.menuTreeView.Name = "menuTreeView";
            this.menuTreeView.TabIndex = 0;
            this.menuTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.menuTreeView_NodeMouseDoubleClick);
            this.menuTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuTreeView_KeyDown);
            // 
            // MenuForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 560);
            this.Controls.Add(this.menuTreeView);
            this.Name = "MenuForm";
            this.ResumeLayout(false);
        }
    }
}
