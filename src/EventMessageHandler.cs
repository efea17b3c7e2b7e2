/*
 * Declares a delegate type for handlers that receive one text message.
 */
#region Event delegates
internal delegate void EventMessageHandler(string EventMessage);

#endregion
