namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.ServiceReference1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IntegradorHubBancarioSoap")]
    public interface IntegradorHubBancarioSoap
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BeltaroEnviarPagamentos", ReplyAction="*")]
        BeltaroEnviarPagamentosResponse BeltaroEnviarPagamentos(BeltaroEnviarPagamentosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BeltaroEnviarPagamentos", ReplyAction="*")]
        System.Threading.Tasks.Task<BeltaroEnviarPagamentosResponse> BeltaroEnviarPagamentosAsync(BeltaroEnviarPagamentosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BeltaroConsultarPagamentos", ReplyAction="*")]
        BeltaroConsultarPagamentosResponse BeltaroConsultarPagamentos(BeltaroConsultarPagamentosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BeltaroConsultarPagamentos", ReplyAction="*")]
        System.Threading.Tasks.Task<BeltaroConsultarPagamentosResponse> BeltaroConsultarPagamentosAsync(BeltaroConsultarPagamentosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BeltaroEnviarRecebimentos", ReplyAction="*")]
        BeltaroEnviarRecebimentosResponse BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BeltaroEnviarRecebimentos", ReplyAction="*")]
        System.Threading.Tasks.Task<BeltaroEnviarRecebimentosResponse> BeltaroEnviarRecebimentosAsync(BeltaroEnviarRecebimentosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BeltaroConsultarRecebimentos", ReplyAction="*")]
        BeltaroConsultarRecebimentosResponse BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BeltaroConsultarRecebimentos", ReplyAction="*")]
        System.Threading.Tasks.Task<BeltaroConsultarRecebimentosResponse> BeltaroConsultarRecebimentosAsync(BeltaroConsultarRecebimentosRequest request);
    }
}
