/*
 * Declares the fields of a Windows Forms window built as a grid of text boxes for seven numbered
 * loans. Each loan has a name box plus paired caption and value boxes for demand amount and
 * interest, disbursement amount and interest, and balance. A few public fields carry outside
 * context into the form: two text boxes, a date and a frmMeeting reference. The Dispose override
 * frees the designer's component container before handing off to the base Form.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace VoMPR
{
	public partial class frmLoanRepayment : Form
	{
		private Label label7;

		/// <summary>
		/// Public, unlike most controls here, as is txtGroupName, so any code holding a reference
		/// to the form can fill or read these boxes directly.
		/// </summary>
		public TextBox txtVOName;

		private Label label9;

		public TextBox txtGroupName;

		private Label label1;

		/// <summary>
		/// Loan 1's caption boxes are text boxes, not labels. The same set of caption and value
		/// boxes repeats for loans 2 through 7, declared in scattered order, so a change to one
		/// loan's layout usually needs matching changes for the other six.
		/// </summary>
		private TextBox txtCaptionLoan1DemandInterest;

		private TextBox txtCaptionLoan1DemandAmount;

		private TextBox txtCaptionLoan1DisbursementInterest;

		private TextBox txtCaptionLoan1DisbursementAmount;

		private TextBox txtCaptionDisbursementLoan1;

		private TextBox txtCaptionDemandLoan1;

		private TextBox txtCaptionLoan1Balance;

		private TextBox txtLoan1Balance;

		private TextBox txtLoan2Balance;

		private TextBox txtCaptionLoan2Balance;

		private TextBox txtCaptionLoan2DemandInterest;

		private TextBox txtCaptionLoan2DemandAmount;

		private TextBox txtCaptionLoan2DisbursementInterest;

		private TextBox txtCaptionLoan2DisbursementAmount;

		private TextBox txtCaptionDisbursementLoan2;

		private TextBox txtCaptionDemandLoan2;

		private TextBox txtLoan3Balance;

		private TextBox txtCaptionLoan3Balance;

		private TextBox txtCaptionLoan3DemandInterest;

		private TextBox txtCaptionLoan3DemandAmount;

		private TextBox txtCaptionLoan3DisbursementInterest;

		private TextBox txtCaptionLoan3DisbursementAmount;

		private TextBox txtCaptionDisbursementLoan3;

		private TextBox txtCaptionDemandLoan3;

		/// <summary>
		/// Value boxes for loan 1, one for each of the four amount and interest captions declared
		/// above.
		/// </summary>
		private TextBox txtLoan1DemandAmount;

		private TextBox txtLoan1DemandInterest;

		private TextBox txtLoan1DisbursementInterest;

		private TextBox txtLoan1DisbursementAmount;

		private TextBox txtLoan2DisbursementInterest;

		private TextBox txtLoan2DisbursementAmount;

		private TextBox txtLoan2DemandInterest;

		private TextBox txtLoan2DemandAmount;

		private TextBox txtLoan3DisbursementInterest;

		private TextBox txtLoan3DisbursementAmount;

		private TextBox txtLoan3DemandInterest;

		private TextBox txtLoan3DemandAmount;

		private Button btnTransferLoan;

		private Button btnClose;

		/// <summary>
		/// Each loan also gets a name box and a caption box, declared here for loans 1 to 4 and
		/// further down for loans 5 to 7.
		/// </summary>
		private TextBox txtLoan1;

		private TextBox txtCaptionLoan1;

		private TextBox txtLoan2;

		private TextBox txtCaptionLoan2;

		private TextBox txtLoan3;

		private TextBox txtCaptionLoan3;

		private TextBox txtLoan4;

		private TextBox txtCaptionLoan4;

		private TextBox txtLoan4DisbursementInterest;

		private TextBox txtLoan4DisbursementAmount;

		private TextBox txtLoan4DemandInterest;

		private TextBox txtLoan4DemandAmount;

		private TextBox txtLoan4Balance;

		private TextBox txtCaptionLoan4Balance;

		private TextBox txtCaptionLoan4DemandInterest;

		private TextBox txtCaptionLoan4DemandAmount;

		private TextBox txtCaptionLoan4DisbursementInterest;

		private TextBox txtCaptionLoan4DisbursementAmount;

		private TextBox txtCaptionDisbursementLoan4;

		private TextBox txtCaptionDemandLoan4;

		private TextBox txtLoan7;

		private TextBox txtCaptionLoan7;

		private TextBox txtLoan6;

		private TextBox txtCaptionLoan6;

		private TextBox txtLoan5;

		private TextBox txtCaptionLoan5;

		private TextBox txtLoan7DisbursementInterest;

		private TextBox txtLoan7DisbursementAmount;

		private TextBox txtLoan7DemandInterest;

		private TextBox txtLoan7DemandAmount;

		private TextBox txtLoan6DisbursementInterest;

		private TextBox txtLoan6DisbursementAmount;

		private TextBox txtLoan6DemandInterest;

		private TextBox txtLoan6DemandAmount;

		private TextBox txtLoan5DisbursementInterest;

		private TextBox txtLoan5DisbursementAmount;

		private TextBox txtLoan5DemandInterest;

		private TextBox txtLoan5DemandAmount;

		private TextBox txtLoan7Balance;

		private TextBox txtCaptionLoan7Balance;

		private TextBox txtCaptionLoan7DemandInterest;

		private TextBox txtCaptionLoan7DemandAmount;

		private TextBox txtCaptionLoan7DisbursementInterest;

		private TextBox txtCaptionLoan7DisbursementAmount;

		private TextBox txtCaptionDisbursementLoan7;

		private TextBox txtCaptionDemandLoan7;

		private TextBox txtLoan6Balance;

		private TextBox txtCaptionLoan6Balance;

		private TextBox txtCaptionLoan6DemandInterest;

		private TextBox txtCaptionLoan6DemandAmount;

		private TextBox txtCaptionLoan6DisbursementInterest;

		private TextBox txtCaptionLoan6DisbursementAmount;

		private TextBox txtCaptionDisbursementLoan6;

		private TextBox txtCaptionDemandLoan6;

		private TextBox txtLoan5Balance;

		private TextBox txtCaptionLoan5Balance;

		private TextBox txtCaptionLoan5DemandInterest;

		private TextBox txtCaptionLoan5DemandAmount;

		private TextBox txtCaptionLoan5DisbursementInterest;

		private TextBox txtCaptionLoan5DisbursementAmount;

		private TextBox txtCaptionDisbursementLoan5;

		private TextBox txtCaptionDemandLoan5;

		private Button cmdDelete;

		/// <summary>
		/// Public and not initialized, so it holds DateTime.MinValue until some caller assigns it.
		/// </summary>
		public DateTime meetingdate;

		/// <summary>
		/// Public reference to a frmMeeting instance; it stays null until some caller assigns it.
		/// </summary>
		public frmMeeting objfrmMeeting;

		/// <summary>
		/// The container freed by the Dispose override below; it can be null when no component was
		/// added to it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// When disposing is true, from an explicit Dispose call, the managed container is freed.
		/// When it is false, from a finalizer, managed objects are left untouched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check avoids a NullReferenceException when no container was ever created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs on every path and runs last, so the base Form still releases its window handle
			// and child controls, including every text box declared above.
			base.Dispose(disposing);
		}
	}
}
