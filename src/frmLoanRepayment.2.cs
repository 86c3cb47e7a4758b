/*
 * Part of a Windows Forms form that creates business-logic and data-access objects, holds a row
 * index and three public code strings, and builds its controls when constructed.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;
using VoMPR;

namespace VoMPR
{
    public partial class frmLoanRepayment : Form
    {
        BusinessLogicLayer.BLL ObjBll = new BusinessLogicLayer.BLL();
        public int _SelectedRowIndex = 0;
        DataAccessLayer.DAL objDll = new DataAccessLayer.DAL();

        /// <summary>
        /// These three start as empty strings, not null.
        /// </summary>
        public string VOCode = "";
        public string GroupCode = "";
        public string MeetingNo = "";
        public frmLoanRepayment()
        {
            InitializeComponent();
        }
    }
}
