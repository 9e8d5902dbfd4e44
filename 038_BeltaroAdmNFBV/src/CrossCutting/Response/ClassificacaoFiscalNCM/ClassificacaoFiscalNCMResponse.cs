/*
 * Single-item counterpart of the list response, wrapping one ClassificacaoFiscalNCMResponseData
 * through the SingleResponse base under the same contract namespace.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalNCM
{
    [DataContract(Name = "ClassificacaoFiscalNCMResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalNCM")]
    [Serializable]
    public class ClassificacaoFiscalNCMResponse : SingleResponse<ClassificacaoFiscalNCMResponseData>
    {
    }
}
