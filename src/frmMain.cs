using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace HTTPAReader
{
    /// <summary>
    /// The MDI main window. Each archive it opens gets one frmArchive child, kept in Archives
    /// until ClosingChildMDI takes it out.
    /// </summary>
    public partial class frmMain : Form
    {
        private List<frmArchive> Archives = new List<frmArchive>();

        public frmMain()
        {
            InitializeComponent();
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            if (dlgOpen.ShowDialog(this) == DialogResult.OK)
            {
                OpenArchive(dlgOpen.FileName);
            }
        }

        /// <summary>
        /// A file that is already open only activates its window. An archive whose import has any
        /// Critical error shows its errors and opens no window.
        /// </summary>
        public void OpenArchive(string FileName)
        {
            string FullName = Path.GetFullPath(FileName);
            foreach (frmArchive Open in Archives)
            {
                if (Open.Log.fileName == FullName)
                {
                    Open.Activate();
                    return;
                }
            }

            HTTPA_Log Log = new HTTPA_Log(FullName);
            if (Log.errors.GetTypeCount(HTTPA_ErrorLevel.Critical) > 0)
            {
                frmAnaliseIt frmErrors = new frmAnaliseIt("The archive '" + Path.GetFileName(FullName) + "' could not be imported.", Log.errors, true);
                frmErrors.ShowDialog(this);
                return;
            }

            frmArchive frm = new frmArchive();
            frm.Log = Log;
            frm.Text = Path.GetFileName(FullName);
            frm.MdiParent = this;
            Archives.Add(frm);
            frm.Show();
        }

        public void ClosingChildMDI(frmArchive Child)
        {
            Archives.Remove(Child);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
