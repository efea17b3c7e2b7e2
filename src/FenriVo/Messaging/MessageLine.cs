namespace FenriVo.Messaging
{
    /// <summary>
    /// One detail line of a message dialog, with the way it is drawn.
    /// </summary>
    public class MessageLine
    {
        public MessageLineType LineType;
        public string Line;
    }
}
