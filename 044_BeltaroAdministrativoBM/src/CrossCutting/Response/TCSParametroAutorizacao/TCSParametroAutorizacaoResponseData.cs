/*
 * Flat, serializable data contract returned to callers. Four of its members (IdParametro,
 * TituloParametro, DescParametro and PermiteVariacaoPorEntidade) share names and types with the
 * mapped TcsParametroAutorizacao entity. The others add byte codes, string bounds, column names,
 * an optional Guid, a short group id and flags. Value-type members default to zero or false when
 * unset, while the strings and UidTabelaValida default to null.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroAutorizacao
{
    [Serializable]
    [DataContract(Name = "TCSParametroAutorizacaoResponseData", Namespace = "Beltaro.Administrativo.BM.CrossCutting.Response")]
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
        [DataMember]
        public string FaixaInicial { get; set; }
        [DataMember]
        public string FaixaFinal { get; set; }
        [DataMember]
        public string ColunaCodValida { get; set; }
        [DataMember]
        public string ColunaDescValida { get; set; }
        [DataMember]
        public Guid? UidTabelaValida { get; set; }
        [DataMember]
        public short IdGrupoParametro { get; set; }
        [DataMember]
        public bool IndicaEnviaPdv { get; set; }
        [DataMember]
        public bool PermiteVariacaoPorEntidade { get; set; }
        [DataMember]
        public byte NivelAcesso { get; set; }
        [DataMember]
        public byte NivelAcessoEdicao { get; set; }
        [DataMember]
        public int IdTcsAplicativo { get; set; }
    }  
}
