using System;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Plain Serializable class despite the DataContract attribute: no member has DataMember, so
    /// the DataContractSerializer writes none of these properties.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NfOperacoesResponseData", Namespace="Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NfOperacoesResponseData
    {
        public string nf { get; set; }
        public string operacoes { get; set; }
        public long? IdNotaFiscalSaidaOrigem { get; set; }
    }
}
