/*
 * Checks that Info_YesNo returns the button the user pressed and that the shown text holds the
 * message, caption and button.
 */
using System.Windows.Forms;
using FenriVo.Messaging;
using Xunit;

namespace FTF.Tests
{
    public class MessagingTests
    {
        [Fact]
        public void A_message_returns_the_button_the_user_pressed()
        {
            using (Dialogs dialogs = new Dialogs(DialogResult.No))
            {
                Assert.Equal(DialogResult.No, StaticMessages.Messages.Info_YesNo("Move the files?", "Two files"));
                Assert.Contains("Move the files?", dialogs.Shown[0]);
                Assert.Contains("Two files", dialogs.Shown[0]);
                Assert.Contains("No", dialogs.Shown[0]);
            }
        }
    }
}
