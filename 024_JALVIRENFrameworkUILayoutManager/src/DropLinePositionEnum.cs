using System;

namespace JALVIREN.Framework.UI.LayoutManager
{
    /// <summary>
    /// Specifies the position of the drop line as you drag and drop an ultratree node.
    /// </summary>
    [Flags]
    public enum DropLinePositionEnum
    {
        /// <summary>
        /// There is no drop line.
        /// </summary>
        None = 0,
        /// <summary>
        /// The drop line is currently above or below a node.
        /// </summary>
        OnNode = 0x01,
        /// <summary>
        /// The drop line is currently above a node.
        /// </summary>
        AboveNode = 0x02,
        /// <summary>
        /// The drop line is currently below a node.
        /// </summary>
        BelowNode = 0x04,
        /// <summary>
        /// The drop line is currently on all suitable nodes.
        /// </summary>
        All = 0x07

    }
}
