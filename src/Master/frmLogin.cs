/*
 * Checks a user name and password through BLL.CheckUser. On any returned row it hides itself,
 * shows frmMain modally, and closes once frmMain is closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLogicLayer;

namespace VoMPR.Master
{
    public partial class frmLogin : Form
    {
        BLL ObjBll = new BLL();

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The user name is trimmed but the password is used exactly as typed.
            if (txtUserName.Text.Trim().Length == 0 || txtPassword.Text.Length == 0)
            {
                MessageBox.Show("Please, enter User Name and Password", " Required ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dt = ObjBll.CheckUser(txtUserName.Text.Trim(), txtPassword.Text, "");
            if (dt.Rows.Count > 0)
            {
                // Hiding before the modal ShowDialog keeps this form out of view while frmMain
                // runs; Close is reached only after frmMain closes.
                Hide();
                using (frmMain main = new frmMain())
                    main.ShowDialog();
                Close();
            }
            else
            {
                MessageBox.Show("Invalid User Name or Password", "Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
