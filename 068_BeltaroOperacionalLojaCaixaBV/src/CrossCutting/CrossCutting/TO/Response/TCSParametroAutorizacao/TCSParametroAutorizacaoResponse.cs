/*
 * Describes a configurable parameter definition, with its title, description, data type code,
 * validation bounds and access levels. It is wrapped in single and list responses through the
 * generic SingleResponse and ListResponse bases. The class holds no logic: values are filled
 * elsewhere and consumers read them as they are. Contract names are pinned and share the
 * ...TO.Response namespace, so renaming a C# type does not alter the serialized names.
 */
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.TCSParametroAutorizacao
{
    /// <summary>
    /// Estrutura de retorno de parâmetro de autorização.
    /// </summary>
    [DataContract(Name = "TCSParametroAutorizacaoResponse", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class TCSParametroAutorizacaoResponse : SingleResponse<TCSParametroAutorizacaoResponseData>
    {
    }

    /// <summary>
    /// Estrutura de retorno de parâmetros de autorização.
    /// </summary>
    [DataContract(Name = "TCSParametroAutorizacaoListResponse", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class TCSParametroAutorizacaoListResponse : ListResponse<TCSParametroAutorizacaoResponseData>
    {

    }

    /// <summary>
    /// Dados de parâmetro de autorização.
    /// </summary>
    [DataContract(Name = "TCSParametroAutorizacaoResponseData", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class TCSParametroAutorizacaoResponseData
    {
        [DataMember]
        public long IdParametro { get; set; }

        [DataMember]
        public string TituloParametro { get; set; }

        [DataMember]
        public string DescParametro { get; set; }

        [DataMember]
        public string ObsParametro { get; set; }

        [DataMember]
        public byte LxDatatypeParametro { get; set; }

        [DataMember]
        public byte LxTipoValidacaoParametro { get; set; }

        /// <summary>
        /// Both range bounds are plain strings, so nothing in this type parses them or checks that
        /// FaixaInicial comes before FaixaFinal.
        /// </summary>
        [DataMember]
        public string FaixaInicial { get; set; }

        [DataMember]
        public string FaixaFinal { get; set; }

        [DataMember]
        public string ColunaCodValida { get; set; }

        [DataMember]
        public string ColunaDescValida { get; set; }

        /// <summary>
        /// Nullable Guid, so a null is serialized as nil instead of as Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid? UidTabelaValida { get; set; }

        [DataMember]
        public short IdGrupoParametro { get; set; }

        [DataMember]
        public bool IndicaEnviaPdv { get; set; }

        [DataMember]
        public bool PermiteVariacaoPorEntidade { get; set; }

        /// <summary>
        /// NivelAcesso and NivelAcessoEdicao are separate byte values, and the type does not
        /// require either one to be at least the other.
        /// </summary>
        [DataMember]
        public byte NivelAcesso { get; set; }

        [DataMember]
        public byte NivelAcessoEdicao { get; set; }

        [DataMember]
        public int IdTcsAplicativo { get; set; }
    }
}
