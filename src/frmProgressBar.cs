/*
 * An empty Windows Forms form that adds nothing to Form.
 */
using System.Windows.Forms;

namespace VoMPR
{
    public class frmProgressBar : Form
    {
    }
}
