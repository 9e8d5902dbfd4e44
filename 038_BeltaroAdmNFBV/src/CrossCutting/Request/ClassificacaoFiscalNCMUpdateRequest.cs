/*
 * Carries the input for an update keyed by a note id, as one item through SingleRequest or as
 * several through ListRequest. Both forms share the same data class, and the base classes handle
 * the wrapping.
 */
using System;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request
{
    /// <summary>
    /// Implementa a classe <c>ClassificacaoFiscalNCMUpdateRequest</c>.
    /// </summary>
    [DataContract(Name = "ClassificacaoFiscalNCMUpdateRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class ClassificacaoFiscalNCMUpdateRequest : SingleRequest<ClassificacaoFiscalNCMUpdateRequestData>
    {
    }

    /// <summary>
    /// This is the list form of the same request. Its DataContract name and namespace set its wire
    /// identity, so renaming them changes what callers must send.
    /// </summary>
    [DataContract(Name = "ClassificacaoFiscalNCMUpdateRequestList", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class ClassificacaoFiscalNCMUpdateRequestList : ListRequest<ClassificacaoFiscalNCMUpdateRequestData>
    {
    }

    /// <summary>
    /// Implementa a classe <c>ClassificacaoFiscalNCMUpdateRequestData</c>.
    /// </summary>
    public class ClassificacaoFiscalNCMUpdateRequestData
    {
        [DataMember]
        public long IdNota { get; set; }

        [DataMember]
        public string EntradaSaida { get; set; }

        [DataMember]
        public short StatusNota { get; set; }
    }
}
