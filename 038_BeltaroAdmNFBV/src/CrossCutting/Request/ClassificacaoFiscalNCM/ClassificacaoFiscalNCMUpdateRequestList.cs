/*
 * List form of the ClassificacaoFiscalNCM update request, carrying many
 * ClassificacaoFiscalNCMUpdateRequestData items through the ListRequest base under the same
 * contract namespace as the single form.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request.ClassificacaoFiscalNCM
{
    [DataContract(Name = "ClassificacaoFiscalNCMUpdateRequestList", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalNCM")]
    [Serializable]
    public class ClassificacaoFiscalNCMUpdateRequestList : ListRequest<ClassificacaoFiscalNCMUpdateRequestData>
    {
    }
}
