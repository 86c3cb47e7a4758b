/*
 * Runs two end-to-end checks of program startup. The first starts VoMPR.exe under mono in a fresh
 * folder that holds copies of the built files. It polls until the main database exists with its
 * master-table links, then kills the process, seeds Ctrl.mdb and reads the VO list back through
 * the business layer. The second drives the login form with a wrong, an empty and the right
 * password, and checks the recorded messages and whether the main screen opens.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BusinessLogicLayer;
using VoMPR.Master;
using Xunit;

namespace VoMPR.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartCopiesTheTemplateAndLinksTheMasterTables()
        {
            string folder = TestDb.NewFolder();
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                string name = Path.GetFileName(file);
                // Copies the executable and any file whose name begins with it, every .mdb, and
                // every dll except the test assembly's own, so the child process finds its
                // dependencies in the new folder.
                if (name.StartsWith("VoMPR.exe") || name.EndsWith(".mdb") || (name.EndsWith(".dll") && !name.StartsWith("VoMPR.Tests")))
                    File.Copy(file, Path.Combine(folder, name));
            }
            // UseShellExecute must be false for EnvironmentVariables to apply, and MONO_IOMAP=all
            // lets mono match file paths regardless of case and separators.
            ProcessStartInfo start = new ProcessStartInfo("mono", "VoMPR.exe") { WorkingDirectory = folder, UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Points this process's data layer at the file the child program is expected to
            // create, so the DAL built next polls that file.
            Program.MainDatabaseConstr = TestDb.ConnectionString(Path.Combine(folder, "VoMPR.mdb"));
            DataAccessLayer.DAL dal = new DataAccessLayer.DAL();
            using (Process program = Process.Start(start))
            {
                try
                {
                    // dtRF_CIF is the last master table of Ctrl.mdb, so its link comes last.
                    for (int i = 0; i < 300 && !(File.Exists(Path.Combine(folder, "VoMPR.mdb")) && dal.DoesTableExist("dtRF_CIF", "")); i++)
                        Thread.Sleep(100);
                }
                finally
                {
                    // Killing the child in finally means the program never outlives the test, even
                    // if polling throws; the loop above waits at most 300 × 100 ms, about 30
                    // seconds.
                    program.Kill();
                }
            }
            // Runs only the part of the seed before the first tblMstGroup insert against Ctrl.mdb,
            // while the data layer still points at VoMPR.mdb.
            TestDb.Execute(TestDb.ConnectionString(Path.Combine(folder, "Ctrl.mdb")), TestDb.Seed.Substring(0, TestDb.Seed.IndexOf("INSERT INTO tblMstGroup ")));

            Assert.Equal("Jagriti VO", new BLL().GetVOList("", "", "", "").Rows[0]["VOName"]);
        }

        [Fact]
        public void LoginOpensTheMainScreenOnlyForTheRightPassword()
        {
            // The databases are linked but not seeded.
            TestDb.Create(false);
            frmLogin login = new frmLogin();
            login.Show();
            Ui.Get<TextBox>(login, "txtUserName").Text = "vo";
            TextBox password = Ui.Get<TextBox>(login, "txtPassword");
            bool mainShown = false;
            using (Ui ui = new Ui())
            {
                password.Text = "wrong";
                // Click invokes the private handler directly, and the Ui timers record and close
                // each message box it raises.
                Ui.Click(login, "btnLogin_Click");
                password.Text = "";
                Ui.Click(login, "btnLogin_Click");
                Assert.Equal(new[] { "Invalid User Name or Password", "Please, enter User Name and Password" }, ui.Messages);
                Assert.True(login.Visible);

                // Queued before the right password is entered, so the step runs as soon as the
                // main form is visible, and closing it lets the click return.
                ui.On<frmMain>(main => { mainShown = true; main.Close(); });
                password.Text = "vompr";
                Ui.Click(login, "btnLogin_Click");
            }
            Assert.True(mainShown);
            Assert.True(login.IsDisposed);
        }
    }
}
