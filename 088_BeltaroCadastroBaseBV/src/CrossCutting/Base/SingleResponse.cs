/*
 * A generic data-contract envelope returning one item, a success flag, and a ValidationData whose
 * Errors list holds per-field failures.
 */
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Base
{
    [DataContract(Name = "SingleResponse{0}", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Base")]
    public class SingleResponse<T>
    {
        [DataMember]
        public T Data { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public ValidationData ValidationSummary { get; set; }
    }
}
