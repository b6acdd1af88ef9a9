namespace JALVIREN.Common.FeedbackSVC
{
    /// <summary>
    /// Client of the feedback service (IFeedbackManager), as a service reference generates it. The
    /// caller sets Endpoint.Address from the appSetting FeedbackServiceUrl.
    /// </summary>
    public partial class FeedbackManagerClient : System.ServiceModel.ClientBase<IFeedbackManager>, IFeedbackManager
    {
        public FeedbackManagerClient() : base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress("http://localhost/FeedbackManager.svc"))
        {
        }

        public FeedbackManagerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public void Submit(string fb)
        {
            base.Channel.Submit(fb);
        }
    }
}
