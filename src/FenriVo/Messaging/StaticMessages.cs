/*
 * Holds shared, ready-made short message, full message and busy helper instances, each built with
 * its base form type.
 */
namespace FenriVo.Messaging
{
    public static class StaticMessages
    {
        public static ShortMessages<FormBaseShortMessageBox> ShortMessages = new ShortMessages<FormBaseShortMessageBox>();
        public static Messages<FormBaseMessageBox> Messages = new Messages<FormBaseMessageBox>();
        public static Busy<FormBaseBusy> Busy = new Busy<FormBaseBusy>();
    }
}
