/*
 * Runs the import screen on a prepared file and checks what reaches the main database, through the
 * business layer and direct queries. Import shows a new screen per call, puts the path in
 * txtImportFileLocation and closes the screen after checking the progress bar and button, so no
 * screen state carries from one import to the next.
 */
using System.IO;
using System.Windows.Forms;
using BusinessLogicLayer;
using Xunit;

namespace VoMPR.Tests
{
    public class ImportTests
    {
        static Ui Import(string file)
        {
            ImportDataFromOnlineMIS screen = new ImportDataFromOnlineMIS();
            screen.Show();
            Ui.Get<TextBox>(screen, "txtImportFileLocation").Text = file;
            Ui ui = new Ui();
            using (ui)
                Ui.Click(screen, "btnImportDataThroughFile_Click");
            // Success and a full bar go together: the first message starts with the success text
            // exactly when progressBar1 ends at 100.
            Assert.Equal(ui.Messages[0].StartsWith("Data downloaded successfully"), Ui.Get<ProgressBar>(screen, "progressBar1").Value == 100);
            // The button must be disabled afterwards whether the import succeeded or failed.
            Assert.False(Ui.Get<Button>(screen, "btnImportDataThroughFile").Enabled);
            screen.Close();
            return ui;
        }

        [Fact]
        public void ImportCopiesTheFileAndASecondImportUpdatesIt()
        {
            TestDb.Create(false);
            string file = TestDb.ImportFile();
            // Rows of 250 and 400 show whether a second import replaces or adds: the sum must stay
            // 650, not 1300.
            TestDb.Execute(TestDb.ConnectionString(file), "INSERT INTO tblVOProcurementAmountDetail(VOCode,MeetingNo,ProcurementItemHeaderID,Amount) VALUES(101,1,1,250),(101,1,2,400)");

            Assert.Equal(new[] { "Data downloaded successfully" }, Import(file).Messages);
            Assert.Equal("Jagriti VO", new BLL().GetVOList("", "", "", "").Rows[0]["VOName"]);
            Assert.Equal(2, new BLL().GetSHGListOfVO("101").Rows.Count);
            Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM tblMstGroupMembers"));
            Assert.Equal(new System.DateTime(2019, 6, 1), TestDb.Scalar("SELECT CIF_Date FROM dtRF_CIF"));

            // A changed name in the file must overwrite the existing VO row on re-import, leaving
            // one row.
            TestDb.Execute(TestDb.ConnectionString(file), "UPDATE tblmstVO SET VOName='Jagriti Mahila VO'");
            Import(file);

            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM tblmstVO"));
            Assert.Equal("Jagriti Mahila VO", TestDb.Scalar("SELECT VOName FROM tblmstVO"));
            Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM tblVOmember"));
            Assert.Equal(650.0, TestDb.Scalar("SELECT SUM(Amount) FROM tblVOProcurementAmountDetail"));
        }

        [Fact]
        public void AFileThatCannotBeReadEndsInTheErrorAndWritesNothing()
        {
            TestDb.Create(false);
            string file = Path.Combine(TestDb.Folder, "notes.mdb");
            File.WriteAllText(file, "not a database file");

            // The first message must not report success, and no VO row may have been written.
            Assert.DoesNotContain("Data downloaded successfully", Import(file).Messages[0]);
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblmstVO"));
        }

        [Fact]
        public void AFileLackingATableRollsBackWhatItsPhaseWrote()
        {
            TestDb.Create(false);
            string file = TestDb.ImportFile();
            // The import must fail with a message naming the dropped table, and no VO row may
            // remain, so what was written before that table is rolled back.
            TestDb.Execute(TestDb.ConnectionString(file), "DROP TABLE dtRF_CIF");

            Assert.Contains("dtRF_CIF", Import(file).Messages[0]);
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblmstVO"));
        }
    }
}
