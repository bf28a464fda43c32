using System;
using System.Drawing;
using System.Windows.Forms;

namespace MessageBoxStyle
{
    /// <summary>
    /// Message dialog: a heading above a read-only message that wraps and scrolls (it can be a
    /// long exception text), and one OK button that closes the dialog.
    /// </summary>
    public class MessageBoxStyle_Ok : Form
    {
        public MessageBoxStyle_Ok(String strTitle, String strHeading, String strMessage)
        {
            Label lblHeading = new Label();
            lblHeading.Text = strHeading;
            lblHeading.Font = new Font(Font, FontStyle.Bold);
            lblHeading.Dock = DockStyle.Top;
            lblHeading.Height = 28;
            lblHeading.TextAlign = ContentAlignment.MiddleLeft;

            TextBox txtMessage = new TextBox();
            txtMessage.Text = strMessage;
            txtMessage.Multiline = true;
            txtMessage.WordWrap = true;
            txtMessage.ReadOnly = true;
            txtMessage.ScrollBars = ScrollBars.Vertical;
            txtMessage.Dock = DockStyle.Fill;

            Button btnOk = new Button();
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;

            FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 36;
            pnlButtons.Controls.Add(btnOk);

            // The Fill control is added first so that it takes the room the other two leave.
            Controls.Add(txtMessage);
            Controls.Add(lblHeading);
            Controls.Add(pnlButtons);

            Text = strTitle;
            AcceptButton = btnOk;
            ActiveControl = btnOk;
            ClientSize = new Size(480, 260);
            Padding = new Padding(8);
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
