using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HTTPAReader.Analyse;

namespace HTTPAReader
{
    /// <summary>
    /// Details of one Analyze finding. A finding whose Details hold no source (HasSourceInDetail
    /// false) also gets the lines of its entry's response text around LineNo.
    /// </summary>
    public partial class frmAnal : Form
    {
        private const int ContextLines = 3;

        public frmAnal(AnaliseResult Result, HTTPA_Log Log, Image Icon)
        {
            InitializeComponent();
            pbIcon.Image = Icon;
            lblSource.Text = Result.Source;
            lblMessage.Text = Result.Message;
            txtDetails.Text = Result.Details;
            txtSource.Visible = !Result.HasSourceInDetail;
            if (!Result.HasSourceInDetail)
            {
                string[] Lines = Log.entries[Result.ObjectIndex].response.content.text.Replace("\r\n", "\n").Split('\n');
                StringBuilder sb = new StringBuilder();
                // LineNo counts from 1, as the checkers report it.
                int First = Math.Max(1, Result.LineNo - ContextLines);
                int Last = Math.Min(Lines.Length, Result.LineNo + ContextLines);
                for (int i = First; i <= Last; i++)
                {
                    if (Result.ShowLinesNumbers)
                    {
                        sb.Append(i.ToString().PadLeft(5) + ": ");
                    }
                    sb.Append(Lines[i - 1] + "\r\n");
                }
                txtSource.Text = sb.ToString();
            }
        }
    }
}
