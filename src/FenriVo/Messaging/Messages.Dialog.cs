namespace FenriVo.Messaging
{
    public partial class Messages<T> where T : FormBaseMessageBox, new()
    {
        /// <summary>
        /// Runs on the dialog thread that ShowMessage starts: shows the message in a new dialog and
        /// keeps the object, with the button the user pressed, as the current message.
        /// </summary>
        private void ShowOnDialogThread(object messageBoxObject)
        {
            MessageBoxObject message = (MessageBoxObject)messageBoxObject;
            using (T dialog = new T())
            {
                dialog.SetMessage(message.Message, message.MessageLines, message.messageType, message.LogFileNameAndPath);
                message.DialogResult = dialog.ShowDialog();
            }
            currentMessage = message;
        }
    }
}
