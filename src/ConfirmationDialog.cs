using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A dialog with a thin banner on top and a confirm and a dismiss button below, for dialogs that
/// put their own content between them.
/// </summary>
internal class ConfirmationDialog : Form
{
    protected Panel BannerPanel = new Panel();
    protected Panel ButtonPanel = new Panel();
    protected Button ConfirmButton = new Button();
    protected Panel SpacerPanel = new Panel();
    protected Button DismissButton = new Button();

    internal ConfirmationDialog()
    {
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MinimizeBox = MaximizeBox = ShowInTaskbar = false;

        BannerPanel.Dock = DockStyle.Top;
        BannerPanel.BackColor = FenriVo.Theme.LHSTheme.MainScreenBackground;
        ButtonPanel.Dock = DockStyle.Bottom;
        ConfirmButton.Text = "OK";
        ConfirmButton.DialogResult = DialogResult.OK;
        SpacerPanel.Size = new Size(5, 23);
        DismissButton.Text = "Cancel";
        DismissButton.DialogResult = DialogResult.Cancel;
        ButtonPanel.Controls.Add(ConfirmButton);
        ButtonPanel.Controls.Add(SpacerPanel);
        ButtonPanel.Controls.Add(DismissButton);
        Controls.Add(BannerPanel);
        Controls.Add(ButtonPanel);
    }

    /// <summary>
    /// Enter confirms; Escape dismisses, unless the dialog has chosen its own cancel button.
    /// </summary>
    protected void ConfigureButtons()
    {
        AcceptButton = ConfirmButton;
        if (CancelButton == null)
        {
            CancelButton = DismissButton;
        }
    }
}
