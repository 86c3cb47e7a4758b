namespace VoMPR
{
    partial class frmLoanDisbursment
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoanDisbursment));
            this.label7 = new System.Windows.Forms.Label();
            this.textBox68 = new System.Windows.Forms.TextBox();
            this.textBox69 = new System.Windows.Forms.TextBox();
            this.textBox70 = new System.Windows.Forms.TextBox();
            this.textBox71 = new System.Windows.Forms.TextBox();
            this.textBox67 = new System.Windows.Forms.TextBox();
            this.btnAddLoanDetails = new System.Windows.Forms.Button();
            this.cmbLoanHead = new System.Windows.Forms.ComboBox();
            this.txtInterestRate = new System.Windows.Forms.TextBox();
            this.txtNoOfInstalment = new System.Windows.Forms.TextBox();
            this.txtLoanAmount = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnRemoveLoan = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtSelectedGroupName = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.grdLoanDisbursment = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdLoanDisbursment)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
            this.label7.Location = new System.Drawing.Point(-2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(752, 32);
            this.label7.TabIndex = 52;
            this.label7.Text = "Loan Disbursment";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox68
            // 
            this.textBox68.BackColor = System.Drawing.Color.RoyalBlue;
            this.textBox68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox68.ForeColor = System.Drawing.Color.White;
            this.textBox68.Location = new System.Drawing.Point(313, 84);
            this.textBox68.Multiline = true;
            this.textBox68.Name = "textBox68";
            this.textBox68.ReadOnly = true;
            this.textBox68.Size = new System.Drawing.Size(77, 40);
            this.textBox68.TabIndex = 85;
            this.textBox68.Text = "No. Of Inst. in month";
            // 
            // textBox69
            // 
            this.textBox69.BackColor = System.Drawing.Color.RoyalBlue;
            this.textBox69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox69.ForeColor = System.Drawing.Color.White;
            this.textBox69.Location = new System.Drawing.Point(159, 84);
            this.textBox69.Multiline = true;
            this.textBox69.Name = "textBox69";
            this.textBox69.ReadOnly = true;
            this.textBox69.Size = new System.Drawing.Size(77, 40);
            this.textBox69.TabIndex = 84;
            this.textBox69.Text = "Amount";
            // 
            // textBox70
            // 
            this.textBox70.BackColor = System.Drawing.Color.RoyalBlue;
            this.textBox70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox70.ForeColor = System.Drawing.Color.White;
            this.textBox70.Location = new System.Drawing.Point(236, 84);
            this.textBox70.Multiline = true;
            this.textBox70.Name = "textBox70";
            this.textBox70.ReadOnly = true;
            this.textBox70.Size = new System.Drawing.Size(77, 40);
            this.textBox70.TabIndex = 83;
            this.textBox70.Text = "Interest Rate(Monthly)";
            // 
            // textBox71
            // 
            this.textBox71.BackColor = System.Drawing.Color.RoyalBlue;
            this.textBox71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox71.ForeColor = System.Drawing.Color.White;
            this.textBox71.Location = new System.Drawing.Point(9, 84);
            this.textBox71.Multiline = true;
            this.textBox71.Name = "textBox71";
            this.textBox71.ReadOnly = true;
            this.textBox71.Size = new System.Drawing.Size(150, 40);
            this.textBox71.TabIndex = 82;
            this.textBox71.Text = "Loan Head";
            // 
            // textBox67
            // 
            this.textBox67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox67.Location = new System.Drawing.Point(9, 39);
            this.textBox67.Multiline = true;
            this.textBox67.Name = "textBox67";
            this.textBox67.ReadOnly = true;
            this.textBox67.Size = new System.Drawing.Size(487, 22);
            this.textBox67.TabIndex = 81;
            this.textBox67.Text = "Amount Disbursed Details through VOs to SHGs ";
            this.textBox67.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnAddLoanDetails
            // 
            this.btnAddLoanDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddLoanDetails.BackgroundImage")));
            this.btnAddLoanDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddLoanDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnAddLoanDetails.Image")));
            this.btnAddLoanDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddLoanDetails.Location = new System.Drawing.Point(439, 109);
            this.btnAddLoanDetails.Name = "btnAddLoanDetails";
            this.btnAddLoanDetails.Size = new System.Drawing.Size(57, 31);
            this.btnAddLoanDetails.TabIndex = 4;
            this.btnAddLoanDetails.Text = "&Add";
            this.btnAddLoanDetails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddLoanDetails.UseVisualStyleBackColor = true;
            this.btnAddLoanDetails.Click += new System.EventHandler(this.btnAddLoanDetails_Click);
            // 
            // cmbLoanHead
            // 
            this.cmbLoanHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoanHead.FormattingEnabled = true;
            this.cmbLoanHead.Location = new System.Drawing.Point(9, 124);
            this.cmbLoanHead.Name = "cmbLoanHead";
            this.cmbLoanHead.Size = new System.Drawing.Size(150, 21);
            this.cmbLoanHead.TabIndex = 0;
            this.cmbLoanHead.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbLoanHead_KeyDown);
            // 
            // txtInterestRate
            // 
            this.txtInterestRate.Location = new System.Drawing.Point(236, 124);
            this.txtInterestRate.MaxLength = 5;
            this.txtInterestRate.Name = "txtInterestRate";
            this.txtInterestRate.Size = new System.Drawing.Size(77, 20);
            this.txtInterestRate.TabIndex = 2;
            this.txtInterestRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInterestRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInterestRate_KeyDown);
            this.txtInterestRate.Leave += new System.EventHandler(this.txtInterestRate_Leave);
            this.txtInterestRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInterestRate_KeyPress);
            // 
            // txtNoOfInstalment
            // 
            this.txtNoOfInstalment.Location = new System.Drawing.Point(313, 124);
            this.txtNoOfInstalment.MaxLength = 3;
            this.txtNoOfInstalment.Name = "txtNoOfInstalment";
            this.txtNoOfInstalment.Size = new System.Drawing.Size(77, 20);
            this.txtNoOfInstalment.TabIndex = 3;
            this.txtNoOfInstalment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoOfInstalment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoOfInstalment_KeyDown);
            this.txtNoOfInstalment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoOfInstalment_KeyPress);
            // 
            // txtLoanAmount
            // 
            this.txtLoanAmount.Location = new System.Drawing.Point(159, 125);
            this.txtLoanAmount.MaxLength = 7;
            this.txtLoanAmount.Name = "txtLoanAmount";
            this.txtLoanAmount.Size = new System.Drawing.Size(77, 20);
            this.txtLoanAmount.TabIndex = 1;
            this.txtLoanAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoanAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoanAmount_KeyDown);
            this.txtLoanAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoanAmount_KeyPress);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(398, 352);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 31);
            this.btnClose.TabIndex = 93;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRemoveLoan
            // 
            this.btnRemoveLoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveLoan.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveLoan.Image")));
            this.btnRemoveLoan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveLoan.Location = new System.Drawing.Point(9, 352);
            this.btnRemoveLoan.Name = "btnRemoveLoan";
            this.btnRemoveLoan.Size = new System.Drawing.Size(113, 31);
            this.btnRemoveLoan.TabIndex = 2097;
            this.btnRemoveLoan.Text = "&Remove Loan";
            this.btnRemoveLoan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoveLoan.UseVisualStyleBackColor = true;
            this.btnRemoveLoan.Click += new System.EventHandler(this.btnRemoveLoan_Click);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.RoyalBlue;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.ForeColor = System.Drawing.Color.White;
            this.textBox2.Location = new System.Drawing.Point(9, 62);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(68, 20);
            this.textBox2.TabIndex = 2100;
            this.textBox2.Text = "Group Name";
            // 
            // txtSelectedGroupName
            // 
            this.txtSelectedGroupName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSelectedGroupName.Location = new System.Drawing.Point(77, 61);
            this.txtSelectedGroupName.Name = "txtSelectedGroupName";
            this.txtSelectedGroupName.ReadOnly = true;
            this.txtSelectedGroupName.Size = new System.Drawing.Size(419, 20);
            this.txtSelectedGroupName.TabIndex = 2099;
            this.txtSelectedGroupName.Text = "Amount Disbursed Details through VOs to SHGs ";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.ForeColor = System.Drawing.Color.White;
            this.textBox1.Location = new System.Drawing.Point(385, 84);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(51, 40);
            this.textBox1.TabIndex = 2101;
            this.textBox1.Text = "Import Online";
            this.textBox1.Visible = false;
            // 
            // grdLoanDisbursment
            // 
            this.grdLoanDisbursment.AllowUserToAddRows = false;
            this.grdLoanDisbursment.AllowUserToDeleteRows = false;
            this.grdLoanDisbursment.AllowUserToOrderColumns = true;
            this.grdLoanDisbursment.AllowUserToResizeColumns = false;
            this.grdLoanDisbursment.AllowUserToResizeRows = false;
            this.grdLoanDisbursment.BackgroundColor = System.Drawing.Color.White;
            this.grdLoanDisbursment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLoanDisbursment.ColumnHeadersVisible = false;
            this.grdLoanDisbursment.Location = new System.Drawing.Point(9, 146);
            this.grdLoanDisbursment.Name = "grdLoanDisbursment";
            this.grdLoanDisbursment.RowHeadersVisible = false;
            this.grdLoanDisbursment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLoanDisbursment.Size = new System.Drawing.Size(487, 203);
            this.grdLoanDisbursment.TabIndex = 2102;
            this.grdLoanDisbursment.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLoanDisbursment_CellClick);
            // 
            // frmLoanDisbursment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(500, 409);
            this.ControlBox = false;
            this.Controls.Add(this.grdLoanDisbursment);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.txtSelectedGroupName);
            this.Controls.Add(this.btnRemoveLoan);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtLoanAmount);
            this.Controls.Add(this.txtNoOfInstalment);
            this.Controls.Add(this.txtInterestRate);
            this.Controls.Add(this.cmbLoanHead);
            this.Controls.Add(this.btnAddLoanDetails);
            this.Controls.Add(this.textBox68);
            this.Controls.Add(this.textBox69);
            this.Controls.Add(this.textBox70);
            this.Controls.Add(this.textBox71);
            this.Controls.Add(this.textBox67);
            this.Controls.Add(this.label7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmLoanDisbursment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmLoanDisbursment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdLoanDisbursment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox68;
        private System.Windows.Forms.TextBox textBox69;
        private System.Windows.Forms.TextBox textBox70;
        private System.Windows.Forms.TextBox textBox71;
        private System.Windows.Forms.TextBox textBox67;
        private System.Windows.Forms.Button btnAddLoanDetails;
        private System.Windows.Forms.ComboBox cmbLoanHead;
        private System.Windows.Forms.TextBox txtInterestRate;
        private System.Windows.Forms.TextBox txtNoOfInstalment;
        private System.Windows.Forms.TextBox txtLoanAmount;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnRemoveLoan;
        private System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.TextBox txtSelectedGroupName;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DataGridView grdLoanDisbursment;
    }
}
