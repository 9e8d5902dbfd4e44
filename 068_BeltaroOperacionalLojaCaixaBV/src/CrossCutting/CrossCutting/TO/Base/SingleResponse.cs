/*
 * Generic response envelope for one result: Data, a success flag, and validation errors given
 * either as one ValidationSummary or as a list in ValidationSummaryList.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract(Name = "SingleResponse{0}", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base")]
    public class SingleResponse<T>
    {
        private bool _sucesso = false;

        [DataMember]
        public T Data { get; set; }

        [DataMember]
        public bool Sucesso { get; set; }

        [DataMember]
        public ValidationData ValidationSummary { get; set; }
        
        /// <summary>
        /// Neither validation member is created here, so both stay null until a caller assigns
        /// them.
        /// </summary>
        [DataMember]
        public List<ValidationData> ValidationSummaryList { get; set; }

    }
}
