namespace JALVIREN.Products.GUI.ProductSelection
{
    // The event handler types of ProductSelectionBar and ProductSearcherExtended, as their raisers call them.
    public delegate void ProductFoundHandler(object sender);
    public delegate void ProductNotFoundHandler(object sender);
    public delegate void SimpleMessageEventHandler(object sender, MessageEventArgs e);
    public delegate void StartSearchingHandler(object sender, StartSearchingEventArgs e);
}
