using System.Windows.Forms;

/// <summary>
/// Dient als Basisklasse für alle benutzerdefinierten Steuerelemente in dieser Anwendung.
/// </summary>

class BaseUserControl : System.Windows.Forms.UserControl
{
	private System.ComponentModel.IContainer components;

	/// <summary>
	/// Every derived control fills its parent; a size set in a derived designer is overridden once
	/// docked.
	/// </summary>
	internal BaseUserControl()
	{
		this.InitializeComponent();
		this.Dock = DockStyle.Fill;
	}


	/// <summary>
	/// Verwendete Ressourcen bereinigen.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.AutoScaleMode = AutoScaleMode.Font;
	}
}
