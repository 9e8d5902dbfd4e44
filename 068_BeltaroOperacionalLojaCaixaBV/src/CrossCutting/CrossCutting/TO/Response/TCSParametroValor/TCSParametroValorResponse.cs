/*
 * Carries one stored value of a parameter (ValorParametro, kept as text) together with its
 * activation dates and flags, in single or list responses built on the generic response bases.
 * Unlike the other response files, every contract here uses the XML namespace ending in
 * .TCSParametroValor, so these types serialize under a different namespace from their siblings.
 */
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.TCSParametroValor
{
    /// <summary>
    /// Estrutura de retorno de valor de parâmetro
    /// </summary>
    [DataContract(Name = "TCSParametroValorResponse", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.TCSParametroValor")]
    [Serializable]
    public class TCSParametroValorResponse : SingleResponse<TCSParametroValorResponseData>
    {
    }

    /// <summary>
    /// Estrutura de retorno de valores de parâmetro
    /// </summary>
    [DataContract(Name = "TCSParametroValorListResponse", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.TCSParametroValor")]
    [Serializable]
    public class TCSParametroValorListResponse : ListResponse<TCSParametroValorResponseData>
    {

    }

    /// <summary>
    /// Dados de valor de parâmetro
    /// </summary>
    [DataContract(Name = "TCSParametroValorResponseData", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.TCSParametroValor")]
    [Serializable]
    public class TCSParametroValorResponseData
    {
        [DataMember]
        public long IdParametroValor { get; set; }

        [DataMember]
        public int IdBeltaro { get; set; }

        [DataMember]
        public long IdParametro { get; set; }

        /// <summary>
        /// Both dates are nullable, so either end can be absent, and an absent date is serialized
        /// as nil rather than as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? DataDesativacao { get; set; }

        [DataMember]
        public DateTime? DataAtivacao { get; set; }

        /// <summary>
        /// The value is always text here, whatever its parameter's data type; this type does no
        /// conversion.
        /// </summary>
        [DataMember]
        public string ValorParametro { get; set; }

        [DataMember]
        public bool PossuiVariacao { get; set; }

        [DataMember]
        public string ChaveSelecao { get; set; }

        [DataMember]
        public bool Inativo { get; set; }

        [DataMember]
        public long? IdParametroValido { get; set; }

        [DataMember]
        public Guid? UidTabela { get; set; }
    }
}
