using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Three panels of four radio buttons, each bound to four flags of the FilterSource.
/// </summary>
internal class TransformOptionsForm : BaseUserControl {
	private FilterSource rules;

	private IContainer componentContainer;

	private Timer clearTimer;

	private Timer v1Timer;

	private Timer v2Timer;

	private Panel v2Panel;

	private Label v2Label;

	private RadioButton v2MoveAllBackRadio;

	private RadioButton v2AllDirsUpRadio;

	private RadioButton v2NoneRadio;

	private RadioButton v2DirUpRadio;

	private Panel v1Panel;

	private Label v1Label;

	private RadioButton v1MoveAllBackRadio;

	private RadioButton v1AllDirsUpRadio;

	private RadioButton v1DirUpRadio;

	private RadioButton v1NoneRadio;

	private Panel clearPanel;

	private Label clearLabel;

	private RadioButton clearMoveAllBackRadio;

	private RadioButton clearAllDirsUpRadio;

	private RadioButton clearDirUpRadio;

	private RadioButton clearNoneRadio;

	internal TransformOptionsForm() {
		this.InitializeComponent();
	}

	/// <summary>
	/// Keeps a reference to transformRules, so later clicks write straight into that object.
	/// </summary>
	internal void LoadRules(FilterSource transformRules) {
		this.rules = transformRules;
		// If rules.a(false) is false, the "Default" choice is set on for the clear, v1 and v2
		// groups; the other flags are left as they are.
		if (!transformRules.a(false)) {
			transformRules.FolderNone = transformRules.FileNameNone = transformRules.PathNone = true;
		}
		this.RefreshOptions();
	}

	private void RefreshOptions() {
		this.clearNoneRadio.Checked = rules.FolderNone;
		this.clearMoveAllBackRadio.Checked = rules.FolderUpper;
		this.clearAllDirsUpRadio.Checked = rules.FolderLower;
		this.clearDirUpRadio.Checked = rules.FolderTitle;
		this.v2NoneRadio.Checked = rules.PathNone;
		this.v2MoveAllBackRadio.Checked = rules.PathUpper;
		this.v2AllDirsUpRadio.Checked = rules.PathLower;
		this.v2DirUpRadio.Checked = rules.PathTitle;
		this.v1NoneRadio.Checked = rules.FileNameNone;
		this.v1MoveAllBackRadio.Checked = rules.FileNameUpper;
		this.v1AllDirsUpRadio.Checked = rules.FileNameLower;
		this.v1DirUpRadio.Checked = rules.FileNameTitle;
	}

	/// <summary>
	/// Clicks only arm the timer, so the radio group's Checked state has settled by the time this
	/// runs; disabling first makes each click save once.
	/// </summary>
	private void OnClearTimerTick(object sender, System.EventArgs e) {
		this.clearTimer.Enabled = false;
		// When rules.a(true) is false the group is forced back to its "Default" choice before
		// being stored.
		if (!this.rules.a(true)) {
			this.clearNoneRadio.Checked = true;
		}
		// Each rule flag copies one radio button, so exactly one of the four flags in this group
		// ends up true.
		this.rules.FolderNone = this.clearNoneRadio.Checked;
		this.rules.FolderUpper = this.clearMoveAllBackRadio.Checked;
		this.rules.FolderLower = this.clearAllDirsUpRadio.Checked;
		this.rules.FolderTitle = this.clearDirUpRadio.Checked;
		// Redrawing from the rules lets a forced reset, or values the rules object changed, show
		// up on screen.
		this.RefreshOptions();
	}

	private void OnV1TimerTick(object sender, System.EventArgs e) {
		this.v1Timer.Enabled = false;
		if (!this.rules.a(true)) {
			this.v1NoneRadio.Checked = true;
		}
		this.rules.FileNameNone = this.v1NoneRadio.Checked;
		this.rules.FileNameUpper = this.v1MoveAllBackRadio.Checked;
		this.rules.FileNameLower = this.v1AllDirsUpRadio.Checked;
		this.rules.FileNameTitle = this.v1DirUpRadio.Checked;
		this.RefreshOptions();
	}

	private void OnV2TimerTick(object sender, System.EventArgs e) {
		this.v2Timer.Enabled = false;
		if (!this.rules.a(true)) {
			this.v2NoneRadio.Checked = true;
		}
		this.rules.PathNone = this.v2NoneRadio.Checked;
		this.rules.PathUpper = this.v2MoveAllBackRadio.Checked;
		this.rules.PathLower = this.v2AllDirsUpRadio.Checked;
		this.rules.PathTitle = this.v2DirUpRadio.Checked;
		this.RefreshOptions();
	}

	private void OnClearOptionClick(object sender, System.EventArgs e) {
		this.clearTimer.Enabled = true;
	}

	private void OnV1OptionClick(object sender, System.EventArgs e) {
		this.v1Timer.Enabled = true;
	}

	private void OnV2OptionClick(object sender, System.EventArgs e) {
		this.v2Timer.Enabled = true;
	}

	protected override void Dispose(bool disposing) {
		if (disposing && componentContainer != null) {
			componentContainer.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent() {
		this.componentContainer = new System.ComponentModel.Container();
		this.clearTimer = new System.Windows.Forms.Timer(this.componentContainer);
		this.v1Timer = new System.Windows.Forms.Timer(this.componentContainer);
		this.v2Timer = new System.Windows.Forms.Timer(this.componentContainer);
		this.v2Panel = new System.Windows.Forms.Panel();
		this.v2Label = new System.Windows.Forms.Label();
		this.v2MoveAllBackRadio = new System.Windows.Forms.RadioButton();
		this.v2AllDirsUpRadio = new System.Windows.Forms.RadioButton();
		this.v2NoneRadio = new System.Windows.Forms.RadioButton();
		this.v2DirUpRadio = new System.Windows.Forms.RadioButton();
		this.v1Panel = new System.Windows.Forms.Panel();
		this.v1Label = new System.Windows.Forms.Label();
		this.v1MoveAllBackRadio = new System.Windows.Forms.RadioButton();
		this.v1AllDirsUpRadio = new System.Windows.Forms.RadioButton();
		this.v1DirUpRadio = new System.Windows.Forms.RadioButton();
		this.v1NoneRadio = new System.Windows.Forms.RadioButton();
		this.clearPanel = new System.Windows.Forms.Panel();
		this.clearLabel = new System.Windows.Forms.Label();
		this.clearMoveAllBackRadio = new System.Windows.Forms.RadioButton();
		this.clearAllDirsUpRadio = new System.Windows.Forms.RadioButton();
		this.clearDirUpRadio = new System.Windows.Forms.RadioButton();
		this.clearNoneRadio = new System.Windows.Forms.RadioButton();
		this.v2Panel.SuspendLayout();
		this.v1Panel.SuspendLayout();
		this.clearPanel.SuspendLayout();
		this.SuspendLayout();
		this.clearTimer.Tick += new System.EventHandler(this.OnClearTimerTick);
		this.v1Timer.Tick += new System.EventHandler(this.OnV1TimerTick);
		this.v2Timer.Tick += new System.EventHandler(this.OnV2TimerTick);
		this.v2Panel.Controls.Add(this.v2Label);
		this.v2Panel.Controls.Add(this.v2MoveAllBackRadio);
		this.v2Panel.Controls.Add(this.v2AllDirsUpRadio);
		this.v2Panel.Controls.Add(this.v2NoneRadio);
		this.v2Panel.Controls.Add(this.v2DirUpRadio);
		this.v2Panel.Location = new System.Drawing.Point(217, 0);
		this.v2Panel.Name = "grpV2";
		this.v2Panel.Size = new System.Drawing.Size(103, 86);
		this.v2Panel.TabIndex = 106;
		this.v2Panel.Visible = false;
		this.v2Label.AutoSize = true;
		this.v2Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.v2Label.Location = new System.Drawing.Point(3, 4);
		this.v2Label.Name = "lblV2";
		this.v2Label.Size = new System.Drawing.Size(57, 13);
		this.v2Label.TabIndex = 92;
		this.v2Label.Text = "Do nothing";
		this.v2MoveAllBackRadio.AutoSize = true;
		this.v2MoveAllBackRadio.Location = new System.Drawing.Point(8, 35);
		this.v2MoveAllBackRadio.Name = "rdoV2_moveall2back";
		this.v2MoveAllBackRadio.Size = new System.Drawing.Size(93, 17);
		this.v2MoveAllBackRadio.TabIndex = 93;
		this.v2MoveAllBackRadio.TabStop = true;
		this.v2MoveAllBackRadio.Text = "Move to К";
		this.v2MoveAllBackRadio.UseVisualStyleBackColor = true;
		this.v2MoveAllBackRadio.Click += new System.EventHandler(this.OnV2OptionClick);
		this.v2AllDirsUpRadio.AutoSize = true;
		this.v2AllDirsUpRadio.Location = new System.Drawing.Point(8, 52);
		this.v2AllDirsUpRadio.Name = "rdoV2_alldirs2up";
		this.v2AllDirsUpRadio.Size = new System.Drawing.Size(76, 17);
		this.v2AllDirsUpRadio.TabIndex = 94;
		this.v2AllDirsUpRadio.TabStop = true;
		this.v2AllDirsUpRadio.Text = "Up by unit";
		this.v2AllDirsUpRadio.UseVisualStyleBackColor = true;
		this.v2AllDirsUpRadio.Click += new System.EventHandler(this.OnV2OptionClick);
		this.v2NoneRadio.AutoSize = true;
		this.v2NoneRadio.Location = new System.Drawing.Point(8, 18);
		this.v2NoneRadio.Name = "rdoV2_none6";
		this.v2NoneRadio.Size = new System.Drawing.Size(51, 17);
		this.v2NoneRadio.TabIndex = 96;
		this.v2NoneRadio.TabStop = true;
		this.v2NoneRadio.Text = "Default";
		this.v2NoneRadio.UseVisualStyleBackColor = true;
		this.v2NoneRadio.Click += new System.EventHandler(this.OnV2OptionClick);
		this.v2DirUpRadio.AutoSize = true;
		this.v2DirUpRadio.Location = new System.Drawing.Point(8, 69);
		this.v2DirUpRadio.Name = "rdoV2_dir2up6";
		this.v2DirUpRadio.Size = new System.Drawing.Size(72, 17);
		this.v2DirUpRadio.TabIndex = 95;
		this.v2DirUpRadio.TabStop = true;
		this.v2DirUpRadio.Text = "Up by dir";
		this.v2DirUpRadio.UseVisualStyleBackColor = true;
		this.v2DirUpRadio.Click += new System.EventHandler(this.OnV2OptionClick);
		this.v1Panel.Controls.Add(this.v1Label);
		this.v1Panel.Controls.Add(this.v1MoveAllBackRadio);
		this.v1Panel.Controls.Add(this.v1AllDirsUpRadio);
		this.v1Panel.Controls.Add(this.v1DirUpRadio);
		this.v1Panel.Controls.Add(this.v1NoneRadio);
		this.v1Panel.Location = new System.Drawing.Point(110, 0);
		this.v1Panel.Name = "grpV1";
		this.v1Panel.Size = new System.Drawing.Size(101, 86);
		this.v1Panel.TabIndex = 105;
		this.v1Label.AutoSize = true;
		this.v1Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.v1Label.Location = new System.Drawing.Point(3, 4);
		this.v1Label.Name = "lblV1";
		this.v1Label.Size = new System.Drawing.Size(63, 13);
		this.v1Label.TabIndex = 87;
		this.v1Label.Text = "Do nothing";
		this.v1MoveAllBackRadio.AutoSize = true;
		this.v1MoveAllBackRadio.Location = new System.Drawing.Point(8, 35);
		this.v1MoveAllBackRadio.Name = "rdoV1_moveall2back";
		this.v1MoveAllBackRadio.Size = new System.Drawing.Size(93, 17);
		this.v1MoveAllBackRadio.TabIndex = 88;
		this.v1MoveAllBackRadio.TabStop = true;
		this.v1MoveAllBackRadio.Text = "Move to К";
		this.v1MoveAllBackRadio.UseVisualStyleBackColor = true;
		this.v1MoveAllBackRadio.Click += new System.EventHandler(this.OnV1OptionClick);
		this.v1AllDirsUpRadio.AutoSize = true;
		this.v1AllDirsUpRadio.Location = new System.Drawing.Point(8, 52);
		this.v1AllDirsUpRadio.Name = "rdoV1_alldirs2up";
		this.v1AllDirsUpRadio.Size = new System.Drawing.Size(76, 17);
		this.v1AllDirsUpRadio.TabIndex = 89;
		this.v1AllDirsUpRadio.TabStop = true;
		this.v1AllDirsUpRadio.Text = "Up by unit";
		this.v1AllDirsUpRadio.UseVisualStyleBackColor = true;
		this.v1AllDirsUpRadio.Click += new System.EventHandler(this.OnV1OptionClick);
		this.v1DirUpRadio.AutoSize = true;
		this.v1DirUpRadio.Location = new System.Drawing.Point(8, 69);
		this.v1DirUpRadio.Name = "rdoV1_dir2up";
		this.v1DirUpRadio.Size = new System.Drawing.Size(72, 17);
		this.v1DirUpRadio.TabIndex = 90;
		this.v1DirUpRadio.TabStop = true;
		this.v1DirUpRadio.Text = "Up by dir";
		this.v1DirUpRadio.UseVisualStyleBackColor = true;
		this.v1DirUpRadio.Click += new System.EventHandler(this.OnV1OptionClick);
		this.v1NoneRadio.AutoSize = true;
		this.v1NoneRadio.Location = new System.Drawing.Point(8, 18);
		this.v1NoneRadio.Name = "rdoV1_none";
		this.v1NoneRadio.Size = new System.Drawing.Size(51, 17);
		this.v1NoneRadio.TabIndex = 91;
		this.v1NoneRadio.TabStop = true;
		this.v1NoneRadio.Text = "Default";
		this.v1NoneRadio.UseVisualStyleBackColor = true;
		this.v1NoneRadio.Click += new System.EventHandler(this.OnV1OptionClick);
		this.clearPanel.Controls.Add(this.clearLabel);
		this.clearPanel.Controls.Add(this.clearMoveAllBackRadio);
		this.clearPanel.Controls.Add(this.clearAllDirsUpRadio);
		this.clearPanel.Controls.Add(this.clearDirUpRadio);
		this.clearPanel.Controls.Add(this.clearNoneRadio);
		this.clearPanel.Location = new System.Drawing.Point(0, 0);
		this.clearPanel.Name = "grpClear";
		this.clearPanel.Size = new System.Drawing.Size(104, 86);
		this.clearPanel.TabIndex = 104;
		this.clearLabel.AutoSize = true;
		this.clearLabel.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.clearLabel.Location = new System.Drawing.Point(3, 4);
		this.clearLabel.Name = "lblClear";
		this.clearLabel.Size = new System.Drawing.Size(77, 13);
		this.clearLabel.TabIndex = 81;
		this.clearLabel.Text = "Clear names";
		this.clearMoveAllBackRadio.AutoSize = true;
		this.clearMoveAllBackRadio.Location = new System.Drawing.Point(8, 35);
		this.clearMoveAllBackRadio.Name = "rdoClear1_moveall2back";
		this.clearMoveAllBackRadio.Size = new System.Drawing.Size(93, 17);
		this.clearMoveAllBackRadio.TabIndex = 83;
		this.clearMoveAllBackRadio.TabStop = true;
		this.clearMoveAllBackRadio.Text = "Move to К";
		this.clearMoveAllBackRadio.UseVisualStyleBackColor = true;
		this.clearMoveAllBackRadio.Click += new System.EventHandler(this.OnClearOptionClick);
		this.clearAllDirsUpRadio.AutoSize = true;
		this.clearAllDirsUpRadio.Location = new System.Drawing.Point(8, 52);
		this.clearAllDirsUpRadio.Name = "rdoClear1_alldirs2up";
		this.clearAllDirsUpRadio.Size = new System.Drawing.Size(76, 17);
		this.clearAllDirsUpRadio.TabIndex = 84;
		this.clearAllDirsUpRadio.TabStop = true;
		this.clearAllDirsUpRadio.Text = "Up by unit";
		this.clearAllDirsUpRadio.UseVisualStyleBackColor = true;
		this.clearAllDirsUpRadio.Click += new System.EventHandler(this.OnClearOptionClick);
		this.clearDirUpRadio.AutoSize = true;
		this.clearDirUpRadio.Location = new System.Drawing.Point(8, 69);
		this.clearDirUpRadio.Name = "rdoClear1_dir2up";
		this.clearDirUpRadio.Size = new System.Drawing.Size(72, 17);
		this.clearDirUpRadio.TabIndex = 85;
		this.clearDirUpRadio.TabStop = true;
		this.clearDirUpRadio.Text = "Up by dir";
		this.clearDirUpRadio.UseVisualStyleBackColor = true;
		this.clearDirUpRadio.Click += new System.EventHandler(this.OnClearOptionClick);
		this.clearNoneRadio.AutoSize = true;
		this.clearNoneRadio.Location = new System.Drawing.Point(8, 18);
		this.clearNoneRadio.Name = "rdoClear1_none";
		this.clearNoneRadio.Size = new System.Drawing.Size(51, 17);
		this.clearNoneRadio.TabIndex = 86;
		this.clearNoneRadio.TabStop = true;
		this.clearNoneRadio.Text = "Default";
		this.clearNoneRadio.UseVisualStyleBackColor = true;
		this.clearNoneRadio.Click += new System.EventHandler(this.OnClearOptionClick);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.Controls.Add(this.v2Panel);
		this.Controls.Add(this.v1Panel);
		this.Controls.Add(this.clearPanel);
		this.Name = "usrControlTransRules";
		this.Size = new System.Drawing.Size(1023, 574);
		this.v2Panel.ResumeLayout(false);
		this.v2Panel.PerformLayout();
		this.v1Panel.ResumeLayout(false);
		this.v1Panel.PerformLayout();
		this.clearPanel.ResumeLayout(false);
		this.clearPanel.PerformLayout();
		this.ResumeLayout(false);
	}
}
