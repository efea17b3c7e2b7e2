/*
 * A control with three groups of four radio buttons (folder, file name, path) that edits the
 * matching flags of a FilterSource. LoadRules must run first: it stores the object and shows its
 * flags. Clicking any radio only starts that group's timer. On the tick, the group's radio states
 * are written back into the shared FilterSource and all twelve radios are redrawn from it.
 */
using System.ComponentModel;
using System.Windows.Forms;

internal class TransformOptionsForm : BaseUserControl {
	/// <summary>
	/// Shared by every handler; null until LoadRules runs, so no option click should be handled
	/// before it.
	/// </summary>
	private FilterSource rules;

	private IContainer componentContainer;

	/// <summary>
	/// One timer per group; a click enables it, and several clicks before the tick give one update.
	/// </summary>
	private Timer folderTimer;

	private Timer fileNameTimer;

	private Timer pathTimer;

	private Panel pathPanel;

	private Label pathLabel;

	private RadioButton pathUpperRadio;

	private RadioButton pathLowerRadio;

	private RadioButton pathNoneRadio;

	private RadioButton pathTitleRadio;

	private Panel fileNamePanel;

	private Label fileNameLabel;

	private RadioButton fileNameUpperRadio;

	private RadioButton fileNameLowerRadio;

	private RadioButton fileNameTitleRadio;

	private RadioButton fileNameNoneRadio;

	private Panel folderPanel;

	private Label folderLabel;

	private RadioButton folderUpperRadio;

	private RadioButton folderLowerRadio;

	private RadioButton folderTitleRadio;

	private RadioButton folderNoneRadio;

	internal TransformOptionsForm() {
		this.InitializeComponent();
	}

	internal void LoadRules(FilterSource transformRules) {
		this.rules = transformRules;
		// If rules.a(false) is false, the "Default" choice is set on for the folder, file name and path
		// groups; the other flags are left as they are.
		if (!transformRules.a(false)) {
			transformRules.FolderNone = transformRules.FileNameNone = transformRules.PathNone = true;
		}
		this.RefreshOptions();
	}

	/// <summary>
	/// The FilterSource is the source of truth: the radios show its flags, whatever the user last
	/// clicked.
	/// </summary>
	private void RefreshOptions() {
		this.folderNoneRadio.Checked = rules.FolderNone;
		this.folderUpperRadio.Checked = rules.FolderUpper;
		this.folderLowerRadio.Checked = rules.FolderLower;
		this.folderTitleRadio.Checked = rules.FolderTitle;
		this.pathNoneRadio.Checked = rules.PathNone;
		this.pathUpperRadio.Checked = rules.PathUpper;
		this.pathLowerRadio.Checked = rules.PathLower;
		this.pathTitleRadio.Checked = rules.PathTitle;
		this.fileNameNoneRadio.Checked = rules.FileNameNone;
		this.fileNameUpperRadio.Checked = rules.FileNameUpper;
		this.fileNameLowerRadio.Checked = rules.FileNameLower;
		this.fileNameTitleRadio.Checked = rules.FileNameTitle;
	}

	/// <summary>
	/// The timer turns itself off first, so each enable gives a single tick; the path and file name
	/// handlers work the same way.
	/// </summary>
	private void OnFolderTimerTick(object sender, System.EventArgs e) {
		this.folderTimer.Enabled = false;
		// When rules.a(true) returns false, the choice is forced back to Default before it is
		// stored.
		if (!this.rules.a(true)) {
			this.folderNoneRadio.Checked = true;
		}
		this.rules.FolderNone = this.folderNoneRadio.Checked;
		this.rules.FolderUpper = this.folderUpperRadio.Checked;
		this.rules.FolderLower = this.folderLowerRadio.Checked;
		this.rules.FolderTitle = this.folderTitleRadio.Checked;
		this.RefreshOptions();
	}

	private void OnFileNameTimerTick(object sender, System.EventArgs e) {
		this.fileNameTimer.Enabled = false;
		if (!this.rules.a(true)) {
			this.fileNameNoneRadio.Checked = true;
		}
		this.rules.FileNameNone = this.fileNameNoneRadio.Checked;
		this.rules.FileNameUpper = this.fileNameUpperRadio.Checked;
		this.rules.FileNameLower = this.fileNameLowerRadio.Checked;
		this.rules.FileNameTitle = this.fileNameTitleRadio.Checked;
		this.RefreshOptions();
	}

	private void OnPathTimerTick(object sender, System.EventArgs e) {
		this.pathTimer.Enabled = false;
		if (!this.rules.a(true)) {
			this.pathNoneRadio.Checked = true;
		}
		this.rules.PathNone = this.pathNoneRadio.Checked;
		this.rules.PathUpper = this.pathUpperRadio.Checked;
		this.rules.PathLower = this.pathLowerRadio.Checked;
		this.rules.PathTitle = this.pathTitleRadio.Checked;
		this.RefreshOptions();
	}

	private void OnFolderOptionClick(object sender, System.EventArgs e) {
		this.folderTimer.Enabled = true;
	}

	private void OnFileNameOptionClick(object sender, System.EventArgs e) {
		this.fileNameTimer.Enabled = true;
	}

	private void OnPathOptionClick(object sender, System.EventArgs e) {
		this.pathTimer.Enabled = true;
	}

	/// <summary>
	/// The three timers were created inside componentContainer, so disposing it also disposes them.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && componentContainer != null) {
			componentContainer.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent() {
		this.componentContainer = new System.ComponentModel.Container();
		this.folderTimer = new System.Windows.Forms.Timer(this.componentContainer);
		this.fileNameTimer = new System.Windows.Forms.Timer(this.componentContainer);
		this.pathTimer = new System.Windows.Forms.Timer(this.componentContainer);
		this.pathPanel = new System.Windows.Forms.Panel();
		this.pathLabel = new System.Windows.Forms.Label();
		this.pathUpperRadio = new System.Windows.Forms.RadioButton();
		this.pathLowerRadio = new System.Windows.Forms.RadioButton();
		this.pathNoneRadio = new System.Windows.Forms.RadioButton();
		this.pathTitleRadio = new System.Windows.Forms.RadioButton();
		this.fileNamePanel = new System.Windows.Forms.Panel();
		this.fileNameLabel = new System.Windows.Forms.Label();
		this.fileNameUpperRadio = new System.Windows.Forms.RadioButton();
		this.fileNameLowerRadio = new System.Windows.Forms.RadioButton();
		this.fileNameTitleRadio = new System.Windows.Forms.RadioButton();
		this.fileNameNoneRadio = new System.Windows.Forms.RadioButton();
		this.folderPanel = new System.Windows.Forms.Panel();
		this.folderLabel = new System.Windows.Forms.Label();
		this.folderUpperRadio = new System.Windows.Forms.RadioButton();
		this.folderLowerRadio = new System.Windows.Forms.RadioButton();
		this.folderTitleRadio = new System.Windows.Forms.RadioButton();
		this.folderNoneRadio = new System.Windows.Forms.RadioButton();
		this.pathPanel.SuspendLayout();
		this.fileNamePanel.SuspendLayout();
		this.folderPanel.SuspendLayout();
		this.SuspendLayout();
		this.folderTimer.Tick += new System.EventHandler(this.OnFolderTimerTick);
		this.fileNameTimer.Tick += new System.EventHandler(this.OnFileNameTimerTick);
		this.pathTimer.Tick += new System.EventHandler(this.OnPathTimerTick);
		this.pathPanel.Controls.Add(this.pathLabel);
		this.pathPanel.Controls.Add(this.pathUpperRadio);
		this.pathPanel.Controls.Add(this.pathLowerRadio);
		this.pathPanel.Controls.Add(this.pathNoneRadio);
		this.pathPanel.Controls.Add(this.pathTitleRadio);
		this.pathPanel.Location = new System.Drawing.Point(217, 0);
		this.pathPanel.Name = "pathPanel";
		this.pathPanel.Size = new System.Drawing.Size(103, 86);
		this.pathPanel.TabIndex = 106;
		this.pathPanel.Visible = false;
		this.pathLabel.AutoSize = true;
		this.pathLabel.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.pathLabel.Location = new System.Drawing.Point(3, 4);
		this.pathLabel.Name = "pathLabel";
		this.pathLabel.Size = new System.Drawing.Size(57, 13);
		this.pathLabel.TabIndex = 92;
		this.pathLabel.Text = "Do nothing";
		this.pathUpperRadio.AutoSize = true;
		this.pathUpperRadio.Location = new System.Drawing.Point(8, 35);
		this.pathUpperRadio.Name = "pathUpperRadio";
		this.pathUpperRadio.Size = new System.Drawing.Size(93, 17);
		this.pathUpperRadio.TabIndex = 93;
		this.pathUpperRadio.TabStop = true;
		this.pathUpperRadio.Text = "Move to К";
		this.pathUpperRadio.UseVisualStyleBackColor = true;
		this.pathUpperRadio.Click += new System.EventHandler(this.OnPathOptionClick);
		this.pathLowerRadio.AutoSize = true;
		this.pathLowerRadio.Location = new System.Drawing.Point(8, 52);
		this.pathLowerRadio.Name = "pathLowerRadio";
		this.pathLowerRadio.Size = new System.Drawing.Size(76, 17);
		this.pathLowerRadio.TabIndex = 94;
		this.pathLowerRadio.TabStop = true;
		this.pathLowerRadio.Text = "Up by unit";
		this.pathLowerRadio.UseVisualStyleBackColor = true;
		this.pathLowerRadio.Click += new System.EventHandler(this.OnPathOptionClick);
		this.pathNoneRadio.AutoSize = true;
		this.pathNoneRadio.Location = new System.Drawing.Point(8, 18);
		this.pathNoneRadio.Name = "pathNoneRadio";
		this.pathNoneRadio.Size = new System.Drawing.Size(51, 17);
		this.pathNoneRadio.TabIndex = 96;
		this.pathNoneRadio.TabStop = true;
		this.pathNoneRadio.Text = "Default";
		this.pathNoneRadio.UseVisualStyleBackColor = true;
		this.pathNoneRadio.Click += new System.EventHandler(this.OnPathOptionClick);
		this.pathTitleRadio.AutoSize = true;
		this.pathTitleRadio.Location = new System.Drawing.Point(8, 69);
		this.pathTitleRadio.Name = "pathTitleRadio";
		this.pathTitleRadio.Size = new System.Drawing.Size(72, 17);
		this.pathTitleRadio.TabIndex = 95;
		this.pathTitleRadio.TabStop = true;
		this.pathTitleRadio.Text = "Up by dir";
		this.pathTitleRadio.UseVisualStyleBackColor = true;
		this.pathTitleRadio.Click += new System.EventHandler(this.OnPathOptionClick);
		this.fileNamePanel.Controls.Add(this.fileNameLabel);
		this.fileNamePanel.Controls.Add(this.fileNameUpperRadio);
		this.fileNamePanel.Controls.Add(this.fileNameLowerRadio);
		this.fileNamePanel.Controls.Add(this.fileNameTitleRadio);
		this.fileNamePanel.Controls.Add(this.fileNameNoneRadio);
		this.fileNamePanel.Location = new System.Drawing.Point(110, 0);
		this.fileNamePanel.Name = "fileNamePanel";
		this.fileNamePanel.Size = new System.Drawing.Size(101, 86);
		this.fileNamePanel.TabIndex = 105;
		this.fileNameLabel.AutoSize = true;
		this.fileNameLabel.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.fileNameLabel.Location = new System.Drawing.Point(3, 4);
		this.fileNameLabel.Name = "fileNameLabel";
		this.fileNameLabel.Size = new System.Drawing.Size(63, 13);
		this.fileNameLabel.TabIndex = 87;
		this.fileNameLabel.Text = "Do nothing";
		this.fileNameUpperRadio.AutoSize = true;
		this.fileNameUpperRadio.Location = new System.Drawing.Point(8, 35);
		this.fileNameUpperRadio.Name = "fileNameUpperRadio";
		this.fileNameUpperRadio.Size = new System.Drawing.Size(93, 17);
		this.fileNameUpperRadio.TabIndex = 88;
		this.fileNameUpperRadio.TabStop = true;
		this.fileNameUpperRadio.Text = "Move to К";
		this.fileNameUpperRadio.UseVisualStyleBackColor = true;
		this.fileNameUpperRadio.Click += new System.EventHandler(this.OnFileNameOptionClick);
		this.fileNameLowerRadio.AutoSize = true;
		this.fileNameLowerRadio.Location = new System.Drawing.Point(8, 52);
		this.fileNameLowerRadio.Name = "fileNameLowerRadio";
		this.fileNameLowerRadio.Size = new System.Drawing.Size(76, 17);
		this.fileNameLowerRadio.TabIndex = 89;
		this.fileNameLowerRadio.TabStop = true;
		this.fileNameLowerRadio.Text = "Up by unit";
		this.fileNameLowerRadio.UseVisualStyleBackColor = true;
		this.fileNameLowerRadio.Click += new System.EventHandler(this.OnFileNameOptionClick);
		this.fileNameTitleRadio.AutoSize = true;
		this.fileNameTitleRadio.Location = new System.Drawing.Point(8, 69);
		this.fileNameTitleRadio.Name = "fileNameTitleRadio";
		this.fileNameTitleRadio.Size = new System.Drawing.Size(72, 17);
		this.fileNameTitleRadio.TabIndex = 90;
		this.fileNameTitleRadio.TabStop = true;
		this.fileNameTitleRadio.Text = "Up by dir";
		this.fileNameTitleRadio.UseVisualStyleBackColor = true;
		this.fileNameTitleRadio.Click += new System.EventHandler(this.OnFileNameOptionClick);
		this.fileNameNoneRadio.AutoSize = true;
		this.fileNameNoneRadio.Location = new System.Drawing.Point(8, 18);
		this.fileNameNoneRadio.Name = "fileNameNoneRadio";
		this.fileNameNoneRadio.Size = new System.Drawing.Size(51, 17);
		this.fileNameNoneRadio.TabIndex = 91;
		this.fileNameNoneRadio.TabStop = true;
		this.fileNameNoneRadio.Text = "Default";
		this.fileNameNoneRadio.UseVisualStyleBackColor = true;
		this.fileNameNoneRadio.Click += new System.EventHandler(this.OnFileNameOptionClick);
		this.folderPanel.Controls.Add(this.folderLabel);
		this.folderPanel.Controls.Add(this.folderUpperRadio);
		this.folderPanel.Controls.Add(this.folderLowerRadio);
		this.folderPanel.Controls.Add(this.folderTitleRadio);
		this.folderPanel.Controls.Add(this.folderNoneRadio);
		this.folderPanel.Location = new System.Drawing.Point(0, 0);
		this.folderPanel.Name = "folderPanel";
		this.folderPanel.Size = new System.Drawing.Size(104, 86);
		this.folderPanel.TabIndex = 104;
		this.folderLabel.AutoSize = true;
		this.folderLabel.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.folderLabel.Location = new System.Drawing.Point(3, 4);
		this.folderLabel.Name = "folderLabel";
		this.folderLabel.Size = new System.Drawing.Size(77, 13);
		this.folderLabel.TabIndex = 81;
		this.folderLabel.Text = "Clear names";
		this.folderUpperRadio.AutoSize = true;
		this.folderUpperRadio.Location = new System.Drawing.Point(8, 35);
		this.folderUpperRadio.Name = "folderUpperRadio";
		this.folderUpperRadio.Size = new System.Drawing.Size(93, 17);
		this.folderUpperRadio.TabIndex = 83;
		this.folderUpperRadio.TabStop = true;
		this.folderUpperRadio.Text = "Move to К";
		this.folderUpperRadio.UseVisualStyleBackColor = true;
		this.folderUpperRadio.Click += new System.EventHandler(this.OnFolderOptionClick);
		this.folderLowerRadio.AutoSize = true;
		this.folderLowerRadio.Location = new System.Drawing.Point(8, 52);
		this.folderLowerRadio.Name = "folderLowerRadio";
		this.folderLowerRadio.Size = new System.Drawing.Size(76, 17);
		this.folderLowerRadio.TabIndex = 84;
		this.folderLowerRadio.TabStop = true;
		this.folderLowerRadio.Text = "Up by unit";
		this.folderLowerRadio.UseVisualStyleBackColor = true;
		this.folderLowerRadio.Click += new System.EventHandler(this.OnFolderOptionClick);
		this.folderTitleRadio.AutoSize = true;
		this.folderTitleRadio.Location = new System.Drawing.Point(8, 69);
		this.folderTitleRadio.Name = "folderTitleRadio";
		this.folderTitleRadio.Size = new System.Drawing.Size(72, 17);
		this.folderTitleRadio.TabIndex = 85;
		this.folderTitleRadio.TabStop = true;
		this.folderTitleRadio.Text = "Up by dir";
		this.folderTitleRadio.UseVisualStyleBackColor = true;
		this.folderTitleRadio.Click += new System.EventHandler(this.OnFolderOptionClick);
		this.folderNoneRadio.AutoSize = true;
		this.folderNoneRadio.Location = new System.Drawing.Point(8, 18);
		this.folderNoneRadio.Name = "folderNoneRadio";
		this.folderNoneRadio.Size = new System.Drawing.Size(51, 17);
		this.folderNoneRadio.TabIndex = 86;
		this.folderNoneRadio.TabStop = true;
		this.folderNoneRadio.Text = "Default";
		this.folderNoneRadio.UseVisualStyleBackColor = true;
		this.folderNoneRadio.Click += new System.EventHandler(this.OnFolderOptionClick);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.Controls.Add(this.pathPanel);
		this.Controls.Add(this.fileNamePanel);
		this.Controls.Add(this.folderPanel);
		this.Name = "usrControlTransRules";
		this.Size = new System.Drawing.Size(1023, 574);
		this.pathPanel.ResumeLayout(false);
		this.pathPanel.PerformLayout();
		this.fileNamePanel.ResumeLayout(false);
		this.fileNamePanel.PerformLayout();
		this.folderPanel.ResumeLayout(false);
		this.folderPanel.PerformLayout();
		this.ResumeLayout(false);
	}
}
