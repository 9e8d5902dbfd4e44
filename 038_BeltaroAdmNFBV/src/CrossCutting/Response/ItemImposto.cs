/*
 * Describes one tax on an invoice item: amounts, rates and percentages, tax and rule identifiers,
 * situation and classification codes, and a reference to an ItemNF. It is passive data. No member
 * is computed from another, so BaseImposto, the rate fields and ValorImposto are only as
 * consistent as the producer made them.
 */
namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    using System;
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemImposto", Namespace="Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ItemImposto
    {
        
        /// <summary>
        /// This value is not derived here. For example, with a BaseImposto of 100.00 and an
        /// Aliquota of 18, it stays whatever was assigned rather than becoming 18.00.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorImposto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodMotivoDesoneracao { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TagXml { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CodImposto { get; set; }
        
        /// <summary>
        /// The order value is only carried. Nothing sorts ItemNF.ItemImposto_LISTA by it, so a
        /// consumer that needs the calculation order must sort the list itself and decide where
        /// null entries go.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> OrdemCalculoImposto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodCfopObrigatorio { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> IdCfopObrigatorio { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TaxaImpostoValor { get; set; }
        
        /// <summary>
        /// ValorAliquota, TaxaImpostoValor and Aliquota are three independent nullable decimals,
        /// and this type sets no rule for which one applies.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorAliquota { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> IdImposto { get; set; }
        
        /// <summary>
        /// Unlike most flags in these contracts, this is a plain bool, so absence reads as false.
        /// It is not linked to ItemNF.ParamIndicaConsumoFinal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaConsumoFinal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> LxIncidencia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdFormula { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescImpostoRegra { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IndicaImpostoAgregado { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorUNICMSSubstituto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextoLegalComplementarNF { get; set; }
        
        /// <summary>
        /// This is a back-pointer to an item whose ItemImposto_LISTA may list this entry. If it is
        /// set to that same item, the graph has a cycle, which the DataContractSerializer rejects
        /// unless reference tracking is turned on.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Beltaro.Adm.NF.BV.CrossCutting.Response.ItemNF ItemNF { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Aliquota { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> QtdeSelo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdItemImposto { get; set; }
        
        /// <summary>
        /// This has the same width as ItemNF.IdNfItem. Whether it equals the id of the item that
        /// lists this tax is not checked here, and it is 0 when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdNfItem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClasseEnquadramento { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CnpjProdutor { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodEnquadramentoLegal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoSelo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodImpostoXML { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> BaseImposto { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescImposto { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeTecnico { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiglaUF { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodSituacaoTributaria { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SituacaoTributaria { get; set; }

        /// <summary>
        /// Decimal keeps these fractional values exact in base ten. For example, 12.5 stays 12.5
        /// rather than becoming a binary approximation, and null means "not given" rather than
        /// zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PorcMva { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PorcReducaoBase { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PorcDiferimento { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodModalidadeBase { get; set; }

    }
}
