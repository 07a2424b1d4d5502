/*
 * Dialog announcing a new version. Clicking its link starts a process for the target held in the
 * link label's Tag, which must be set before the link is clicked.
 */
using System.Windows.Forms;
using System.Diagnostics;

namespace FLACalculator
{
    public partial class frmNewVersion : Form
    {

        public frmNewVersion()
        {
            InitializeComponent();
        }

        private void webLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (Process p = new Process())
            {
                p.StartInfo.FileName = webLinkLabel.Tag.ToString();
                p.Start();
            }
        }
    }
}
