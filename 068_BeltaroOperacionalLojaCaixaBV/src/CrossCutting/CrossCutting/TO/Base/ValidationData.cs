/*
 * Groups the field errors of one validation pass; the list is not created here, so Erros is null
 * until someone assigns it.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    [DataContract(Name = "ValidationData", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base")]
    public class ValidationData
    {
        [DataMember]
        public List<FieldErrorData> Erros { get; set; }
    }
}
