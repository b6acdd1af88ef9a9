/*
 * Event data that holds one text message, set through the constructor and readable or replaceable
 * afterward through the property.
 */
namespace JALVIREN.Products.GUI.ProductSelection
{
    using System;

    public class MessageEventArgs : EventArgs
    {
        // Fields
        private string m_Message;

        // Properties
        public string Message
        {
            get
            {
                return this.m_Message;
            }
            set
            {
                this.m_Message = value;
            }
        }

        // Methods
        public MessageEventArgs(string message)
        {
            // A null message is stored as is, because nothing checks the argument.
            this.m_Message = message;
        }
    }
}
