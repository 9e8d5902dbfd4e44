/*
 * Describes one invoice line with: quantities and unit values in commercial and tax units;
 * discount, freight, insurance and other amounts; classification and barcode codes; purchase-order
 * references; parameter ids; and the list of taxes on the line. It holds data only. Totals are
 * stored, not computed, and ItemImposto_LISTA stays null until assigned.
 */
namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    using System;
    using System.Collections.Generic;
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemNF", Namespace="Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ItemNF
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorDesconto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorFrete { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorOutrasDespesas { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorSeguro { get; set; }
        
        /// <summary>
        /// This is stored as given. For example, a QtdeComercial of 3 at a ValorUnitario of 10.00
        /// does not make it 30.00 unless the producer set that, and ValorTotalOriginal is kept
        /// apart from it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorTotal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorCusto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorUnitario { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorUnitarioTributavel { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdItemFiscal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorImpostoApuracao { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorImpostoAgregado { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorTotalOriginal { get; set; }

        /// <summary>
        /// The tax-unit quantity and value run beside the commercial ones. This type does no
        /// conversion between them, and FatorConversaoUnidadeExportacao is likewise only stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> QtdeTributavel { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorAcrescimo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ExIdSku { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ExIdItemFiscal { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorTributoAproximado { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IndicaProducaoEscalaRelevante { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CnpjFabricante { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoBeneficioFiscalUF { get; set; }

        /// <summary>
        /// This list is null until assigned or deserialized, so readers need a null check. Entries
        /// are kept in the order given, and nothing sorts them by ItemImposto.OrdemCalculoImposto.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Beltaro.Adm.NF.BV.CrossCutting.Response.ItemImposto> ItemImposto_LISTA { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CEST { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> QtdeComercial { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> PedidoCompraSeqItem { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumPedidoCompra { get; set; }

        /// <summary>
        /// Both ids are non-nullable longs and are 0 when unset. IdNf is not filled from the parent
        /// record's IdNf by this type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdNfItem { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdNf { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ItemSequencia { get; set; }

        /// <summary>
        /// ImpostoResponseData.ParamIdFinalidade is an int?, so a null there has no counterpart
        /// here except 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParamIdFinalidade { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParamIdOperacao { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdFinalidadeItemFiscal { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdOrigemMercadoria { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdAgrupadorPRD { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdClassifFiscal { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ParamIndicaConsumoFinal { get; set; }

        /// <summary>
        /// Barcodes are kept as text, so leading zeros survive.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodBarrasGtin { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodBarrasGtinTributavel { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IndicaGtinValidado { get; set; }

        /// <summary>
        /// The numeric id and the text code travel separately, and nothing keeps the two in step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> IdCfop { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodCfop { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodItem { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescItem { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> FatorConversaoUnidadeExportacao { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiglaUnidadeComercial { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiglaUnidadeTributavel { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiglaUnidadeExportacao { get; set; }

        /// <summary>
        /// NCM and its EX TIPI suffix are text, so their exact digits and any leading zeros are
        /// kept.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNcm { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNcmExTipi { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> OrigemMercadoria { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IndicaCompoeTotalNf { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InformacaoAdicionalProduto { get; set; }

        /// <summary>
        /// NumeroItem and ItemSequencia are separate nullable numbers. Neither is used here to
        /// order the items in ImpostoResponseData.ItemNF_LISTA.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> NumeroItem { get; set; }
    }
}
