/*
 * Handles per-field events for the loan text boxes of the repayment form, shows or hides each
 * loan's group of controls, and deletes a group's repayment for the current meeting. The event
 * handlers hand off to the shared ObjBll helpers for focus colour and key filtering, and Enter
 * moves focus through the loan 4 to 7 fields in a fixed order. Deletion changes schedule, meeting,
 * loan and repayment tables through objDll, zeroes the selected row of
 * objfrmMeeting._TempLoanAmountDetailsDt, then calls objfrmMeeting.saveRecords and closes the
 * form. All of this reads the form's VOCode, GroupCode, MeetingNo and _SelectedRowIndex, and every
 * number put into SQL text goes through SqlNumber first.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace VoMPR
{
    public partial class frmLoanRepayment : Form
    {
        /// <summary>
        /// The Leave handlers for the loan 2 and loan 3 boxes do nothing but pass sender and args
        /// to ObjBll.ChangeLostFocusColor, so any change to lost-focus styling belongs in that
        /// shared routine, not here.
        /// </summary>
        private void txtLoan2DemandAmount_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan2DemandInterest_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan2DisbursementAmount_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan2DisbursementInterest_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan3DemandAmount_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan3DemandInterest_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan3DisbursementAmount_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan3DisbursementInterest_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        /// <summary>
        /// These KeyPress handlers for the loan 4 to 7 boxes only forward the KeyPressEventArgs to
        /// ObjBll.numericWithDecimal, so whatever the fields accept or reject is decided there.
        /// </summary>
        private void txtLoan4DemandAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan4DemandInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan4DisbursementAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan4DisbursementInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan5DemandAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan5DemandInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan5DisbursementAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan5DisbursementInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan6DemandAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan6DemandInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan6DisbursementAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan6DisbursementInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan7DemandAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan7DemandInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan7DisbursementAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan7DisbursementInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        /// <summary>
        /// The Enter handlers for loans 4 to 7 call ObjBll.ChangeGotFocusColor and pair with the
        /// Leave handlers further down, which call ChangeLostFocusColor with the same sender.
        /// </summary>
        private void txtLoan4DemandAmount_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan4DemandInterest_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan4DisbursementAmount_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan4DisbursementInterest_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan5DemandAmount_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan5DemandInterest_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan5DisbursementAmount_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan5DisbursementInterest_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan6DemandAmount_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan6DemandInterest_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan6DisbursementAmount_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan6DisbursementInterest_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan7DemandAmount_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan7DemandInterest_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan7DisbursementAmount_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan7DisbursementInterest_Enter(object sender, EventArgs e)
        {
            ObjBll.ChangeGotFocusColor(sender, e);
        }

        /// <summary>
        /// These Leave handlers for the loan 4 to 7 boxes mirror the Enter handlers above, so a box
        /// styled on focus is restyled by the same shared helper when focus leaves it.
        /// </summary>
        private void txtLoan4DemandAmount_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan4DemandInterest_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan4DisbursementAmount_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan4DisbursementInterest_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan5DemandAmount_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan5DemandInterest_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan5DisbursementAmount_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan5DisbursementInterest_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan6DemandAmount_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan6DemandInterest_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan6DisbursementAmount_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan6DisbursementInterest_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan7DemandAmount_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan7DemandInterest_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan7DisbursementAmount_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan7DisbursementInterest_Leave(object sender, EventArgs e)
        {
            ObjBll.ChangeLostFocusColor(sender, e);
        }

        /// <summary>
        /// Enter moves focus through each loan in the order Demand Amount, Demand Interest,
        /// Disbursement Amount, Disbursement Interest. For example, pressing Enter in
        /// txtLoan4DemandAmount lands on txtLoan4DemandInterest. Any other key falls through, and
        /// these handlers neither mark the key handled nor suppress it.
        /// </summary>
        private void txtLoan4DemandAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan4DemandInterest.Focus();
        }

        private void txtLoan4DemandInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan4DisbursementAmount.Focus();
        }

        private void txtLoan4DisbursementAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan4DisbursementInterest.Focus();
        }

        /// <summary>
        /// At the end of a loan's four boxes the chain crosses to the next loan's Demand Amount,
        /// here loan 4 to loan 5. If a loan's boxes are hidden, the jump still targets them.
        /// </summary>
        private void txtLoan4DisbursementInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan5DemandAmount.Focus();
        }

        private void txtLoan5DemandAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan5DemandInterest.Focus();
        }

        private void txtLoan5DemandInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan5DisbursementAmount.Focus();
        }

        private void txtLoan5DisbursementAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan5DisbursementInterest.Focus();
        }

        /// <summary>
        /// Loan 5 hands off to loan 6 the same way, so reordering the boxes means editing the
        /// matching handler in this chain.
        /// </summary>
        private void txtLoan5DisbursementInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan6DemandAmount.Focus();
        }

        private void txtLoan6DemandAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan6DemandInterest.Focus();
        }

        private void txtLoan6DemandInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan6DisbursementAmount.Focus();
        }

        private void txtLoan6DisbursementAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan6DisbursementInterest.Focus();
        }

        /// <summary>
        /// Loan 6's last box sends focus on to loan 7's Demand Amount.
        /// </summary>
        private void txtLoan6DisbursementInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan7DemandAmount.Focus();
        }

        private void txtLoan7DemandAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan7DemandInterest.Focus();
        }

        private void txtLoan7DemandInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan7DisbursementAmount.Focus();
        }

        private void txtLoan7DisbursementAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLoan7DisbursementInterest.Focus();
        }

        /// <summary>
        /// The chain ends on btnTransferLoan instead of another text box, so Enter after the last
        /// loan 7 field brings the user to that button.
        /// </summary>
        private void txtLoan7DisbursementInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnTransferLoan.Focus();
        }

        /// <summary>
        /// Sets Visible to Input on all 14 controls of loan slot 1. These are the slot caption and
        /// number, the balance caption and box, the Demand and Disbursement headers, and the four
        /// amount and interest boxes with their captions. The slot 2 to 7 methods below follow the
        /// same pattern with their own controls.
        /// </summary>
        void ShowHideLoan1Controls(Boolean Input)
        {
            txtCaptionLoan1.Visible = Input; txtLoan1.Visible = Input;
            txtCaptionLoan1Balance.Visible = Input;
            txtLoan1Balance.Visible = Input; txtCaptionDemandLoan1.Visible = Input;
            txtCaptionDisbursementLoan1.Visible = Input;
            txtCaptionLoan1DemandAmount.Visible = Input; txtCaptionLoan1DemandInterest.Visible = Input;
            txtCaptionLoan1DisbursementAmount.Visible = Input;
            txtCaptionLoan1DisbursementInterest.Visible = Input; txtLoan1DemandAmount.Visible = Input;
            txtLoan1DemandInterest.Visible = Input;
            txtLoan1DisbursementAmount.Visible = Input; txtLoan1DisbursementInterest.Visible = Input;
        }
        /// <summary>
        /// Same 14 controls as the slot 1 method, using the Loan2 controls.
        /// </summary>
        void ShowHideLoan2Controls(Boolean Input)
        {
            txtCaptionLoan2.Visible = Input; txtLoan2.Visible = Input;
            txtCaptionLoan2Balance.Visible = Input;
            txtLoan2Balance.Visible = Input; txtCaptionDemandLoan2.Visible = Input;
            txtCaptionDisbursementLoan2.Visible = Input;
            txtCaptionLoan2DemandAmount.Visible = Input; txtCaptionLoan2DemandInterest.Visible = Input;
            txtCaptionLoan2DisbursementAmount.Visible = Input;
            txtCaptionLoan2DisbursementInterest.Visible = Input; txtLoan2DemandAmount.Visible = Input;
            txtLoan2DemandInterest.Visible = Input;
            txtLoan2DisbursementAmount.Visible = Input; txtLoan2DisbursementInterest.Visible = Input;
        }

        /// <summary>
        /// Same 14 controls as the slot 1 method, using the Loan3 controls.
        /// </summary>
        void ShowHideLoan3Controls(Boolean Input)
        {
            txtCaptionLoan3.Visible = Input; txtLoan3.Visible = Input;
            txtCaptionLoan3Balance.Visible = Input;
            txtLoan3Balance.Visible = Input; txtCaptionDemandLoan3.Visible = Input;
            txtCaptionDisbursementLoan3.Visible = Input;
            txtCaptionLoan3DemandAmount.Visible = Input; txtCaptionLoan3DemandInterest.Visible = Input;
            txtCaptionLoan3DisbursementAmount.Visible = Input;
            txtCaptionLoan3DisbursementInterest.Visible = Input; txtLoan3DemandAmount.Visible = Input;
            txtLoan3DemandInterest.Visible = Input;
            txtLoan3DisbursementAmount.Visible = Input; txtLoan3DisbursementInterest.Visible = Input;
        }

        /// <summary>
        /// Same 14 controls as the slot 1 method, using the Loan4 controls, including the boxes in
        /// the Enter chain above.
        /// </summary>
        void ShowHideLoan4Controls(Boolean Input)
        {
            txtCaptionLoan4.Visible = Input; txtLoan4.Visible = Input;
            txtCaptionLoan4Balance.Visible = Input;
            txtLoan4Balance.Visible = Input; txtCaptionDemandLoan4.Visible = Input;
            txtCaptionDisbursementLoan4.Visible = Input;
            txtCaptionLoan4DemandAmount.Visible = Input; txtCaptionLoan4DemandInterest.Visible = Input;
            txtCaptionLoan4DisbursementAmount.Visible = Input;
            txtCaptionLoan4DisbursementInterest.Visible = Input; txtLoan4DemandAmount.Visible = Input;
            txtLoan4DemandInterest.Visible = Input;
            txtLoan4DisbursementAmount.Visible = Input; txtLoan4DisbursementInterest.Visible = Input;
        }
        /// <summary>
        /// Same 14 controls as the slot 1 method, using the Loan5 controls.
        /// </summary>
        void ShowHideLoan5Controls(Boolean Input)
        {
            txtCaptionLoan5.Visible = Input; txtLoan5.Visible = Input;
            txtCaptionLoan5Balance.Visible = Input;
            txtLoan5Balance.Visible = Input; txtCaptionDemandLoan5.Visible = Input;
            txtCaptionDisbursementLoan5.Visible = Input;
            txtCaptionLoan5DemandAmount.Visible = Input; txtCaptionLoan5DemandInterest.Visible = Input;
            txtCaptionLoan5DisbursementAmount.Visible = Input;
            txtCaptionLoan5DisbursementInterest.Visible = Input; txtLoan5DemandAmount.Visible = Input;
            txtLoan5DemandInterest.Visible = Input;
            txtLoan5DisbursementAmount.Visible = Input; txtLoan5DisbursementInterest.Visible = Input;
        }

        /// <summary>
        /// Same 14 controls as the slot 1 method, using the Loan6 controls.
        /// </summary>
        void ShowHideLoan6Controls(Boolean Input)
        {
            txtCaptionLoan6.Visible = Input; txtLoan6.Visible = Input;
            txtCaptionLoan6Balance.Visible = Input;
            txtLoan6Balance.Visible = Input; txtCaptionDemandLoan6.Visible = Input;
            txtCaptionDisbursementLoan6.Visible = Input;
            txtCaptionLoan6DemandAmount.Visible = Input; txtCaptionLoan6DemandInterest.Visible = Input;
            txtCaptionLoan6DisbursementAmount.Visible = Input;
            txtCaptionLoan6DisbursementInterest.Visible = Input; txtLoan6DemandAmount.Visible = Input;
            txtLoan6DemandInterest.Visible = Input;
            txtLoan6DisbursementAmount.Visible = Input; txtLoan6DisbursementInterest.Visible = Input;
        }
        /// <summary>
        /// Same 14 controls as the slot 1 method, using the Loan7 controls.
        /// txtLoan7DisbursementInterest, the box that sends focus to btnTransferLoan, is hidden
        /// with the rest.
        /// </summary>
        void ShowHideLoan7Controls(Boolean Input)
        {
            txtCaptionLoan7.Visible = Input; txtLoan7.Visible = Input;
            txtCaptionLoan7Balance.Visible = Input;
            txtLoan7Balance.Visible = Input; txtCaptionDemandLoan7.Visible = Input;
            txtCaptionDisbursementLoan7.Visible = Input;
            txtCaptionLoan7DemandAmount.Visible = Input; txtCaptionLoan7DemandInterest.Visible = Input;
            txtCaptionLoan7DisbursementAmount.Visible = Input;
            txtCaptionLoan7DisbursementInterest.Visible = Input; txtLoan7DemandAmount.Visible = Input;
            txtLoan7DemandInterest.Visible = Input;
            txtLoan7DisbursementAmount.Visible = Input; txtLoan7DisbursementInterest.Visible = Input;
        }

        /// <summary>
        /// Undoes the selected group's repayment for MeetingNo in a set order. It clears schedule
        /// rows, rebuilds each loan's schedule, zeroes the in-memory row and the meeting totals,
        /// reopens loans completed in this meeting, deletes the repayment rows, and finally saves
        /// the meeting form. The completion-flag query has to run before the repayment rows are
        /// deleted, because it reads them to find the loans.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // The flag is set on the meeting form before any database work, so it already holds
            // "D" when saveRecords runs at the end of this method.
            objfrmMeeting.FalgLoan = "D";
            // MeetingNo is compared as text. For "0", only schedule rows with SubInstallmentNo
            // above 1 are removed. For "1", no schedule rows are deleted. For any other value,
            // every schedule row of this VO, group and meeting is removed. Text such as "01"
            // counts as neither "0" nor "1", even though SqlNumber would turn it into 1.
            if (MeetingNo == "0")
            {
                objDll.ExecuteNonQuery("delete FROM dtMtgDetLoanSchedule WHERE VOCode=" + SqlNumber(VOCode) + " AND MeetingNo=" + SqlNumber(MeetingNo) + " and GroupCode=" + SqlNumber(GroupCode) + " and  SubInstallmentNo>1");
            }
            else if (MeetingNo != "1")
            {
                objDll.ExecuteNonQuery("DELETE FROM dtMtgDetLoanSchedule WHERE VOCode=" + SqlNumber(VOCode) + " AND MeetingNo=" + SqlNumber(MeetingNo) + " and GroupCode=" + SqlNumber(GroupCode) + " ");
            }
            // The join filters on VOCode and GroupCode only, not on MeetingNo. So every loan of
            // the group with a repayment row in any meeting is returned, one row per repayment
            // row.
            string strLoanDisbDetails = "select tblVOLoanRepaymentDetail.*,tblVOLoanDetail.LoanInterest from tblVOLoanDetail inner join tblVOLoanRepaymentDetail on  tblVOLoanDetail.groupcode=tblVOLoanRepaymentDetail.groupcode  and tblVOLoanDetail.LoanNo=tblVOLoanRepaymentDetail.LoanNo and tblVOLoanDetail.VOCode=tblVOLoanRepaymentDetail.VOCode where tblVOLoanRepaymentDetail.VOCode=" + SqlNumber(VOCode) + " and  tblVOLoanDetail.GroupCode=" + SqlNumber(GroupCode);
            DataTable dtBalance = objDll.ExecuteDataTable(strLoanDisbDetails);

            // updateSchedule runs once per joined row with that row's GroupCode and LoanNo, plus
            // this form's MeetingNo and VOCode. A loan with repayment rows in three meetings is
            // therefore passed three times.
            if (dtBalance.Rows.Count > 0)
            {
                for (int i = 0; i < dtBalance.Rows.Count; i++)
                {

                    ObjBll.updateSchedule(dtBalance.Rows[i]["GroupCode"].ToString(), MeetingNo, dtBalance.Rows[i]["LoanNo"].ToString(), VOCode);
                }
            }

            // Each of the seven loan slots in the selected row is reset only when its RefNo is
            // neither empty nor "0". A DBNull RefNo gives "" from ToString, so it also counts as
            // empty. For example, Loan3RefNo "0" leaves slot 3 as it is, while Loan3RefNo "12"
            // zeroes its four amounts.
            if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1RefNo"].ToString() != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1RefNo"].ToString() != "0")
            {

                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1DemandAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1DemandInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1DisbursementAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1DisbursementInterest"] = 0;
                // The balance is copied as the raw text of txtLoan1Balance, so whatever that box
                // shows at delete time becomes the slot's RefBalance, unparsed.
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1RefBalance"] = txtLoan1Balance.Text;
            }
            // Slot 2 follows the same rule as slot 1 and restores its balance from
            // txtLoan2Balance.
            if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2RefNo"].ToString() != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2RefNo"].ToString() != "0")
            {

                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2DemandAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2DemandInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2DisbursementAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2DisbursementInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2RefBalance"] = txtLoan2Balance.Text;
            }
            // Slot 3 follows the same rule, using txtLoan3Balance.
            if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3RefNo"].ToString() != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3RefNo"].ToString() != "0")
            {

                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3DemandAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3DemandInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3DisbursementAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3DisbursementInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3RefBalance"] = txtLoan3Balance.Text;
            }
            // Slot 4 follows the same rule, using txtLoan4Balance.
            if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4RefNo"].ToString() != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4RefNo"].ToString() != "0")
            {

                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4DemandAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4DemandInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4DisbursementAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4DisbursementInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4RefBalance"] = txtLoan4Balance.Text;
            }
            // Slot 5 follows the same rule, using txtLoan5Balance.
            if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5RefNo"].ToString() != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5RefNo"].ToString() != "0")
            {

                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5DemandAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5DemandInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5DisbursementAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5DisbursementInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5RefBalance"] = txtLoan5Balance.Text;
            }
            // Slot 6 follows the same rule, using txtLoan6Balance.
            if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6RefNo"].ToString() != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6RefNo"].ToString() != "0")
            {

                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6DemandAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6DemandInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6DisbursementAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6DisbursementInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6RefBalance"] = txtLoan6Balance.Text;
            }
            // Slot 7 follows the same rule, using txtLoan7Balance. _SelectedRowIndex must still
            // point at this group's row in the meeting form's table, because every slot writes to
            // that single row.
            if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7RefNo"].ToString() != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7RefNo"].ToString() != "0")
            {

                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7DemandAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7DemandInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7DisbursementAmt"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7DisbursementInterest"] = 0;
                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7RefBalance"] = txtLoan7Balance.Text;
            }

            // This clears the four loan totals on the meeting detail row for this VO, group and
            // meeting, matching the zeroed in-memory slots above.
            objDll.ExecuteNonQuery("update tblVOMeetingDetail set LoanDemandAmt=0 ,LoanDemandInterest=0,LoanDisbursementAmt=0,LoanDisbursementInterest=0 where VOCode=" + SqlNumber(VOCode) + " and GroupCode=" + SqlNumber(GroupCode) + " and MeetingNo=" + SqlNumber(MeetingNo));

            // This finds repayment rows of this meeting that marked a loan complete. It has to run
            // before the delete further down, which removes those rows and with them the loan
            // numbers needed here.
            string strUpdateFlag = "Select * from tblVOLoanRepaymentDetail where  VOCode=" + SqlNumber(VOCode) + " and GroupCode=" + SqlNumber(GroupCode) + " AND MeetingNo=" + SqlNumber(MeetingNo) + " and FlagLoanComplete=true";
            DataTable dtfalgUpdate = objDll.ExecuteDataTable(strUpdateFlag);
            if (dtfalgUpdate.Rows.Count > 0)
            {
                for (int i = 0; i < dtfalgUpdate.Rows.Count; i++)
                {
                    // This reopens the loan by clearing FlagLoanComplete and CompFlag_MtgNo. The
                    // update filters on VOCode and LoanNo only, not GroupCode, so it matches every
                    // tblVOLoanDetail row with that loan number under the VO.
                    string strfalg = "Update tblVOLoanDetail set FlagLoanComplete=False,CompFlag_MtgNo=null where VOCode=" + SqlNumber(VOCode) + " and LoanNo=" + SqlNumber(dtfalgUpdate.Rows[i]["LoanNo"].ToString());

                    objDll.ExecuteNonQuery(strfalg);
                }
            }

            // This removes the meeting's repayment rows for the group. saveRecords then runs on
            // the meeting form while FalgLoan is still "D" and the in-memory row is already
            // zeroed.
            objDll.ExecuteNonQuery("delete from tblVOLoanRepaymentDetail  where VOCode=" + SqlNumber(VOCode) + " and GroupCode=" + SqlNumber(GroupCode) + " and MeetingNo=" + SqlNumber(MeetingNo));
            objfrmMeeting.saveRecords();

           
            // The success message is shown unconditionally once the statements above return, and
            // the form closes right after it.
            MessageBox.Show("Repayment deleted successfully.", "Loan Repayment", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        /// <summary>
        /// Despite its name, this returns the total LoanPaid for one loan across schedule rows
        /// whose TxnMtgNo is strictly below MeetingNo, as text. For example, LoanPaid 500 in
        /// meeting 2 and 300 in meeting 3 gives "800" for MeetingNo "4" and "500" for MeetingNo
        /// "3". The parameters hide the form's fields of the same names, so the caller's values are
        /// the ones used.
        /// </summary>
        public string CalBalance(string VOCode, string GroupCode, string loanNo, string MeetingNo)
        {
            string StrSql = "select sum(LoanPaid) as Lp from dtMtgDetLoanSchedule where VOCode=" + SqlNumber(VOCode) + " and GroupCode=" + SqlNumber(GroupCode) + " and LoanNo=" + SqlNumber(loanNo) + "  and TxnMtgNo < " + SqlNumber(MeetingNo);
            DataTable dtBal1 = objDll.ExecuteDataTable(StrSql);
            // SUM over no matching rows yields a single NULL row. Its ToString is "", which goes
            // to the "0" branch, so a caller always gets a numeric string.
            if (dtBal1.Rows.Count > 0)
            {
                if (dtBal1.Rows[0]["Lp"].ToString() != "")
                {
                    return dtBal1.Rows[0]["Lp"].ToString();
                }
                else return "0";
            }
            return "0";
        }

        /// <summary>
        /// This turns the value into invariant-culture text, parses it as a long with
        /// NumberStyles.Integer, and formats it again. Surrounding whitespace and a leading sign
        /// are allowed, so " 012" becomes "12" and "-5" stays "-5". Null becomes "" and throws
        /// FormatException, as do "12.5" and any non-digit text. Values outside the long range
        /// throw OverflowException. Only an optionally signed integer string is ever returned for
        /// joining into SQL text.
        /// </summary>
        private static string SqlNumber(object value)
        {
            return long.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
