/*
 * Shows a dialog that, when it loads, builds a transform options form from a filter source with
 * startup disabled and hosts it above one visible button, which closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Zusammenfassung für SettingsDialog.
/// </summary>
internal class SettingsDialog : ConfirmationDialog
{
    #region Fensterdesigner-generierter Code

    private System.ComponentModel.IContainer components = null;
    public SettingsDialog() {
        InitializeComponent();
        // Runs after InitializeComponent, so it works on the buttons as the designer code has set
        // them up.
        ConfigureButtons();
    }

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components stays null unless something assigns it, so the check prevents a null
        // dereference.
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        this.ButtonPanel.SuspendLayout();
        this.SuspendLayout();
        this.ConfirmButton.DialogResult = DialogResult.Cancel;
        this.ConfirmButton.Location = new Point(52, 10);
        this.ConfirmButton.Text = "Cancel";
        this.ConfirmButton.Click += new EventHandler(this.ConfirmButton_Click);
        this.DismissButton.Location = new System.Drawing.Point(132, 10);
        this.DismissButton.Visible = false;
        this.SpacerPanel.Location = new System.Drawing.Point(127, 10);
        this.SpacerPanel.Visible = false;
        this.ButtonPanel.Location = new System.Drawing.Point(0, 89);
        this.ButtonPanel.Size = new System.Drawing.Size(212, 38);
        this.BannerPanel.Size = new System.Drawing.Size(202, 5);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.CancelButton = this.ConfirmButton;
        this.ClientSize = new System.Drawing.Size(212, 127);
        this.Name = "SettingsDialog";
        this.Text = "Form1";
        this.Load += new System.EventHandler(this.SettingsDialog_Load);
        this.ButtonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    #endregion

    void SettingsDialog_Load(object sender, EventArgs e) {
        // A new options form is created on every Load.
        TransformOptionsForm optionsForm = new TransformOptionsForm();
        optionsForm.LoadRules(new FilterSource(StartupMode.Disabled));
        // Adding the form to Controls ties its lifetime to this dialog, so it is disposed along
        // with the dialog.
        this.Controls.Add(optionsForm);
    }

    void ConfirmButton_Click(object sender, EventArgs e) {
        this.DialogResult = DialogResult.OK;
        this.Close();
    }
}
