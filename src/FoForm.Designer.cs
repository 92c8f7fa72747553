namespace Ber
{
    partial class FoForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoForm));
            this.infoLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.versionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.CegStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new Ber.CustomControls.ProgressBarEx(this.components);
            this.letoltesProgressBar = new Ber.CustomControls.ProgressBarEx(this.components);
            this.frissitesLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.summaLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.frissitesStatuszTimer = new System.Windows.Forms.Timer(this.components);
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(58, 17);
            this.infoLabel.Text = "Betöltés...";
            this.infoLabel.ToolTipText = "Információs sáv";
            this.infoLabel.TextChanged += new System.EventHandler(this.infoLabel_TextChanged);
            // 
            // statusStrip
            // 
            this.statusStrip.AllowItemReorder = true;
            this.statusStrip.AutoSize = false;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoLabel,
            this.versionStatusLabel,
            this.CegStatusLabel,
            this.progressBar,
            this.letoltesProgressBar,
            this.frissitesLabel,
            this.summaLabel});
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip.Location = new System.Drawing.Point(0, 668);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // versionStatusLabel
            // 
            this.versionStatusLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.versionStatusLabel.IsLink = true;
            this.versionStatusLabel.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.versionStatusLabel.Name = "versionStatusLabel";
            this.versionStatusLabel.Size = new System.Drawing.Size(41, 17);
            this.versionStatusLabel.Text = "Verzió:";
            this.versionStatusLabel.ToolTipText = "fsgewetewtwet";
            this.versionStatusLabel.Click += new System.EventHandler(this.NevjegyMegjelenitese);
            // 
            // CegStatusLabel
            // 
            this.CegStatusLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.CegStatusLabel.IsLink = true;
            this.CegStatusLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CegStatusLabel.Name = "CegStatusLabel";
            this.CegStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // progressBar
            // 
            this.progressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.progressBar.MarqueeAnimationSpeed = 50;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(200, 16);
            this.progressBar.Step = 1;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.Visible = false;
            // 
            // letoltesProgressBar
            // 
            this.letoltesProgressBar.ForeColor = System.Drawing.Color.Tomato;
            this.letoltesProgressBar.Name = "letoltesProgressBar";
            this.letoltesProgressBar.Size = new System.Drawing.Size(100, 16);
            this.letoltesProgressBar.Step = 1;
            this.letoltesProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.letoltesProgressBar.ToolTipText = "letöltés folyamatban";
            this.letoltesProgressBar.Visible = false;
            // 
            // frissitesLabel
            // 
            this.frissitesLabel.ActiveLinkColor = System.Drawing.SystemColors.ControlText;
            this.frissitesLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.frissitesLabel.Name = "frissitesLabel";
            this.frissitesLabel.Size = new System.Drawing.Size(10, 17);
            this.frissitesLabel.Text = " ";
            // 
            // summaLabel
            // 
            this.summaLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.summaLabel.Name = "summaLabel";
            this.summaLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Mentés helye";
            // 
            // frissitesStatuszTimer
            // 
            this.frissitesStatuszTimer.Interval = 60000;
            this.frissitesStatuszTimer.Tick += new System.EventHandler(this.frissitesStatuszTimer_Tick);
            // 
            // FoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::Ber.Properties.Resources.background;
            this.ClientSize = new System.Drawing.Size(1008, 690);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1024, 728);
            this.Name = "FoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bérszámfejtés";
            this.Deactivate += new System.EventHandler(this.FoForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FoForm_FormClosing);
            this.Load += new System.EventHandler(this.FoForm_Load);
            this.Shown += new System.EventHandler(this.FoForm_Shown);
            this.ResizeBegin += new System.EventHandler(this.FoForm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.FoForm_ResizeEnd);
            this.Move += new System.EventHandler(this.FoForm_Move);
            this.Resize += new System.EventHandler(this.FoForm_Resize);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        public System.Windows.Forms.ToolStripStatusLabel infoLabel;
        public Ber.CustomControls.ProgressBarEx progressBar;
        public System.Windows.Forms.StatusStrip statusStrip;
        public System.Windows.Forms.ToolStripStatusLabel CegStatusLabel;
        internal System.ComponentModel.BackgroundWorker backgroundWorker;
        internal Ber.CustomControls.ProgressBarEx letoltesProgressBar;
        internal System.Windows.Forms.ToolStripStatusLabel versionStatusLabel;
        internal System.Windows.Forms.ToolStripStatusLabel frissitesLabel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        public System.Windows.Forms.Timer frissitesStatuszTimer;
        internal System.Windows.Forms.ToolStripStatusLabel summaLabel;
    }
}
