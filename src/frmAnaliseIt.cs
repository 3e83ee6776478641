using System;
using System.Windows.Forms;

namespace HTTPAReader
{
    /// <summary>
    /// Lists import errors, one row per HTTPA_Error in the list's order. ImportFailed only picks
    /// the title.
    /// </summary>
    public partial class frmAnaliseIt : Form
    {
        public frmAnaliseIt(string Message, HTTPA_Errors Errors, bool ImportFailed)
        {
            InitializeComponent();
            this.Text = ImportFailed ? "Import Failed" : "Import Errors";
            lblMessage.Text = Message;
            for (int i = 0; i < Errors.Count; i++)
            {
                ListViewItem Lvi = new ListViewItem(Errors[i].level.ToString());
                Lvi.SubItems.Add(Errors[i].code.ToString());
                Lvi.SubItems.Add(Errors[i].message);
                Lvi.SubItems.Add(Errors[i].excepion.Message);
                lvErrors.Items.Add(Lvi);
            }
        }
    }
}
