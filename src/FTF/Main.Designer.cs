using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
namespace FTF
{
    public partial class Main : Form
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern int GetLongPathName([MarshalAs(UnmanagedType.LPTStr)] string pwcFrom, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder pwcTo, int cchBuffer);

        private void labelContactDeveloper_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.developer.example/");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Mono's NotifyIcon does not join its container, so it is disposed here.
                notifyIcon.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTF.Main));
            this.imageList = new System.Windows.Forms.ImageList(this.components);

            this.timerUpdateCheck = new System.Windows.Forms.Timer(this.components);
            this.actionAbout = new Burkovsky.Controls.Action();
            this.actionExit = new Burkovsky.Controls.Action();
            this.actionHelp = new Burkovsky.Controls.Action();
            this.actionUpdate = new Burkovsky.Controls.Action();
            this.actionSettings = new Burkovsky.Controls.Action();
            this.panelOuterBorder = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelOuter = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panelUC = new System.Windows.Forms.Panel();
            this.panelLinks = new System.Windows.Forms.Panel();
            this.panelExit = new System.Windows.Forms.Panel();
            this.labelExit = new System.Windows.Forms.Label();
            this.panelAbout = new System.Windows.Forms.Panel();
            this.labelAbout = new System.Windows.Forms.Label();
            this.panelHelp = new System.Windows.Forms.Panel();
            this.labelHelp = new System.Windows.Forms.Label();
            this.panelSettings = new System.Windows.Forms.Panel();
            this.labelSettings = new System.Windows.Forms.Label();
            this.panelHome = new System.Windows.Forms.Panel();
            this.labelHome = new System.Windows.Forms.Label();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelGoPro = new System.Windows.Forms.Label();
            this.pictureBoxGoPro = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.actionHome = new Burkovsky.Controls.Action();
            this.timerStartup = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerBalloon = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);

            this.timerTrayClose = new System.Windows.Forms.Timer(this.components);
            this.panelOuterBorder.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelOuter.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panelLinks.SuspendLayout();
            this.panelExit.SuspendLayout();
            this.panelAbout.SuspendLayout();
            this.panelHelp.SuspendLayout();
            this.panelSettings.SuspendLayout();
            this.panelHome.SuspendLayout();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGoPro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Panel_header.png");
            this.imageList.Images.SetKeyName(1, "3_Arrow_N-icon.png");
            this.imageList.Images.SetKeyName(2, "NAJ-Folder-Applications-icon.png");
            this.imageList.Images.SetKeyName(3, "links_n.png");
            this.imageList.Images.SetKeyName(4, "MenuButtons.png");
            this.imageList.Images.SetKeyName(5, "MenuButtonsOver.png");
            this.imageList.Images.SetKeyName(6, "REC-page-icon.png");
            this.imageList.Images.SetKeyName(7, "UC1.png");


            this.timerUpdateCheck.Interval = 5000;
            this.timerUpdateCheck.Tick += new System.EventHandler(this.timerUpdateCheck_Tick);

            this.actionAbout.Text = "ActionHome";
            this.actionAbout.Execute += new System.EventHandler(this.AboutLinkLabel_Click);

            this.actionExit.Text = "ActionExit";
            this.actionExit.Execute += new System.EventHandler(this.ExitLinkLabel_Click);

            this.actionHelp.Text = "ActionHelp";
            this.actionHelp.Execute += new System.EventHandler(this.HelpLinkLabel_Click);

            this.actionUpdate.Text = "ActionUpdate";
            this.actionUpdate.Execute += new System.EventHandler(this.UpdatesLinkLabel_Click);

            this.actionSettings.Text = "ActionSettings";
            this.actionSettings.Execute += new System.EventHandler(this.SettingsLinkLabel_Click);

            this.panelOuterBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOuterBorder.Controls.Add(this.panelMain);
            this.panelOuterBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOuterBorder.Location = new System.Drawing.Point(0, 0);
            this.panelOuterBorder.Name = "outborder";
            this.panelOuterBorder.Padding = new System.Windows.Forms.Padding(3);
            this.panelOuterBorder.Size = new System.Drawing.Size(876, 551);
            this.panelOuterBorder.TabIndex = 30;
            this.panelMain.BackColor = System.Drawing.Color.DimGray;
            this.panelMain.Controls.Add(this.panelOuter);
            this.panelMain.Controls.Add(this.panelLinks);
            this.panelMain.Controls.Add(this.panelHeader);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(3, 3);
            this.panelMain.Name = "main1";
            this.panelMain.Size = new System.Drawing.Size(868, 543);
            this.panelMain.TabIndex = 30;
            this.panelOuter.Controls.Add(this.panelContainer);
            this.panelOuter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOuter.Location = new System.Drawing.Point(162, 42);
            this.panelOuter.Name = "outer";
            this.panelOuter.Size = new System.Drawing.Size(706, 501);
            this.panelOuter.TabIndex = 0;
            this.panelContainer.Controls.Add(this.panelUC);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 0);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Padding = new System.Windows.Forms.Padding(10);
            this.panelContainer.Size = new System.Drawing.Size(706, 501);
            this.panelContainer.TabIndex = 0;
            this.panelUC.BackColor = System.Drawing.Color.Black;
            this.panelUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUC.Location = new System.Drawing.Point(10, 10);
            this.panelUC.Name = "UCPanel";
            this.panelUC.Padding = new System.Windows.Forms.Padding(1);
            this.panelUC.Size = new System.Drawing.Size(686, 481);
            this.panelUC.TabIndex = 0;
            this.panelLinks.Controls.Add(this.panelExit);
            this.panelLinks.Controls.Add(this.panelAbout);
            this.panelLinks.Controls.Add(this.panelHelp);
            this.panelLinks.Controls.Add(this.panelSettings);
            this.panelLinks.Controls.Add(this.panelHome);
            this.panelLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLinks.Location = new System.Drawing.Point(0, 42);
            this.panelLinks.Name = "panelLinks";
            this.panelLinks.Size = new System.Drawing.Size(162, 501);
            this.panelLinks.TabIndex = 1;
            this.panelExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelExit.Controls.Add(this.labelExit);
            this.panelExit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelExit.Location = new System.Drawing.Point(0, 144);
            this.panelExit.Name = "panelExit";
            this.panelExit.Size = new System.Drawing.Size(162, 36);
            this.panelExit.TabIndex = 6;
            this.labelExit.BackColor = System.Drawing.Color.Transparent;
            this.labelExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelExit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExit.ForeColor = System.Drawing.Color.White;
            this.labelExit.Location = new System.Drawing.Point(0, 0);
            this.labelExit.Name = "labelExit";
            this.labelExit.Size = new System.Drawing.Size(162, 36);
            this.labelExit.TabIndex = 2;
            this.labelExit.Text = "Exit";
            this.labelExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelExit.Click += new System.EventHandler(this.ExitLinkLabel_Click);
            this.labelExit.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.labelExit.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.panelAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelAbout.Controls.Add(this.labelAbout);
            this.panelAbout.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAbout.Location = new System.Drawing.Point(0, 108);
            this.panelAbout.Name = "panelAbout";
            this.panelAbout.Size = new System.Drawing.Size(162, 36);
            this.panelAbout.TabIndex = 4;
            this.labelAbout.BackColor = System.Drawing.Color.Transparent;
            this.labelAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAbout.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAbout.ForeColor = System.Drawing.Color.White;
            this.labelAbout.Location = new System.Drawing.Point(0, 0);
            this.labelAbout.Name = "labelAbout";
            this.labelAbout.Size = new System.Drawing.Size(162, 36);
            this.labelAbout.TabIndex = 2;
            this.labelAbout.Text = "About";
            this.labelAbout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAbout.Click += new System.EventHandler(this.AboutLinkLabel_Click);
            this.labelAbout.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.labelAbout.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.panelHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelHelp.Controls.Add(this.labelHelp);
            this.panelHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHelp.Location = new System.Drawing.Point(0, 72);
            this.panelHelp.Name = "panelHelp";
            this.panelHelp.Size = new System.Drawing.Size(162, 36);
            this.panelHelp.TabIndex = 3;
            this.labelHelp.BackColor = System.Drawing.Color.Transparent;
            this.labelHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHelp.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp.ForeColor = System.Drawing.Color.White;
            this.labelHelp.Location = new System.Drawing.Point(0, 0);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(162, 36);
            this.labelHelp.TabIndex = 2;
            this.labelHelp.Text = "Help";
            this.labelHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHelp.Click += new System.EventHandler(this.HelpLinkLabel_Click);
            this.labelHelp.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.labelHelp.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.panelSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelSettings.Controls.Add(this.labelSettings);
            this.panelSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSettings.Location = new System.Drawing.Point(0, 36);
            this.panelSettings.Name = "panelSettings";
            this.panelSettings.Size = new System.Drawing.Size(162, 36);
            this.panelSettings.TabIndex = 2;
            this.labelSettings.BackColor = System.Drawing.Color.Transparent;
            this.labelSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSettings.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSettings.ForeColor = System.Drawing.Color.White;
            this.labelSettings.Location = new System.Drawing.Point(0, 0);
            this.labelSettings.Name = "labelSettings";
            this.labelSettings.Size = new System.Drawing.Size(162, 36);
            this.labelSettings.TabIndex = 2;
            this.labelSettings.Text = "Settings";
            this.labelSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSettings.Click += new System.EventHandler(this.SettingsLinkLabel_Click);
            this.labelSettings.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.labelSettings.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.panelHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelHome.Controls.Add(this.labelHome);
            this.panelHome.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHome.Location = new System.Drawing.Point(0, 0);
            this.panelHome.Name = "panelHome";
            this.panelHome.Size = new System.Drawing.Size(162, 36);
            this.panelHome.TabIndex = 1;
            this.labelHome.BackColor = System.Drawing.Color.Transparent;
            this.labelHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHome.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHome.ForeColor = System.Drawing.Color.White;
            this.labelHome.Location = new System.Drawing.Point(0, 0);
            this.labelHome.Name = "labelHome";
            this.labelHome.Size = new System.Drawing.Size(162, 36);
            this.labelHome.TabIndex = 1;
            this.labelHome.Text = "Home";
            this.labelHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHome.Click += new System.EventHandler(this.HomeLinkLabel_Click);
            this.panelHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelHeader.Controls.Add(this.labelGoPro);
            this.panelHeader.Controls.Add(this.pictureBoxGoPro);
            this.panelHeader.Controls.Add(this.labelTitle);
            this.panelHeader.Controls.Add(this.pictureBoxLogo);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(868, 42);
            this.panelHeader.TabIndex = 0;
            this.labelGoPro.AutoSize = true;
            this.labelGoPro.BackColor = System.Drawing.Color.Transparent;
            this.labelGoPro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelGoPro.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelGoPro.ForeColor = System.Drawing.Color.Maroon;
            this.labelGoPro.Location = new System.Drawing.Point(805, 0);
            this.labelGoPro.Name = "labelGoPro";
            this.labelGoPro.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.labelGoPro.Size = new System.Drawing.Size(40, 18);
            this.labelGoPro.TabIndex = 9;
            this.labelGoPro.Text = "goPROf";
            this.labelGoPro.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pictureBoxGoPro.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGoPro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxGoPro.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxGoPro.Image = ((System.Drawing.Image)(resources.GetObject("Picturebox3.Image")));
            this.pictureBoxGoPro.Location = new System.Drawing.Point(845, 0);
            this.pictureBoxGoPro.Name = "Picturebox3";
            this.pictureBoxGoPro.Size = new System.Drawing.Size(23, 42);
            this.pictureBoxGoPro.TabIndex = 11;
            this.pictureBoxGoPro.TabStop = false;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(48, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(820, 42);
            this.labelTitle.TabIndex = 8;
            this.labelTitle.Text = "Folder To File";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("Picturebox2.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogo.Name = "Picturebox2";
            this.pictureBoxLogo.Size = new System.Drawing.Size(48, 42);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 7;
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.Click += new System.EventHandler(this.labelContactDeveloper_Click);

            this.actionHome.Text = "ActionToggleLinks";
            this.actionHome.Execute += new System.EventHandler(this.HomeLinkLabel_Click);

            this.timerStartup.Interval = 250;
            this.timerStartup.Tick += new System.EventHandler(this.timerStartup_Tick);

            this.timerBalloon.Interval = 3000;
            this.timerBalloon.Tick += new System.EventHandler(this.timerBalloon_Tick);

            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.BalloonTipTitle = "Folder To File";
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon.Text = "Folder To File";

            this.timerTrayClose.Interval = 10000;
            this.timerTrayClose.Tick += new System.EventHandler(this.timerTrayClose_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 551);
            this.Controls.Add(this.panelOuterBorder);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(892, 590);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "dummy title";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.Main_HelpRequested);
            this.panelOuterBorder.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelOuter.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panelLinks.ResumeLayout(false);
            this.panelExit.ResumeLayout(false);
            this.panelAbout.ResumeLayout(false);
            this.panelHelp.ResumeLayout(false);
            this.panelSettings.ResumeLayout(false);
            this.panelHome.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGoPro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
