namespace JALVIREN.Framework.Common {
    //   interface IContextLocator
    /// <summary>
    /// Every Context class must implement this interface.
    /// The method GetCurrentContext returns a readonly instance of the current context.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IContextLocator<T> where T : new() {
        /// <summary>
        /// Because of the new() constraint, T needs a public parameterless constructor.
        /// </summary>
        T GetCurrentContext();
    }
}
