namespace MixLab.MixtureCalcationStatusSVC {
    // The generated contract part of the "MixtureCalcationStatusSVC" service reference.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MixtureCalcationStatusSVC.IStatus")]
    public interface IStatus {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatus/Ping", ReplyAction="http://tempuri.org/IStatus/PingResponse")]
        void Ping();
    }
}
