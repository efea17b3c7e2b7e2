using System.Drawing;
using System.Windows.Forms;
using FenriVo.Messaging;
using FTF.Properties;

namespace FTF
{
    /// <summary>
    /// The warning shown at start: moving the files of program or system folders can damage the
    /// system. OK goes on, and can hide the warning from then on; anything else ends the program.
    /// </summary>
    public class FormAccept : FormBase
    {
        private readonly CheckBox hideWarning = new CheckBox();

        public FormAccept()
        {
            Text = "Folder To File";
            ShowInTaskbar = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(420, 170);

            Label warning = new Label
            {
                Text = "Moving the files of program or system folders into folders of their own can stop "
                     + "programs, or Windows itself, from working. Only folderise folders that hold your own files.",
                Dock = DockStyle.Fill,
                Padding = new Padding(10)
            };
            hideWarning.Text = "Do not show this warning again";
            hideWarning.Dock = DockStyle.Bottom;
            hideWarning.Padding = new Padding(10, 0, 0, 0);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            FormClosed += delegate
            {
                if (DialogResult == DialogResult.OK && hideWarning.Checked)
                {
                    Settings.Default.HideSystemDamageWarning = true;
                    Settings.Default.Save();
                }
            };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;

            Controls.Add(warning);
            Controls.Add(hideWarning);
            Controls.Add(buttons);
        }
    }
}

/// <summary>
/// Asks before the start warning is shown again.
/// </summary>
internal class DamageWarningCheck
{
    internal bool Confirm()
    {
        return StaticMessages.Messages.Info_YesNo_Warn("Show the warning about moving system files again at the next start?") == DialogResult.Yes;
    }
}
