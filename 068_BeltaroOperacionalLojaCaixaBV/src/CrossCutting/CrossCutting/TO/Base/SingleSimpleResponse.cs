/*
 * Minimal response envelope that carries only a Data payload, with no success flag and no
 * validation errors.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base
{
    using System.Runtime.Serialization;

    [DataContract(Name = "SingleResponse{0}", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base")]
    public class SingleSimpleResponse<T>
    {
        [DataMember]
        public T Data { get; set; }
    }
}
