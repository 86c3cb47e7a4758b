using Newtonsoft.Json;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace VoMPR
{
    public partial class frmLoanRepayment
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoanRepayment));
            this.label7 = new System.Windows.Forms.Label();
            this.txtVOName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCaptionLoan1DemandInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan1DemandAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan1DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan1DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionDisbursementLoan1 = new System.Windows.Forms.TextBox();
            this.txtCaptionDemandLoan1 = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan1Balance = new System.Windows.Forms.TextBox();
            this.txtLoan1Balance = new System.Windows.Forms.TextBox();
            this.txtLoan2Balance = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan2Balance = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan2DemandInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan2DemandAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan2DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan2DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionDisbursementLoan2 = new System.Windows.Forms.TextBox();
            this.txtCaptionDemandLoan2 = new System.Windows.Forms.TextBox();
            this.txtLoan3Balance = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan3Balance = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan3DemandInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan3DemandAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan3DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan3DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionDisbursementLoan3 = new System.Windows.Forms.TextBox();
            this.txtCaptionDemandLoan3 = new System.Windows.Forms.TextBox();
            this.txtLoan1DemandAmount = new System.Windows.Forms.TextBox();
            this.txtLoan1DemandInterest = new System.Windows.Forms.TextBox();
            this.txtLoan1DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtLoan1DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtLoan2DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtLoan2DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtLoan2DemandInterest = new System.Windows.Forms.TextBox();
            this.txtLoan2DemandAmount = new System.Windows.Forms.TextBox();
            this.txtLoan3DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtLoan3DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtLoan3DemandInterest = new System.Windows.Forms.TextBox();
            this.txtLoan3DemandAmount = new System.Windows.Forms.TextBox();
            this.btnTransferLoan = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtLoan1 = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan1 = new System.Windows.Forms.TextBox();
            this.txtLoan2 = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan2 = new System.Windows.Forms.TextBox();
            this.txtLoan3 = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan3 = new System.Windows.Forms.TextBox();
            this.txtLoan4 = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan4 = new System.Windows.Forms.TextBox();
            this.txtLoan4DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtLoan4DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtLoan4DemandInterest = new System.Windows.Forms.TextBox();
            this.txtLoan4DemandAmount = new System.Windows.Forms.TextBox();
            this.txtLoan4Balance = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan4Balance = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan4DemandInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan4DemandAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan4DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan4DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionDisbursementLoan4 = new System.Windows.Forms.TextBox();
            this.txtCaptionDemandLoan4 = new System.Windows.Forms.TextBox();
            this.txtLoan7 = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan7 = new System.Windows.Forms.TextBox();
            this.txtLoan6 = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan6 = new System.Windows.Forms.TextBox();
            this.txtLoan5 = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan5 = new System.Windows.Forms.TextBox();
            this.txtLoan7DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtLoan7DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtLoan7DemandInterest = new System.Windows.Forms.TextBox();
            this.txtLoan7DemandAmount = new System.Windows.Forms.TextBox();
            this.txtLoan6DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtLoan6DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtLoan6DemandInterest = new System.Windows.Forms.TextBox();
            this.txtLoan6DemandAmount = new System.Windows.Forms.TextBox();
            this.txtLoan5DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtLoan5DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtLoan5DemandInterest = new System.Windows.Forms.TextBox();
            this.txtLoan5DemandAmount = new System.Windows.Forms.TextBox();
            this.txtLoan7Balance = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan7Balance = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan7DemandInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan7DemandAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan7DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan7DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionDisbursementLoan7 = new System.Windows.Forms.TextBox();
            this.txtCaptionDemandLoan7 = new System.Windows.Forms.TextBox();
            this.txtLoan6Balance = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan6Balance = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan6DemandInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan6DemandAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan6DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan6DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionDisbursementLoan6 = new System.Windows.Forms.TextBox();
            this.txtCaptionDemandLoan6 = new System.Windows.Forms.TextBox();
            this.txtLoan5Balance = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan5Balance = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan5DemandInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan5DemandAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan5DisbursementInterest = new System.Windows.Forms.TextBox();
            this.txtCaptionLoan5DisbursementAmount = new System.Windows.Forms.TextBox();
            this.txtCaptionDisbursementLoan5 = new System.Windows.Forms.TextBox();
            this.txtCaptionDemandLoan5 = new System.Windows.Forms.TextBox();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1048, 32);
            this.label7.TabIndex = 51;
            this.label7.Text = "Loan Repayment";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVOName
            // 
            this.txtVOName.Enabled = false;
            this.txtVOName.Font = new System.Drawing.Font("Verdana", 8.3F);
            this.txtVOName.Location = new System.Drawing.Point(79, 35);
            this.txtVOName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtVOName.MaxLength = 100;
            this.txtVOName.Name = "txtVOName";
            this.txtVOName.ReadOnly = true;
            this.txtVOName.Size = new System.Drawing.Size(332, 21);
            this.txtVOName.TabIndex = 87;
            this.txtVOName.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(4, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 86;
            this.label9.Text = "VO Name ";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Enabled = false;
            this.txtGroupName.Font = new System.Drawing.Font("Verdana", 8.3F);
            this.txtGroupName.Location = new System.Drawing.Point(495, 35);
            this.txtGroupName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtGroupName.MaxLength = 100;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.ReadOnly = true;
            this.txtGroupName.Size = new System.Drawing.Size(240, 21);
            this.txtGroupName.TabIndex = 89;
            this.txtGroupName.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(417, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 88;
            this.label1.Text = "Group Name ";
            // 
            // txtCaptionLoan1DemandInterest
            // 
            this.txtCaptionLoan1DemandInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan1DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan1DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan1DemandInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan1DemandInterest.Location = new System.Drawing.Point(67, 141);
            this.txtCaptionLoan1DemandInterest.Multiline = true;
            this.txtCaptionLoan1DemandInterest.Name = "txtCaptionLoan1DemandInterest";
            this.txtCaptionLoan1DemandInterest.ReadOnly = true;
            this.txtCaptionLoan1DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan1DemandInterest.TabIndex = 106;
            this.txtCaptionLoan1DemandInterest.TabStop = false;
            this.txtCaptionLoan1DemandInterest.Text = "Interest";
            // 
            // txtCaptionLoan1DemandAmount
            // 
            this.txtCaptionLoan1DemandAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan1DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan1DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan1DemandAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan1DemandAmount.Location = new System.Drawing.Point(7, 141);
            this.txtCaptionLoan1DemandAmount.Multiline = true;
            this.txtCaptionLoan1DemandAmount.Name = "txtCaptionLoan1DemandAmount";
            this.txtCaptionLoan1DemandAmount.ReadOnly = true;
            this.txtCaptionLoan1DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan1DemandAmount.TabIndex = 105;
            this.txtCaptionLoan1DemandAmount.TabStop = false;
            this.txtCaptionLoan1DemandAmount.Text = "Amount";
            // 
            // txtCaptionLoan1DisbursementInterest
            // 
            this.txtCaptionLoan1DisbursementInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan1DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan1DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan1DisbursementInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan1DisbursementInterest.Location = new System.Drawing.Point(187, 141);
            this.txtCaptionLoan1DisbursementInterest.Multiline = true;
            this.txtCaptionLoan1DisbursementInterest.Name = "txtCaptionLoan1DisbursementInterest";
            this.txtCaptionLoan1DisbursementInterest.ReadOnly = true;
            this.txtCaptionLoan1DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan1DisbursementInterest.TabIndex = 104;
            this.txtCaptionLoan1DisbursementInterest.TabStop = false;
            this.txtCaptionLoan1DisbursementInterest.Text = "Interest";
            // 
            // txtCaptionLoan1DisbursementAmount
            // 
            this.txtCaptionLoan1DisbursementAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan1DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan1DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan1DisbursementAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan1DisbursementAmount.Location = new System.Drawing.Point(127, 141);
            this.txtCaptionLoan1DisbursementAmount.Multiline = true;
            this.txtCaptionLoan1DisbursementAmount.Name = "txtCaptionLoan1DisbursementAmount";
            this.txtCaptionLoan1DisbursementAmount.ReadOnly = true;
            this.txtCaptionLoan1DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan1DisbursementAmount.TabIndex = 103;
            this.txtCaptionLoan1DisbursementAmount.TabStop = false;
            this.txtCaptionLoan1DisbursementAmount.Text = "Amount";
            // 
            // txtCaptionDisbursementLoan1
            // 
            this.txtCaptionDisbursementLoan1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDisbursementLoan1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDisbursementLoan1.Location = new System.Drawing.Point(127, 119);
            this.txtCaptionDisbursementLoan1.Multiline = true;
            this.txtCaptionDisbursementLoan1.Name = "txtCaptionDisbursementLoan1";
            this.txtCaptionDisbursementLoan1.ReadOnly = true;
            this.txtCaptionDisbursementLoan1.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDisbursementLoan1.TabIndex = 102;
            this.txtCaptionDisbursementLoan1.TabStop = false;
            this.txtCaptionDisbursementLoan1.Text = "Repayment";
            this.txtCaptionDisbursementLoan1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCaptionDemandLoan1
            // 
            this.txtCaptionDemandLoan1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDemandLoan1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDemandLoan1.Location = new System.Drawing.Point(7, 119);
            this.txtCaptionDemandLoan1.Multiline = true;
            this.txtCaptionDemandLoan1.Name = "txtCaptionDemandLoan1";
            this.txtCaptionDemandLoan1.ReadOnly = true;
            this.txtCaptionDemandLoan1.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDemandLoan1.TabIndex = 101;
            this.txtCaptionDemandLoan1.TabStop = false;
            this.txtCaptionDemandLoan1.Text = "Demand";
            this.txtCaptionDemandLoan1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCaptionLoan1Balance
            // 
            this.txtCaptionLoan1Balance.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan1Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan1Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan1Balance.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan1Balance.Location = new System.Drawing.Point(7, 91);
            this.txtCaptionLoan1Balance.Multiline = true;
            this.txtCaptionLoan1Balance.Name = "txtCaptionLoan1Balance";
            this.txtCaptionLoan1Balance.ReadOnly = true;
            this.txtCaptionLoan1Balance.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan1Balance.TabIndex = 107;
            this.txtCaptionLoan1Balance.TabStop = false;
            this.txtCaptionLoan1Balance.Text = "Balance";
            // 
            // txtLoan1Balance
            // 
            this.txtLoan1Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan1Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan1Balance.Location = new System.Drawing.Point(127, 91);
            this.txtLoan1Balance.Multiline = true;
            this.txtLoan1Balance.Name = "txtLoan1Balance";
            this.txtLoan1Balance.ReadOnly = true;
            this.txtLoan1Balance.Size = new System.Drawing.Size(120, 22);
            this.txtLoan1Balance.TabIndex = 108;
            this.txtLoan1Balance.TabStop = false;
            this.txtLoan1Balance.Text = "0";
            // 
            // txtLoan2Balance
            // 
            this.txtLoan2Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan2Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan2Balance.Location = new System.Drawing.Point(371, 91);
            this.txtLoan2Balance.Multiline = true;
            this.txtLoan2Balance.Name = "txtLoan2Balance";
            this.txtLoan2Balance.ReadOnly = true;
            this.txtLoan2Balance.Size = new System.Drawing.Size(120, 22);
            this.txtLoan2Balance.TabIndex = 117;
            this.txtLoan2Balance.TabStop = false;
            this.txtLoan2Balance.Text = "0";
            // 
            // txtCaptionLoan2Balance
            // 
            this.txtCaptionLoan2Balance.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan2Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan2Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan2Balance.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan2Balance.Location = new System.Drawing.Point(251, 91);
            this.txtCaptionLoan2Balance.Multiline = true;
            this.txtCaptionLoan2Balance.Name = "txtCaptionLoan2Balance";
            this.txtCaptionLoan2Balance.ReadOnly = true;
            this.txtCaptionLoan2Balance.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan2Balance.TabIndex = 116;
            this.txtCaptionLoan2Balance.TabStop = false;
            this.txtCaptionLoan2Balance.Text = "Balance";
            // 
            // txtCaptionLoan2DemandInterest
            // 
            this.txtCaptionLoan2DemandInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan2DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan2DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan2DemandInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan2DemandInterest.Location = new System.Drawing.Point(311, 141);
            this.txtCaptionLoan2DemandInterest.Multiline = true;
            this.txtCaptionLoan2DemandInterest.Name = "txtCaptionLoan2DemandInterest";
            this.txtCaptionLoan2DemandInterest.ReadOnly = true;
            this.txtCaptionLoan2DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan2DemandInterest.TabIndex = 115;
            this.txtCaptionLoan2DemandInterest.TabStop = false;
            this.txtCaptionLoan2DemandInterest.Text = "Interest";
            // 
            // txtCaptionLoan2DemandAmount
            // 
            this.txtCaptionLoan2DemandAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan2DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan2DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan2DemandAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan2DemandAmount.Location = new System.Drawing.Point(251, 141);
            this.txtCaptionLoan2DemandAmount.Multiline = true;
            this.txtCaptionLoan2DemandAmount.Name = "txtCaptionLoan2DemandAmount";
            this.txtCaptionLoan2DemandAmount.ReadOnly = true;
            this.txtCaptionLoan2DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan2DemandAmount.TabIndex = 114;
            this.txtCaptionLoan2DemandAmount.TabStop = false;
            this.txtCaptionLoan2DemandAmount.Text = "Amount";
            // 
            // txtCaptionLoan2DisbursementInterest
            // 
            this.txtCaptionLoan2DisbursementInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan2DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan2DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan2DisbursementInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan2DisbursementInterest.Location = new System.Drawing.Point(431, 141);
            this.txtCaptionLoan2DisbursementInterest.Multiline = true;
            this.txtCaptionLoan2DisbursementInterest.Name = "txtCaptionLoan2DisbursementInterest";
            this.txtCaptionLoan2DisbursementInterest.ReadOnly = true;
            this.txtCaptionLoan2DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan2DisbursementInterest.TabIndex = 113;
            this.txtCaptionLoan2DisbursementInterest.TabStop = false;
            this.txtCaptionLoan2DisbursementInterest.Text = "Interest";
            // 
            // txtCaptionLoan2DisbursementAmount
            // 
            this.txtCaptionLoan2DisbursementAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan2DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan2DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan2DisbursementAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan2DisbursementAmount.Location = new System.Drawing.Point(371, 141);
            this.txtCaptionLoan2DisbursementAmount.Multiline = true;
            this.txtCaptionLoan2DisbursementAmount.Name = "txtCaptionLoan2DisbursementAmount";
            this.txtCaptionLoan2DisbursementAmount.ReadOnly = true;
            this.txtCaptionLoan2DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan2DisbursementAmount.TabIndex = 112;
            this.txtCaptionLoan2DisbursementAmount.TabStop = false;
            this.txtCaptionLoan2DisbursementAmount.Text = "Amount";
            // 
            // txtCaptionDisbursementLoan2
            // 
            this.txtCaptionDisbursementLoan2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDisbursementLoan2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDisbursementLoan2.Location = new System.Drawing.Point(371, 119);
            this.txtCaptionDisbursementLoan2.Multiline = true;
            this.txtCaptionDisbursementLoan2.Name = "txtCaptionDisbursementLoan2";
            this.txtCaptionDisbursementLoan2.ReadOnly = true;
            this.txtCaptionDisbursementLoan2.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDisbursementLoan2.TabIndex = 111;
            this.txtCaptionDisbursementLoan2.TabStop = false;
            this.txtCaptionDisbursementLoan2.Text = "Repayment";
            this.txtCaptionDisbursementLoan2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCaptionDemandLoan2
            // 
            this.txtCaptionDemandLoan2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDemandLoan2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDemandLoan2.Location = new System.Drawing.Point(251, 119);
            this.txtCaptionDemandLoan2.Multiline = true;
            this.txtCaptionDemandLoan2.Name = "txtCaptionDemandLoan2";
            this.txtCaptionDemandLoan2.ReadOnly = true;
            this.txtCaptionDemandLoan2.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDemandLoan2.TabIndex = 110;
            this.txtCaptionDemandLoan2.TabStop = false;
            this.txtCaptionDemandLoan2.Text = "Demand";
            this.txtCaptionDemandLoan2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLoan3Balance
            // 
            this.txtLoan3Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan3Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan3Balance.Location = new System.Drawing.Point(615, 91);
            this.txtLoan3Balance.Multiline = true;
            this.txtLoan3Balance.Name = "txtLoan3Balance";
            this.txtLoan3Balance.ReadOnly = true;
            this.txtLoan3Balance.Size = new System.Drawing.Size(120, 22);
            this.txtLoan3Balance.TabIndex = 126;
            this.txtLoan3Balance.TabStop = false;
            this.txtLoan3Balance.Text = "0";
            // 
            // txtCaptionLoan3Balance
            // 
            this.txtCaptionLoan3Balance.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan3Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan3Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan3Balance.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan3Balance.Location = new System.Drawing.Point(495, 91);
            this.txtCaptionLoan3Balance.Multiline = true;
            this.txtCaptionLoan3Balance.Name = "txtCaptionLoan3Balance";
            this.txtCaptionLoan3Balance.ReadOnly = true;
            this.txtCaptionLoan3Balance.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan3Balance.TabIndex = 125;
            this.txtCaptionLoan3Balance.TabStop = false;
            this.txtCaptionLoan3Balance.Text = "Balance";
            // 
            // txtCaptionLoan3DemandInterest
            // 
            this.txtCaptionLoan3DemandInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan3DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan3DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan3DemandInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan3DemandInterest.Location = new System.Drawing.Point(555, 141);
            this.txtCaptionLoan3DemandInterest.Multiline = true;
            this.txtCaptionLoan3DemandInterest.Name = "txtCaptionLoan3DemandInterest";
            this.txtCaptionLoan3DemandInterest.ReadOnly = true;
            this.txtCaptionLoan3DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan3DemandInterest.TabIndex = 124;
            this.txtCaptionLoan3DemandInterest.TabStop = false;
            this.txtCaptionLoan3DemandInterest.Text = "Interest";
            // 
            // txtCaptionLoan3DemandAmount
            // 
            this.txtCaptionLoan3DemandAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan3DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan3DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan3DemandAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan3DemandAmount.Location = new System.Drawing.Point(495, 141);
            this.txtCaptionLoan3DemandAmount.Multiline = true;
            this.txtCaptionLoan3DemandAmount.Name = "txtCaptionLoan3DemandAmount";
            this.txtCaptionLoan3DemandAmount.ReadOnly = true;
            this.txtCaptionLoan3DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan3DemandAmount.TabIndex = 123;
            this.txtCaptionLoan3DemandAmount.TabStop = false;
            this.txtCaptionLoan3DemandAmount.Text = "Amount";
            // 
            // txtCaptionLoan3DisbursementInterest
            // 
            this.txtCaptionLoan3DisbursementInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan3DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan3DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan3DisbursementInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan3DisbursementInterest.Location = new System.Drawing.Point(675, 141);
            this.txtCaptionLoan3DisbursementInterest.Multiline = true;
            this.txtCaptionLoan3DisbursementInterest.Name = "txtCaptionLoan3DisbursementInterest";
            this.txtCaptionLoan3DisbursementInterest.ReadOnly = true;
            this.txtCaptionLoan3DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan3DisbursementInterest.TabIndex = 122;
            this.txtCaptionLoan3DisbursementInterest.TabStop = false;
            this.txtCaptionLoan3DisbursementInterest.Text = "Interest";
            // 
            // txtCaptionLoan3DisbursementAmount
            // 
            this.txtCaptionLoan3DisbursementAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan3DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan3DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan3DisbursementAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan3DisbursementAmount.Location = new System.Drawing.Point(615, 141);
            this.txtCaptionLoan3DisbursementAmount.Multiline = true;
            this.txtCaptionLoan3DisbursementAmount.Name = "txtCaptionLoan3DisbursementAmount";
            this.txtCaptionLoan3DisbursementAmount.ReadOnly = true;
            this.txtCaptionLoan3DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan3DisbursementAmount.TabIndex = 121;
            this.txtCaptionLoan3DisbursementAmount.TabStop = false;
            this.txtCaptionLoan3DisbursementAmount.Text = "Amount";
            // 
            // txtCaptionDisbursementLoan3
            // 
            this.txtCaptionDisbursementLoan3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDisbursementLoan3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDisbursementLoan3.Location = new System.Drawing.Point(615, 119);
            this.txtCaptionDisbursementLoan3.Multiline = true;
            this.txtCaptionDisbursementLoan3.Name = "txtCaptionDisbursementLoan3";
            this.txtCaptionDisbursementLoan3.ReadOnly = true;
            this.txtCaptionDisbursementLoan3.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDisbursementLoan3.TabIndex = 120;
            this.txtCaptionDisbursementLoan3.TabStop = false;
            this.txtCaptionDisbursementLoan3.Text = "Repayment";
            this.txtCaptionDisbursementLoan3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCaptionDemandLoan3
            // 
            this.txtCaptionDemandLoan3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDemandLoan3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDemandLoan3.Location = new System.Drawing.Point(495, 119);
            this.txtCaptionDemandLoan3.Multiline = true;
            this.txtCaptionDemandLoan3.Name = "txtCaptionDemandLoan3";
            this.txtCaptionDemandLoan3.ReadOnly = true;
            this.txtCaptionDemandLoan3.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDemandLoan3.TabIndex = 119;
            this.txtCaptionDemandLoan3.TabStop = false;
            this.txtCaptionDemandLoan3.Text = "Demand";
            this.txtCaptionDemandLoan3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLoan1DemandAmount
            // 
            this.txtLoan1DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan1DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan1DemandAmount.Location = new System.Drawing.Point(7, 165);
            this.txtLoan1DemandAmount.MaxLength = 7;
            this.txtLoan1DemandAmount.Name = "txtLoan1DemandAmount";
            this.txtLoan1DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan1DemandAmount.TabIndex = 0;
            this.txtLoan1DemandAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan1DemandAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan1DemandAmount_KeyDown);
            this.txtLoan1DemandAmount.Leave += new System.EventHandler(this.txtLoan1DemandAmount_Leave);
            this.txtLoan1DemandAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan1DemandAmount_KeyPress);
            this.txtLoan1DemandAmount.Enter += new System.EventHandler(this.txtLoan1DemandAmount_Enter);
            // 
            // txtLoan1DemandInterest
            // 
            this.txtLoan1DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan1DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan1DemandInterest.Location = new System.Drawing.Point(67, 165);
            this.txtLoan1DemandInterest.MaxLength = 7;
            this.txtLoan1DemandInterest.Name = "txtLoan1DemandInterest";
            this.txtLoan1DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan1DemandInterest.TabIndex = 1;
            this.txtLoan1DemandInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan1DemandInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan1DemandInterest_KeyDown);
            this.txtLoan1DemandInterest.Leave += new System.EventHandler(this.txtLoan1DemandInterest_Leave);
            this.txtLoan1DemandInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan1DemandInterest_KeyPress);
            this.txtLoan1DemandInterest.Enter += new System.EventHandler(this.txtLoan1DemandInterest_Enter);
            // 
            // txtLoan1DisbursementInterest
            // 
            this.txtLoan1DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan1DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan1DisbursementInterest.Location = new System.Drawing.Point(187, 165);
            this.txtLoan1DisbursementInterest.MaxLength = 7;
            this.txtLoan1DisbursementInterest.Name = "txtLoan1DisbursementInterest";
            this.txtLoan1DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan1DisbursementInterest.TabIndex = 3;
            this.txtLoan1DisbursementInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan1DisbursementInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan1DisbursementInterest_KeyDown);
            this.txtLoan1DisbursementInterest.Leave += new System.EventHandler(this.txtLoan1DisbursementInterest_Leave);
            this.txtLoan1DisbursementInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan1DisbursementInterest_KeyPress);
            this.txtLoan1DisbursementInterest.Enter += new System.EventHandler(this.txtLoan1DisbursementInterest_Enter);
            // 
            // txtLoan1DisbursementAmount
            // 
            this.txtLoan1DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan1DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan1DisbursementAmount.Location = new System.Drawing.Point(127, 165);
            this.txtLoan1DisbursementAmount.MaxLength = 7;
            this.txtLoan1DisbursementAmount.Name = "txtLoan1DisbursementAmount";
            this.txtLoan1DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan1DisbursementAmount.TabIndex = 2;
            this.txtLoan1DisbursementAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan1DisbursementAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan1DisbursementAmount_KeyDown);
            this.txtLoan1DisbursementAmount.Leave += new System.EventHandler(this.txtLoan1DisbursementAmount_Leave);
            this.txtLoan1DisbursementAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan1DisbursementAmount_KeyPress);
            this.txtLoan1DisbursementAmount.Enter += new System.EventHandler(this.txtLoan1DisbursementAmount_Enter);
            // 
            // txtLoan2DisbursementInterest
            // 
            this.txtLoan2DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan2DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan2DisbursementInterest.Location = new System.Drawing.Point(431, 165);
            this.txtLoan2DisbursementInterest.MaxLength = 7;
            this.txtLoan2DisbursementInterest.Name = "txtLoan2DisbursementInterest";
            this.txtLoan2DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan2DisbursementInterest.TabIndex = 7;
            this.txtLoan2DisbursementInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan2DisbursementInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan2DisbursementInterest_KeyDown);
            this.txtLoan2DisbursementInterest.Leave += new System.EventHandler(this.txtLoan2DisbursementInterest_Leave);
            this.txtLoan2DisbursementInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan2DisbursementInterest_KeyPress);
            this.txtLoan2DisbursementInterest.Enter += new System.EventHandler(this.txtLoan2DisbursementInterest_Enter);
            // 
            // txtLoan2DisbursementAmount
            // 
            this.txtLoan2DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan2DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan2DisbursementAmount.Location = new System.Drawing.Point(371, 165);
            this.txtLoan2DisbursementAmount.MaxLength = 7;
            this.txtLoan2DisbursementAmount.Name = "txtLoan2DisbursementAmount";
            this.txtLoan2DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan2DisbursementAmount.TabIndex = 6;
            this.txtLoan2DisbursementAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan2DisbursementAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan2DisbursementAmount_KeyDown);
            this.txtLoan2DisbursementAmount.Leave += new System.EventHandler(this.txtLoan2DisbursementAmount_Leave);
            this.txtLoan2DisbursementAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan2DisbursementAmount_KeyPress);
            this.txtLoan2DisbursementAmount.Enter += new System.EventHandler(this.txtLoan2DisbursementAmount_Enter);
            // 
            // txtLoan2DemandInterest
            // 
            this.txtLoan2DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan2DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan2DemandInterest.Location = new System.Drawing.Point(311, 165);
            this.txtLoan2DemandInterest.MaxLength = 7;
            this.txtLoan2DemandInterest.Name = "txtLoan2DemandInterest";
            this.txtLoan2DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan2DemandInterest.TabIndex = 5;
            this.txtLoan2DemandInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan2DemandInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan2DemandInterest_KeyDown);
            this.txtLoan2DemandInterest.Leave += new System.EventHandler(this.txtLoan2DemandInterest_Leave);
            this.txtLoan2DemandInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan2DemandInterest_KeyPress);
            this.txtLoan2DemandInterest.Enter += new System.EventHandler(this.txtLoan2DemandInterest_Enter);
            // 
            // txtLoan2DemandAmount
            // 
            this.txtLoan2DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan2DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan2DemandAmount.Location = new System.Drawing.Point(251, 165);
            this.txtLoan2DemandAmount.MaxLength = 7;
            this.txtLoan2DemandAmount.Name = "txtLoan2DemandAmount";
            this.txtLoan2DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan2DemandAmount.TabIndex = 4;
            this.txtLoan2DemandAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan2DemandAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan2DemandAmount_KeyDown);
            this.txtLoan2DemandAmount.Leave += new System.EventHandler(this.txtLoan2DemandAmount_Leave);
            this.txtLoan2DemandAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan2DemandAmount_KeyPress);
            this.txtLoan2DemandAmount.Enter += new System.EventHandler(this.txtLoan2DemandAmount_Enter);
            // 
            // txtLoan3DisbursementInterest
            // 
            this.txtLoan3DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan3DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan3DisbursementInterest.Location = new System.Drawing.Point(675, 165);
            this.txtLoan3DisbursementInterest.MaxLength = 7;
            this.txtLoan3DisbursementInterest.Name = "txtLoan3DisbursementInterest";
            this.txtLoan3DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan3DisbursementInterest.TabIndex = 11;
            this.txtLoan3DisbursementInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan3DisbursementInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan3DisbursementInterest_KeyDown);
            this.txtLoan3DisbursementInterest.Leave += new System.EventHandler(this.txtLoan3DisbursementInterest_Leave);
            this.txtLoan3DisbursementInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan3DisbursementInterest_KeyPress);
            this.txtLoan3DisbursementInterest.Enter += new System.EventHandler(this.txtLoan3DisbursementInterest_Enter);
            // 
            // txtLoan3DisbursementAmount
            // 
            this.txtLoan3DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan3DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan3DisbursementAmount.Location = new System.Drawing.Point(615, 165);
            this.txtLoan3DisbursementAmount.MaxLength = 7;
            this.txtLoan3DisbursementAmount.Name = "txtLoan3DisbursementAmount";
            this.txtLoan3DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan3DisbursementAmount.TabIndex = 10;
            this.txtLoan3DisbursementAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan3DisbursementAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan3DisbursementAmount_KeyDown);
            this.txtLoan3DisbursementAmount.Leave += new System.EventHandler(this.txtLoan3DisbursementAmount_Leave);
            this.txtLoan3DisbursementAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan3DisbursementAmount_KeyPress);
            this.txtLoan3DisbursementAmount.Enter += new System.EventHandler(this.txtLoan3DisbursementAmount_Enter);
            // 
            // txtLoan3DemandInterest
            // 
            this.txtLoan3DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan3DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan3DemandInterest.Location = new System.Drawing.Point(555, 165);
            this.txtLoan3DemandInterest.MaxLength = 7;
            this.txtLoan3DemandInterest.Name = "txtLoan3DemandInterest";
            this.txtLoan3DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan3DemandInterest.TabIndex = 9;
            this.txtLoan3DemandInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan3DemandInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan3DemandInterest_KeyDown);
            this.txtLoan3DemandInterest.Leave += new System.EventHandler(this.txtLoan3DemandInterest_Leave);
            this.txtLoan3DemandInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan3DemandInterest_KeyPress);
            this.txtLoan3DemandInterest.Enter += new System.EventHandler(this.txtLoan3DemandInterest_Enter);
            // 
            // txtLoan3DemandAmount
            // 
            this.txtLoan3DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan3DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan3DemandAmount.Location = new System.Drawing.Point(495, 165);
            this.txtLoan3DemandAmount.MaxLength = 7;
            this.txtLoan3DemandAmount.Name = "txtLoan3DemandAmount";
            this.txtLoan3DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan3DemandAmount.TabIndex = 8;
            this.txtLoan3DemandAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan3DemandAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan3DemandAmount_KeyDown);
            this.txtLoan3DemandAmount.Leave += new System.EventHandler(this.txtLoan3DemandAmount_Leave);
            this.txtLoan3DemandAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan3DemandAmount_KeyPress);
            this.txtLoan3DemandAmount.Enter += new System.EventHandler(this.txtLoan3DemandAmount_Enter);
            // 
            // btnTransferLoan
            // 
            this.btnTransferLoan.BackColor = System.Drawing.Color.White;
            this.btnTransferLoan.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTransferLoan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnTransferLoan.Location = new System.Drawing.Point(520, 4);
            this.btnTransferLoan.Name = "btnTransferLoan";
            this.btnTransferLoan.Size = new System.Drawing.Size(82, 23);
            this.btnTransferLoan.TabIndex = 28;
            this.btnTransferLoan.Text = "Transfer";
            this.btnTransferLoan.UseVisualStyleBackColor = false;
            this.btnTransferLoan.Click += new System.EventHandler(this.btnTransferLoan_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.Location = new System.Drawing.Point(608, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 23);
            this.btnClose.TabIndex = 29;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtLoan1
            // 
            this.txtLoan1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan1.Location = new System.Drawing.Point(127, 68);
            this.txtLoan1.Multiline = true;
            this.txtLoan1.Name = "txtLoan1";
            this.txtLoan1.ReadOnly = true;
            this.txtLoan1.Size = new System.Drawing.Size(120, 22);
            this.txtLoan1.TabIndex = 128;
            this.txtLoan1.TabStop = false;
            // 
            // txtCaptionLoan1
            // 
            this.txtCaptionLoan1.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan1.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan1.Location = new System.Drawing.Point(7, 68);
            this.txtCaptionLoan1.Multiline = true;
            this.txtCaptionLoan1.Name = "txtCaptionLoan1";
            this.txtCaptionLoan1.ReadOnly = true;
            this.txtCaptionLoan1.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan1.TabIndex = 127;
            this.txtCaptionLoan1.TabStop = false;
            this.txtCaptionLoan1.Text = "First Loan";
            // 
            // txtLoan2
            // 
            this.txtLoan2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan2.Location = new System.Drawing.Point(371, 68);
            this.txtLoan2.Multiline = true;
            this.txtLoan2.Name = "txtLoan2";
            this.txtLoan2.ReadOnly = true;
            this.txtLoan2.Size = new System.Drawing.Size(120, 22);
            this.txtLoan2.TabIndex = 130;
            this.txtLoan2.TabStop = false;
            // 
            // txtCaptionLoan2
            // 
            this.txtCaptionLoan2.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan2.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan2.Location = new System.Drawing.Point(251, 68);
            this.txtCaptionLoan2.Multiline = true;
            this.txtCaptionLoan2.Name = "txtCaptionLoan2";
            this.txtCaptionLoan2.ReadOnly = true;
            this.txtCaptionLoan2.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan2.TabIndex = 129;
            this.txtCaptionLoan2.TabStop = false;
            this.txtCaptionLoan2.Text = "Second Loan";
            // 
            // txtLoan3
            // 
            this.txtLoan3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan3.Location = new System.Drawing.Point(615, 68);
            this.txtLoan3.Multiline = true;
            this.txtLoan3.Name = "txtLoan3";
            this.txtLoan3.ReadOnly = true;
            this.txtLoan3.Size = new System.Drawing.Size(120, 22);
            this.txtLoan3.TabIndex = 132;
            this.txtLoan3.TabStop = false;
            // 
            // txtCaptionLoan3
            // 
            this.txtCaptionLoan3.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan3.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan3.Location = new System.Drawing.Point(495, 68);
            this.txtCaptionLoan3.Multiline = true;
            this.txtCaptionLoan3.Name = "txtCaptionLoan3";
            this.txtCaptionLoan3.ReadOnly = true;
            this.txtCaptionLoan3.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan3.TabIndex = 131;
            this.txtCaptionLoan3.TabStop = false;
            this.txtCaptionLoan3.Text = "Third Loan";
            // 
            // txtLoan4
            // 
            this.txtLoan4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan4.Location = new System.Drawing.Point(859, 68);
            this.txtLoan4.Multiline = true;
            this.txtLoan4.Name = "txtLoan4";
            this.txtLoan4.ReadOnly = true;
            this.txtLoan4.Size = new System.Drawing.Size(120, 22);
            this.txtLoan4.TabIndex = 146;
            this.txtLoan4.TabStop = false;
            // 
            // txtCaptionLoan4
            // 
            this.txtCaptionLoan4.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan4.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan4.Location = new System.Drawing.Point(739, 68);
            this.txtCaptionLoan4.Multiline = true;
            this.txtCaptionLoan4.Name = "txtCaptionLoan4";
            this.txtCaptionLoan4.ReadOnly = true;
            this.txtCaptionLoan4.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan4.TabIndex = 145;
            this.txtCaptionLoan4.TabStop = false;
            this.txtCaptionLoan4.Text = "Fourth Loan";
            // 
            // txtLoan4DisbursementInterest
            // 
            this.txtLoan4DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan4DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan4DisbursementInterest.Location = new System.Drawing.Point(919, 165);
            this.txtLoan4DisbursementInterest.MaxLength = 7;
            this.txtLoan4DisbursementInterest.Name = "txtLoan4DisbursementInterest";
            this.txtLoan4DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan4DisbursementInterest.TabIndex = 15;
            this.txtLoan4DisbursementInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan4DisbursementInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan4DisbursementInterest_KeyDown);
            this.txtLoan4DisbursementInterest.Leave += new System.EventHandler(this.txtLoan4DisbursementInterest_Leave);
            this.txtLoan4DisbursementInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan4DisbursementInterest_KeyPress);
            this.txtLoan4DisbursementInterest.Enter += new System.EventHandler(this.txtLoan4DisbursementInterest_Enter);
            // 
            // txtLoan4DisbursementAmount
            // 
            this.txtLoan4DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan4DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan4DisbursementAmount.Location = new System.Drawing.Point(859, 165);
            this.txtLoan4DisbursementAmount.MaxLength = 7;
            this.txtLoan4DisbursementAmount.Name = "txtLoan4DisbursementAmount";
            this.txtLoan4DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan4DisbursementAmount.TabIndex = 14;
            this.txtLoan4DisbursementAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan4DisbursementAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan4DisbursementAmount_KeyDown);
            this.txtLoan4DisbursementAmount.Leave += new System.EventHandler(this.txtLoan4DisbursementAmount_Leave);
            this.txtLoan4DisbursementAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan4DisbursementAmount_KeyPress);
            this.txtLoan4DisbursementAmount.Enter += new System.EventHandler(this.txtLoan4DisbursementAmount_Enter);
            // 
            // txtLoan4DemandInterest
            // 
            this.txtLoan4DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan4DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan4DemandInterest.Location = new System.Drawing.Point(799, 165);
            this.txtLoan4DemandInterest.MaxLength = 7;
            this.txtLoan4DemandInterest.Name = "txtLoan4DemandInterest";
            this.txtLoan4DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan4DemandInterest.TabIndex = 13;
            this.txtLoan4DemandInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan4DemandInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan4DemandInterest_KeyDown);
            this.txtLoan4DemandInterest.Leave += new System.EventHandler(this.txtLoan4DemandInterest_Leave);
            this.txtLoan4DemandInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan4DemandInterest_KeyPress);
            this.txtLoan4DemandInterest.Enter += new System.EventHandler(this.txtLoan4DemandInterest_Enter);
            // 
            // txtLoan4DemandAmount
            // 
            this.txtLoan4DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan4DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan4DemandAmount.Location = new System.Drawing.Point(739, 165);
            this.txtLoan4DemandAmount.MaxLength = 7;
            this.txtLoan4DemandAmount.Name = "txtLoan4DemandAmount";
            this.txtLoan4DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan4DemandAmount.TabIndex = 12;
            this.txtLoan4DemandAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan4DemandAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan4DemandAmount_KeyDown);
            this.txtLoan4DemandAmount.Leave += new System.EventHandler(this.txtLoan4DemandAmount_Leave);
            this.txtLoan4DemandAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan4DemandAmount_KeyPress);
            this.txtLoan4DemandAmount.Enter += new System.EventHandler(this.txtLoan4DemandAmount_Enter);
            // 
            // txtLoan4Balance
            // 
            this.txtLoan4Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan4Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan4Balance.Location = new System.Drawing.Point(859, 91);
            this.txtLoan4Balance.Multiline = true;
            this.txtLoan4Balance.Name = "txtLoan4Balance";
            this.txtLoan4Balance.ReadOnly = true;
            this.txtLoan4Balance.Size = new System.Drawing.Size(120, 22);
            this.txtLoan4Balance.TabIndex = 144;
            this.txtLoan4Balance.TabStop = false;
            this.txtLoan4Balance.Text = "0";
            // 
            // txtCaptionLoan4Balance
            // 
            this.txtCaptionLoan4Balance.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan4Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan4Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan4Balance.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan4Balance.Location = new System.Drawing.Point(739, 91);
            this.txtCaptionLoan4Balance.Multiline = true;
            this.txtCaptionLoan4Balance.Name = "txtCaptionLoan4Balance";
            this.txtCaptionLoan4Balance.ReadOnly = true;
            this.txtCaptionLoan4Balance.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan4Balance.TabIndex = 143;
            this.txtCaptionLoan4Balance.TabStop = false;
            this.txtCaptionLoan4Balance.Text = "Balance";
            // 
            // txtCaptionLoan4DemandInterest
            // 
            this.txtCaptionLoan4DemandInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan4DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan4DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan4DemandInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan4DemandInterest.Location = new System.Drawing.Point(799, 141);
            this.txtCaptionLoan4DemandInterest.Multiline = true;
            this.txtCaptionLoan4DemandInterest.Name = "txtCaptionLoan4DemandInterest";
            this.txtCaptionLoan4DemandInterest.ReadOnly = true;
            this.txtCaptionLoan4DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan4DemandInterest.TabIndex = 142;
            this.txtCaptionLoan4DemandInterest.TabStop = false;
            this.txtCaptionLoan4DemandInterest.Text = "Interest";
            // 
            // txtCaptionLoan4DemandAmount
            // 
            this.txtCaptionLoan4DemandAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan4DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan4DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan4DemandAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan4DemandAmount.Location = new System.Drawing.Point(739, 141);
            this.txtCaptionLoan4DemandAmount.Multiline = true;
            this.txtCaptionLoan4DemandAmount.Name = "txtCaptionLoan4DemandAmount";
            this.txtCaptionLoan4DemandAmount.ReadOnly = true;
            this.txtCaptionLoan4DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan4DemandAmount.TabIndex = 141;
            this.txtCaptionLoan4DemandAmount.TabStop = false;
            this.txtCaptionLoan4DemandAmount.Text = "Amount";
            // 
            // txtCaptionLoan4DisbursementInterest
            // 
            this.txtCaptionLoan4DisbursementInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan4DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan4DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan4DisbursementInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan4DisbursementInterest.Location = new System.Drawing.Point(919, 141);
            this.txtCaptionLoan4DisbursementInterest.Multiline = true;
            this.txtCaptionLoan4DisbursementInterest.Name = "txtCaptionLoan4DisbursementInterest";
            this.txtCaptionLoan4DisbursementInterest.ReadOnly = true;
            this.txtCaptionLoan4DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan4DisbursementInterest.TabIndex = 140;
            this.txtCaptionLoan4DisbursementInterest.TabStop = false;
            this.txtCaptionLoan4DisbursementInterest.Text = "Interest";
            // 
            // txtCaptionLoan4DisbursementAmount
            // 
            this.txtCaptionLoan4DisbursementAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan4DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan4DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan4DisbursementAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan4DisbursementAmount.Location = new System.Drawing.Point(859, 141);
            this.txtCaptionLoan4DisbursementAmount.Multiline = true;
            this.txtCaptionLoan4DisbursementAmount.Name = "txtCaptionLoan4DisbursementAmount";
            this.txtCaptionLoan4DisbursementAmount.ReadOnly = true;
            this.txtCaptionLoan4DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan4DisbursementAmount.TabIndex = 139;
            this.txtCaptionLoan4DisbursementAmount.TabStop = false;
            this.txtCaptionLoan4DisbursementAmount.Text = "Amount";
            // 
            // txtCaptionDisbursementLoan4
            // 
            this.txtCaptionDisbursementLoan4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDisbursementLoan4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDisbursementLoan4.Location = new System.Drawing.Point(859, 119);
            this.txtCaptionDisbursementLoan4.Multiline = true;
            this.txtCaptionDisbursementLoan4.Name = "txtCaptionDisbursementLoan4";
            this.txtCaptionDisbursementLoan4.ReadOnly = true;
            this.txtCaptionDisbursementLoan4.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDisbursementLoan4.TabIndex = 138;
            this.txtCaptionDisbursementLoan4.TabStop = false;
            this.txtCaptionDisbursementLoan4.Text = "Repayment";
            this.txtCaptionDisbursementLoan4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCaptionDemandLoan4
            // 
            this.txtCaptionDemandLoan4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDemandLoan4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDemandLoan4.Location = new System.Drawing.Point(739, 119);
            this.txtCaptionDemandLoan4.Multiline = true;
            this.txtCaptionDemandLoan4.Name = "txtCaptionDemandLoan4";
            this.txtCaptionDemandLoan4.ReadOnly = true;
            this.txtCaptionDemandLoan4.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDemandLoan4.TabIndex = 137;
            this.txtCaptionDemandLoan4.TabStop = false;
            this.txtCaptionDemandLoan4.Text = "Demand";
            this.txtCaptionDemandLoan4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLoan7
            // 
            this.txtLoan7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan7.Location = new System.Drawing.Point(615, 198);
            this.txtLoan7.Multiline = true;
            this.txtLoan7.Name = "txtLoan7";
            this.txtLoan7.ReadOnly = true;
            this.txtLoan7.Size = new System.Drawing.Size(120, 22);
            this.txtLoan7.TabIndex = 188;
            this.txtLoan7.TabStop = false;
            // 
            // txtCaptionLoan7
            // 
            this.txtCaptionLoan7.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan7.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan7.Location = new System.Drawing.Point(495, 198);
            this.txtCaptionLoan7.Multiline = true;
            this.txtCaptionLoan7.Name = "txtCaptionLoan7";
            this.txtCaptionLoan7.ReadOnly = true;
            this.txtCaptionLoan7.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan7.TabIndex = 187;
            this.txtCaptionLoan7.TabStop = false;
            this.txtCaptionLoan7.Text = "Seventh Loan";
            // 
            // txtLoan6
            // 
            this.txtLoan6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan6.Location = new System.Drawing.Point(371, 198);
            this.txtLoan6.Multiline = true;
            this.txtLoan6.Name = "txtLoan6";
            this.txtLoan6.ReadOnly = true;
            this.txtLoan6.Size = new System.Drawing.Size(120, 22);
            this.txtLoan6.TabIndex = 186;
            this.txtLoan6.TabStop = false;
            // 
            // txtCaptionLoan6
            // 
            this.txtCaptionLoan6.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan6.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan6.Location = new System.Drawing.Point(251, 198);
            this.txtCaptionLoan6.Multiline = true;
            this.txtCaptionLoan6.Name = "txtCaptionLoan6";
            this.txtCaptionLoan6.ReadOnly = true;
            this.txtCaptionLoan6.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan6.TabIndex = 185;
            this.txtCaptionLoan6.TabStop = false;
            this.txtCaptionLoan6.Text = "Sixth Loan";
            // 
            // txtLoan5
            // 
            this.txtLoan5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan5.Location = new System.Drawing.Point(127, 198);
            this.txtLoan5.Multiline = true;
            this.txtLoan5.Name = "txtLoan5";
            this.txtLoan5.ReadOnly = true;
            this.txtLoan5.Size = new System.Drawing.Size(120, 22);
            this.txtLoan5.TabIndex = 184;
            this.txtLoan5.TabStop = false;
            // 
            // txtCaptionLoan5
            // 
            this.txtCaptionLoan5.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan5.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan5.Location = new System.Drawing.Point(7, 198);
            this.txtCaptionLoan5.Multiline = true;
            this.txtCaptionLoan5.Name = "txtCaptionLoan5";
            this.txtCaptionLoan5.ReadOnly = true;
            this.txtCaptionLoan5.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan5.TabIndex = 183;
            this.txtCaptionLoan5.TabStop = false;
            this.txtCaptionLoan5.Text = "Fifth Loan";
            // 
            // txtLoan7DisbursementInterest
            // 
            this.txtLoan7DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan7DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan7DisbursementInterest.Location = new System.Drawing.Point(675, 295);
            this.txtLoan7DisbursementInterest.MaxLength = 7;
            this.txtLoan7DisbursementInterest.Name = "txtLoan7DisbursementInterest";
            this.txtLoan7DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan7DisbursementInterest.TabIndex = 27;
            this.txtLoan7DisbursementInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan7DisbursementInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan7DisbursementInterest_KeyDown);
            this.txtLoan7DisbursementInterest.Leave += new System.EventHandler(this.txtLoan7DisbursementInterest_Leave);
            this.txtLoan7DisbursementInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan7DisbursementInterest_KeyPress);
            this.txtLoan7DisbursementInterest.Enter += new System.EventHandler(this.txtLoan7DisbursementInterest_Enter);
            // 
            // txtLoan7DisbursementAmount
            // 
            this.txtLoan7DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan7DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan7DisbursementAmount.Location = new System.Drawing.Point(615, 295);
            this.txtLoan7DisbursementAmount.MaxLength = 7;
            this.txtLoan7DisbursementAmount.Name = "txtLoan7DisbursementAmount";
            this.txtLoan7DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan7DisbursementAmount.TabIndex = 26;
            this.txtLoan7DisbursementAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan7DisbursementAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan7DisbursementAmount_KeyDown);
            this.txtLoan7DisbursementAmount.Leave += new System.EventHandler(this.txtLoan7DisbursementAmount_Leave);
            this.txtLoan7DisbursementAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan7DisbursementAmount_KeyPress);
            this.txtLoan7DisbursementAmount.Enter += new System.EventHandler(this.txtLoan7DisbursementAmount_Enter);
            // 
            // txtLoan7DemandInterest
            // 
            this.txtLoan7DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan7DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan7DemandInterest.Location = new System.Drawing.Point(555, 295);
            this.txtLoan7DemandInterest.MaxLength = 7;
            this.txtLoan7DemandInterest.Name = "txtLoan7DemandInterest";
            this.txtLoan7DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan7DemandInterest.TabIndex = 25;
            this.txtLoan7DemandInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan7DemandInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan7DemandInterest_KeyDown);
            this.txtLoan7DemandInterest.Leave += new System.EventHandler(this.txtLoan7DemandInterest_Leave);
            this.txtLoan7DemandInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan7DemandInterest_KeyPress);
            this.txtLoan7DemandInterest.Enter += new System.EventHandler(this.txtLoan7DemandInterest_Enter);
            // 
            // txtLoan7DemandAmount
            // 
            this.txtLoan7DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan7DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan7DemandAmount.Location = new System.Drawing.Point(495, 295);
            this.txtLoan7DemandAmount.MaxLength = 7;
            this.txtLoan7DemandAmount.Name = "txtLoan7DemandAmount";
            this.txtLoan7DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan7DemandAmount.TabIndex = 24;
            this.txtLoan7DemandAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan7DemandAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan7DemandAmount_KeyDown);
            this.txtLoan7DemandAmount.Leave += new System.EventHandler(this.txtLoan7DemandAmount_Leave);
            this.txtLoan7DemandAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan7DemandAmount_KeyPress);
            this.txtLoan7DemandAmount.Enter += new System.EventHandler(this.txtLoan7DemandAmount_Enter);
            // 
            // txtLoan6DisbursementInterest
            // 
            this.txtLoan6DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan6DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan6DisbursementInterest.Location = new System.Drawing.Point(431, 295);
            this.txtLoan6DisbursementInterest.MaxLength = 7;
            this.txtLoan6DisbursementInterest.Name = "txtLoan6DisbursementInterest";
            this.txtLoan6DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan6DisbursementInterest.TabIndex = 23;
            this.txtLoan6DisbursementInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan6DisbursementInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan6DisbursementInterest_KeyDown);
            this.txtLoan6DisbursementInterest.Leave += new System.EventHandler(this.txtLoan6DisbursementInterest_Leave);
            this.txtLoan6DisbursementInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan6DisbursementInterest_KeyPress);
            this.txtLoan6DisbursementInterest.Enter += new System.EventHandler(this.txtLoan6DisbursementInterest_Enter);
            // 
            // txtLoan6DisbursementAmount
            // 
            this.txtLoan6DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan6DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan6DisbursementAmount.Location = new System.Drawing.Point(371, 295);
            this.txtLoan6DisbursementAmount.MaxLength = 7;
            this.txtLoan6DisbursementAmount.Name = "txtLoan6DisbursementAmount";
            this.txtLoan6DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan6DisbursementAmount.TabIndex = 22;
            this.txtLoan6DisbursementAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan6DisbursementAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan6DisbursementAmount_KeyDown);
            this.txtLoan6DisbursementAmount.Leave += new System.EventHandler(this.txtLoan6DisbursementAmount_Leave);
            this.txtLoan6DisbursementAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan6DisbursementAmount_KeyPress);
            this.txtLoan6DisbursementAmount.Enter += new System.EventHandler(this.txtLoan6DisbursementAmount_Enter);
            // 
            // txtLoan6DemandInterest
            // 
            this.txtLoan6DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan6DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan6DemandInterest.Location = new System.Drawing.Point(311, 295);
            this.txtLoan6DemandInterest.MaxLength = 7;
            this.txtLoan6DemandInterest.Name = "txtLoan6DemandInterest";
            this.txtLoan6DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan6DemandInterest.TabIndex = 21;
            this.txtLoan6DemandInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan6DemandInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan6DemandInterest_KeyDown);
            this.txtLoan6DemandInterest.Leave += new System.EventHandler(this.txtLoan6DemandInterest_Leave);
            this.txtLoan6DemandInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan6DemandInterest_KeyPress);
            this.txtLoan6DemandInterest.Enter += new System.EventHandler(this.txtLoan6DemandInterest_Enter);
            // 
            // txtLoan6DemandAmount
            // 
            this.txtLoan6DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan6DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan6DemandAmount.Location = new System.Drawing.Point(251, 295);
            this.txtLoan6DemandAmount.MaxLength = 7;
            this.txtLoan6DemandAmount.Name = "txtLoan6DemandAmount";
            this.txtLoan6DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan6DemandAmount.TabIndex = 20;
            this.txtLoan6DemandAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan6DemandAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan6DemandAmount_KeyDown);
            this.txtLoan6DemandAmount.Leave += new System.EventHandler(this.txtLoan6DemandAmount_Leave);
            this.txtLoan6DemandAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan6DemandAmount_KeyPress);
            this.txtLoan6DemandAmount.Enter += new System.EventHandler(this.txtLoan6DemandAmount_Enter);
            // 
            // txtLoan5DisbursementInterest
            // 
            this.txtLoan5DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan5DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan5DisbursementInterest.Location = new System.Drawing.Point(187, 295);
            this.txtLoan5DisbursementInterest.MaxLength = 7;
            this.txtLoan5DisbursementInterest.Name = "txtLoan5DisbursementInterest";
            this.txtLoan5DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan5DisbursementInterest.TabIndex = 19;
            this.txtLoan5DisbursementInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan5DisbursementInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan5DisbursementInterest_KeyDown);
            this.txtLoan5DisbursementInterest.Leave += new System.EventHandler(this.txtLoan5DisbursementInterest_Leave);
            this.txtLoan5DisbursementInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan5DisbursementInterest_KeyPress);
            this.txtLoan5DisbursementInterest.Enter += new System.EventHandler(this.txtLoan5DisbursementInterest_Enter);
            // 
            // txtLoan5DisbursementAmount
            // 
            this.txtLoan5DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan5DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan5DisbursementAmount.Location = new System.Drawing.Point(127, 295);
            this.txtLoan5DisbursementAmount.MaxLength = 7;
            this.txtLoan5DisbursementAmount.Name = "txtLoan5DisbursementAmount";
            this.txtLoan5DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan5DisbursementAmount.TabIndex = 18;
            this.txtLoan5DisbursementAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan5DisbursementAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan5DisbursementAmount_KeyDown);
            this.txtLoan5DisbursementAmount.Leave += new System.EventHandler(this.txtLoan5DisbursementAmount_Leave);
            this.txtLoan5DisbursementAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan5DisbursementAmount_KeyPress);
            this.txtLoan5DisbursementAmount.Enter += new System.EventHandler(this.txtLoan5DisbursementAmount_Enter);
            // 
            // txtLoan5DemandInterest
            // 
            this.txtLoan5DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan5DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan5DemandInterest.Location = new System.Drawing.Point(67, 295);
            this.txtLoan5DemandInterest.MaxLength = 7;
            this.txtLoan5DemandInterest.Name = "txtLoan5DemandInterest";
            this.txtLoan5DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtLoan5DemandInterest.TabIndex = 17;
            this.txtLoan5DemandInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan5DemandInterest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan5DemandInterest_KeyDown);
            this.txtLoan5DemandInterest.Leave += new System.EventHandler(this.txtLoan5DemandInterest_Leave);
            this.txtLoan5DemandInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan5DemandInterest_KeyPress);
            this.txtLoan5DemandInterest.Enter += new System.EventHandler(this.txtLoan5DemandInterest_Enter);
            // 
            // txtLoan5DemandAmount
            // 
            this.txtLoan5DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan5DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan5DemandAmount.Location = new System.Drawing.Point(7, 295);
            this.txtLoan5DemandAmount.MaxLength = 7;
            this.txtLoan5DemandAmount.Name = "txtLoan5DemandAmount";
            this.txtLoan5DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtLoan5DemandAmount.TabIndex = 16;
            this.txtLoan5DemandAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoan5DemandAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoan5DemandAmount_KeyDown);
            this.txtLoan5DemandAmount.Leave += new System.EventHandler(this.txtLoan5DemandAmount_Leave);
            this.txtLoan5DemandAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan5DemandAmount_KeyPress);
            this.txtLoan5DemandAmount.Enter += new System.EventHandler(this.txtLoan5DemandAmount_Enter);
            // 
            // txtLoan7Balance
            // 
            this.txtLoan7Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan7Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan7Balance.Location = new System.Drawing.Point(615, 221);
            this.txtLoan7Balance.Multiline = true;
            this.txtLoan7Balance.Name = "txtLoan7Balance";
            this.txtLoan7Balance.ReadOnly = true;
            this.txtLoan7Balance.Size = new System.Drawing.Size(120, 22);
            this.txtLoan7Balance.TabIndex = 182;
            this.txtLoan7Balance.TabStop = false;
            this.txtLoan7Balance.Text = "0";
            // 
            // txtCaptionLoan7Balance
            // 
            this.txtCaptionLoan7Balance.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan7Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan7Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan7Balance.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan7Balance.Location = new System.Drawing.Point(495, 221);
            this.txtCaptionLoan7Balance.Multiline = true;
            this.txtCaptionLoan7Balance.Name = "txtCaptionLoan7Balance";
            this.txtCaptionLoan7Balance.ReadOnly = true;
            this.txtCaptionLoan7Balance.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan7Balance.TabIndex = 181;
            this.txtCaptionLoan7Balance.TabStop = false;
            this.txtCaptionLoan7Balance.Text = "Balance";
            // 
            // txtCaptionLoan7DemandInterest
            // 
            this.txtCaptionLoan7DemandInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan7DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan7DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan7DemandInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan7DemandInterest.Location = new System.Drawing.Point(555, 271);
            this.txtCaptionLoan7DemandInterest.Multiline = true;
            this.txtCaptionLoan7DemandInterest.Name = "txtCaptionLoan7DemandInterest";
            this.txtCaptionLoan7DemandInterest.ReadOnly = true;
            this.txtCaptionLoan7DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan7DemandInterest.TabIndex = 180;
            this.txtCaptionLoan7DemandInterest.TabStop = false;
            this.txtCaptionLoan7DemandInterest.Text = "Interest";
            // 
            // txtCaptionLoan7DemandAmount
            // 
            this.txtCaptionLoan7DemandAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan7DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan7DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan7DemandAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan7DemandAmount.Location = new System.Drawing.Point(495, 271);
            this.txtCaptionLoan7DemandAmount.Multiline = true;
            this.txtCaptionLoan7DemandAmount.Name = "txtCaptionLoan7DemandAmount";
            this.txtCaptionLoan7DemandAmount.ReadOnly = true;
            this.txtCaptionLoan7DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan7DemandAmount.TabIndex = 179;
            this.txtCaptionLoan7DemandAmount.TabStop = false;
            this.txtCaptionLoan7DemandAmount.Text = "Amount";
            // 
            // txtCaptionLoan7DisbursementInterest
            // 
            this.txtCaptionLoan7DisbursementInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan7DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan7DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan7DisbursementInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan7DisbursementInterest.Location = new System.Drawing.Point(675, 271);
            this.txtCaptionLoan7DisbursementInterest.Multiline = true;
            this.txtCaptionLoan7DisbursementInterest.Name = "txtCaptionLoan7DisbursementInterest";
            this.txtCaptionLoan7DisbursementInterest.ReadOnly = true;
            this.txtCaptionLoan7DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan7DisbursementInterest.TabIndex = 178;
            this.txtCaptionLoan7DisbursementInterest.TabStop = false;
            this.txtCaptionLoan7DisbursementInterest.Text = "Interest";
            // 
            // txtCaptionLoan7DisbursementAmount
            // 
            this.txtCaptionLoan7DisbursementAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan7DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan7DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan7DisbursementAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan7DisbursementAmount.Location = new System.Drawing.Point(615, 271);
            this.txtCaptionLoan7DisbursementAmount.Multiline = true;
            this.txtCaptionLoan7DisbursementAmount.Name = "txtCaptionLoan7DisbursementAmount";
            this.txtCaptionLoan7DisbursementAmount.ReadOnly = true;
            this.txtCaptionLoan7DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan7DisbursementAmount.TabIndex = 177;
            this.txtCaptionLoan7DisbursementAmount.TabStop = false;
            this.txtCaptionLoan7DisbursementAmount.Text = "Amount";
            // 
            // txtCaptionDisbursementLoan7
            // 
            this.txtCaptionDisbursementLoan7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDisbursementLoan7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDisbursementLoan7.Location = new System.Drawing.Point(615, 249);
            this.txtCaptionDisbursementLoan7.Multiline = true;
            this.txtCaptionDisbursementLoan7.Name = "txtCaptionDisbursementLoan7";
            this.txtCaptionDisbursementLoan7.ReadOnly = true;
            this.txtCaptionDisbursementLoan7.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDisbursementLoan7.TabIndex = 176;
            this.txtCaptionDisbursementLoan7.TabStop = false;
            this.txtCaptionDisbursementLoan7.Text = "Repayment";
            this.txtCaptionDisbursementLoan7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCaptionDemandLoan7
            // 
            this.txtCaptionDemandLoan7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDemandLoan7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDemandLoan7.Location = new System.Drawing.Point(495, 249);
            this.txtCaptionDemandLoan7.Multiline = true;
            this.txtCaptionDemandLoan7.Name = "txtCaptionDemandLoan7";
            this.txtCaptionDemandLoan7.ReadOnly = true;
            this.txtCaptionDemandLoan7.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDemandLoan7.TabIndex = 175;
            this.txtCaptionDemandLoan7.TabStop = false;
            this.txtCaptionDemandLoan7.Text = "Demand";
            this.txtCaptionDemandLoan7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLoan6Balance
            // 
            this.txtLoan6Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan6Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan6Balance.Location = new System.Drawing.Point(371, 221);
            this.txtLoan6Balance.Multiline = true;
            this.txtLoan6Balance.Name = "txtLoan6Balance";
            this.txtLoan6Balance.ReadOnly = true;
            this.txtLoan6Balance.Size = new System.Drawing.Size(120, 22);
            this.txtLoan6Balance.TabIndex = 174;
            this.txtLoan6Balance.TabStop = false;
            this.txtLoan6Balance.Text = "0";
            // 
            // txtCaptionLoan6Balance
            // 
            this.txtCaptionLoan6Balance.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan6Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan6Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan6Balance.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan6Balance.Location = new System.Drawing.Point(251, 221);
            this.txtCaptionLoan6Balance.Multiline = true;
            this.txtCaptionLoan6Balance.Name = "txtCaptionLoan6Balance";
            this.txtCaptionLoan6Balance.ReadOnly = true;
            this.txtCaptionLoan6Balance.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan6Balance.TabIndex = 173;
            this.txtCaptionLoan6Balance.TabStop = false;
            this.txtCaptionLoan6Balance.Text = "Balance";
            // 
            // txtCaptionLoan6DemandInterest
            // 
            this.txtCaptionLoan6DemandInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan6DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan6DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan6DemandInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan6DemandInterest.Location = new System.Drawing.Point(311, 271);
            this.txtCaptionLoan6DemandInterest.Multiline = true;
            this.txtCaptionLoan6DemandInterest.Name = "txtCaptionLoan6DemandInterest";
            this.txtCaptionLoan6DemandInterest.ReadOnly = true;
            this.txtCaptionLoan6DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan6DemandInterest.TabIndex = 172;
            this.txtCaptionLoan6DemandInterest.TabStop = false;
            this.txtCaptionLoan6DemandInterest.Text = "Interest";
            // 
            // txtCaptionLoan6DemandAmount
            // 
            this.txtCaptionLoan6DemandAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan6DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan6DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan6DemandAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan6DemandAmount.Location = new System.Drawing.Point(251, 271);
            this.txtCaptionLoan6DemandAmount.Multiline = true;
            this.txtCaptionLoan6DemandAmount.Name = "txtCaptionLoan6DemandAmount";
            this.txtCaptionLoan6DemandAmount.ReadOnly = true;
            this.txtCaptionLoan6DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan6DemandAmount.TabIndex = 171;
            this.txtCaptionLoan6DemandAmount.TabStop = false;
            this.txtCaptionLoan6DemandAmount.Text = "Amount";
            // 
            // txtCaptionLoan6DisbursementInterest
            // 
            this.txtCaptionLoan6DisbursementInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan6DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan6DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan6DisbursementInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan6DisbursementInterest.Location = new System.Drawing.Point(431, 271);
            this.txtCaptionLoan6DisbursementInterest.Multiline = true;
            this.txtCaptionLoan6DisbursementInterest.Name = "txtCaptionLoan6DisbursementInterest";
            this.txtCaptionLoan6DisbursementInterest.ReadOnly = true;
            this.txtCaptionLoan6DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan6DisbursementInterest.TabIndex = 170;
            this.txtCaptionLoan6DisbursementInterest.TabStop = false;
            this.txtCaptionLoan6DisbursementInterest.Text = "Interest";
            // 
            // txtCaptionLoan6DisbursementAmount
            // 
            this.txtCaptionLoan6DisbursementAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan6DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan6DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan6DisbursementAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan6DisbursementAmount.Location = new System.Drawing.Point(371, 271);
            this.txtCaptionLoan6DisbursementAmount.Multiline = true;
            this.txtCaptionLoan6DisbursementAmount.Name = "txtCaptionLoan6DisbursementAmount";
            this.txtCaptionLoan6DisbursementAmount.ReadOnly = true;
            this.txtCaptionLoan6DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan6DisbursementAmount.TabIndex = 169;
            this.txtCaptionLoan6DisbursementAmount.TabStop = false;
            this.txtCaptionLoan6DisbursementAmount.Text = "Amount";
            // 
            // txtCaptionDisbursementLoan6
            // 
            this.txtCaptionDisbursementLoan6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDisbursementLoan6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDisbursementLoan6.Location = new System.Drawing.Point(371, 249);
            this.txtCaptionDisbursementLoan6.Multiline = true;
            this.txtCaptionDisbursementLoan6.Name = "txtCaptionDisbursementLoan6";
            this.txtCaptionDisbursementLoan6.ReadOnly = true;
            this.txtCaptionDisbursementLoan6.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDisbursementLoan6.TabIndex = 168;
            this.txtCaptionDisbursementLoan6.TabStop = false;
            this.txtCaptionDisbursementLoan6.Text = "Repayment";
            this.txtCaptionDisbursementLoan6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCaptionDemandLoan6
            // 
            this.txtCaptionDemandLoan6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDemandLoan6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDemandLoan6.Location = new System.Drawing.Point(251, 249);
            this.txtCaptionDemandLoan6.Multiline = true;
            this.txtCaptionDemandLoan6.Name = "txtCaptionDemandLoan6";
            this.txtCaptionDemandLoan6.ReadOnly = true;
            this.txtCaptionDemandLoan6.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDemandLoan6.TabIndex = 167;
            this.txtCaptionDemandLoan6.TabStop = false;
            this.txtCaptionDemandLoan6.Text = "Demand";
            this.txtCaptionDemandLoan6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLoan5Balance
            // 
            this.txtLoan5Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoan5Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLoan5Balance.Location = new System.Drawing.Point(127, 221);
            this.txtLoan5Balance.Multiline = true;
            this.txtLoan5Balance.Name = "txtLoan5Balance";
            this.txtLoan5Balance.ReadOnly = true;
            this.txtLoan5Balance.Size = new System.Drawing.Size(120, 22);
            this.txtLoan5Balance.TabIndex = 166;
            this.txtLoan5Balance.TabStop = false;
            this.txtLoan5Balance.Text = "0";
            // 
            // txtCaptionLoan5Balance
            // 
            this.txtCaptionLoan5Balance.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan5Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan5Balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan5Balance.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan5Balance.Location = new System.Drawing.Point(7, 221);
            this.txtCaptionLoan5Balance.Multiline = true;
            this.txtCaptionLoan5Balance.Name = "txtCaptionLoan5Balance";
            this.txtCaptionLoan5Balance.ReadOnly = true;
            this.txtCaptionLoan5Balance.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionLoan5Balance.TabIndex = 165;
            this.txtCaptionLoan5Balance.TabStop = false;
            this.txtCaptionLoan5Balance.Text = "Balance";
            // 
            // txtCaptionLoan5DemandInterest
            // 
            this.txtCaptionLoan5DemandInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan5DemandInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan5DemandInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan5DemandInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan5DemandInterest.Location = new System.Drawing.Point(67, 271);
            this.txtCaptionLoan5DemandInterest.Multiline = true;
            this.txtCaptionLoan5DemandInterest.Name = "txtCaptionLoan5DemandInterest";
            this.txtCaptionLoan5DemandInterest.ReadOnly = true;
            this.txtCaptionLoan5DemandInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan5DemandInterest.TabIndex = 164;
            this.txtCaptionLoan5DemandInterest.TabStop = false;
            this.txtCaptionLoan5DemandInterest.Text = "Interest";
            // 
            // txtCaptionLoan5DemandAmount
            // 
            this.txtCaptionLoan5DemandAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan5DemandAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan5DemandAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan5DemandAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan5DemandAmount.Location = new System.Drawing.Point(7, 271);
            this.txtCaptionLoan5DemandAmount.Multiline = true;
            this.txtCaptionLoan5DemandAmount.Name = "txtCaptionLoan5DemandAmount";
            this.txtCaptionLoan5DemandAmount.ReadOnly = true;
            this.txtCaptionLoan5DemandAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan5DemandAmount.TabIndex = 163;
            this.txtCaptionLoan5DemandAmount.TabStop = false;
            this.txtCaptionLoan5DemandAmount.Text = "Amount";
            // 
            // txtCaptionLoan5DisbursementInterest
            // 
            this.txtCaptionLoan5DisbursementInterest.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan5DisbursementInterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan5DisbursementInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan5DisbursementInterest.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan5DisbursementInterest.Location = new System.Drawing.Point(187, 271);
            this.txtCaptionLoan5DisbursementInterest.Multiline = true;
            this.txtCaptionLoan5DisbursementInterest.Name = "txtCaptionLoan5DisbursementInterest";
            this.txtCaptionLoan5DisbursementInterest.ReadOnly = true;
            this.txtCaptionLoan5DisbursementInterest.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan5DisbursementInterest.TabIndex = 162;
            this.txtCaptionLoan5DisbursementInterest.TabStop = false;
            this.txtCaptionLoan5DisbursementInterest.Text = "Interest";
            // 
            // txtCaptionLoan5DisbursementAmount
            // 
            this.txtCaptionLoan5DisbursementAmount.BackColor = System.Drawing.Color.RoyalBlue;
            this.txtCaptionLoan5DisbursementAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionLoan5DisbursementAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionLoan5DisbursementAmount.ForeColor = System.Drawing.Color.White;
            this.txtCaptionLoan5DisbursementAmount.Location = new System.Drawing.Point(127, 271);
            this.txtCaptionLoan5DisbursementAmount.Multiline = true;
            this.txtCaptionLoan5DisbursementAmount.Name = "txtCaptionLoan5DisbursementAmount";
            this.txtCaptionLoan5DisbursementAmount.ReadOnly = true;
            this.txtCaptionLoan5DisbursementAmount.Size = new System.Drawing.Size(60, 22);
            this.txtCaptionLoan5DisbursementAmount.TabIndex = 161;
            this.txtCaptionLoan5DisbursementAmount.TabStop = false;
            this.txtCaptionLoan5DisbursementAmount.Text = "Amount";
            // 
            // txtCaptionDisbursementLoan5
            // 
            this.txtCaptionDisbursementLoan5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDisbursementLoan5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDisbursementLoan5.Location = new System.Drawing.Point(127, 249);
            this.txtCaptionDisbursementLoan5.Multiline = true;
            this.txtCaptionDisbursementLoan5.Name = "txtCaptionDisbursementLoan5";
            this.txtCaptionDisbursementLoan5.ReadOnly = true;
            this.txtCaptionDisbursementLoan5.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDisbursementLoan5.TabIndex = 160;
            this.txtCaptionDisbursementLoan5.TabStop = false;
            this.txtCaptionDisbursementLoan5.Text = "Repayment";
            this.txtCaptionDisbursementLoan5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCaptionDemandLoan5
            // 
            this.txtCaptionDemandLoan5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaptionDemandLoan5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCaptionDemandLoan5.Location = new System.Drawing.Point(7, 249);
            this.txtCaptionDemandLoan5.Multiline = true;
            this.txtCaptionDemandLoan5.Name = "txtCaptionDemandLoan5";
            this.txtCaptionDemandLoan5.ReadOnly = true;
            this.txtCaptionDemandLoan5.Size = new System.Drawing.Size(120, 22);
            this.txtCaptionDemandLoan5.TabIndex = 159;
            this.txtCaptionDemandLoan5.TabStop = false;
            this.txtCaptionDemandLoan5.Text = "Demand";
            this.txtCaptionDemandLoan5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.White;
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdDelete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cmdDelete.Location = new System.Drawing.Point(696, 4);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(82, 23);
            this.cmdDelete.TabIndex = 189;
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // frmLoanRepayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(984, 322);
            this.ControlBox = false;
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.txtLoan7);
            this.Controls.Add(this.txtCaptionLoan7);
            this.Controls.Add(this.txtLoan6);
            this.Controls.Add(this.txtCaptionLoan6);
            this.Controls.Add(this.txtLoan5);
            this.Controls.Add(this.txtCaptionLoan5);
            this.Controls.Add(this.txtLoan7DisbursementInterest);
            this.Controls.Add(this.txtLoan7DisbursementAmount);
            this.Controls.Add(this.txtLoan7DemandInterest);
            this.Controls.Add(this.txtLoan7DemandAmount);
            this.Controls.Add(this.txtLoan6DisbursementInterest);
            this.Controls.Add(this.txtLoan6DisbursementAmount);
            this.Controls.Add(this.txtLoan6DemandInterest);
            this.Controls.Add(this.txtLoan6DemandAmount);
            this.Controls.Add(this.txtLoan5DisbursementInterest);
            this.Controls.Add(this.txtLoan5DisbursementAmount);
            this.Controls.Add(this.txtLoan5DemandInterest);
            this.Controls.Add(this.txtLoan5DemandAmount);
            this.Controls.Add(this.txtLoan7Balance);
            this.Controls.Add(this.txtCaptionLoan7Balance);
            this.Controls.Add(this.txtCaptionLoan7DemandInterest);
            this.Controls.Add(this.txtCaptionLoan7DemandAmount);
            this.Controls.Add(this.txtCaptionLoan7DisbursementInterest);
            this.Controls.Add(this.txtCaptionLoan7DisbursementAmount);
            this.Controls.Add(this.txtCaptionDisbursementLoan7);
            this.Controls.Add(this.txtCaptionDemandLoan7);
            this.Controls.Add(this.txtLoan6Balance);
            this.Controls.Add(this.txtCaptionLoan6Balance);
            this.Controls.Add(this.txtCaptionLoan6DemandInterest);
            this.Controls.Add(this.txtCaptionLoan6DemandAmount);
            this.Controls.Add(this.txtCaptionLoan6DisbursementInterest);
            this.Controls.Add(this.txtCaptionLoan6DisbursementAmount);
            this.Controls.Add(this.txtCaptionDisbursementLoan6);
            this.Controls.Add(this.txtCaptionDemandLoan6);
            this.Controls.Add(this.txtLoan5Balance);
            this.Controls.Add(this.txtCaptionLoan5Balance);
            this.Controls.Add(this.txtCaptionLoan5DemandInterest);
            this.Controls.Add(this.txtCaptionLoan5DemandAmount);
            this.Controls.Add(this.txtCaptionLoan5DisbursementInterest);
            this.Controls.Add(this.txtCaptionLoan5DisbursementAmount);
            this.Controls.Add(this.txtCaptionDisbursementLoan5);
            this.Controls.Add(this.txtCaptionDemandLoan5);
            this.Controls.Add(this.txtLoan4);
            this.Controls.Add(this.txtCaptionLoan4);
            this.Controls.Add(this.txtLoan4DisbursementInterest);
            this.Controls.Add(this.txtLoan4DisbursementAmount);
            this.Controls.Add(this.txtLoan4DemandInterest);
            this.Controls.Add(this.txtLoan4DemandAmount);
            this.Controls.Add(this.txtLoan4Balance);
            this.Controls.Add(this.txtCaptionLoan4Balance);
            this.Controls.Add(this.txtCaptionLoan4DemandInterest);
            this.Controls.Add(this.txtCaptionLoan4DemandAmount);
            this.Controls.Add(this.txtCaptionLoan4DisbursementInterest);
            this.Controls.Add(this.txtCaptionLoan4DisbursementAmount);
            this.Controls.Add(this.txtCaptionDisbursementLoan4);
            this.Controls.Add(this.txtCaptionDemandLoan4);
            this.Controls.Add(this.txtLoan3);
            this.Controls.Add(this.txtCaptionLoan3);
            this.Controls.Add(this.txtLoan2);
            this.Controls.Add(this.txtCaptionLoan2);
            this.Controls.Add(this.txtLoan1);
            this.Controls.Add(this.txtCaptionLoan1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnTransferLoan);
            this.Controls.Add(this.txtLoan3DisbursementInterest);
            this.Controls.Add(this.txtLoan3DisbursementAmount);
            this.Controls.Add(this.txtLoan3DemandInterest);
            this.Controls.Add(this.txtLoan3DemandAmount);
            this.Controls.Add(this.txtLoan2DisbursementInterest);
            this.Controls.Add(this.txtLoan2DisbursementAmount);
            this.Controls.Add(this.txtLoan2DemandInterest);
            this.Controls.Add(this.txtLoan2DemandAmount);
            this.Controls.Add(this.txtLoan1DisbursementInterest);
            this.Controls.Add(this.txtLoan1DisbursementAmount);
            this.Controls.Add(this.txtLoan1DemandInterest);
            this.Controls.Add(this.txtLoan1DemandAmount);
            this.Controls.Add(this.txtLoan3Balance);
            this.Controls.Add(this.txtCaptionLoan3Balance);
            this.Controls.Add(this.txtCaptionLoan3DemandInterest);
            this.Controls.Add(this.txtCaptionLoan3DemandAmount);
            this.Controls.Add(this.txtCaptionLoan3DisbursementInterest);
            this.Controls.Add(this.txtCaptionLoan3DisbursementAmount);
            this.Controls.Add(this.txtCaptionDisbursementLoan3);
            this.Controls.Add(this.txtCaptionDemandLoan3);
            this.Controls.Add(this.txtLoan2Balance);
            this.Controls.Add(this.txtCaptionLoan2Balance);
            this.Controls.Add(this.txtCaptionLoan2DemandInterest);
            this.Controls.Add(this.txtCaptionLoan2DemandAmount);
            this.Controls.Add(this.txtCaptionLoan2DisbursementInterest);
            this.Controls.Add(this.txtCaptionLoan2DisbursementAmount);
            this.Controls.Add(this.txtCaptionDisbursementLoan2);
            this.Controls.Add(this.txtCaptionDemandLoan2);
            this.Controls.Add(this.txtLoan1Balance);
            this.Controls.Add(this.txtCaptionLoan1Balance);
            this.Controls.Add(this.txtCaptionLoan1DemandInterest);
            this.Controls.Add(this.txtCaptionLoan1DemandAmount);
            this.Controls.Add(this.txtCaptionLoan1DisbursementInterest);
            this.Controls.Add(this.txtCaptionLoan1DisbursementAmount);
            this.Controls.Add(this.txtCaptionDisbursementLoan1);
            this.Controls.Add(this.txtCaptionDemandLoan1);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtVOName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmLoanRepayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmLoanRepayment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
