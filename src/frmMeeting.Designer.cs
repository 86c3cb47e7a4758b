namespace VoMPR
{
    partial class frmMeeting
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
            this.lblVOName = new System.Windows.Forms.Label();
            this.txtVOName = new System.Windows.Forms.TextBox();
            this.lblMeetingNo = new System.Windows.Forms.Label();
            this.txtMeetingNo = new System.Windows.Forms.TextBox();
            this.lblMeetingDate = new System.Windows.Forms.Label();
            this.dtpMeetingDate = new System.Windows.Forms.DateTimePicker();
            this.grdMeeting = new System.Windows.Forms.DataGridView();
            this.btnLoanDisbursment = new System.Windows.Forms.Button();
            this.btnLoanRepayment = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCloseMeeting = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdMeeting)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVOName
            // 
            this.lblVOName.Location = new System.Drawing.Point(12, 15);
            this.lblVOName.Name = "lblVOName";
            this.lblVOName.Size = new System.Drawing.Size(60, 20);
            this.lblVOName.Text = "VO";
            // 
            // txtVOName
            // 
            this.txtVOName.Location = new System.Drawing.Point(75, 12);
            this.txtVOName.Name = "txtVOName";
            this.txtVOName.ReadOnly = true;
            this.txtVOName.Size = new System.Drawing.Size(250, 20);
            // 
            // lblMeetingNo
            // 
            this.lblMeetingNo.Location = new System.Drawing.Point(340, 15);
            this.lblMeetingNo.Name = "lblMeetingNo";
            this.lblMeetingNo.Size = new System.Drawing.Size(75, 20);
            this.lblMeetingNo.Text = "Meeting No";
            // 
            // txtMeetingNo
            // 
            this.txtMeetingNo.Location = new System.Drawing.Point(420, 12);
            this.txtMeetingNo.Name = "txtMeetingNo";
            this.txtMeetingNo.ReadOnly = true;
            this.txtMeetingNo.Size = new System.Drawing.Size(60, 20);
            // 
            // lblMeetingDate
            // 
            this.lblMeetingDate.Location = new System.Drawing.Point(495, 15);
            this.lblMeetingDate.Name = "lblMeetingDate";
            this.lblMeetingDate.Size = new System.Drawing.Size(40, 20);
            this.lblMeetingDate.Text = "Date";
            // 
            // dtpMeetingDate
            // 
            this.dtpMeetingDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpMeetingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMeetingDate.Location = new System.Drawing.Point(540, 12);
            this.dtpMeetingDate.Name = "dtpMeetingDate";
            this.dtpMeetingDate.Size = new System.Drawing.Size(120, 20);
            // 
            // grdMeeting
            // 
            this.grdMeeting.AllowUserToAddRows = false;
            this.grdMeeting.AllowUserToDeleteRows = false;
            this.grdMeeting.Location = new System.Drawing.Point(12, 45);
            this.grdMeeting.MultiSelect = false;
            this.grdMeeting.Name = "grdMeeting";
            this.grdMeeting.ReadOnly = true;
            this.grdMeeting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMeeting.Size = new System.Drawing.Size(760, 330);
            this.grdMeeting.TabIndex = 0;
            // 
            // btnLoanDisbursment
            // 
            this.btnLoanDisbursment.Location = new System.Drawing.Point(12, 385);
            this.btnLoanDisbursment.Name = "btnLoanDisbursment";
            this.btnLoanDisbursment.Size = new System.Drawing.Size(140, 30);
            this.btnLoanDisbursment.TabIndex = 1;
            this.btnLoanDisbursment.Text = "Loan Disbursement";
            this.btnLoanDisbursment.Click += new System.EventHandler(this.btnLoanDisbursment_Click);
            // 
            // btnLoanRepayment
            // 
            this.btnLoanRepayment.Location = new System.Drawing.Point(162, 385);
            this.btnLoanRepayment.Name = "btnLoanRepayment";
            this.btnLoanRepayment.Size = new System.Drawing.Size(140, 30);
            this.btnLoanRepayment.TabIndex = 2;
            this.btnLoanRepayment.Text = "Loan Repayment";
            this.btnLoanRepayment.Click += new System.EventHandler(this.btnLoanRepayment_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(412, 385);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCloseMeeting
            // 
            this.btnCloseMeeting.Location = new System.Drawing.Point(532, 385);
            this.btnCloseMeeting.Name = "btnCloseMeeting";
            this.btnCloseMeeting.Size = new System.Drawing.Size(120, 30);
            this.btnCloseMeeting.TabIndex = 4;
            this.btnCloseMeeting.Text = "Close Meeting";
            this.btnCloseMeeting.Click += new System.EventHandler(this.btnCloseMeeting_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(672, 385);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMeeting
            // 
            this.ClientSize = new System.Drawing.Size(784, 427);
            this.Controls.Add(this.lblVOName);
            this.Controls.Add(this.txtVOName);
            this.Controls.Add(this.lblMeetingNo);
            this.Controls.Add(this.txtMeetingNo);
            this.Controls.Add(this.lblMeetingDate);
            this.Controls.Add(this.dtpMeetingDate);
            this.Controls.Add(this.grdMeeting);
            this.Controls.Add(this.btnLoanDisbursment);
            this.Controls.Add(this.btnLoanRepayment);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCloseMeeting);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMeeting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VO Meeting";
            this.Load += new System.EventHandler(this.frmMeeting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdMeeting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblVOName;
        private System.Windows.Forms.TextBox txtVOName;
        private System.Windows.Forms.Label lblMeetingNo;
        public System.Windows.Forms.TextBox txtMeetingNo;
        private System.Windows.Forms.Label lblMeetingDate;
        private System.Windows.Forms.DateTimePicker dtpMeetingDate;
        private System.Windows.Forms.DataGridView grdMeeting;
        private System.Windows.Forms.Button btnLoanDisbursment;
        private System.Windows.Forms.Button btnLoanRepayment;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCloseMeeting;
        private System.Windows.Forms.Button btnClose;
    }
}
