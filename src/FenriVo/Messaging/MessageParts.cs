namespace FenriVo.Messaging
{
    public static class Globals
    {
        public static class MessageParts
        {
            /// <summary>
            /// n backspace characters, to follow a message text.
            /// </summary>
            public static string BackSpace(int n)
            {
                return new string('\b', n);
            }
        }
    }
}
