/*
 * Runs one meeting of a VO. On load it resumes the VO's latest meeting if still open, or numbers a
 * new one, then builds the SHG grid and a per-SHG table of seven loan slots. The disbursement and
 * repayment dialogs receive this form and the selected SHG's index into that table. saveRecords
 * writes the meeting, the new loans with monthly schedules, the repayments and the per-SHG totals
 * over one connection, then reloads. All SQL here goes through Query and Execute, which bind
 * values by position.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using BusinessLogicLayer;

namespace VoMPR
{
    public partial class frmMeeting : Form
    {
        BLL ObjBll = new BLL();
        DataAccessLayer.DAL ObjDAL = new DataAccessLayer.DAL();
        /// <summary>
        /// Must be set by the caller before ShowDialog, since frmMeeting_Load reads both.
        /// </summary>
        public string _VOCode = "";
        public string _VOName = "";
        /// <summary>
        /// "New" until the meeting row is saved, then "Edit".
        /// </summary>
        public string _EntryMode = "New";
        /// <summary>
        /// "T" after a repayment transfer, "D" after a removal, "" once saved or closed.
        /// </summary>
        public string FalgLoan = "";
        /// <summary>
        /// The meeting's loans from BLL.GetLoanList; rows with a null LoanNo are new, and
        /// saveRecords numbers and schedules them.
        /// </summary>
        public DataTable _LoanDisbursmentDetailsDt;
        /// <summary>
        /// One row per SHG, in the order of the grid's table, holding GroupCode and, for slots 1 to
        /// 7, RefNo, RefBalance, the demand and disbursement amounts with interest, and a closed
        /// flag.
        /// </summary>
        public DataTable _TempLoanAmountDetailsDt;

        public frmMeeting()
        {
            InitializeComponent();
        }

        private void frmMeeting_Load(object sender, EventArgs e)
        {
            txtVOName.Text = _VOName;
            DataTable last;
            using (OleDbConnection con = Open())
            {
                // Ordered by MeetingNo descending, so row 0 is the VO's latest meeting.
                last = Query(con, "SELECT MeetingNo, MeetingDate, FlagOpen FROM tblVOMeeting WHERE VOCode=@VOCode ORDER BY MeetingNo DESC", _VOCode);
            }
            // A latest meeting still flagged "O" is resumed in Edit mode with its stored number
            // and date.
            if (last.Rows.Count > 0 && last.Rows[0]["FlagOpen"].ToString() == "O")
            {
                txtMeetingNo.Text = last.Rows[0]["MeetingNo"].ToString();
                dtpMeetingDate.Value = Convert.ToDateTime(last.Rows[0]["MeetingDate"]);
                _EntryMode = "Edit";
            }
            else
            {
                // The next number follows the latest: latest 4 gives 5, and a VO with no meetings
                // starts at 1. txtMeetingNo must be set before LoadMeeting parses it.
                txtMeetingNo.Text = (last.Rows.Count > 0 ? Convert.ToInt32(last.Rows[0]["MeetingNo"]) + 1 : 1).ToString();
                dtpMeetingDate.Value = DateTime.Today;
                _EntryMode = "New";
            }
            LoadMeeting();
        }

        /// <summary>
        /// Fills the SHG grid, the meeting's loans and one loan-slot row per SHG in grid order.
        /// </summary>
        private void LoadMeeting()
        {
            // The date can be changed only until the meeting row is saved.
            dtpMeetingDate.Enabled = _EntryMode == "New";
            DataTable groups = ObjBll.GetMeetingDetails(_VOCode, Convert.ToInt32(txtMeetingNo.Text), _EntryMode, dtpMeetingDate.Value);
            grdMeeting.DataSource = groups;
            _LoanDisbursmentDetailsDt = ObjBll.GetLoanList(_VOCode, txtMeetingNo.Text);
            _TempLoanAmountDetailsDt = new DataTable();
            _TempLoanAmountDetailsDt.Columns.Add("GroupCode");
            // Builds 1 + 7 × 7 = 50 columns. Columns.Add with only a name creates string columns,
            // which is why amounts are read back through Amount.
            for (int n = 1; n <= 7; n++)
            {
                foreach (string column in new[] { "RefNo", "RefBalance", "DemandAmt", "DemandInterest", "DisbursementAmt", "DisbursementInterest" })
                    _TempLoanAmountDetailsDt.Columns.Add("Loan" + n + column);
                _TempLoanAmountDetailsDt.Columns.Add("IsLoan" + n + "Closed");
            }
            foreach (DataRow group in groups.Rows)
            {
                DataRow row = _TempLoanAmountDetailsDt.NewRow();
                row["GroupCode"] = group["GroupCode"];
                DataTable dt = ObjBll.GetFullLoanDetailsOf(_VOCode, group["GroupCode"].ToString(), txtMeetingNo.Text, _EntryMode);
                // Reads rows 0 to 6, so GetFullLoanDetailsOf must return at least seven rows per
                // SHG. A null LoanNo becomes "0", which SaveRepayments skips.
                for (int j = 0; j < 7; j++)
                {
                    string n = (j + 1).ToString();
                    row["Loan" + n + "RefNo"] = dt.Rows[j]["LoanNo"] == DBNull.Value ? "0" : dt.Rows[j]["LoanNo"];
                    row["Loan" + n + "RefBalance"] = dt.Rows[j]["LoanAmt"];
                    row["Loan" + n + "DemandAmt"] = dt.Rows[j]["LoanDemandAmt"];
                    row["Loan" + n + "DemandInterest"] = dt.Rows[j]["LoanDemandInterest"];
                    row["Loan" + n + "DisbursementAmt"] = dt.Rows[j]["LoanDisbursementAmt"];
                    row["Loan" + n + "DisbursementInterest"] = dt.Rows[j]["LoanDisbursementInterest"];
                    row["IsLoan" + n + "Closed"] = dt.Rows[j]["FlagLoanComplete"];
                }
                _TempLoanAmountDetailsDt.Rows.Add(row);
            }
            // Marks every row Unchanged, so only rows changed after loading show as Modified, the
            // state saveRecords tests on a transfer.
            _TempLoanAmountDetailsDt.AcceptChanges();
        }

        /// <summary>
        /// Saves what the loan screens left in the two tables: the meeting row, the new loans with
        /// their schedules, on a transfer the repayments of the changed SHG rows, and the loan totals
        /// of each SHG. The tables and the grid are then reloaded.
        /// </summary>
        public void saveRecords()
        {
            int meetingNo = Convert.ToInt32(txtMeetingNo.Text);
            DateTime meetingDate = dtpMeetingDate.Value.Date;
            using (OleDbConnection con = Open())
            {
                if (_EntryMode == "New")
                {
                    // Switching to Edit right after the insert keeps a later save in this session
                    // from inserting the meeting row twice.
                    Execute(con, "INSERT INTO tblVOMeeting(VOCode,MeetingNo,MeetingDate,Meeting_Month,Meeting_Year,FlagOpen,FlagClose,FlagExport,CreatedOn) VALUES (@VOCode,@MeetingNo,@MeetingDate,@Meeting_Month,@Meeting_Year,'O',0,false,@CreatedOn)",
                        _VOCode, meetingNo, meetingDate, meetingDate.Month, meetingDate.Year, DateTime.Now);
                    _EntryMode = "Edit";
                }

                // Each pass re-reads MAX(LoanNo) for the VO on the same connection, so loans added
                // in one save are numbered in turn: with a maximum of 12, the next two get 13 and
                // 14.
                foreach (DataRow loan in _LoanDisbursmentDetailsDt.Select("LoanNo is null"))
                {
                    DataTable max = Query(con, "SELECT MAX(LoanNo) FROM tblVoLoanDetail WHERE VOCode=@VOCode", _VOCode);
                    int loanNo = (max.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(max.Rows[0][0])) + 1;
                    double amount = Convert.ToDouble(loan["LDLoanAmount"]);
                    int instalments = Convert.ToInt32(loan["LDNoOfInstalment"]);
                    Execute(con, "INSERT INTO tblVoLoanDetail(VOCode,GroupCode,MeetingNo,MeetingDate,LoanNo,LoanAmt,LoanInterest,PurposeID,NoOfInstallment,FlagLoanComplete,FlagIsOnline) VALUES (@VOCode,@GroupCode,@MeetingNo,@MeetingDate,@LoanNo,@LoanAmt,@LoanInterest,@PurposeID,@NoOfInstallment,false,'0')",
                        _VOCode, loan["GroupCode"], meetingNo, meetingDate, loanNo, amount, loan["LDInterestRate"], loan["LDLoanHeadID"], instalments);
                    // Every instalment but the last is the rounded share, and the last takes what
                    // remains, so the schedule sums to the amount. For 1000 over 3 this gives
                    // 333.33, 333.33 and 333.34, with TotLoanOS 1000, 666.67 and 333.34, due one,
                    // two and three months after the meeting. With zero instalments no schedule
                    // rows are written.
                    double principal = Math.Round(amount / instalments, 2);
                    double outstanding = amount;
                    for (int i = 1; i <= instalments; i++)
                    {
                        double demand = i == instalments ? Math.Round(outstanding, 2) : principal;
                        Execute(con, "INSERT INTO dtMtgDetLoanSchedule(VOCode,GroupCode,LoanNo,PrincipalDemand,LoanOS,LoanPaid,InstallmentNo,InstallmentDate,LoanDate,Repaid,TotLoanOS,SubInstallmentNo,MeetingNo,Flag) VALUES (@VOCode,@GroupCode,@LoanNo,@PrincipalDemand,@LoanOS,0,@InstallmentNo,@InstallmentDate,@LoanDate,false,@TotLoanOS,1,@MeetingNo,false)",
                            _VOCode, loan["GroupCode"], loanNo, demand, demand, i, meetingDate.AddMonths(i), meetingDate, outstanding, meetingNo);
                        outstanding -= demand;
                    }
                }

                // RowState is Modified only for rows changed since LoadMeeting's AcceptChanges, so
                // untouched SHGs are not repaid again.
                if (FalgLoan == "T")
                {
                    foreach (DataRow row in _TempLoanAmountDetailsDt.Rows)
                    {
                        if (row.RowState == DataRowState.Modified)
                            SaveRepayments(con, row, meetingNo, meetingDate);
                    }
                }

                // Index i addresses the same SHG in both tables because LoadMeeting built the slot
                // table from this table's rows in order.
                DataTable groups = (DataTable)grdMeeting.DataSource;
                for (int i = 0; i < _TempLoanAmountDetailsDt.Rows.Count; i++)
                {
                    DataRow row = _TempLoanAmountDetailsDt.Rows[i];
                    // Sums the four amounts over all seven slots; blank slots count as 0.
                    double[] totals = new double[4];
                    for (int n = 1; n <= 7; n++)
                    {
                        totals[0] += Amount(row["Loan" + n + "DemandAmt"]);
                        totals[1] += Amount(row["Loan" + n + "DemandInterest"]);
                        totals[2] += Amount(row["Loan" + n + "DisbursementAmt"]);
                        totals[3] += Amount(row["Loan" + n + "DisbursementInterest"]);
                    }
                    // Update first; when no detail row exists yet for this SHG and meeting, one is
                    // inserted with the present-member count from the grid row.
                    if (Execute(con, "UPDATE tblVOMeetingDetail SET LoanDemandAmt=@LoanDemandAmt,LoanDemandInterest=@LoanDemandInterest,LoanDisbursementAmt=@LoanDisbursementAmt,LoanDisbursementInterest=@LoanDisbursementInterest WHERE VOCode=@VOCode AND GroupCode=@GroupCode AND MeetingNo=@MeetingNo",
                        totals[0], totals[1], totals[2], totals[3], _VOCode, row["GroupCode"], meetingNo) == 0)
                    {
                        Execute(con, "INSERT INTO tblVOMeetingDetail(VOCode,GroupCode,MeetingNo,SHGPresentMemberNo,LoanDemandAmt,LoanDemandInterest,LoanDisbursementAmt,LoanDisbursementInterest) VALUES (@VOCode,@GroupCode,@MeetingNo,@SHGPresentMemberNo,@LoanDemandAmt,@LoanDemandInterest,@LoanDisbursementAmt,@LoanDisbursementInterest)",
                            _VOCode, row["GroupCode"], meetingNo, groups.Rows[i]["SHGPresentMemberNo"], totals[0], totals[1], totals[2], totals[3]);
                    }
                }
            }
            FalgLoan = "";
            // Rebuilding the tables resets all row states, so the next save sees only rows changed
            // after it.
            LoadMeeting();
        }

        /// <summary>
        /// Writes the repayment of each used slot of one SHG row. A slot saved before at this
        /// meeting is first undone: its schedule rewound, its loan reopened and its row deleted.
        /// </summary>
        private void SaveRepayments(OleDbConnection con, DataRow row, int meetingNo, DateTime meetingDate)
        {
            string groupCode = row["GroupCode"].ToString();
            for (int n = 1; n <= 7; n++)
            {
                string loanNo = row["Loan" + n + "RefNo"].ToString();
                // Empty slots and slots without a loan ("0") are skipped.
                if (loanNo == "" || loanNo == "0")
                    continue;
                if (Query(con, "SELECT LoanNo FROM tblVOLoanRepaymentDetail WHERE VOCode=@VOCode AND GroupCode=@GroupCode AND MeetingNo=@MeetingNo AND LoanNo=@LoanNo", _VOCode, groupCode, meetingNo, loanNo).Rows.Count > 0)
                {
                    ObjBll.updateSchedule(groupCode, meetingNo.ToString(), loanNo, _VOCode);
                    // Only a loan closed at this same meeting is reopened, matched by
                    // CompFlag_MtgNo.
                    Execute(con, "UPDATE tblVoLoanDetail SET FlagLoanComplete=false, CompFlag_MtgNo=NULL WHERE VOCode=@VOCode AND LoanNo=@LoanNo AND CompFlag_MtgNo=@MeetingNo", _VOCode, loanNo, meetingNo);
                    Execute(con, "DELETE FROM tblVOLoanRepaymentDetail WHERE VOCode=@VOCode AND GroupCode=@GroupCode AND MeetingNo=@MeetingNo AND LoanNo=@LoanNo", _VOCode, groupCode, meetingNo, loanNo);
                }
                double demand = Amount(row["Loan" + n + "DemandAmt"]);
                double demandInterest = Amount(row["Loan" + n + "DemandInterest"]);
                double paid = Amount(row["Loan" + n + "DisbursementAmt"]);
                double paidInterest = Amount(row["Loan" + n + "DisbursementInterest"]);
                // A slot whose four amounts are all 0 writes nothing, so clearing a slot that was
                // saved before leaves its repayment deleted.
                if (demand == 0 && demandInterest == 0 && paid == 0 && paidInterest == 0)
                    continue;
                // Only the string "1" counts as closed; any other value keeps the loan open.
                bool closed = row["IsLoan" + n + "Closed"].ToString() == "1";
                Execute(con, "INSERT INTO tblVOLoanRepaymentDetail(VOCode,GroupCode,MeetingNo,LoanNo,RepaymentDate,LoanDemandAmt,LoanDemandInterest,LoanDisbursementAmt,LoanDisbursementInterest,FlagLoanComplete) VALUES (@VOCode,@GroupCode,@MeetingNo,@LoanNo,@RepaymentDate,@LoanDemandAmt,@LoanDemandInterest,@LoanDisbursementAmt,@LoanDisbursementInterest,@FlagLoanComplete)",
                    _VOCode, groupCode, meetingNo, loanNo, meetingDate, demand, demandInterest, paid, paidInterest, closed);
                // Only DisbursementAmt is applied to the schedule; the interest amounts go into
                // the repayment row alone.
                PaySchedule(con, groupCode, loanNo, paid, meetingNo, meetingDate);
                if (closed)
                    Execute(con, "UPDATE tblVoLoanDetail SET FlagLoanComplete=true, CompFlag_MtgNo=@MeetingNo WHERE VOCode=@VOCode AND LoanNo=@LoanNo", meetingNo, _VOCode, loanNo);
            }
        }

        /// <summary>
        /// Applies the repaid principal to the loan's unpaid instalments in order. An instalment
        /// paid in part is split: the paid part is marked paid at this meeting, and the rest stays
        /// due as the next sub-instalment.
        /// </summary>
        private void PaySchedule(OleDbConnection con, string groupCode, string loanNo, double paid, int meetingNo, DateTime meetingDate)
        {
            // Unpaid rows in instalment, then sub-instalment order, so the earliest due is paid
            // first.
            DataTable due = Query(con, "SELECT InstallmentNo, SubInstallmentNo, LoanOS FROM dtMtgDetLoanSchedule WHERE VOCode=@VOCode AND GroupCode=@GroupCode AND LoanNo=@LoanNo AND Flag=false ORDER BY InstallmentNo, SubInstallmentNo", _VOCode, groupCode, loanNo);
            foreach (DataRow instalment in due.Rows)
            {
                if (paid <= 0)
                    break;
                double os = Convert.ToDouble(instalment["LoanOS"]);
                // Example with dues of 333.33 and 333.33 and 500 paid: the first is paid in full,
                // leaving 166.67; the second gets 166.67, and a new row for the remaining 166.66
                // is added. Any amount beyond all dues is not applied.
                double part = Math.Min(paid, os);
                object[] key = { _VOCode, groupCode, loanNo, instalment["InstallmentNo"], instalment["SubInstallmentNo"] };
                const string where = " WHERE VOCode=@VOCode AND GroupCode=@GroupCode AND LoanNo=@LoanNo AND InstallmentNo=@InstallmentNo AND SubInstallmentNo=@SubInstallmentNo";
                if (part < os)
                {
                    // The new sub-instalment takes the next number after the highest for this
                    // instalment, paid rows included, so after sub 1 comes 2 and no number
                    // repeats.
                    DataTable sub = Query(con, "SELECT MAX(SubInstallmentNo) FROM dtMtgDetLoanSchedule WHERE VOCode=@VOCode AND GroupCode=@GroupCode AND LoanNo=@LoanNo AND InstallmentNo=@InstallmentNo", _VOCode, groupCode, loanNo, instalment["InstallmentNo"]);
                    Execute(con, "INSERT INTO dtMtgDetLoanSchedule(VOCode,GroupCode,LoanNo,PrincipalDemand,LoanOS,LoanPaid,InstallmentNo,InstallmentDate,LoanDate,Repaid,TotLoanOS,SubInstallmentNo,MeetingNo,Flag) SELECT VOCode,GroupCode,LoanNo,@PrincipalDemand,@LoanOS,0,InstallmentNo,InstallmentDate,LoanDate,false,TotLoanOS,@SubInstallmentNo,MeetingNo,false FROM dtMtgDetLoanSchedule" + where,
                        new object[] { os - part, os - part, Convert.ToInt32(sub.Rows[0][0]) + 1 }.Concat(key).ToArray());
                }
                // The row's demand is cut to the part paid, so its PrincipalDemand and the
                // inserted row's together equal the LoanOS that was due.
                Execute(con, "UPDATE dtMtgDetLoanSchedule SET PrincipalDemand=@PrincipalDemand, LoanPaid=@LoanPaid, LoanOS=0, Repaid=true, Flag=true, LastPaidDate=@LastPaidDate, TxnMtgNo=@TxnMtgNo" + where,
                    new object[] { part, part, meetingDate, meetingNo }.Concat(key).ToArray());
                paid -= part;
            }
        }

        private static double Amount(object value)
        {
            return value == DBNull.Value || value.ToString().Trim() == "" ? 0 : Convert.ToDouble(value);
        }

        private OleDbConnection Open()
        {
            // Returns an opened connection that the caller owns and must dispose, as the using
            // blocks here do.
            OleDbConnection con = new OleDbConnection();
            con.ConnectionString = ObjDAL.GetTransactionDatabaseConnectionString();
            con.Open();
            return con;
        }

        private static OleDbCommand Command(OleDbConnection con, string sql, object[] values)
        {
            OleDbCommand command = new OleDbCommand(sql, con, null);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        private static DataTable Query(OleDbConnection con, string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            // The connection is already open, so Fill leaves it open for the caller's next
            // statement.
            new OleDbDataAdapter(Command(con, sql, values)).Fill(dt);
            return dt;
        }

        private static int Execute(OleDbConnection con, string sql, params object[] values)
        {
            return Command(con, sql, values).ExecuteNonQuery();
        }

        private DataGridViewRow SelectedGroup()
        {
            // Warns and returns null when no SHG is selected; callers must stop on null.
            if (grdMeeting.CurrentRow == null)
                MessageBox.Show("Please, select an SHG", " Required ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return grdMeeting.CurrentRow;
        }

        /// <summary>
        /// The SHG's row in _TempLoanAmountDetailsDt, which follows the grid's data whatever its sort.
        /// </summary>
        private int SelectedRowIndex(DataGridViewRow group)
        {
            // DataBoundItem is the row's DataRowView. The position of its DataRow in the grid's
            // table is the matching index in _TempLoanAmountDetailsDt.
            return ((DataTable)grdMeeting.DataSource).Rows.IndexOf(((DataRowView)group.DataBoundItem).Row);
        }

        private void btnLoanDisbursment_Click(object sender, EventArgs e)
        {
            DataGridViewRow group = SelectedGroup();
            if (group == null)
                return;
            using (frmLoanDisbursment disbursment = new frmLoanDisbursment())
            {
                // The dialog gets this form, the VO, SHG and meeting, and the SHG's index into
                // _TempLoanAmountDetailsDt.
                disbursment._frmMeetingObj = this;
                disbursment._VOCode = _VOCode;
                disbursment._GroupCode = group.Cells["GroupCode"].Value.ToString();
                disbursment._MeetingNo = txtMeetingNo.Text;
                disbursment._SelectedRowIndex = SelectedRowIndex(group);
                disbursment.txtSelectedGroupName.Text = group.Cells["Group_Name"].Value.ToString();
                disbursment.ShowDialog();
            }
        }

        private void btnLoanRepayment_Click(object sender, EventArgs e)
        {
            DataGridViewRow group = SelectedGroup();
            if (group == null)
                return;
            using (frmLoanRepayment repayment = new frmLoanRepayment())
            {
                repayment.objfrmMeeting = this;
                repayment.VOCode = _VOCode;
                repayment.GroupCode = group.Cells["GroupCode"].Value.ToString();
                repayment.MeetingNo = txtMeetingNo.Text;
                repayment._SelectedRowIndex = SelectedRowIndex(group);
                // The repayment dialog also receives the meeting date with its time part dropped.
                repayment.meetingdate = dtpMeetingDate.Value.Date;
                repayment.txtVOName.Text = _VOName;
                repayment.txtGroupName.Text = group.Cells["Group_Name"].Value.ToString();
                repayment.ShowDialog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // If saveRecords throws, the success message is not shown.
            saveRecords();
            MessageBox.Show("Meeting saved successfully.", "Meeting", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCloseMeeting_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to close meeting " + txtMeetingNo.Text + " ?", "Question  ", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                return;
            // Only a meeting whose row is not yet saved is saved before closing; in Edit mode this
            // handler writes no pending table changes.
            if (_EntryMode == "New")
                saveRecords();
            ObjBll.CloseMeeting(_VOCode, txtMeetingNo.Text);
            FalgLoan = "";
            MessageBox.Show("Meeting closed successfully.", "Meeting", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
