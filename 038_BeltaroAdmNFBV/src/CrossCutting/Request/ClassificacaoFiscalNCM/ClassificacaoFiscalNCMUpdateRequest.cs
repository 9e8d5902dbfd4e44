/*
 * Single-item update request whose payload is one ClassificacaoFiscalNCMUpdateRequestData; the
 * SingleRequest base supplies every member, and this class only fixes the contract name.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request.ClassificacaoFiscalNCM
{
    [DataContract(Name = "ClassificacaoFiscalNCMUpdateRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalNCM")]
    [Serializable]
    public class ClassificacaoFiscalNCMUpdateRequest : SingleRequest<ClassificacaoFiscalNCMUpdateRequestData>
    {
    }
}
