/*
 * Drives the meeting screen and its loan disbursement and repayment screens, then checks the rows
 * left in the main database. Each test starts from TestDb.Create(true) and opens a meeting for VO
 * 101; Disburse and Repay each push one loan or repayment through a child screen. LoanRepaidInPart
 * builds the scenario the repayment and delete tests continue from, and every meeting date is
 * whole months after FirstMeeting, so each demand follows from how many monthly instalments have
 * fallen due.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VoMPR.Tests
{
    public class MeetingTests
    {
        static readonly DateTime FirstMeeting = new DateTime(2026, 1, 5);

        static frmMeeting OpenMeeting(DateTime date)
        {
            frmMeeting meeting = new frmMeeting();
            meeting._VOCode = "101";
            meeting._VOName = "Jagriti VO";
            meeting.Show();
            Ui.Get<DateTimePicker>(meeting, "dtpMeetingDate").Value = date;
            return meeting;
        }

        static Ui Disburse(frmMeeting meeting, string amount, string instalments)
        {
            // Index 1 of cmbLoanHead and 12 percent interest are fixed for every loan; only amount
            // and instalments vary.
            Ui ui = new Ui().On<frmLoanDisbursment>(screen =>
            {
                Ui.Get<ComboBox>(screen, "cmbLoanHead").SelectedIndex = 1;
                Ui.Get<TextBox>(screen, "txtInterestRate").Text = "12";
                Ui.Get<TextBox>(screen, "txtLoanAmount").Text = amount;
                Ui.Get<TextBox>(screen, "txtNoOfInstalment").Text = instalments;
                Ui.Click(screen, "btnAddLoanDetails_Click");
                screen.Close();
            });
            using (ui)
                Ui.Click(meeting, "btnLoanDisbursment_Click");
            return ui;
        }

        /// <summary>Opens the repayment screen for the first SHG, reads its first loan, then repays.</summary>
        static Ui Repay(frmMeeting meeting, string repaid, Action<frmLoanRepayment> before, string handler = "btnTransferLoan_Click")
        {
            // txtLoan1DisbursementAmount is the field the tests fill with the amount repaid on the
            // first loan.
            Ui ui = new Ui().On<frmLoanRepayment>(screen =>
            {
                before(screen);
                Ui.Get<TextBox>(screen, "txtLoan1DisbursementAmount").Text = repaid;
                Ui.Click(screen, handler);
                // The handler can dispose the screen itself, as the refused repayment shows, so
                // Close runs only on a live one.
                if (!screen.IsDisposed)
                    screen.Close();
            });
            using (ui)
                Ui.Click(meeting, "btnLoanRepayment_Click");
            return ui;
        }

        static void SelectGroup(frmMeeting meeting, int row)
        {
            DataGridView grid = Ui.Get<DataGridView>(meeting, "grdMeeting");
            // The current row picks the SHG the next repayment screen opens for; in these tests
            // row 0 is SHG 201 and row 1 is SHG 202.
            grid.CurrentCell = grid.Rows[row].Cells["Group_Name"];
        }

        static void CloseMeeting(frmMeeting meeting)
        {
            using (Ui ui = new Ui { Answer = DialogResult.Yes })
                Ui.Click(meeting, "btnCloseMeeting_Click");
        }

        [Fact]
        public void ADisbursedLoanIsSavedAtOnceWithANumberAndASchedule()
        {
            TestDb.Create(true);
            frmMeeting meeting = OpenMeeting(FirstMeeting);
            int shown = 0;
            using (Ui ui = new Ui().On<frmLoanDisbursment>(screen =>
            {
                Ui.Get<ComboBox>(screen, "cmbLoanHead").SelectedIndex = 1;
                Ui.Get<TextBox>(screen, "txtInterestRate").Text = "12";
                Ui.Get<TextBox>(screen, "txtLoanAmount").Text = "1000";
                Ui.Get<TextBox>(screen, "txtNoOfInstalment").Text = "3";
                Ui.Click(screen, "btnAddLoanDetails_Click");
                shown = Ui.Get<DataGridView>(screen, "grdLoanDisbursment").Rows.Count;
                screen.Close();
            }))
                Ui.Click(meeting, "btnLoanDisbursment_Click");

            // One row in grdLoanDisbursment after the add means the new loan is listed at once.
            Assert.Equal(1, shown);
            // The first loan of VO 101 gets number 1, is stored incomplete before the screen
            // closes, and the meeting row carries FlagOpen 'O'.
            Assert.Equal(1L, TestDb.Scalar("SELECT LoanNo FROM tblVoLoanDetail WHERE VOCode=101 AND GroupCode=201 AND MeetingNo=1 AND LoanAmt=1000 AND FlagLoanComplete=0"));
            Assert.Equal("O", TestDb.Scalar("SELECT FlagOpen FROM tblVOMeeting WHERE VOCode=101 AND MeetingNo=1"));
            // 1000 over 3 instalments gives 333.33 twice; the last takes the remainder, 1000 -
            // 666.66 = 333.34.
            Assert.Equal("333.33|333.33|333.34", string.Join("|", TestDb.Query("SELECT PrincipalDemand FROM dtMtgDetLoanSchedule WHERE LoanNo=1 ORDER BY InstallmentNo").Rows.Cast<DataRow>().Select(r => r[0])));
            // The last of three monthly instalments falls three months after the meeting.
            Assert.Equal(FirstMeeting.AddMonths(3), TestDb.Scalar("SELECT InstallmentDate FROM dtMtgDetLoanSchedule WHERE LoanNo=1 ORDER BY InstallmentNo DESC"));

            Disburse(meeting, "500", "2");
            // Numbering continues per VO, so the second loan gets 2.
            Assert.Equal(2L, TestDb.Scalar("SELECT MAX(LoanNo) FROM tblVoLoanDetail WHERE VOCode=101"));

            // Reopened, an SHG with no saved row shows its member count.
            TestDb.Execute(Program.MainDatabaseConstr, "DELETE FROM tblVOMeetingDetail WHERE GroupCode=202");
            meeting.Close();
            meeting = OpenMeeting(FirstMeeting);
            Assert.Equal("1", Ui.Get<DataGridView>(meeting, "grdMeeting").Rows[1].Cells["SHGPresentMemberNo"].Value.ToString());
        }

        [Fact]
        public void TheEighthActiveLoanIsRefused()
        {
            TestDb.Create(true);
            // Seven incomplete loans for SHG 201 at meeting 0 fill the limit before the screen
            // opens.
            for (int loan = 1; loan <= 7; loan++)
                TestDb.Execute(Program.MainDatabaseConstr, "INSERT INTO tblVoLoanDetail(VOCode,GroupCode,MeetingNo,LoanNo,LoanAmt,PurposeID,NoOfInstallment,FlagLoanComplete,FlagIsOnline) VALUES(101,201,0," + loan + ",100,1,1,0,'0')");
            frmMeeting meeting = OpenMeeting(FirstMeeting);

            Assert.Equal(new[] { "maximum active loan should be 7" }, Disburse(meeting, "1000", "4").Messages);
            Assert.Equal(7L, TestDb.Scalar("SELECT COUNT(*) FROM tblVoLoanDetail"));
        }

        [Fact]
        public void ARemovedLoanLeavesTheDatabaseAndTheMeeting()
        {
            TestDb.Create(true);
            frmMeeting meeting = OpenMeeting(FirstMeeting);
            Disburse(meeting, "1000", "4");
            // The second visit to the disbursement screen removes the loan in row 0, the one just
            // added.
            Ui ui = new Ui { Answer = DialogResult.Yes }.On<frmLoanDisbursment>(screen =>
            {
                DataGridView grid = Ui.Get<DataGridView>(screen, "grdLoanDisbursment");
                grid.CurrentCell = grid.Rows[0].Cells["LDLoanHead"];
                Ui.Click(screen, "btnRemoveLoan_Click");
            });
            using (ui)
                Ui.Click(meeting, "btnLoanDisbursment_Click");

            Assert.Equal("Disbursement deleted successfully.", ui.Messages[1]);
            // Removal must clear the loan, its whole schedule and the meeting's in-memory
            // disbursement table together.
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblVoLoanDetail"));
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM dtMtgDetLoanSchedule"));
            Assert.Empty(meeting._LoanDisbursmentDetailsDt.Rows);
        }

        /// <summary>
        /// Meeting 1 lends 1200 in four instalments of 300; meeting 2, two months on, repays 499.50.
        /// Meeting 3 opens a month later.
        /// </summary>
        static frmMeeting LoanRepaidInPart()
        {
            TestDb.Create(true);
            frmMeeting meeting = OpenMeeting(FirstMeeting);
            Disburse(meeting, "1200", "4");
            CloseMeeting(meeting);
            meeting = OpenMeeting(FirstMeeting.AddMonths(2));
            string balance = null, demand = null;
            Repay(meeting, "499.50", screen =>
            {
                balance = Ui.Get<TextBox>(screen, "txtLoan1Balance").Text;
                demand = Ui.Get<TextBox>(screen, "txtLoan1DemandAmount").Text;
            });
            Assert.Equal("2", meeting.txtMeetingNo.Text);
            // Two of the four 300 instalments are due two months on, so demand is 600, while
            // nothing is repaid yet and the balance is the full 1200.
            Assert.Equal(new[] { "1200", "600" }, new[] { balance, demand });
            CloseMeeting(meeting);
            return OpenMeeting(FirstMeeting.AddMonths(3));
        }

        [Fact]
        public void TheNextMeetingShowsTheLoanLessWhatWasRepaidAndTheRestClosesIt()
        {
            frmMeeting meeting = LoanRepaidInPart();
            string balance = null, demand = null;
            frmLoanRepayment shown = null;
            Ui refused = Repay(meeting, "800", screen =>
            {
                shown = screen;
                balance = Ui.Get<TextBox>(screen, "txtLoan1Balance").Text;
                demand = Ui.Get<TextBox>(screen, "txtLoan1DemandAmount").Text;
            });
            // Under Mono the message box is owned by the screen; finalizing an undisposed screen ends the process.
            for (int i = 0; i < 2; i++)
            {
                // Collection and finalization are forced now, twice so that objects released by
                // the first round's finalizers are handled too; an undisposed screen would end the
                // process within this test.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }

            Assert.True(shown.IsDisposed);
            // After 499.50 repaid, balance is 1200 - 499.5 = 700.5 and demand for three due
            // instalments is 900 - 499.5 = 400.5.
            Assert.Equal(new[] { "700.5", "400.5" }, new[] { balance, demand });
            // 800 exceeds the 700.5 balance, so it is refused and no repayment row for meeting 3
            // is written.
            Assert.StartsWith("1 Loan Demand or Repayment amount can not more than Balance", refused.Messages[0]);
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblVOLoanRepaymentDetail WHERE MeetingNo=3"));
            // A lone '.' is not a number and is refused with its own message.
            Assert.Equal(new[] { "Please, enter a valid amount" }, Repay(meeting, ".", screen => { }).Messages);

            Ui closed = Repay(meeting, "700.50", screen => { });

            // Repaying exactly the balance closes the loan at meeting 3: every schedule row ends
            // flagged paid and LoanPaid adds to 499.5 + 700.5 = 1200.
            Assert.StartsWith("700.50 will be last installment for Loan 1", closed.Messages[0]);
            Assert.Equal(3L, TestDb.Scalar("SELECT CompFlag_MtgNo FROM tblVoLoanDetail WHERE LoanNo=1 AND FlagLoanComplete=1"));
            Assert.Equal(1200.0, TestDb.Scalar("SELECT SUM(LoanPaid) FROM dtMtgDetLoanSchedule WHERE Flag=1"));
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM dtMtgDetLoanSchedule WHERE Flag=0"));
        }

        [Fact]
        public void DeleteUndoesThisMeetingsRepayment()
        {
            frmMeeting meeting = LoanRepaidInPart();
            // Loan 9 of 400 for SHG 202 gives the meeting a second repayment, so the test can
            // check that deleting SHG 201's leaves it alone.
            TestDb.Execute(Program.MainDatabaseConstr, "INSERT INTO tblVoLoanDetail(VOCode,GroupCode,MeetingNo,LoanNo,LoanAmt,PurposeID,NoOfInstallment,FlagLoanComplete,FlagIsOnline) VALUES(101,202,0,9,400,1,1,0,'0')");
            // 700.5 closes loan 1 for SHG 201; 400 then closes loan 9 for SHG 202.
            Repay(meeting, "700.5", screen => { });
            SelectGroup(meeting, 1);
            Repay(meeting, "400", screen => { });
            SelectGroup(meeting, 0);
            string balance = null;
            // The balance read before cmdDelete_Click must still be 700.5, the amount owed before
            // this meeting's repayment.
            Ui ui = Repay(meeting, "700.5", screen => balance = Ui.Get<TextBox>(screen, "txtLoan1Balance").Text, "cmdDelete_Click");

            Assert.Equal("700.5", balance);
            Assert.Equal("Repayment deleted successfully.", ui.Messages[0]);
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblVOLoanRepaymentDetail WHERE MeetingNo=3 AND GroupCode=201"));
            // Loan 1 reopens, while loan 9 of SHG 202 stays complete at meeting 3.
            Assert.Equal(false, TestDb.Scalar("SELECT FlagLoanComplete FROM tblVoLoanDetail WHERE LoanNo=1"));
            Assert.Equal(3L, TestDb.Scalar("SELECT CompFlag_MtgNo FROM tblVoLoanDetail WHERE LoanNo=9 AND FlagLoanComplete=1"));
            // Only meeting 2's 499.5 stays paid, and 700.5 is outstanding again.
            Assert.Equal(499.5, TestDb.Scalar("SELECT SUM(LoanPaid) FROM dtMtgDetLoanSchedule"));
            Assert.Equal(700.5, TestDb.Scalar("SELECT SUM(LoanOS) FROM dtMtgDetLoanSchedule"));
        }

        [Fact]
        public void DeletingAMeetingUndoesItsRepaymentInOneTransaction()
        {
            LoanRepaidInPart();

            // The only repayment was meeting 2's, so deleting that meeting leaves no repayment
            // rows: nothing paid and the full 1200 outstanding.
            Assert.Equal(1, new BusinessLogicLayer.BLL().DeleteMeeting("101", "2"));
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblVOMeeting WHERE MeetingNo=2"));
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblVOLoanRepaymentDetail"));
            Assert.Equal(0.0, TestDb.Scalar("SELECT SUM(LoanPaid) FROM dtMtgDetLoanSchedule"));
            Assert.Equal(1200.0, TestDb.Scalar("SELECT SUM(LoanOS) FROM dtMtgDetLoanSchedule"));
        }

    }
}
