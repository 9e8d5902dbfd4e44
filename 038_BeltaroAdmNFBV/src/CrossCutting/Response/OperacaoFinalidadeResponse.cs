/*
 * Declares single and list wrappers for OperacaoFinalidadeResponseData; neither adds members, and
 * each is bound to a fixed contract name in the Response namespace.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{

    [Serializable]
    [DataContract(Name = "OperacaoFinalidadeResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class OperacaoFinalidadeResponse : SingleResponse<OperacaoFinalidadeResponseData>
    {
    }
    [Serializable]
    [DataContract(Name = "OperacaoFinalidadeListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class OperacaoFinalidadeListResponse : ListResponse<OperacaoFinalidadeResponseData>
    {
    }
}
