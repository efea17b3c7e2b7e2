/*
 * Shows modal message dialogs on a separate STA thread and returns the DialogResult for the button
 * chosen. Each public method fixes a MessageType, then either turns an optional Info string into a
 * heading-plus-body line list or passes a ready list through. Every route ends in ShowMessage,
 * which packs the inputs into a fresh MessageBoxObject, runs ShowOnDialogThread with it on a new
 * thread and blocks until that thread ends. Because each call gets its own object, concurrent
 * calls on one instance do not read each other's results.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace FenriVo.Messaging
{
    public partial class Messages<T> where T : FormBaseMessageBox, new()
    {
        /// <summary>
        /// The last message shown on this instance, by any thread; each call returns the result
        /// of its own message instead.
        /// </summary>
        private MessageBoxObject currentMessage;

        public Messages()
        {
        }

        /// <summary>
        /// Passes an empty log path; every message type except Error_Log comes through here.
        /// </summary>
        private DialogResult ShowMessage(string message, List<MessageLine> messageLines, MessageType messageType)
        {
            return ShowMessage(message, messageLines, messageType, string.Empty);
        }

        private DialogResult ShowMessage(string message, List<MessageLine> messageLines, MessageType messageType, string logFileNameAndPath)
        {
            MessageBoxObject messageBoxObject = new MessageBoxObject();
            messageBoxObject.Message = message;
            messageBoxObject.MessageLines = messageLines;
            messageBoxObject.messageType = messageType;
            messageBoxObject.LogFileNameAndPath = logFileNameAndPath;
            // The new thread gets this call's object as its start parameter, so ShowOnDialogThread
            // works on this message alone.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(ShowOnDialogThread));
            // Windows Forms dialogs need a single-threaded apartment, and the state must be set
            // before Start or it cannot take effect.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start(messageBoxObject);
            // Join blocks the caller until the dialog thread ends; the result is then read from
            // this call's own object.
            thread.Join();
            return messageBoxObject.DialogResult;
        }

        /// <summary>
        /// Turns the plain Info text into lines first, so string and list callers share one path.
        /// </summary>
        protected DialogResult MessageForm(string Message, string Info, MessageType MessageType)
        {
            return MessageForm(Message, ConstructMessageLines(Info), MessageType);
        }

        protected DialogResult MessageForm(string Message, List<MessageLine> MessageLines, MessageType MessageType)
        {
            return ShowMessage(Message, MessageLines, MessageType);
        }

        protected List<MessageLine> ConstructMessageLines(string Info)
        {
            List<MessageLine> lines = new List<MessageLine>();
            // Empty Info gives an empty list, so the dialog shows only Message. A null Info is not
            // equal to string.Empty, so it still yields both lines, with a null body.
            if (Info != string.Empty)
            {
                MessageLine line = new MessageLine();
                // The heading line goes first so it sits above the Info text; its text comes from
                // b.ad with a fixed argument.
                line.LineType = MessageLineType.H1;
                line.Line = b.ad(75145279);
                lines.Add(line);
                line = new MessageLine();
                line.LineType = MessageLineType.Body;
                line.Line = Info;
                lines.Add(line);
            }

            return lines;
        }

        /// <summary>
        /// Each one-argument overload passes string.Empty as Info, which gives no detail lines.
        /// </summary>
        public DialogResult Info_OK(string Message)
        {
            return Info_OK(Message, string.Empty);
        }

        public DialogResult Info_OK(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Info_OK);
        }

        /// <summary>
        /// Only Info_OK and Info_OK_Tick accept a caller-built line list, which may mix H1, Body
        /// and HorizontalLine entries.
        /// </summary>
        public DialogResult Info_OK(string Message, List<MessageLine> MessageLines)
        {
            return MessageForm(Message, MessageLines, MessageType.Info_OK);
        }

        public DialogResult Info_OK_Tick(string Message)
        {
            return Info_OK_Tick(Message, string.Empty);
        }

        public DialogResult Info_OK_Tick(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Info_OK_Tick);
        }

        public DialogResult Info_OK_Tick(string Message, List<MessageLine> MessageLines)
        {
            return MessageForm(Message, MessageLines, MessageType.Info_OK_Tick);
        }

        public DialogResult Info_OK_Warn(string Message)
        {
            return Info_OK_Warn(Message, string.Empty);
        }

        public DialogResult Info_OK_Warn(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Info_OK_Warn);
        }

        public DialogResult Info_YesNo(string Message)
        {
            return Info_YesNo(Message, string.Empty);
        }

        public DialogResult Info_YesNo(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Info_YesNo);
        }

        public DialogResult Info_YesNo_Warn(string Message)
        {
            return Info_YesNo_Warn(Message, string.Empty);
        }

        public DialogResult Info_YesNo_Warn(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Info_YesNo_Warn);
        }

        public DialogResult Info_OKCancel(string Message)
        {
            return Info_OKCancel(Message, string.Empty);
        }

        public DialogResult Info_OKCancel(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Info_OKCancel);
        }

        public DialogResult Error(string Message)
        {
            return Error(Message, string.Empty);
        }

        public DialogResult Error(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Error);
        }

        /// <summary>
        /// Takes no Info and always sends an empty line list; the log path is the only extra input,
        /// passed straight to ShowMessage.
        /// </summary>
        public DialogResult Error_Log(string Message, string LogFileNameAndPath)
        {
            var MessageLines = new List<MessageLine>();
            return ShowMessage(Message, MessageLines, MessageType.Error_Log, LogFileNameAndPath);
        }

        /// <summary>
        /// Carries one call's inputs to the dialog thread and holds the DialogResult that
        /// ShowMessage reads after Join returns.
        /// </summary>
        public class MessageBoxObject
        {
            public DialogResult DialogResult;
            public string Message;
            public List<MessageLine> MessageLines;
            public MessageType messageType;
            public string LogFileNameAndPath;
        }
    }
}
