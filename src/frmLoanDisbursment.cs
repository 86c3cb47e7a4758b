/*
 * Lets the user add and remove loan disbursements for one group inside a meeting that another form
 * holds. The form keeps no loan data of its own: it reads and writes the meeting form's
 * _LoanDisbursmentDetailsDt, shows a per-group copy of it in the grid, and calls the meeting
 * form's saveRecords after each change. Adding first checks a cap of seven loans, counting active
 * loans from the business layer plus unnumbered rows in the shared table, and then checks the
 * inputs. Removing deletes stored repayment and schedule records when a meeting number exists,
 * drops the row from the shared table and from the grid copy, refreshes the meeting form's
 * per-group loan slots, and closes the form. The caller must set _frmMeetingObj, _GroupCode and
 * _VOCode before the form loads.
 */
using System;
using System.Collections.Generic;
using BusinessLogicLayer;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace VoMPR
{
    public partial class frmLoanDisbursment : Form
    {
        /// <summary>
        /// Business-layer object used for the loan head list, the active-loan count, the key
        /// filters and the repayment deletes.
        /// </summary>
        BusinessLogicLayer.BLL ObjBll = new BusinessLogicLayer.BLL();
        /// <summary>
        /// Owner of the shared loan tables and of txtMeetingNo. BindGrid dereferences it during
        /// Load, so it must be set before the form is shown.
        /// </summary>
        public frmMeeting _frmMeetingObj;
        public string _VOCode = "";
        /// <summary>
        /// Concatenated unquoted into DataTable filter expressions and passed to Convert.ToInt32
        /// when a loan is added, so it must hold an integer, for example "15" and not "G15".
        /// </summary>
        public string _GroupCode = "";
        public string _MeetingNo = "";
        public int _SelectedRowIndex = 0;

        public frmLoanDisbursment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combo is filled before BindGrid. BindGrid calls GridFormatting, which sets
        /// SelectedIndex to -1, so the bound placeholder row does not show as chosen when the form
        /// opens.
        /// </summary>
        private void frmLoanDisbursment_Load(object sender, EventArgs e)
        {
            fillComboMeetingAmountHeader(cmbLoanHead);
            BindGrid(_GroupCode);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Binds the combo to the meeting amount headers, with a placeholder row that has ID 0 and
        /// the text "-- Select --" inserted at index 0. btnAddLoanDetails rejects index 0 for that
        /// reason. If the query returns null or no rows, the combo is left unbound and empty. The
        /// same combo instance is returned.
        /// </summary>
        private ComboBox fillComboMeetingAmountHeader(ComboBox Combo)
        {
            DataTable dt = ObjBll.GetMeetingAmountHeader();
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr = dt.NewRow();
                dr["MtgHeaderID"] = 0;
                dr["MtgHeaderText"] = "-- Select --";
                dt.Rows.InsertAt(dr, 0);
                Combo.DataSource = dt;
                Combo.ValueMember = "MtgHeaderID";
                Combo.DisplayMember = "MtgHeaderText";


            }
            return Combo;
        }

        /// <summary>
        /// Builds the grid's own table. It clones the shared table's schema and imports only the
        /// rows whose GroupCode equals _GroupCode. Because the grid shows copies, editing or
        /// removing grid rows does not change the shared table, which is why btnRemoveLoan_Click
        /// looks the row up again.
        /// </summary>
        private void BindGrid(string GroupCode)
        {
            DataTable table = new DataTable();
            table = _frmMeetingObj._LoanDisbursmentDetailsDt.Clone();
            // The group code goes in unquoted, so the filter compares numbers. For example,
            // "GroupCode=15" matches rows whose GroupCode is 15.
            DataRow[] Rows = _frmMeetingObj._LoanDisbursmentDetailsDt.Select("GroupCode=" + _GroupCode);
            foreach (DataRow r in Rows)
            {
                table.ImportRow(r);
            }
            grdLoanDisbursment.DataSource = table;
            // GridFormatting needs the cloned columns, such as GroupCode and IsOnline, to exist.
            // It runs after DataSource is set so that the grid has generated those columns.
            GridFormatting();
            // Remove is hidden when the group has no disbursement rows. btnRemoveLoan_Click checks
            // RowCount again anyway.
            if (grdLoanDisbursment.Rows.Count > 0)
                btnRemoveLoan.Visible = true;
            else
                btnRemoveLoan.Visible = false;
        }



        /// <summary>
        /// The seven-loan limit is checked before any field is validated. Rows with a null LoanNo
        /// are the ones added through AddRowTODataTable that have no loan number yet.
        /// </summary>
        private void btnAddLoanDetails_Click(object sender, EventArgs e)
        {
            int countNewloan = 0;
            int countOldLoan = 0;
            int countActiveloan = ObjBll.GetCountActiveLoanOfNew(_VOCode, _GroupCode);
            DataRow[] foundRows;
            foundRows = _frmMeetingObj._LoanDisbursmentDetailsDt.Select("GroupCode=" + _GroupCode + " and LoanNo is null ");
            countNewloan = foundRows.Length;
            // Together, the three nested tests pass only when active plus new is below seven. For
            // example, 5 active and 1 new gives 6, so the add goes ahead and reaches seven. With 5
            // active and 2 new, the sum is 7, so the warning shows and nothing is added.
            if (countActiveloan < 7)
            {
                countOldLoan = countNewloan;
                if (countOldLoan < 7)
                {

                    if (!(countActiveloan + countOldLoan < 7))
                    {

                        MessageBox.Show("maximum active loan should be 7", "warning ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }


                }
                else
                {
                    MessageBox.Show("maximum active loan should be 7", "warning ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

            }
            else
            {
                MessageBox.Show("maximum active loan should be 7", "warning ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Index 0 is the placeholder and -1 means nothing is chosen, so both count as no loan
            // head. The checks run in the order head, interest, amount, instalments, and only the
            // first one that fails shows a message and takes focus.
            if (cmbLoanHead.SelectedIndex < 0 || cmbLoanHead.SelectedIndex == 0)
            {
                MessageBox.Show("Please, select Loan Head", " Required ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbLoanHead.Focus();
            }
            else if (txtInterestRate.Text.Length == 0)
            {
                MessageBox.Show("Please, Enter Interest Rate ", " Required ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtInterestRate.Focus();
            }
            else if (txtLoanAmount.Text.Length == 0)
            {
                MessageBox.Show("Please, Enter Loan Amount", " Required ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtLoanAmount.Focus();
            }
            else if (txtNoOfInstalment.Text.Length == 0)
            {
                MessageBox.Show("Please, Enter No of Instalment", " Required ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNoOfInstalment.Focus();
            }
            else
            {
                AddRowTODataTable(Convert.ToInt32(_GroupCode), Convert.ToInt32(cmbLoanHead.SelectedValue), cmbLoanHead.Text, Convert.ToDouble(txtLoanAmount.Text), Convert.ToDouble(txtInterestRate.Text), Convert.ToDouble(txtNoOfInstalment.Text), "False");
                cmbLoanHead.SelectedIndex = -1;
                txtInterestRate.Text = "";
                txtLoanAmount.Text = "";
                txtNoOfInstalment.Text = "";
                cmbLoanHead.Focus();
                // The row is already in the shared table before saveRecords runs, so that call can
                // see it. BindGrid then rebuilds the grid copy from the shared table so the new
                // loan appears.
                _frmMeetingObj.saveRecords();
                BindGrid(_GroupCode);
            }
        }

        /// <summary>
        /// Appends one row to the meeting form's shared table and leaves LoanNo unset. That is why
        /// the null-LoanNo filter in btnAddLoanDetails_Click counts the row as a new loan.
        /// </summary>
        private void AddRowTODataTable(int GroupCode, int LoanHeadID, string LoanHead, double LoanAmount, double InterestRate, double NoOfInstalment, string isOnline)
        {
            DataRow newLoanRow = _frmMeetingObj._LoanDisbursmentDetailsDt.NewRow();
            newLoanRow["GroupCode"] = GroupCode;
            newLoanRow["LDLoanHeadID"] = LoanHeadID;
            newLoanRow["LDLoanHead"] = LoanHead;
            newLoanRow["LDLoanAmount"] = LoanAmount;
            newLoanRow["LDInterestRate"] = InterestRate;
            newLoanRow["LDNoOfInstalment"] = NoOfInstalment;
            newLoanRow["IsOnline"] = isOnline;
            _frmMeetingObj._LoanDisbursmentDetailsDt.Rows.Add(newLoanRow);
        }

        /// <summary>
        /// Hides the key columns and fixes widths, read-only state and right alignment. LoanNo is
        /// hidden only if the table has it, but IsOnline must exist or the last line throws.
        /// Because BindGrid always calls this method, every rebind also clears the entry boxes and
        /// moves focus back to the loan head.
        /// </summary>
        private void GridFormatting()
        {
            grdLoanDisbursment.Columns["GroupCode"].Visible = false;
            grdLoanDisbursment.Columns["LDLoanHeadID"].Visible = false;
            if (grdLoanDisbursment.Columns.Contains("LoanNo"))
            {
                grdLoanDisbursment.Columns["LoanNo"].Visible = false;
            }
            grdLoanDisbursment.Columns["LDLoanHead"].Width = 150;
            grdLoanDisbursment.Columns["LDInterestRate"].Width = 77;
            grdLoanDisbursment.Columns["LDLoanAmount"].Width = 77;
            grdLoanDisbursment.Columns["LDNoOfInstalment"].Width = 77;

            grdLoanDisbursment.Columns["LDLoanHead"].ReadOnly = true;
            grdLoanDisbursment.Columns["LDInterestRate"].ReadOnly = true;
            grdLoanDisbursment.Columns["LDLoanAmount"].ReadOnly = true;
            grdLoanDisbursment.Columns["LDNoOfInstalment"].ReadOnly = true;

            grdLoanDisbursment.Columns["LDInterestRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLoanDisbursment.Columns["LDLoanAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLoanDisbursment.Columns["LDNoOfInstalment"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            cmbLoanHead.SelectedIndex = -1;
            cmbLoanHead.Text = "";
            txtInterestRate.Text = "";
            txtLoanAmount.Text = "";
            txtNoOfInstalment.Text = "";
            cmbLoanHead.Focus();
            grdLoanDisbursment.Columns["IsOnline"].Visible = false;
        }

        private void txtInterestRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The amount and the rate both accept decimals through the business-layer key filter.
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtLoanAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            ObjBll.numericWithDecimal(sender, e);
        }

        private void txtNoOfInstalment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The instalment count goes through the integer-only filter.
            ObjBll.numeric_Only(sender, e);
        }

        /// <summary>
        /// Enter moves through head, interest, amount, instalments and then Add. This differs from
        /// the TabIndex order, which puts the amount before the interest rate.
        /// </summary>
        private void cmbLoanHead_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtInterestRate.Focus();
        }

        private void txtInterestRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtLoanAmount.Focus();
        }

        private void txtLoanAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtNoOfInstalment.Focus();
        }

        private void txtNoOfInstalment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnAddLoanDetails.Focus();
        }

        /// <summary>
        /// Turns text into invariant integer text for the SQL delete and for one filter expression.
        /// Text that is not an integer becomes the literal NULL. For example, "12" gives "12",
        /// while "" or "1.5" gives "NULL".
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            long number;
            return long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number.ToString(CultureInfo.InvariantCulture) : "NULL";
        }

        private void btnRemoveLoan_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when the grid is empty or has no current row. Any exception in the
                // steps below is caught and its message and stack trace are shown in a box.
                if (grdLoanDisbursment.RowCount > 0 && grdLoanDisbursment.CurrentRow != null)
                {
                    if (MessageBox.Show("Are you sure to remove this loan ?", "Question  ", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // Stored records are touched only when the meeting form has a meeting
                        // number. An empty LoanNo cell is sent as "0".
                        if (_frmMeetingObj.txtMeetingNo.Text != "")
                        {
                            int checkLoan = ObjBll.DeletefromLoanRePayVO(grdLoanDisbursment.CurrentRow.Cells["LoanNo"].Value.ToString() != "" ? grdLoanDisbursment.CurrentRow.Cells["LoanNo"].Value.ToString() : "0", _GroupCode, _frmMeetingObj.txtMeetingNo.Text, _VOCode);
                            // The detail rows and the schedule rows are deleted only when the
                            // business layer reports a positive result from the repayment delete.
                            if (checkLoan > 0)
                            {
                                ObjBll.DeletefromLoanRePayVODetails(grdLoanDisbursment.CurrentRow.Cells["LoanNo"].Value.ToString() != "" ? grdLoanDisbursment.CurrentRow.Cells["LoanNo"].Value.ToString() : "0", _GroupCode, _frmMeetingObj.txtMeetingNo.Text, _VOCode);
                                DataAccessLayer.DAL objdal = new DataAccessLayer.DAL();
                                // All four keys go through ToSqlNumber, so each one reaches the
                                // statement either as integer text or as NULL.
                                objdal.ExecuteNonQuery("delete from dtMtgDetLoanSchedule where vocode=" + ToSqlNumber(_VOCode) + " and GroupCode=" + ToSqlNumber(_GroupCode) + " and LoanNo=" + ToSqlNumber(grdLoanDisbursment.CurrentRow.Cells["LoanNo"].Value.ToString()) + " and MeetingNo=" + ToSqlNumber(_frmMeetingObj.txtMeetingNo.Text) + "");
                            }
                        }
                        DataGridViewRow Row = grdLoanDisbursment.CurrentRow;
                        DataRow[] foundRows;
                        // The grid holds imported copies, so the meeting-table row is found again
                        // by its loan number and every visible value, so that two loans with the
                        // same figures stay apart. Single quotes in the head text are doubled to
                        // keep the expression literal valid. The numbers go in unquoted.
                        foundRows = _frmMeetingObj._LoanDisbursmentDetailsDt.Select("GroupCode=" + _GroupCode + " AND " + (Row.Cells["LoanNo"].Value.ToString() != "" ? "LoanNo=" + ToSqlNumber(Row.Cells["LoanNo"].Value.ToString()) : "LoanNo is null") + " AND LDLoanHeadID=" + Row.Cells["LDLoanHeadID"].Value.ToString() + " AND LDLoanHead='" + Row.Cells["LDLoanHead"].Value.ToString().Replace("'", "''") + "' AND LDInterestRate=" + Row.Cells["LDInterestRate"].Value.ToString() + " AND LDLoanAmount=" + Row.Cells["LDLoanAmount"].Value.ToString() + " AND LDNoOfInstalment=" + Row.Cells["LDNoOfInstalment"].Value.ToString() + "");
                        // The shared table is changed only when exactly one row matches. If no row
                        // or several rows match, it stays as it is, but the grid copy below is
                        // still removed.
                        if (foundRows.Length == 1)
                        {
                            _frmMeetingObj._LoanDisbursmentDetailsDt.Rows.Remove(foundRows[0]);
                        }
                        // DataSource is the cloned table built in BindGrid. Removing the row from
                        // it updates the grid, which the shared-table removal above does not do.
                        DataTable dtLoanDisbursment = (DataTable)grdLoanDisbursment.DataSource;
                        dtLoanDisbursment.Rows.RemoveAt(grdLoanDisbursment.CurrentRow.Index);
                        // Every group in the temp table is refreshed, not just this one. Result
                        // row j fills slot Loan(j+1), so only the first seven rows are used. The
                        // result is padded to seven rows, so slots past the group's loans are
                        // cleared.
                        for (int i = 0; i < _frmMeetingObj._TempLoanAmountDetailsDt.Rows.Count; i++)
                        {
                            // Each group code in the meeting form's temp table is sent with
                            // _VOCode, the meeting number and _EntryMode to get that group's
                            // current loan list.
                            DataTable dt = ObjBll.GetFullLoanDetailsOf(_VOCode, _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["GroupCode"].ToString(), _frmMeetingObj.txtMeetingNo.Text, _frmMeetingObj._EntryMode);
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                // Each branch copies the same seven fields into the numbered slot.
                                // LoanAmt goes to RefBalance and FlagLoanComplete goes to
                                // IsLoanNClosed. For example, a group with three loans fills the
                                // Loan1 to Loan3 slots from rows 0 to 2.
                                if (j == 0)
                                {
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan1RefNo"] = dt.Rows[j]["LoanNo"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan1RefBalance"] = dt.Rows[j]["LoanAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan1DemandAmt"] = dt.Rows[j]["LoanDemandAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan1DemandInterest"] = dt.Rows[j]["LoanDemandInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan1DisbursementAmt"] = dt.Rows[j]["LoanDisbursementAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan1DisbursementInterest"] = dt.Rows[j]["LoanDisbursementInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["IsLoan1Closed"] = dt.Rows[j]["FlagLoanComplete"];
                                }
                                else if (j == 1)
                                {
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan2RefNo"] = dt.Rows[j]["LoanNo"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan2RefBalance"] = dt.Rows[j]["LoanAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan2DemandAmt"] = dt.Rows[j]["LoanDemandAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan2DemandInterest"] = dt.Rows[j]["LoanDemandInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan2DisbursementAmt"] = dt.Rows[j]["LoanDisbursementAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan2DisbursementInterest"] = dt.Rows[j]["LoanDisbursementInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["IsLoan2Closed"] = dt.Rows[j]["FlagLoanComplete"];
                                }
                                else if (j == 2)
                                {
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan3RefNo"] = dt.Rows[j]["LoanNo"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan3RefBalance"] = dt.Rows[j]["LoanAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan3DemandAmt"] = dt.Rows[j]["LoanDemandAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan3DemandInterest"] = dt.Rows[j]["LoanDemandInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan3DisbursementAmt"] = dt.Rows[j]["LoanDisbursementAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan3DisbursementInterest"] = dt.Rows[j]["LoanDisbursementInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["IsLoan3Closed"] = dt.Rows[j]["FlagLoanComplete"];
                                }
                                else if (j == 3)
                                {
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan4RefNo"] = dt.Rows[j]["LoanNo"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan4RefBalance"] = dt.Rows[j]["LoanAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan4DemandAmt"] = dt.Rows[j]["LoanDemandAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan4DemandInterest"] = dt.Rows[j]["LoanDemandInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan4DisbursementAmt"] = dt.Rows[j]["LoanDisbursementAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan4DisbursementInterest"] = dt.Rows[j]["LoanDisbursementInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["IsLoan4Closed"] = dt.Rows[j]["FlagLoanComplete"];
                                }
                                else if (j == 4)
                                {
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan5RefNo"] = dt.Rows[j]["LoanNo"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan5RefBalance"] = dt.Rows[j]["LoanAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan5DemandAmt"] = dt.Rows[j]["LoanDemandAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan5DemandInterest"] = dt.Rows[j]["LoanDemandInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan5DisbursementAmt"] = dt.Rows[j]["LoanDisbursementAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan5DisbursementInterest"] = dt.Rows[j]["LoanDisbursementInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["IsLoan5Closed"] = dt.Rows[j]["FlagLoanComplete"];
                                }
                                else if (j == 5)
                                {
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan6RefNo"] = dt.Rows[j]["LoanNo"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan6RefBalance"] = dt.Rows[j]["LoanAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan6DemandAmt"] = dt.Rows[j]["LoanDemandAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan6DemandInterest"] = dt.Rows[j]["LoanDemandInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan6DisbursementAmt"] = dt.Rows[j]["LoanDisbursementAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan6DisbursementInterest"] = dt.Rows[j]["LoanDisbursementInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["IsLoan6Closed"] = dt.Rows[j]["FlagLoanComplete"];
                                }
                                else if (j == 6)
                                {
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan7RefNo"] = dt.Rows[j]["LoanNo"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan7RefBalance"] = dt.Rows[j]["LoanAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan7DemandAmt"] = dt.Rows[j]["LoanDemandAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan7DemandInterest"] = dt.Rows[j]["LoanDemandInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan7DisbursementAmt"] = dt.Rows[j]["LoanDisbursementAmt"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["Loan7DisbursementInterest"] = dt.Rows[j]["LoanDisbursementInterest"];
                                    _frmMeetingObj._TempLoanAmountDetailsDt.Rows[i]["IsLoan7Closed"] = dt.Rows[j]["FlagLoanComplete"];
                                }
                            }
                        }
                        // Visibility is updated from the grid's remaining rows, although the form
                        // closes a few lines further down.
                        if (grdLoanDisbursment.Rows.Count > 0)
                            btnRemoveLoan.Visible = true;
                        else
                            btnRemoveLoan.Visible = false;
                        // The flag is set before saveRecords so that call can read it.
                        _frmMeetingObj.FalgLoan = "D";
                        _frmMeetingObj.saveRecords();
                        MessageBox.Show("Disbursement deleted successfully.", "Loan Disbursement", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Warns and returns focus when the rate is above 99.99, but leaves the text in place. With
        /// MaxLength 5, "100.5" triggers the warning and "99.99" passes. An empty box is skipped,
        /// and the Add button rejects it instead.
        /// </summary>
        private void txtInterestRate_Leave(object sender, EventArgs e)
        {
            if (txtInterestRate.Text.Length > 0)
            {
                double d = Convert.ToDouble(txtInterestRate.Text);
                if (d > 99.99)
                {
                    MessageBox.Show("Ideal Interest rate should be less than 99.99 ", "Warning ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtInterestRate.Focus();
                }
            }
        }

        /// <summary>
        /// Clicking a visible data cell asks the business layer about that row's loan number, or
        /// "0" when it is empty. Any returned row disables Remove, and no rows enables it. This
        /// changes Enabled, while BindGrid changes Visible, so a disabled button stays disabled
        /// until another cell is clicked.
        /// </summary>
        private void grdLoanDisbursment_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdLoanDisbursment.Rows.Count > 0)
            {
                if (grdLoanDisbursment.Columns[e.ColumnIndex].Name == "LDLoanHead" || grdLoanDisbursment.Columns[e.ColumnIndex].Name == "LDLoanAmount" || grdLoanDisbursment.Columns[e.ColumnIndex].Name == "LDInterestRate" || grdLoanDisbursment.Columns[e.ColumnIndex].Name == "LDNoOfInstalment" || grdLoanDisbursment.Columns[e.ColumnIndex].Name == "IsOnline")
                {
                    DataTable dtcon = ObjBll.GetCountofdtRFCIF(grdLoanDisbursment.CurrentRow.Cells["LoanNo"].Value.ToString() != "" ? grdLoanDisbursment.CurrentRow.Cells["LoanNo"].Value.ToString() : "0", _GroupCode);
                    if (dtcon.Rows.Count > 0)
                    {

                        btnRemoveLoan.Enabled = false;
                    }
                    else
                    {

                        btnRemoveLoan.Enabled = true;
                    }


                }
            }
        }      
    }
}
