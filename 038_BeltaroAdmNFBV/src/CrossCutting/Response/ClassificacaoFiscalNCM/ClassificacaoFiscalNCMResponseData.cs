/*
 * Update result: the count of items updated plus a message.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalNCM
{
    [DataContract(Name = "ClassificacaoFiscalNCMResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalNCM")]
    [Serializable]
    public class ClassificacaoFiscalNCMResponseData
    {
        [DataMember]
        public int QtdItensAtualizados { get; set; }

        /// <summary>
        /// The class has a DataContract but Message has no DataMember, so the data-contract
        /// serializer leaves Message out.
        /// </summary>
        public string Message { get; set; }
    }
}
