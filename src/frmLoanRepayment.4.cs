/*
 * Checks the repayment figures for up to seven loans of one member row and hands them to the
 * meeting form's temporary loan table. A click on the transfer button runs
 * IsValidRepaymentCondition first. Only if the shared table has rows and every filled loan passes
 * does the click go on. It then copies each loan's reference, balance, demand and disbursement
 * values into the row at _SelectedRowIndex, marks loans that IsLastInstalment finds paid off,
 * calls saveRecords on the meeting form and closes this form. The remaining handlers pass
 * keystrokes to a shared numeric-entry helper, move focus on the Return key and recolour boxes as
 * they gain or lose focus.
 */
namespace VoMPR
{
    using System;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmLoanRepayment : Form
    {
        /// <summary>
        /// Returns false when any loan with a reference number has one of its four amounts above
        /// its balance. It collects one line per such loan and shows them together in a single
        /// warning box. Each amount is tested on its own, not summed: with a balance of 1000, a
        /// demand of 600 plus interest of 600 passes, while a disbursement of 1200 fails. Rows
        /// whose reference box is blank are skipped, whatever their amount boxes hold.
        /// </summary>
        private bool IsValidRepaymentCondition()
        {
            // Everything below runs inside one try, so a non-numeric box in any loan stops the
            // whole check at that point and loans after it are not examined.
            try
            {
                // Starts true and is only ever set false, so one failing loan fails the whole
                // check while the remaining loans are still examined and reported.
                bool blnResult = true;
                string strResult = "";
                // Gathers one warning line per failing loan so the user sees them all at once
                // rather than one box per loan.
                StringBuilder build = new StringBuilder();
                // A loan is only checked when its reference number box holds text other than
                // spaces; the amount boxes of such an unused row are never parsed here.
                if (this.txtLoan1.Text.Trim().Length > 0)
                {
                    // Blank or space-only boxes count as 0, so an empty demand or repayment never
                    // exceeds a balance of 0 or more. Any other text is parsed with the current
                    // culture, and a non-number raises FormatException, which is caught below.
                    double loan1Balance = (this.txtLoan1Balance.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan1Balance.Text);
                    double loan1DemandAmount = (this.txtLoan1DemandAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan1DemandAmount.Text);
                    double loan1DemandInterest = (this.txtLoan1DemandInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan1DemandInterest.Text);
                    double loan1DisbursementAmount = (this.txtLoan1DisbursementAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan1DisbursementAmount.Text);
                    double loan1DisbursementInterest = (this.txtLoan1DisbursementInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan1DisbursementInterest.Text);
                    // Worked case: balance 500, demand 100, demand interest 20, disbursement 520
                    // and disbursement interest 0 give 520 > 500, so this loan is reported. A
                    // value equal to the balance passes because the test is strictly greater than.
                    if (((loan1DemandAmount > loan1Balance) || (loan1DemandInterest > loan1Balance)) || ((loan1DisbursementAmount > loan1Balance) || (loan1DisbursementInterest > loan1Balance)))
                    {
                        // The message starts with the trimmed reference number so the user can
                        // tell which loan failed.
                        build.AppendLine(this.txtLoan1.Text.Trim() + " Loan Demand or Repayment amount can not more than Balance");
                        blnResult = false;
                    }
                }
                // Loans 2 to 7 repeat the loan 1 test with their own boxes, so a change to the
                // rule has to be made in all seven blocks.
                if (this.txtLoan2.Text.Trim().Length > 0)
                {
                    double loan2Balance = (this.txtLoan2Balance.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan2Balance.Text);
                    double loan2DemandAmount = (this.txtLoan2DemandAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan2DemandAmount.Text);
                    double loan2DemandInterest = (this.txtLoan2DemandInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan2DemandInterest.Text);
                    double loan2DisbursementAmount = (this.txtLoan2DisbursementAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan2DisbursementAmount.Text);
                    double loan2DisbursementInterest = (this.txtLoan2DisbursementInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan2DisbursementInterest.Text);
                    if (((loan2DemandAmount > loan2Balance) || (loan2DemandInterest > loan2Balance)) || ((loan2DisbursementAmount > loan2Balance) || (loan2DisbursementInterest > loan2Balance)))
                    {
                        build.AppendLine(this.txtLoan2.Text.Trim() + " Loan Demand or Repayment amount can not more than Balance");
                        blnResult = false;
                    }
                }
                if (this.txtLoan3.Text.Trim().Length > 0)
                {
                    double loan3Balance = (this.txtLoan3Balance.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan3Balance.Text);
                    double loan3DemandAmount = (this.txtLoan3DemandAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan3DemandAmount.Text);
                    double loan3DemandInterest = (this.txtLoan3DemandInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan3DemandInterest.Text);
                    double loan3DisbursementAmount = (this.txtLoan3DisbursementAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan3DisbursementAmount.Text);
                    double loan3DisbursementInterest = (this.txtLoan3DisbursementInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan3DisbursementInterest.Text);
                    if (((loan3DemandAmount > loan3Balance) || (loan3DemandInterest > loan3Balance)) || ((loan3DisbursementAmount > loan3Balance) || (loan3DisbursementInterest > loan3Balance)))
                    {
                        build.AppendLine(this.txtLoan3.Text.Trim() + " Loan Demand or Repayment amount can not more than Balance");
                        blnResult = false;
                    }
                }
                if (this.txtLoan4.Text.Trim().Length > 0)
                {
                    double loan4Balance = (this.txtLoan4Balance.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan4Balance.Text);
                    double loan4DemandAmount = (this.txtLoan4DemandAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan4DemandAmount.Text);
                    double loan4DemandInterest = (this.txtLoan4DemandInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan4DemandInterest.Text);
                    double loan4DisbursementAmount = (this.txtLoan4DisbursementAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan4DisbursementAmount.Text);
                    double loan4DisbursementInterest = (this.txtLoan4DisbursementInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan4DisbursementInterest.Text);
                    if (((loan4DemandAmount > loan4Balance) || (loan4DemandInterest > loan4Balance)) || ((loan4DisbursementAmount > loan4Balance) || (loan4DisbursementInterest > loan4Balance)))
                    {
                        build.AppendLine(this.txtLoan4.Text.Trim() + " Loan Demand or Repayment amount can not more than Balance");
                        blnResult = false;
                    }
                }
                if (this.txtLoan5.Text.Trim().Length > 0)
                {
                    double loan5Balance = (this.txtLoan5Balance.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan5Balance.Text);
                    double loan5DemandAmount = (this.txtLoan5DemandAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan5DemandAmount.Text);
                    double loan5DemandInterest = (this.txtLoan5DemandInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan5DemandInterest.Text);
                    double loan5DisbursementAmount = (this.txtLoan5DisbursementAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan5DisbursementAmount.Text);
                    double loan5DisbursementInterest = (this.txtLoan5DisbursementInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan5DisbursementInterest.Text);
                    if (((loan5DemandAmount > loan5Balance) || (loan5DemandInterest > loan5Balance)) || ((loan5DisbursementAmount > loan5Balance) || (loan5DisbursementInterest > loan5Balance)))
                    {
                        build.AppendLine(this.txtLoan5.Text.Trim() + " Loan Demand or Repayment amount can not more than Balance");
                        blnResult = false;
                    }
                }
                if (this.txtLoan6.Text.Trim().Length > 0)
                {
                    double loan6Balance = (this.txtLoan6Balance.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan6Balance.Text);
                    double loan6DemandAmount = (this.txtLoan6DemandAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan6DemandAmount.Text);
                    double loan6DemandInterest = (this.txtLoan6DemandInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan6DemandInterest.Text);
                    double loan6DisbursementAmount = (this.txtLoan6DisbursementAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan6DisbursementAmount.Text);
                    double loan6DisbursementInterest = (this.txtLoan6DisbursementInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan6DisbursementInterest.Text);
                    if (((loan6DemandAmount > loan6Balance) || (loan6DemandInterest > loan6Balance)) || ((loan6DisbursementAmount > loan6Balance) || (loan6DisbursementInterest > loan6Balance)))
                    {
                        build.AppendLine(this.txtLoan6.Text.Trim() + " Loan Demand or Repayment amount can not more than Balance");
                        blnResult = false;
                    }
                }
                if (this.txtLoan7.Text.Trim().Length > 0)
                {
                    double loan7Balance = (this.txtLoan7Balance.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan7Balance.Text);
                    double loan7DemandAmount = (this.txtLoan7DemandAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan7DemandAmount.Text);
                    double loan7DemandInterest = (this.txtLoan7DemandInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan7DemandInterest.Text);
                    double loan7DisbursementAmount = (this.txtLoan7DisbursementAmount.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan7DisbursementAmount.Text);
                    double loan7DisbursementInterest = (this.txtLoan7DisbursementInterest.Text.Trim() == "") ? 0.0 : Convert.ToDouble(this.txtLoan7DisbursementInterest.Text);
                    if (((loan7DemandAmount > loan7Balance) || (loan7DemandInterest > loan7Balance)) || ((loan7DisbursementAmount > loan7Balance) || (loan7DisbursementInterest > loan7Balance)))
                    {
                        build.AppendLine(this.txtLoan7.Text.Trim() + " Loan Demand or Repayment amount can not more than Balance");
                        blnResult = false;
                    }
                }
                // Each appended line is far longer than three characters, so the box appears
                // exactly when at least one loan failed. With no failures the builder is empty and
                // nothing is shown.
                strResult = build.ToString();
                if (strResult.Length >= 3)
                {
                    MessageBox.Show(strResult, "Balance Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // The warning box is modal, so by the time false is returned the user has already
                // dismissed it and the click handler does nothing further.
                return blnResult;
            }
            catch (FormatException)
            {
                // An amount that is not a number, such as a lone decimal point, is refused here
                // rather than ending the program.
                MessageBox.Show("Please, enter a valid amount", "Balance Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // False here also blocks the transfer, the same as a balance failure.
                return false;
            }
            catch (Exception ex)
            {
                // Any other error leaves this method and goes up to the caller; the click handler
                // does not catch it.
                throw ex;
            }
        }

        /// <summary>
        /// True when the repayment clears a balance above zero. Both texts are read as numbers, so
        /// "500" and "500.00" match; blank text counts as 0.
        /// </summary>
        private static bool IsLastInstalment(string balance, string repayment)
        {
            double balanceAmount = (balance.Trim() == "") ? 0.0 : Convert.ToDouble(balance);
            double repaymentAmount = (repayment.Trim() == "") ? 0.0 : Convert.ToDouble(repayment);
            // The non-zero balance test stops an unused row, with both boxes blank, from counting
            // as closed, since 0 == 0 would otherwise be true. Balance 750 with repayment "750.0"
            // gives true; balance 750 with repayment 700 gives false.
            return (balanceAmount != 0.0) && (repaymentAmount == balanceAmount);
        }

        /// <summary>
        /// Copies this form's values into the meeting form's temporary loan table and closes the
        /// form, but only after validation passes. On a failed check the form stays open with the
        /// user's entries intact so they can be corrected.
        /// </summary>
        private void btnTransferLoan_Click(object sender, EventArgs e)
        {
            // Rows.Count is tested first, and && stops there when the table is empty, so no
            // balance warning is shown in that case. _SelectedRowIndex has to be a valid row index
            // of this table, since every write below uses it.
            if ((this.objfrmMeeting._TempLoanAmountDetailsDt.Rows.Count > 0) && this.IsValidRepaymentCondition())
            {
                this.objfrmMeeting.FalgLoan = "T";
                // Every copied column gets the string "0" when its box is blank or spaces, so the
                // table never receives an empty string for a loan field. Non-blank text is stored
                // untrimmed, exactly as typed.
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan1RefNo"] = (this.txtLoan1.Text.Trim() == "") ? "0" : this.txtLoan1.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan2RefNo"] = (this.txtLoan2.Text.Trim() == "") ? "0" : this.txtLoan2.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan3RefNo"] = (this.txtLoan3.Text.Trim() == "") ? "0" : this.txtLoan3.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan4RefNo"] = (this.txtLoan4.Text.Trim() == "") ? "0" : this.txtLoan4.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan5RefNo"] = (this.txtLoan5.Text.Trim() == "") ? "0" : this.txtLoan5.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan6RefNo"] = (this.txtLoan6.Text.Trim() == "") ? "0" : this.txtLoan6.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan7RefNo"] = (this.txtLoan7.Text.Trim() == "") ? "0" : this.txtLoan7.Text;
                // Balances are copied for all seven loans, including rows with no reference
                // number; such a row stores "0" only if its balance box is blank.
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan1RefBalance"] = (this.txtLoan1Balance.Text.Trim() == "") ? "0" : this.txtLoan1Balance.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan2RefBalance"] = (this.txtLoan2Balance.Text.Trim() == "") ? "0" : this.txtLoan2Balance.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan3RefBalance"] = (this.txtLoan3Balance.Text.Trim() == "") ? "0" : this.txtLoan3Balance.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan4RefBalance"] = (this.txtLoan4Balance.Text.Trim() == "") ? "0" : this.txtLoan4Balance.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan5RefBalance"] = (this.txtLoan5Balance.Text.Trim() == "") ? "0" : this.txtLoan5Balance.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan6RefBalance"] = (this.txtLoan6Balance.Text.Trim() == "") ? "0" : this.txtLoan6Balance.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan7RefBalance"] = (this.txtLoan7Balance.Text.Trim() == "") ? "0" : this.txtLoan7Balance.Text;
                // The demand amount is skipped only when the trimmed disbursement text is exactly
                // "0", which leaves the row's earlier demand value in place. This is a text test:
                // "0.00" or a blank box does not match, so the demand amount is still written in
                // those cases.
                if (this.txtLoan1DisbursementAmount.Text.Trim() != "0")
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan1DemandAmt"] = (this.txtLoan1DemandAmount.Text.Trim() == "") ? "0" : this.txtLoan1DemandAmount.Text;
                }
                // Demand interest, disbursement amount and disbursement interest are written
                // unconditionally, unlike the demand amount above.
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan1DemandInterest"] = (this.txtLoan1DemandInterest.Text.Trim() == "") ? "0" : this.txtLoan1DemandInterest.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan1DisbursementAmt"] = (this.txtLoan1DisbursementAmount.Text.Trim() == "") ? "0" : this.txtLoan1DisbursementAmount.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan1DisbursementInterest"] = (this.txtLoan1DisbursementInterest.Text.Trim() == "") ? "0" : this.txtLoan1DisbursementInterest.Text;
                // Loans 2 to 7 follow the same pattern, each gated on its own disbursement box.
                if (this.txtLoan2DisbursementAmount.Text.Trim() != "0")
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan2DemandAmt"] = (this.txtLoan2DemandAmount.Text.Trim() == "") ? "0" : this.txtLoan2DemandAmount.Text;
                }
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan2DemandInterest"] = (this.txtLoan2DemandInterest.Text.Trim() == "") ? "0" : this.txtLoan2DemandInterest.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan2DisbursementAmt"] = (this.txtLoan2DisbursementAmount.Text.Trim() == "") ? "0" : this.txtLoan2DisbursementAmount.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan2DisbursementInterest"] = (this.txtLoan2DisbursementInterest.Text.Trim() == "") ? "0" : this.txtLoan2DisbursementInterest.Text;
                if (this.txtLoan3DisbursementAmount.Text.Trim() != "0")
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan3DemandAmt"] = (this.txtLoan3DemandAmount.Text.Trim() == "") ? "0" : this.txtLoan3DemandAmount.Text;
                }
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan3DemandInterest"] = (this.txtLoan3DemandInterest.Text.Trim() == "") ? "0" : this.txtLoan3DemandInterest.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan3DisbursementAmt"] = (this.txtLoan3DisbursementAmount.Text.Trim() == "") ? "0" : this.txtLoan3DisbursementAmount.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan3DisbursementInterest"] = (this.txtLoan3DisbursementInterest.Text.Trim() == "") ? "0" : this.txtLoan3DisbursementInterest.Text;
                if (this.txtLoan4DisbursementAmount.Text.Trim() != "0")
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan4DemandAmt"] = (this.txtLoan4DemandAmount.Text.Trim() == "") ? "0" : this.txtLoan4DemandAmount.Text;
                }
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan4DemandInterest"] = (this.txtLoan4DemandInterest.Text.Trim() == "") ? "0" : this.txtLoan4DemandInterest.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan4DisbursementAmt"] = (this.txtLoan4DisbursementAmount.Text.Trim() == "") ? "0" : this.txtLoan4DisbursementAmount.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan4DisbursementInterest"] = (this.txtLoan4DisbursementInterest.Text.Trim() == "") ? "0" : this.txtLoan4DisbursementInterest.Text;
                if (this.txtLoan5DisbursementAmount.Text.Trim() != "0")
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan5DemandAmt"] = (this.txtLoan5DemandAmount.Text.Trim() == "") ? "0" : this.txtLoan5DemandAmount.Text;
                }
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan5DemandInterest"] = (this.txtLoan5DemandInterest.Text.Trim() == "") ? "0" : this.txtLoan5DemandInterest.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan5DisbursementAmt"] = (this.txtLoan5DisbursementAmount.Text.Trim() == "") ? "0" : this.txtLoan5DisbursementAmount.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan5DisbursementInterest"] = (this.txtLoan5DisbursementInterest.Text.Trim() == "") ? "0" : this.txtLoan5DisbursementInterest.Text;
                if (this.txtLoan6DisbursementAmount.Text.Trim() != "0")
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan6DemandAmt"] = (this.txtLoan6DemandAmount.Text.Trim() == "") ? "0" : this.txtLoan6DemandAmount.Text;
                }
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan6DemandInterest"] = (this.txtLoan6DemandInterest.Text.Trim() == "") ? "0" : this.txtLoan6DemandInterest.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan6DisbursementAmt"] = (this.txtLoan6DisbursementAmount.Text.Trim() == "") ? "0" : this.txtLoan6DisbursementAmount.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan6DisbursementInterest"] = (this.txtLoan6DisbursementInterest.Text.Trim() == "") ? "0" : this.txtLoan6DisbursementInterest.Text;
                if (this.txtLoan7DisbursementAmount.Text.Trim() != "0")
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan7DemandAmt"] = (this.txtLoan7DemandAmount.Text.Trim() == "") ? "0" : this.txtLoan7DemandAmount.Text;
                }
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan7DemandInterest"] = (this.txtLoan7DemandInterest.Text.Trim() == "") ? "0" : this.txtLoan7DemandInterest.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan7DisbursementAmt"] = (this.txtLoan7DisbursementAmount.Text.Trim() == "") ? "0" : this.txtLoan7DisbursementAmount.Text;
                this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["Loan7DisbursementInterest"] = (this.txtLoan7DisbursementInterest.Text.Trim() == "") ? "0" : this.txtLoan7DisbursementInterest.Text;
                // Holds one closing notice per loan. A loan that does not close leaves its string
                // empty, and the length test before the final message relies on that.
                string xLoan1CloseMGS = "";
                string xLoan2CloseMGS = "";
                string xLoan3CloseMGS = "";
                string xLoan4CloseMGS = "";
                string xLoan5CloseMGS = "";
                string xLoan6CloseMGS = "";
                string xLoan7CloseMGS = "";
                // A loan closes when its repayment equals a balance above zero, compared as
                // numbers. For example, "500" and "500.00" both close a balance of 500.
                if (IsLastInstalment(this.txtLoan1Balance.Text, this.txtLoan1DisbursementAmount.Text))
                {
                    // Both branches write the flag, so any earlier value in this column of the row
                    // is replaced with 1 or 0 every time.
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan1Closed"] = 1;
                    // The notice quotes the repayment and reference text as typed rather than the
                    // parsed numbers.
                    xLoan1CloseMGS = this.txtLoan1DisbursementAmount.Text + " will be last installment for Loan " + this.txtLoan1.Text + " and It will be automatically closed. ";
                }
                else
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan1Closed"] = 0;
                }
                // Loans 2 to 7 use the same closing test on their own balance and disbursement
                // boxes.
                if (IsLastInstalment(this.txtLoan2Balance.Text, this.txtLoan2DisbursementAmount.Text))
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan2Closed"] = 1;
                    xLoan2CloseMGS = this.txtLoan2DisbursementAmount.Text + " will be last installment for Loan " + this.txtLoan2.Text + " and It will be automatically closed. ";
                }
                else
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan2Closed"] = 0;
                }
                if (IsLastInstalment(this.txtLoan3Balance.Text, this.txtLoan3DisbursementAmount.Text))
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan3Closed"] = 1;
                    xLoan3CloseMGS = this.txtLoan3DisbursementAmount.Text + " will be last installment for Loan " + this.txtLoan3.Text + " and It will be automatically closed. ";
                }
                else
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan3Closed"] = 0;
                }
                if (IsLastInstalment(this.txtLoan4Balance.Text, this.txtLoan4DisbursementAmount.Text))
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan4Closed"] = 1;
                    xLoan4CloseMGS = this.txtLoan4DisbursementAmount.Text + " will be last installment for Loan " + this.txtLoan4.Text + " and It will be automatically closed. ";
                }
                else
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan4Closed"] = 0;
                }
                if (IsLastInstalment(this.txtLoan5Balance.Text, this.txtLoan5DisbursementAmount.Text))
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan5Closed"] = 1;
                    xLoan5CloseMGS = this.txtLoan5DisbursementAmount.Text + " will be last installment for Loan " + this.txtLoan5.Text + " and It will be automatically closed. ";
                }
                else
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan5Closed"] = 0;
                }
                if (IsLastInstalment(this.txtLoan6Balance.Text, this.txtLoan6DisbursementAmount.Text))
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan6Closed"] = 1;
                    xLoan6CloseMGS = this.txtLoan6DisbursementAmount.Text + " will be last installment for Loan " + this.txtLoan6.Text + " and It will be automatically closed. ";
                }
                else
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan6Closed"] = 0;
                }
                if (IsLastInstalment(this.txtLoan7Balance.Text, this.txtLoan7DisbursementAmount.Text))
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan7Closed"] = 1;
                    xLoan7CloseMGS = this.txtLoan7DisbursementAmount.Text + " will be last installment for Loan " + this.txtLoan7.Text + " and It will be automatically closed. ";
                }
                else
                {
                    this.objfrmMeeting._TempLoanAmountDetailsDt.Rows[this._SelectedRowIndex]["IsLoan7Closed"] = 0;
                }
                // After a successful transfer the transfer button is greyed out and the delete
                // button enabled, before the save runs.
                this.btnTransferLoan.Enabled = false;
                this.btnTransferLoan.BackColor = Color.Gainsboro;
                this.cmdDelete.Enabled = true;
                this.cmdDelete.BackColor = Color.White;
                // saveRecords is called only after every column of the selected row, including the
                // closed flags, has been filled, so anything it reads from the table includes this
                // transfer's values.
                this.objfrmMeeting.saveRecords();
                // The seven notices are joined with six newline separators, so when no loan closes
                // the string is just six newlines.
                string strMessage = xLoan1CloseMGS + "\n" + xLoan2CloseMGS + "\n" + xLoan3CloseMGS + "\n" + xLoan4CloseMGS + "\n" + xLoan5CloseMGS + "\n" + xLoan6CloseMGS + "\n" + xLoan7CloseMGS;
                // Length 6 means no loan closes, and any single notice pushes the length well
                // above 7. The information box therefore appears only when at least one loan is
                // being closed.
                if (strMessage.Length > 7)
                    MessageBox.Show(strMessage, "Loan Close Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The form closes in every successful case, after any information box has been
                // dismissed.
                this.Close();
            }
        }

        /// <summary>
        /// Hands the keystroke and its arguments to the numericWithDecimal helper on ObjBll, so the
        /// entry rule for these boxes lives in that one helper. The same call is wired for the four
        /// amount boxes of loans 1 to 3.
        /// </summary>
        private void txtLoan1DemandAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan1DemandInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan1DisbursementAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan1DisbursementInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ObjBll.numericWithDecimal(sender, e);
        }

        /// <summary>
        /// Loan 2 boxes use the same helper as loan 1.
        /// </summary>
        private void txtLoan2DemandAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan2DemandInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan2DisbursementAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan2DisbursementInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ObjBll.numericWithDecimal(sender, e);
        }

        /// <summary>
        /// Loan 3 boxes use the same helper as well.
        /// </summary>
        private void txtLoan3DemandAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan3DemandInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan3DisbursementAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoan3DisbursementInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ObjBll.numericWithDecimal(sender, e);
        }

        /// <summary>
        /// Pressing Return moves focus through the loan boxes in a fixed order: demand amount,
        /// demand interest, disbursement amount, disbursement interest, then the next loan's demand
        /// amount. Other keys are left alone.
        /// </summary>
        private void txtLoan1DemandAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtLoan1DemandInterest.Focus();
            }
        }

        private void txtLoan1DemandInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtLoan1DisbursementAmount.Focus();
            }
        }

        private void txtLoan1DisbursementAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtLoan1DisbursementInterest.Focus();
            }
        }

        /// <summary>
        /// The last box of loan 1 hands focus to loan 2's demand amount, linking the rows into one
        /// chain.
        /// </summary>
        private void txtLoan1DisbursementInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtLoan2DemandAmount.Focus();
            }
        }

        private void txtLoan2DemandAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtLoan2DemandInterest.Focus();
            }
        }

        private void txtLoan2DemandInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtLoan2DisbursementAmount.Focus();
            }
        }

        private void txtLoan2DisbursementAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtLoan2DisbursementInterest.Focus();
            }
        }

        /// <summary>
        /// The same link leads from loan 2 to loan 3.
        /// </summary>
        private void txtLoan2DisbursementInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtLoan3DemandAmount.Focus();
            }
        }

        private void txtLoan3DemandAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtLoan3DemandInterest.Focus();
            }
        }

        private void txtLoan3DemandInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtLoan3DisbursementAmount.Focus();
            }
        }

        private void txtLoan3DisbursementAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtLoan3DisbursementInterest.Focus();
            }
        }

        /// <summary>
        /// The chain ends here: Return on loan 3's last box moves focus to the transfer button, so
        /// the user can trigger the transfer from the keyboard.
        /// </summary>
        private void txtLoan3DisbursementInterest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnTransferLoan.Focus();
            }
        }

        /// <summary>
        /// Passes the box that gained focus to ChangeGotFocusColor, so one helper recolours any box
        /// it is wired to.
        /// </summary>
        private void txtLoan1DemandAmount_Enter(object sender, EventArgs e)
        {
            this.ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan1DemandInterest_Enter(object sender, EventArgs e)
        {
            this.ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan1DisbursementAmount_Enter(object sender, EventArgs e)
        {
            this.ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan1DisbursementInterest_Enter(object sender, EventArgs e)
        {
            this.ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan2DemandAmount_Enter(object sender, EventArgs e)
        {
            this.ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan2DemandInterest_Enter(object sender, EventArgs e)
        {
            this.ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan2DisbursementAmount_Enter(object sender, EventArgs e)
        {
            this.ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan2DisbursementInterest_Enter(object sender, EventArgs e)
        {
            this.ObjBll.ChangeGotFocusColor(sender, e);
        }

        /// <summary>
        /// Loan 3 boxes use the same gained-focus helper.
        /// </summary>
        private void txtLoan3DemandAmount_Enter(object sender, EventArgs e)
        {
            this.ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan3DemandInterest_Enter(object sender, EventArgs e)
        {
            this.ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan3DisbursementAmount_Enter(object sender, EventArgs e)
        {
            this.ObjBll.ChangeGotFocusColor(sender, e);
        }

        private void txtLoan3DisbursementInterest_Enter(object sender, EventArgs e)
        {
            this.ObjBll.ChangeGotFocusColor(sender, e);
        }

        /// <summary>
        /// Leaving a box hands it to ChangeLostFocusColor, the counterpart of the gained-focus call
        /// above.
        /// </summary>
        private void txtLoan1DemandAmount_Leave(object sender, EventArgs e)
        {
            this.ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan1DemandInterest_Leave(object sender, EventArgs e)
        {
            this.ObjBll.ChangeLostFocusColor(sender, e);
        }

        private void txtLoan1DisbursementAmount_Leave(object sender, EventArgs e)
        {
            this.ObjBll.ChangeLostFocusColor(sender, e);
        }

        /// <summary>
        /// This is the last of loan 1's leave handlers; like the others it only forwards the sender
        /// and arguments.
        /// </summary>
        private void txtLoan1DisbursementInterest_Leave(object sender, EventArgs e)
        {
            this.ObjBll.ChangeLostFocusColor(sender, e);
        }
    }
}
