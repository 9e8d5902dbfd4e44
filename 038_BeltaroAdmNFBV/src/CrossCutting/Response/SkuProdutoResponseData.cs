/*
 * Flat serializable record for one SKU. It holds ids, codes and descriptions, packaging and
 * display order, split and usage flags, weights, purchase quantities, fiscal classification, up to
 * five variant value ids and physical dimensions.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>SkuProdutoResponseData</c>.
    /// </summary>
    [DataContract(Name = "SkuProdutoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class SkuProdutoResponseData
    {
        [DataMember]
        public int IdBeltaro { get; set; }

        [DataMember]
        public int IdSku { get; set; }

        [DataMember]
        public string CodSku { get; set; }

        [DataMember]
        public string DescSku { get; set; }

        /// <summary>
        /// Nullable char, so it holds at most one character or null.
        /// </summary>
        [DataMember]
        public char? RefMarcaFabricante { get; set; }

        [DataMember]
        public int IdArtigo { get; set; }

        [DataMember]
        public decimal? MultiploUnidade { get; set; }

        /// <summary>
        /// Packaging is a plain byte code that defaults to 0 when unset. Most other codes here are
        /// nullable.
        /// </summary>
        [DataMember]
        public byte LxEmbalagem { get; set; }

        [DataMember]
        public short? OrdemVisualizacao { get; set; }

        /// <summary>
        /// The three Desmembra flags and all the Indica flags are plain bool, sent as false when
        /// unset.
        /// </summary>
        [DataMember]
        public bool DesmembraItemVenda { get; set; }

        [DataMember]
        public bool DesmembraItemFiscal { get; set; }

        [DataMember]
        public bool DesmembraItemEstoque { get; set; }

        [DataMember]
        public bool IndicaSkuVenda { get; set; }

        [DataMember]
        public bool IndicaSkuCompra { get; set; }

        [DataMember]
        public bool IndicaNumeroSerie { get; set; }

        [DataMember]
        public decimal? PesoBruto { get; set; }

        [DataMember]
        public decimal? PesoLiquido { get; set; }

        [DataMember]
        public string ObsSku { get; set; }

        [DataMember]
        public bool Inativo { get; set; }

        [DataMember]
        public byte? IdCodOrigemMercadoria { get; set; }

        [DataMember]
        public int? IdAgrupadorRegraPrd { get; set; }

        [DataMember]
        public short? IdFinalidade { get; set; }

        [DataMember]
        public short? IdClassifFiscal { get; set; }

        /// <summary>
        /// Purchase quantities are nullable decimals, so a missing value stays distinct from 0.
        /// </summary>
        [DataMember]
        public decimal? QtdeMinCompra { get; set; }

        [DataMember]
        public decimal? QtdeMultiploCompra { get; set; }

        [DataMember]
        public decimal? QtdeLoteEconomicoCompra { get; set; }

        [DataMember]
        public int? IdCest { get; set; }

        /// <summary>
        /// The fiscal item code and description are carried as text, alongside the numeric
        /// classification ids above.
        /// </summary>
        [DataMember]
        public string CodItemFiscal { get; set; }

        [DataMember]
        public string DescItemFiscal { get; set; }

        [DataMember]
        public int? ExIdItemFiscal { get; set; }

        /// <summary>
        /// Variant value ids: one horizontal slot plus four numbered slots, each nullable and set
        /// independently.
        /// </summary>
        [DataMember]
        public int? IdPrdVarianteValorHorizontal { get; set; }

        [DataMember]
        public int? IdPrdVarianteValor01 { get; set; }

        [DataMember]
        public int? IdPrdVarianteValor02 { get; set; }

        [DataMember]
        public int? IdPrdVarianteValor03 { get; set; }

        [DataMember]
        public int? IdPrdVarianteValor04 { get; set; }

        /// <summary>
        /// Dimensions, like the weights above, are nullable decimals, and no unit is stored with
        /// them.
        /// </summary>
        [DataMember]
        public decimal? Comprimento { get; set; }

        [DataMember]
        public decimal? Altura { get; set; }

        [DataMember]
        public decimal? Largura { get; set; }

        [DataMember]
        public decimal? Espessura { get; set; }
    }
}
