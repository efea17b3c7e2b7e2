/*
 * Builds the dialog that offers an update: the intro text across the top, the read-only, scrolling
 * new-feature text below it, and Install and Later buttons at the foot. ShowDialog returns OK for
 * Install and Cancel for Later or Esc.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FenriVo.Updater
{
    /// <summary>
    /// Offers a newer version: OK means install it.
    /// </summary>
    public class FormUpdate : Form
    {
        public FormUpdate(string introText, string newFeatures)
        {
            Text = "Update available";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 240);

            TextBox features = new TextBox { Text = newFeatures, Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
            Label intro = new Label { Text = introText, Dock = DockStyle.Top, Height = 48, Padding = new Padding(6) };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            Button cancel = new Button { Text = "Later", DialogResult = DialogResult.Cancel };
            Button install = new Button { Text = "Install", DialogResult = DialogResult.OK };
            // Later is added first, so in the right-to-left row it stands rightmost with Install
            // to its left.
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(install);
            AcceptButton = install;
            CancelButton = cancel;

            // The filling text box is added first so that it is docked last, between the intro
            // label and the button row.
            Controls.Add(features);
            Controls.Add(intro);
            Controls.Add(buttons);
        }
    }
}
