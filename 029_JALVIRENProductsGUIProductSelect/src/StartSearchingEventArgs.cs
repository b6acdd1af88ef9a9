/*
 * Event data that carries only a Cancel flag, which stays false until set and which handlers can
 * read and write through the property.
 */
namespace JALVIREN.Products.GUI.ProductSelection
{
    using System;

    public class StartSearchingEventArgs : EventArgs
    {
        // Fields
        private bool m_Cancel;

        // Properties
        public bool Cancel
        {
            get
            {
                return this.m_Cancel;
            }
            set
            {
                this.m_Cancel = value;
            }
        }
    }
}
