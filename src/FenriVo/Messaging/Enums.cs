/*
 * Lists the dialog variants a message call can request and the kinds of detail lines.
 */
namespace FenriVo.Messaging
{
    public enum MessageType
    {
        Info_OKCancel,
        Info_OK,
        Info_OK_Tick,
        Info_OK_Warn,
        Info_YesNo,
        Info_YesNo_Warn,
        Error,
        Error_Log
    }

    public enum MessageLineType
    {
        Body,
        H1,
        HorizontalLine
    }
}
