/*
 * Fills the loan repayment form's seven loan slots when it loads, using data tables held by the
 * meeting form object objfrmMeeting, and sets which slots and buttons can be used. With no meeting
 * number, it lists the group's disbursed loans from _LoanDisbursmentDetailsDt, giving each slot a
 * position number, the disbursed amount as its balance, and zero demand and disbursement. With a
 * meeting number, it reads the saved row at _SelectedRowIndex of _TempLoanAmountDetailsDt, works
 * out balances through CalBalance, and may look up the principal demand in the loan schedule
 * through ObjBll. Both paths then share the same closing steps: reference numbers of "0" are
 * blanked, empty slots are hidden, and the transfer and delete buttons are set from a
 * tblVOLoanDetail lookup through objDll and from the disbursement amounts. btnClose clears
 * objfrmMeeting.FalgLoan before it closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VoMPR
{
    public partial class frmLoanRepayment : Form
    {
        /// <summary>
        /// The Load handler reads objfrmMeeting, MeetingNo, GroupCode, VOCode, _SelectedRowIndex
        /// and meetingdate without checking them first, so they must be set before the form is
        /// shown.
        /// </summary>
        private void frmLoanRepayment_Load(object sender, EventArgs e)
        {
            // When the shared temp table has no rows, the whole handler is skipped. No slot is
            // filled, hidden or shown, and both buttons keep whatever state they already had. This
            // count check guards both branches, including the empty-meeting branch, which never
            // reads this table after this point.
            if (objfrmMeeting._TempLoanAmountDetailsDt.Rows.Count > 0)
            {
                // An empty MeetingNo selects the first-entry path, which is driven by disbursement
                // records. Any other value, including "0", reads the saved row at the selected
                // index instead.
                if (MeetingNo == "")
                {
                    DataRow[] dr;
                    // DataTable.Select takes a filter expression, and GroupCode is spliced into it
                    // unquoted, so it is parsed exactly as written. The matching rows come back in
                    // the table's current order, and that order decides which loan lands in which
                    // slot.
                    dr = objfrmMeeting._LoanDisbursmentDetailsDt.Select("GroupCode=" + GroupCode);
                    // If the disbursement table is empty or has no row for this group, the form
                    // cannot continue, because repayment needs a disbursed loan to show.
                    if (objfrmMeeting._LoanDisbursmentDetailsDt.Rows.Count == 0 || dr.Length == 0)
                    {
                        MessageBox.Show("Please first disburse the loan then repayment the loan", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Close is requested from inside Load. The return that follows is what
                        // stops the slot loop and the button setup below from running on the
                        // closing form.
                        this.Close();
                        return;
                    }
                    // Row i fills slot i+1, so the third matching row goes to txtLoan3. Only
                    // indexes 0 to 6 have a branch, so an eighth or later row is read but shown
                    // nowhere. Slots with no matching row are not touched here, and they are
                    // hidden later only if their reference box ends up empty.
                    for (int i = 0; i < dr.Length; i++)
                    {
                        DataRow r = dr[i];
                        if (i == 0)
                        {
                            // In this path the reference box holds the slot's position, not a
                            // stored reference number. The balance is the disbursed amount from
                            // LDLoanAmount, and the four demand and disbursement boxes start at
                            // "0".
                            txtLoan1.Text = "1";
                            txtLoan1Balance.Text = r["LDLoanAmount"].ToString();
                            txtLoan1DemandAmount.Text = "0";
                            txtLoan1DemandInterest.Text = "0";
                            txtLoan1DisbursementAmount.Text = "0";
                            txtLoan1DisbursementInterest.Text = "0";
                        }
                        // The second matching row fills slot 2, using the same layout as slot 1.
                        if (i == 1)
                        {
                            txtLoan2.Text = "2";
                            txtLoan2Balance.Text = r["LDLoanAmount"].ToString();
                            txtLoan2DemandAmount.Text = "0";
                            txtLoan2DemandInterest.Text = "0";
                            txtLoan2DisbursementAmount.Text = "0";
                            txtLoan2DisbursementInterest.Text = "0";
                        }
                        if (i == 2)
                        {
                            txtLoan3.Text = "3";
                            txtLoan3Balance.Text = r["LDLoanAmount"].ToString();
                            txtLoan3DemandAmount.Text = "0";
                            txtLoan3DemandInterest.Text = "0";
                            txtLoan3DisbursementAmount.Text = "0";
                            txtLoan3DisbursementInterest.Text = "0";
                        }
                        if (i == 3)
                        {
                            txtLoan4.Text = "4";
                            txtLoan4Balance.Text = r["LDLoanAmount"].ToString();
                            txtLoan4DemandAmount.Text = "0";
                            txtLoan4DemandInterest.Text = "0";
                            txtLoan4DisbursementAmount.Text = "0";
                            txtLoan4DisbursementInterest.Text = "0";
                        }
                        if (i == 4)
                        {
                            txtLoan5.Text = "5";
                            txtLoan5Balance.Text = r["LDLoanAmount"].ToString();
                            txtLoan5DemandAmount.Text = "0";
                            txtLoan5DemandInterest.Text = "0";
                            txtLoan5DisbursementAmount.Text = "0";
                            txtLoan5DisbursementInterest.Text = "0";
                        }
                        if (i == 5)
                        {
                            txtLoan6.Text = "6";
                            txtLoan6Balance.Text = r["LDLoanAmount"].ToString();
                            txtLoan6DemandAmount.Text = "0";
                            txtLoan6DemandInterest.Text = "0";
                            txtLoan6DisbursementAmount.Text = "0";
                            txtLoan6DisbursementInterest.Text = "0";
                        }
                        // This is the seventh and last slot. With more than seven disbursement
                        // rows for the group, the later rows have no box.
                        if (i == 6)
                        {
                            txtLoan7.Text = "7";
                            txtLoan7Balance.Text = r["LDLoanAmount"].ToString();
                            txtLoan7DemandAmount.Text = "0";
                            txtLoan7DemandInterest.Text = "0";
                            txtLoan7DisbursementAmount.Text = "0";
                            txtLoan7DisbursementInterest.Text = "0";
                        }
                    }
                }
                else
                {
                    // In the saved-meeting path, all seven reference numbers come from the row at
                    // _SelectedRowIndex. That index must be valid for _TempLoanAmountDetailsDt, or
                    // the row lookup throws IndexOutOfRangeException. A DBNull column becomes an
                    // empty string here, and an empty or "0" reference number later hides that
                    // slot.
                    txtLoan1.Text = objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1RefNo"].ToString();
                    txtLoan2.Text = objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2RefNo"].ToString();
                    txtLoan3.Text = objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3RefNo"].ToString();
                    txtLoan4.Text = objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4RefNo"].ToString();
                    txtLoan5.Text = objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5RefNo"].ToString();
                    txtLoan6.Text = objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6RefNo"].ToString();
                    txtLoan7.Text = objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7RefNo"].ToString();

                    // CalBalance receives the VO, the group, this slot's reference number and the
                    // meeting number, and its string is shown as the balance; the block below may
                    // then replace it. It runs even when the reference number is empty, because
                    // the slot is only hidden afterwards.
                    txtLoan1Balance.Text = CalBalance(VOCode, GroupCode, txtLoan1.Text, MeetingNo);

                    // The shown balance is recomputed only when both the stored RefBalance and
                    // DisbursementAmt are non-empty. Only RefBalance enters the arithmetic; the
                    // disbursement field just decides whether the step runs. Otherwise the
                    // CalBalance result stays as it is.
                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1RefBalance"].ToString() !=
                        "" &&
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1DisbursementAmt"]
                            .ToString() != "")
                    {
                        double _val;
                        _val =
                            Convert.ToDouble(
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1RefBalance"]
                                    .ToString());
                        txtLoan1Balance.Text = Convert.ToString(_val - Convert.ToDouble(txtLoan1Balance.Text));
                    }

                    // Slots 2 to 7 repeat the slot 1 balance steps with their own columns and
                    // boxes. Each slot's result depends only on its own reference number and
                    // stored values.
                    txtLoan2Balance.Text = CalBalance(VOCode, GroupCode, txtLoan2.Text, MeetingNo);

                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2RefBalance"].ToString() !=
                        "" &&
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2DisbursementAmt"]
                            .ToString() != "")
                    {
                        double _val;
                        _val =
                            Convert.ToDouble(
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2RefBalance"]
                                    .ToString());
                        txtLoan2Balance.Text = Convert.ToString(_val - Convert.ToDouble(txtLoan2Balance.Text));
                    }

                    txtLoan3Balance.Text = CalBalance(VOCode, GroupCode, txtLoan3.Text, MeetingNo);

                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3RefBalance"].ToString() !=
                        "" &&
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3DisbursementAmt"]
                            .ToString() != "")
                    {
                        double _val;
                        _val =
                            Convert.ToDouble(
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3RefBalance"]
                                    .ToString());
                        txtLoan3Balance.Text = Convert.ToString(_val - Convert.ToDouble(txtLoan3Balance.Text));
                    }

                    txtLoan4Balance.Text = CalBalance(VOCode, GroupCode, txtLoan4.Text, MeetingNo);

                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4RefBalance"].ToString() !=
                        "" &&
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4DisbursementAmt"]
                            .ToString() != "")
                    {
                        double _val;
                        _val =
                            Convert.ToDouble(
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4RefBalance"]
                                    .ToString());
                        txtLoan4Balance.Text = Convert.ToString(_val - Convert.ToDouble(txtLoan4Balance.Text));
                    }

                    txtLoan5Balance.Text = CalBalance(VOCode, GroupCode, txtLoan5.Text, MeetingNo);

                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5RefBalance"].ToString() !=
                        "" &&
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5DisbursementAmt"]
                            .ToString() != "")
                    {
                        double _val;
                        _val =
                            Convert.ToDouble(
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5RefBalance"]
                                    .ToString());
                        txtLoan5Balance.Text = Convert.ToString(_val - Convert.ToDouble(txtLoan5Balance.Text));
                    }

                    txtLoan6Balance.Text = CalBalance(VOCode, GroupCode, txtLoan6.Text, MeetingNo);

                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6RefBalance"].ToString() !=
                        "" &&
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6DisbursementAmt"]
                            .ToString() != "")
                    {
                        double _val;
                        _val =
                            Convert.ToDouble(
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6RefBalance"]
                                    .ToString());
                        txtLoan6Balance.Text = Convert.ToString(_val - Convert.ToDouble(txtLoan6Balance.Text));
                    }

                    txtLoan7Balance.Text = CalBalance(VOCode, GroupCode, txtLoan7.Text, MeetingNo);

                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7RefBalance"].ToString() !=
                        "" &&
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7DisbursementAmt"]
                            .ToString() != "")
                    {
                        double _val;
                        _val =
                            Convert.ToDouble(
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7RefBalance"]
                                    .ToString());
                        txtLoan7Balance.Text = Convert.ToString(_val - Convert.ToDouble(txtLoan7Balance.Text));
                    }

                    // The demand amount boxes are editable only when the meeting number is exactly
                    // "0" or "1". Every other non-empty meeting number locks them, so their values
                    // come from the stored row or from the schedule lookup below.
                    if ((MeetingNo == "0" || MeetingNo == "1") && MeetingNo != "")
                    {
                        txtLoan1DemandAmount.Enabled = true;
                        txtLoan2DemandAmount.Enabled = true;
                        txtLoan3DemandAmount.Enabled = true;
                        txtLoan4DemandAmount.Enabled = true;
                        txtLoan5DemandAmount.Enabled = true;
                        txtLoan6DemandAmount.Enabled = true;
                        txtLoan7DemandAmount.Enabled = true;
                    }
                    else
                    {
                        // A disabled box still shows its text; only user input is blocked. The
                        // values set below therefore appear even when editing is locked.
                        txtLoan1DemandAmount.Enabled = false;
                        txtLoan2DemandAmount.Enabled = false;
                        txtLoan3DemandAmount.Enabled = false;
                        txtLoan4DemandAmount.Enabled = false;
                        txtLoan5DemandAmount.Enabled = false;
                        txtLoan6DemandAmount.Enabled = false;
                        txtLoan7DemandAmount.Enabled = false;
                    }

                    // The schedule is queried only for a slot that has a reference number and
                    // whose stored demand text is exactly "0". A stored "0.00", an empty value or
                    // any other amount is shown as stored. MeetingNo is never empty in this
                    // branch, so that part of the test always holds here.
                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1RefNo"].ToString() != "" && MeetingNo != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1DemandAmt"].ToString() == "0")
                    {
                        string query;
                        // The query sums loanos over this group's schedule rows for this loan
                        // where Flag is false and the installment date falls on or before the
                        // meeting date. Both dates are compared as yyyymmdd numbers. The database
                        // side is built as year*10000 + month*100 + day. The meeting side
                        // concatenates the year with the month and day padded to two digits by d2,
                        // so month 3 becomes "03" and the two forms line up.
                        query = "select sum(loanos)  as PrincipalDemand from dtMtgDetLoanSchedule where GroupCode=" +
                                GroupCode +
                                " and ((year(installmentdate)*10000)+(month(installmentdate)*100)+day(installmentdate)) <= " +
                                String.Format("{0}", meetingdate.Year) +
                                String.Format("{0:d2}", meetingdate.Month) +
                                String.Format("{0:d2}", meetingdate.Day) + " and LoanNo=" +
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1RefNo"]
                                    .ToString() + " and Flag=false";
                        DataTable dt;
                        // ObjBll runs the query text. Rows is read from the returned table
                        // straight away.
                        dt = ObjBll.GetDatatableQuery(query);
                        // A SUM over no matching rows returns one row with a NULL PrincipalDemand,
                        // and DBNull turns into an empty string. That case falls to the else
                        // branch and keeps the stored "0".
                        if (dt.Rows.Count > 0 && dt.Rows[0]["PrincipalDemand"].ToString() != "")
                        {
                            // The schedule total, already checked as non-empty, becomes the slot's
                            // demand text in whatever format the provider returns the sum.
                            txtLoan1DemandAmount.Text = dt.Rows[0]["PrincipalDemand"].ToString() != ""
                                ? Convert.ToString(dt.Rows[0]["PrincipalDemand"].ToString())
                                : "0";
                        }
                        else
                        {
                            // With no schedule total, the stored demand, which the test above
                            // proved to be "0", is shown unchanged.
                            txtLoan1DemandAmount.Text =
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1DemandAmt"]
                                    .ToString();
                        }
                    }
                    else
                    {
                        // A slot with no reference number, or with a stored demand other than "0",
                        // shows its stored demand directly without a query.
                        txtLoan1DemandAmount.Text =
                            objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1DemandAmt"].ToString();
                    }

                    // Demand interest and both disbursement fields are copied from the stored row
                    // for every slot, whichever source the demand amount came from.
                    txtLoan1DemandInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1DemandInterest"].ToString();
                    txtLoan1DisbursementAmount.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1DisbursementAmt"].ToString();
                    txtLoan1DisbursementInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan1DisbursementInterest"]
                            .ToString();

                    // Slots 2 to 7 follow the same demand rule as slot 1. Each one queries the
                    // schedule with its own reference number and falls back to its own stored
                    // demand.
                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2RefNo"].ToString() != "" && MeetingNo != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2DemandAmt"].ToString() == "0")
                    {
                        string query;
                        query = "select sum(loanos)  as PrincipalDemand from dtMtgDetLoanSchedule where GroupCode=" +
                                GroupCode +
                                " and ((year(installmentdate)*10000)+(month(installmentdate)*100)+day(installmentdate)) <= " +
                                String.Format("{0}", meetingdate.Year) +
                                String.Format("{0:d2}", meetingdate.Month) +
                                String.Format("{0:d2}", meetingdate.Day) + " and LoanNo=" +
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2RefNo"]
                                    .ToString() + " and Flag=false";
                        DataTable dt;
                        dt = ObjBll.GetDatatableQuery(query);
                        if (dt.Rows.Count > 0 && dt.Rows[0]["PrincipalDemand"].ToString() != "")
                        {
                            txtLoan2DemandAmount.Text = dt.Rows[0]["PrincipalDemand"].ToString() != ""
                                ? Convert.ToString(dt.Rows[0]["PrincipalDemand"].ToString())
                                : "0";
                        }
                        else
                        {
                            txtLoan2DemandAmount.Text =
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2DemandAmt"]
                                    .ToString();
                        }
                    }
                    else
                    {
                        txtLoan2DemandAmount.Text =
                            objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2DemandAmt"].ToString();
                    }

                    txtLoan2DemandInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2DemandInterest"].ToString();
                    txtLoan2DisbursementAmount.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2DisbursementAmt"].ToString();
                    txtLoan2DisbursementInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan2DisbursementInterest"]
                            .ToString();

                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3RefNo"].ToString() != "" && MeetingNo != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3DemandAmt"].ToString() == "0")
                    {
                        string query;
                        query = "select sum(loanos)  as PrincipalDemand from dtMtgDetLoanSchedule where GroupCode=" +
                                GroupCode +
                                " and ((year(installmentdate)*10000)+(month(installmentdate)*100)+day(installmentdate)) <= " +
                                String.Format("{0}", meetingdate.Year) +
                                String.Format("{0:d2}", meetingdate.Month) +
                                String.Format("{0:d2}", meetingdate.Day) + " and LoanNo=" +
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3RefNo"]
                                    .ToString() + " and Flag=false";
                        DataTable dt;
                        dt = ObjBll.GetDatatableQuery(query);
                        if (dt.Rows.Count > 0 && dt.Rows[0]["PrincipalDemand"].ToString() != "")
                        {
                            txtLoan3DemandAmount.Text = dt.Rows[0]["PrincipalDemand"].ToString() != ""
                                ? Convert.ToString(dt.Rows[0]["PrincipalDemand"].ToString())
                                : "0";
                        }
                        else
                        {
                            txtLoan3DemandAmount.Text =
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3DemandAmt"]
                                    .ToString();
                        }
                    }
                    else
                    {
                        txtLoan3DemandAmount.Text =
                            objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3DemandAmt"].ToString();
                    }

                    txtLoan3DemandInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3DemandInterest"].ToString();
                    txtLoan3DisbursementAmount.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3DisbursementAmt"].ToString();
                    txtLoan3DisbursementInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan3DisbursementInterest"]
                            .ToString();

                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4RefNo"].ToString() != "" && MeetingNo != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4DemandAmt"].ToString() == "0")
                    {
                        string query;
                        query = "select sum(loanos)  as PrincipalDemand from dtMtgDetLoanSchedule where GroupCode=" +
                                GroupCode +
                                " and ((year(installmentdate)*10000)+(month(installmentdate)*100)+day(installmentdate)) <= " +
                                String.Format("{0}", meetingdate.Year) +
                                String.Format("{0:d2}", meetingdate.Month) +
                                String.Format("{0:d2}", meetingdate.Day) + " and LoanNo=" +
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4RefNo"]
                                    .ToString() + " and Flag=false";
                        DataTable dt;
                        dt = ObjBll.GetDatatableQuery(query);
                        if (dt.Rows.Count > 0 && dt.Rows[0]["PrincipalDemand"].ToString() != "")
                        {
                            txtLoan4DemandAmount.Text = dt.Rows[0]["PrincipalDemand"].ToString() != ""
                                ? Convert.ToString(dt.Rows[0]["PrincipalDemand"].ToString())
                                : "0";
                        }
                        else
                        {
                            txtLoan4DemandAmount.Text =
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4DemandAmt"]
                                    .ToString();
                        }
                    }
                    else
                    {
                        txtLoan4DemandAmount.Text =
                            objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4DemandAmt"].ToString();
                    }

                    txtLoan4DemandInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4DemandInterest"].ToString();
                    txtLoan4DisbursementAmount.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4DisbursementAmt"].ToString();
                    txtLoan4DisbursementInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan4DisbursementInterest"]
                            .ToString();

                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5RefNo"].ToString() != "" && MeetingNo != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5DemandAmt"].ToString() == "0")
                    {
                        string query;
                        query = "select sum(loanos)  as PrincipalDemand from dtMtgDetLoanSchedule where GroupCode=" +
                                GroupCode +
                                " and ((year(installmentdate)*10000)+(month(installmentdate)*100)+day(installmentdate)) <= " +
                                String.Format("{0}", meetingdate.Year) +
                                String.Format("{0:d2}", meetingdate.Month) +
                                String.Format("{0:d2}", meetingdate.Day) + " and LoanNo=" +
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5RefNo"]
                                    .ToString() + " and Flag=false";
                        DataTable dt;
                        dt = ObjBll.GetDatatableQuery(query);
                        if (dt.Rows.Count > 0 && dt.Rows[0]["PrincipalDemand"].ToString() != "")
                        {
                            txtLoan5DemandAmount.Text = dt.Rows[0]["PrincipalDemand"].ToString() != ""
                                ? Convert.ToString(dt.Rows[0]["PrincipalDemand"].ToString())
                                : "0";
                        }
                        else
                        {
                            txtLoan5DemandAmount.Text =
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5DemandAmt"]
                                    .ToString();
                        }
                    }
                    else
                    {
                        txtLoan5DemandAmount.Text =
                            objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5DemandAmt"].ToString();
                    }

                    txtLoan5DemandInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5DemandInterest"].ToString();
                    txtLoan5DisbursementAmount.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5DisbursementAmt"].ToString();
                    txtLoan5DisbursementInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan5DisbursementInterest"]
                            .ToString();

                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6RefNo"].ToString() != "" && MeetingNo != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6DemandAmt"].ToString() == "0")
                    {
                        string query;
                        query = "select sum(loanos)  as PrincipalDemand from dtMtgDetLoanSchedule where GroupCode=" +
                                GroupCode +
                                " and ((year(installmentdate)*10000)+(month(installmentdate)*100)+day(installmentdate)) <= " +
                                String.Format("{0}", meetingdate.Year) +
                                String.Format("{0:d2}", meetingdate.Month) +
                                String.Format("{0:d2}", meetingdate.Day) + " and LoanNo=" +
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6RefNo"]
                                    .ToString() + " and Flag=false";
                        DataTable dt;
                        dt = ObjBll.GetDatatableQuery(query);
                        if (dt.Rows.Count > 0 && dt.Rows[0]["PrincipalDemand"].ToString() != "")
                        {
                            txtLoan6DemandAmount.Text = dt.Rows[0]["PrincipalDemand"].ToString() != ""
                                ? Convert.ToString(dt.Rows[0]["PrincipalDemand"].ToString())
                                : "0";
                        }
                        else
                        {
                            txtLoan6DemandAmount.Text =
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6DemandAmt"]
                                    .ToString();
                        }
                    }
                    else
                    {
                        txtLoan6DemandAmount.Text =
                            objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6DemandAmt"].ToString();
                    }

                    txtLoan6DemandInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6DemandInterest"].ToString();
                    txtLoan6DisbursementAmount.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6DisbursementAmt"].ToString();
                    txtLoan6DisbursementInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan6DisbursementInterest"]
                            .ToString();

                    // This is the seventh slot and the last demand lookup. The button rule at the
                    // end of the handler reads the disbursement boxes filled in these blocks.
                    if (objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7RefNo"].ToString() != "" && MeetingNo != "" && objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7DemandAmt"].ToString() == "0")
                    {
                        string query;
                        query = "select sum(loanos)  as PrincipalDemand from dtMtgDetLoanSchedule where GroupCode=" +
                                GroupCode +
                                " and ((year(installmentdate)*10000)+(month(installmentdate)*100)+day(installmentdate)) <= " +
                                String.Format("{0}", meetingdate.Year) +
                                String.Format("{0:d2}", meetingdate.Month) +
                                String.Format("{0:d2}", meetingdate.Day) + " and LoanNo=" +
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7RefNo"]
                                    .ToString() + " and Flag=false";
                        DataTable dt;
                        dt = ObjBll.GetDatatableQuery(query);
                        if (dt.Rows.Count > 0 && dt.Rows[0]["PrincipalDemand"].ToString() != "")
                        {
                            txtLoan7DemandAmount.Text = dt.Rows[0]["PrincipalDemand"].ToString() != ""
                                ? Convert.ToString(dt.Rows[0]["PrincipalDemand"].ToString())
                                : "0";
                        }
                        else
                        {
                            txtLoan7DemandAmount.Text =
                                objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7DemandAmt"]
                                    .ToString();
                        }
                    }
                    else
                    {
                        txtLoan7DemandAmount.Text =
                            objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7DemandAmt"].ToString();
                    }

                    txtLoan7DemandInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7DemandInterest"].ToString();
                    txtLoan7DisbursementAmount.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7DisbursementAmt"].ToString();
                    txtLoan7DisbursementInterest.Text =
                        objfrmMeeting._TempLoanAmountDetailsDt.Rows[_SelectedRowIndex]["Loan7DisbursementInterest"]
                            .ToString();
                }

                // Both paths meet here. A reference number of "0" means the slot has no loan, so
                // it is blanked, and the blank then hides the slot below. A stored empty value
                // reaches the same result without this step.
                if (txtLoan1.Text == "0") txtLoan1.Text = "";
                if (txtLoan2.Text == "0") txtLoan2.Text = "";
                if (txtLoan3.Text == "0") txtLoan3.Text = "";
                if (txtLoan4.Text == "0") txtLoan4.Text = "";
                if (txtLoan5.Text == "0") txtLoan5.Text = "";
                if (txtLoan6.Text == "0") txtLoan6.Text = "";
                if (txtLoan7.Text == "0") txtLoan7.Text = "";

                // Each slot is shown or hidden based only on its trimmed reference box, so a box
                // holding only spaces counts as empty. ShowHideLoan1Controls to
                // ShowHideLoan7Controls are called with false for an empty box and true otherwise.
                if (txtLoan1.Text.Trim().Length == 0)
                    ShowHideLoan1Controls(false);
                else ShowHideLoan1Controls(true);
                if (txtLoan2.Text.Trim().Length == 0)
                    ShowHideLoan2Controls(false);
                else ShowHideLoan2Controls(true);
                if (txtLoan3.Text.Trim().Length == 0)
                    ShowHideLoan3Controls(false);
                else ShowHideLoan3Controls(true);
                if (txtLoan4.Text.Trim().Length == 0)
                    ShowHideLoan4Controls(false);
                else ShowHideLoan4Controls(true);
                if (txtLoan5.Text.Trim().Length == 0)
                    ShowHideLoan5Controls(false);
                else ShowHideLoan5Controls(true);
                if (txtLoan6.Text.Trim().Length == 0)
                    ShowHideLoan6Controls(false);
                else ShowHideLoan6Controls(true);
                if (txtLoan7.Text.Trim().Length == 0)
                    ShowHideLoan7Controls(false);
                else ShowHideLoan7Controls(true);

                // Looks up rows in tblVOLoanDetail for this group, VO and meeting whose
                // FlagIsOnline is '0'. An empty MeetingNo puts the bare keyword NULL into the
                // meetingno comparison. The row count sets the first button states below.
                DataTable dw;
                dw =
                    objDll.ExecuteDataTable("select * from tblVOLoanDetail where GroupCode=" + GroupCode +
                             " and Vocode= " + VOCode + " and meetingno=" + (MeetingNo == "" ? "NULL" : MeetingNo) +" and FlagIsOnline = '0'");
                // Existing rows lock the transfer button and enable delete; no rows do the
                // reverse. The Gainsboro and White back colours mirror the disabled and enabled
                // states, so Enabled and BackColor are always set together.
                if (dw.Rows.Count > 0)
                {
                    btnTransferLoan.Enabled = false;
                    btnTransferLoan.BackColor = Color.Gainsboro;
                    cmdDelete.Enabled = true;
                    cmdDelete.BackColor = Color.White;
                }
                else
                {
                    btnTransferLoan.Enabled = true;
                    btnTransferLoan.BackColor = Color.White;
                    cmdDelete.Enabled = false;
                    cmdDelete.BackColor = Color.Gainsboro;
                }

                // A meeting number of "0" overrides the lookup result, re-enabling transfer and
                // disabling delete. The disbursement rule below can still undo this.
                if (MeetingNo == "0")
                {
                    btnTransferLoan.Enabled = true;
                    btnTransferLoan.BackColor = Color.White;
                    cmdDelete.Enabled = false;
                    cmdDelete.BackColor = Color.Gainsboro;
                }

                // This last rule wins over both earlier ones. Any slot whose disbursement text is
                // neither empty nor exactly "0" locks transfer and enables delete, even for
                // meeting "0". Because && binds tighter than ||, each line pairs the two tests for
                // one slot. The check compares text, so "0.00" counts as a disbursement. In the
                // empty-meeting path, every filled slot's box was set to "0", so those slots never
                // trigger it.
                if (txtLoan1DisbursementAmount.Text != "" && txtLoan1DisbursementAmount.Text != "0" ||
                    txtLoan2DisbursementAmount.Text != "" && txtLoan2DisbursementAmount.Text != "0" ||
                    txtLoan3DisbursementAmount.Text != "" && txtLoan3DisbursementAmount.Text != "0" ||
                    txtLoan4DisbursementAmount.Text != "" && txtLoan4DisbursementAmount.Text != "0" ||
                    txtLoan5DisbursementAmount.Text != "" && txtLoan5DisbursementAmount.Text != "0" ||
                    txtLoan6DisbursementAmount.Text != "" && txtLoan6DisbursementAmount.Text != "0" ||
                    txtLoan7DisbursementAmount.Text != "" && txtLoan7DisbursementAmount.Text != "0")
                {
                    // These lines reverse the meeting "0" override, so a saved disbursement leaves
                    // delete as the enabled action and transfer greyed out.
                    btnTransferLoan.Enabled = false;
                    btnTransferLoan.BackColor = Color.Gainsboro;
                    cmdDelete.Enabled = true;
                    cmdDelete.BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Clears objfrmMeeting.FalgLoan and then closes the form. The early Close in Load does not
        /// pass through here, so that route leaves FalgLoan as it was.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            objfrmMeeting.FalgLoan = "";
            this.Close();
        }
    }
}
