using System;
using System.Windows.Forms;

namespace HTTPAReader
{
    public partial class frmTextView : Form
    {
        public frmTextView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the text read-only under the given caption, modally over owner.
        /// </summary>
        public void ShowText(string Title, string Text, IWin32Window Owner)
        {
            this.Text = Title;
            txtText.Text = Text;
            ShowDialog(Owner);
        }
    }
}
