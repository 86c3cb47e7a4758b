namespace VoMPR
{
    partial class frmMain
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
            this.grdVO = new System.Windows.Forms.DataGridView();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnMeeting = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdVO)).BeginInit();
            this.SuspendLayout();
            // 
            // grdVO
            // 
            this.grdVO.AllowUserToAddRows = false;
            this.grdVO.AllowUserToDeleteRows = false;
            this.grdVO.Location = new System.Drawing.Point(12, 12);
            this.grdVO.Name = "grdVO";
            this.grdVO.ReadOnly = true;
            this.grdVO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVO.Size = new System.Drawing.Size(760, 360);
            this.grdVO.TabIndex = 0;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(12, 385);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(150, 30);
            this.btnImport.TabIndex = 1;
            this.btnImport.Text = "Import Data";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnMeeting
            // 
            this.btnMeeting.Location = new System.Drawing.Point(172, 385);
            this.btnMeeting.Name = "btnMeeting";
            this.btnMeeting.Size = new System.Drawing.Size(150, 30);
            this.btnMeeting.TabIndex = 2;
            this.btnMeeting.Text = "Meeting";
            this.btnMeeting.Click += new System.EventHandler(this.btnMeeting_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(672, 385);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(784, 427);
            this.Controls.Add(this.grdVO);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnMeeting);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VoMPR - Village Organisations";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdVO)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grdVO;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnMeeting;
        private System.Windows.Forms.Button btnClose;
    }
}
