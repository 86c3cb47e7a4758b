/*
 * Lists VOs from BLL.GetVOList in a read-only grid and opens the import and meeting dialogs from
 * it. Each dialog is shown modally and the grid is rebound after it closes, so changes made there
 * show in the list.
 */
using System;
using System.Windows.Forms;
using BusinessLogicLayer;

namespace VoMPR
{
    public partial class frmMain : Form
    {
        BLL ObjBll = new BLL();

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void BindGrid()
        {
            grdVO.DataSource = ObjBll.GetVOList("", "", "", "");
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (ImportDataFromOnlineMIS import = new ImportDataFromOnlineMIS())
                import.ShowDialog();
            BindGrid();
        }

        private void btnMeeting_Click(object sender, EventArgs e)
        {
            // A meeting needs a selected row; its VOCode and VOName cells are handed to frmMeeting
            // before the dialog loads.
            if (grdVO.CurrentRow == null)
            {
                MessageBox.Show("Please, select a VO", " Required ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (frmMeeting meeting = new frmMeeting())
            {
                meeting._VOCode = grdVO.CurrentRow.Cells["VOCode"].Value.ToString();
                meeting._VOName = grdVO.CurrentRow.Cells["VOName"].Value.ToString();
                meeting.ShowDialog();
            }
            BindGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
