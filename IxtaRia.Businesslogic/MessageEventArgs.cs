/*
 * Event data holding one text message; the parameterless constructor starts it as an empty string
 * rather than null.
 */
namespace IxtaRia.Businesslogic
{
    using System;

    public class MessageEventArgs : EventArgs
    {
        #region Properties

        #region public

        public string Message { get; set; }

        #endregion public

        #endregion Properties

        #region Ctor

        #region public

        public MessageEventArgs()
        {
            Message = string.Empty;
        }

        /// <summary>
        /// Stores the argument as given, so a null message stays null here.
        /// </summary>
        public MessageEventArgs(string message)
        {
            Message = message;
        }

        #endregion public

        #endregion Ctor
    }
}
