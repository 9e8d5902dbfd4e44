/*
 * Defines the full tax-rule record returned to callers as one flat data contract in which every
 * property is a data member, so each travels on the wire under its own property name. Value-typed
 * members such as short, bool, decimal and Guid are always serialized and come back as their
 * default (0 or false) when absent. Nullable members can be sent as null.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    #region ImpostoRegraResponseData
    /// <summary>
    /// The explicit contract Name and Namespace fix the wire identity, so renaming or moving the
    /// class does not break clients. Renaming a property does break them, since no DataMember sets
    /// its own Name.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ImpostoRegraResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ImpostoRegraResponseData
    {
        [DataMember]
        public string DescImpostoRegra { get; set; }
        /// <summary>
        /// Non-nullable, so a missing value deserializes as 0 rather than null; IdOperacao,
        /// IdImposto and the other plain short members behave the same way.
        /// </summary>
        [DataMember]
        public short IdPais { get; set; }
        [DataMember]
        public short IdOperacao { get; set; }
        [DataMember]
        public short? IdFinalidadeOperacao { get; set; }
        [DataMember]
        public short? IdFinalidadeItemFiscal { get; set; }
        [DataMember]
        public short? IdFinalidadeStkMov { get; set; }
        [DataMember]
        public bool IndicaConsumoFinal { get; set; }
        [DataMember]
        public short? IdIndicadorFiscalPfj { get; set; }
        [DataMember]
        public short? IdIndicadorFiscalFilial { get; set; }
        [DataMember]
        public short? IdRegimeTributarioPfj { get; set; }
        [DataMember]
        public short? IdRegimeTributarioFilial { get; set; }
        [DataMember]
        public short? IdClassifFiscalInicial { get; set; }
        /// <summary>
        /// The id and the code for the same classification are separate members, and nothing here
        /// keeps them in step, so callers fill and read each pair together.
        /// </summary>
        [DataMember]
        public string CodClassifFiscalInicial { get; set; }
        [DataMember]
        public short? IdClassifFiscalFinal { get; set; }
        [DataMember]
        public string CodClassifFiscalFinal { get; set; }
        [DataMember]
        public byte? IdCodOrigemMercadoria { get; set; }
        [DataMember]
        public int? IdMunicipioOrigem { get; set; }
        [DataMember]
        public int? IdMunicipioDestino { get; set; }
        [DataMember]
        public short? IdUfOrigem { get; set; }
        [DataMember]
        public short? IdUfDestino { get; set; }
        [DataMember]
        public short? IdPaisOrigem { get; set; }
        [DataMember]
        public short? IdPaisDestino { get; set; }
        [DataMember]
        public int? IdAgrupadorRegraPfj { get; set; }
        [DataMember]
        public int? IdAgrupadorRegraFilial { get; set; }
        [DataMember]
        public int? IdAgrupadorRegraPrd { get; set; }
        /// <summary>
        /// Both bounds are nullable DateTime values, so either may be null on its own, and nothing
        /// here checks that VigenciaDe comes before VigenciaAte.
        /// </summary>
        [DataMember]
        public DateTime? VigenciaDe { get; set; }
        [DataMember]
        public DateTime? VigenciaAte { get; set; }
        [DataMember]
        public short IdImposto { get; set; }
        [DataMember]
        public short LxIncidencia { get; set; }
        [DataMember]
        public short IdImpostoModalidadeBase { get; set; }
        [DataMember]
        public short IdImpostoCst { get; set; }
        [DataMember]
        public short? IdCfopObrigatorio { get; set; }
        [DataMember]
        public int? IdMotivoDesoneracao { get; set; }
        /// <summary>
        /// The decimal members from here to PorcRetencao keep exact decimal values across
        /// serialization, but none of them can tell an unset value apart from 0.
        /// </summary>
        [DataMember]
        public decimal AliquotaImposto { get; set; }
        [DataMember]
        public decimal ValorAliquota { get; set; }
        [DataMember]
        public decimal PorcMargemAgregada { get; set; }
        [DataMember]
        public decimal PorcReducaoBase { get; set; }
        [DataMember]
        public decimal PorcDiferimento { get; set; }
        [DataMember]
        public decimal PorcRecuperacao { get; set; }
        [DataMember]
        public decimal PorcPagamento { get; set; }
        [DataMember]
        public decimal PorcRetencao { get; set; }
        [DataMember]
        public string TextoLegalComplementarNf { get; set; }
        [DataMember]
        public int? Pontuacao { get; set; }
        [DataMember]
        public short? LxFormulaImposto { get; set; }
        [DataMember]
        public int? IdFormula { get; set; }
        [DataMember]
        public int? IdBeltaroLocal { get; set; }
        [DataMember]
        public bool Inativo { get; set; }
        [DataMember]
        public bool IndicaListaNcm { get; set; }
        [DataMember]
        public short? IdCfopInterestadual { get; set; }
        [DataMember]
        public short? IdCfopExterior { get; set; }
        [DataMember]
        public int? IdEnquadramentoLegal { get; set; }
        [DataMember]
        public bool IndicaOperacaoInterestadual { get; set; }
        [DataMember]
        public int? IdNaturezaReceita { get; set; }
        /// <summary>
        /// The record's key is a long, while IdImpostoRegraOrigem is long? and
        /// IdImpostoRegraExterno is a nullable int, so values copied between them need the matching
        /// width.
        /// </summary>
        [DataMember]
        public long IdImpostoRegra { get; set; }
        /// <summary>
        /// Guid is a value type, so this member is always present in the payload, even when no
        /// identifier was assigned.
        /// </summary>
        [DataMember]
        public Guid UidImpostoRegra { get; set; }
        [DataMember]
        public short? LxIndicadorPresenca { get; set; }
        [DataMember]
        public int? IdCodigoBeneficioFiscal { get; set; }
        [DataMember]
        public bool IndicaCompartilhar { get; set; }
        [DataMember]
        public long? IdImpostoRegraOrigem { get; set; }
        [DataMember]
        public int? IdBeltaroLocalOrigem { get; set; }
        [DataMember]
        public int? IdAgrupadorRegraLocal { get; set; }
        [DataMember]
        public int? IdImpostoRegraExterno { get; set; }
        [DataMember]
        public int? IdSistemaIntegracao { get; set; }
    }
    #endregion
}
