using System;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Serializable data contract: each member has DataMember, so
    /// the DataContractSerializer writes these properties.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NfOperacoesResponseData", Namespace="Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NfOperacoesResponseData
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nf { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string operacoes { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? IdNotaFiscalSaidaOrigem { get; set; }
    }
}
