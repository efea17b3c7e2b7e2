/*
 * Builds the themed dialog that the message classes show. The constructor lays out a side image, a
 * type icon, a scrolling top-down column of text and a bottom button row. SetMessage, called
 * before the dialog is shown, fills them: first the message as a bold line, then each detail line,
 * then the buttons and the icon chosen from the message type. The dialog's result is the
 * DialogResult of the button pressed. The extra Open log button has no DialogResult, so it opens
 * the log file kept by SetMessage without closing the dialog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using FenriVo.Theme;

namespace FenriVo.Messaging
{
    /// <summary>
    /// The message dialog: the theme's side image, the message and its detail lines, and the
    /// buttons that the message type names.
    /// </summary>
    public class FormBaseMessageBox : Form
    {
        private readonly FlowLayoutPanel contentPanel = new FlowLayoutPanel();
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
        private readonly Panel dividerPanel = new Panel();
        private readonly PictureBox sideImage = new PictureBox();
        private readonly PictureBox typeIcon = new PictureBox();
        /// <summary>
        /// Kept by SetMessage for the Open log button, which only Error_Log adds.
        /// </summary>
        private string logFileNameAndPath;

        public FormBaseMessageBox()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(460, 220);

            sideImage.Dock = DockStyle.Left;
            sideImage.Width = 40;
            sideImage.SizeMode = PictureBoxSizeMode.StretchImage;
            sideImage.Image = LHSTheme.MessageBoxLHSImage;
            typeIcon.Dock = DockStyle.Left;
            typeIcon.Width = 44;
            typeIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            contentPanel.Dock = DockStyle.Fill;
            contentPanel.FlowDirection = FlowDirection.TopDown;
            contentPanel.WrapContents = false;
            // Long messages scroll instead of being cut off at the foot of the panel; LineWidth
            // leaves room for that scroll bar.
            contentPanel.AutoScroll = true;
            contentPanel.Padding = new Padding(8);
            dividerPanel.Dock = DockStyle.Bottom;
            dividerPanel.Height = 1;
            dividerPanel.BackColor = LHSTheme.MessageBoxDividerBackgroundColor;
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 40;
            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Padding = new Padding(6);
            buttonPanel.BackColor = LHSTheme.MessageBoxButtonPanelBackgroundColor;

            // The filling panel is added first so that it is docked last and takes only the space
            // the others leave. The button panel, added last, docks to the very bottom with the
            // divider above it, and the side image sits at the far left with the icon to its
            // right.
            Controls.Add(contentPanel);
            Controls.Add(typeIcon);
            Controls.Add(sideImage);
            Controls.Add(dividerPanel);
            Controls.Add(buttonPanel);
        }

        /// <summary>
        /// Fills the dialog before it is shown.
        /// </summary>
        public void SetMessage(string Message, List<MessageLine> MessageLines, MessageType messageType, string LogFileNameAndPath)
        {
            logFileNameAndPath = LogFileNameAndPath;
            // Only the enum name decides the title: Error_Log starts with "Error" and gets
            // "Error", while Info_YesNo_Warn gets "Information".
            Text = messageType.ToString().StartsWith("Error") ? "Error" : "Information";
            AddLine(Message, MessageLineType.H1);
            // A null list of detail lines is treated as empty, so only the bold message is shown.
            foreach (MessageLine line in MessageLines ?? new List<MessageLine>())
            {
                AddLine(line.Line, line.LineType);
            }

            switch (messageType)
            {
                case MessageType.Info_OKCancel:
                    AddButtons(DialogResult.OK, DialogResult.Cancel);
                    break;
                case MessageType.Info_YesNo:
                case MessageType.Info_YesNo_Warn:
                    AddButtons(DialogResult.Yes, DialogResult.No);
                    break;
                case MessageType.Error_Log:
                    AddButtons(DialogResult.OK);
                    // This button is added after OK, so in the right-to-left row it stands left of
                    // OK.
                    Button openLog = new Button { Text = "Open log", AutoSize = true };
                    openLog.Click += OpenLog_Click;
                    buttonPanel.Controls.Add(openLog);
                    break;
                default:
                    AddButtons(DialogResult.OK);
                    break;
            }

            // Info_OK_Tick takes the shield icon. Every type not named here, such as Info_OKCancel
            // or Info_YesNo, takes the information icon.
            switch (messageType)
            {
                case MessageType.Info_OK_Warn:
                case MessageType.Info_YesNo_Warn:
                    typeIcon.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case MessageType.Error:
                case MessageType.Error_Log:
                    typeIcon.Image = SystemIcons.Error.ToBitmap();
                    break;
                case MessageType.Info_OK_Tick:
                    typeIcon.Image = SystemIcons.Shield.ToBitmap();
                    break;
                default:
                    typeIcon.Image = SystemIcons.Information.ToBitmap();
                    break;
            }
        }

        private void AddLine(string text, MessageLineType lineType)
        {
            // A horizontal line ignores its text and becomes a 1-pixel panel in the divider
            // colour, as wide as a text line.
            if (lineType == MessageLineType.HorizontalLine)
            {
                contentPanel.Controls.Add(new Panel { Height = 1, Width = LineWidth, BackColor = LHSTheme.MessageBoxDividerBackgroundColor });
                return;
            }
            // A height of 0 in MaximumSize leaves the height free, so the auto-sized label wraps
            // at LineWidth and grows downward.
            Label label = new Label { Text = text, AutoSize = true, MaximumSize = new Size(LineWidth, 0) };
            if (lineType == MessageLineType.H1)
            {
                label.Font = new Font(label.Font, FontStyle.Bold);
            }
            contentPanel.Controls.Add(label);
        }

        /// <summary>
        /// The width a line may take in this box, beside its images and a scroll bar.
        /// </summary>
        private int LineWidth
        {
            // The width is measured when each line is added. In the 460-wide box the panel is 460
            // − 40 − 44 = 376 wide, so a line gets 376 − 16 = 360 pixels less the scroll bar
            // width.
            get { return contentPanel.ClientSize.Width - contentPanel.Padding.Horizontal - SystemInformation.VerticalScrollBarWidth; }
        }

        private void AddButtons(DialogResult accept, params DialogResult[] others)
        {
            // The panel flows right to left, so the accepting button, added last, stands left of the others.
            foreach (DialogResult result in others)
            {
                Button other = new Button { Text = result.ToString(), DialogResult = result };
                buttonPanel.Controls.Add(other);
                // Each other button becomes CancelButton in turn, so the last one given (Cancel or
                // No here) answers Esc.
                CancelButton = other;
            }
            Button button = new Button { Text = accept.ToString(), DialogResult = accept };
            buttonPanel.Controls.Add(button);
            AcceptButton = button;
            // With no other button, Esc also gives the accepting result, so a one-button box
            // closes with OK.
            if (CancelButton == null)
            {
                CancelButton = button;
            }
        }

        private void OpenLog_Click(object sender, EventArgs e)
        {
            try
            {
                // UseShellExecute lets the shell open the log with the program registered for its
                // file type; without it, the path would be started as an executable.
                Process.Start(new ProcessStartInfo(logFileNameAndPath) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // A failure to open the log is reported in a further error dialog carrying the
                // exception's message.
                StaticMessages.Messages.Error("Could not open the log " + logFileNameAndPath, ex.Message);
            }
        }
    }

    /// <summary>
    /// The narrower dialog that ShortMessages shows.
    /// </summary>
    public class FormBaseShortMessageBox : FormBaseMessageBox
    {
        public FormBaseShortMessageBox()
        {
            // This is set after the base constructor has docked its controls, so they shrink with
            // the smaller client area and LineWidth narrows to match.
            ClientSize = new Size(380, 180);
        }
    }
}
