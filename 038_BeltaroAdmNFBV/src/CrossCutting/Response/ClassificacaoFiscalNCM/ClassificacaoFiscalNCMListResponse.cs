/*
 * List response wrapper returning ClassificacaoFiscalNCMResponseData items through the
 * ListResponse base; it adds only its data-contract name.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalNCM
{
    [DataContract(Name = "ClassificacaoFiscalNCMListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalNCM")]
    [Serializable]
    public class ClassificacaoFiscalNCMListResponse : ListResponse<ClassificacaoFiscalNCMResponseData>
    {
    }
}
