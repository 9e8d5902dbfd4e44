/*
 * Describes one tax applied to an ItemNF row. It holds classification codes, base, rate, reduction
 * and result values, IBS/CBS fields with a matching set of *Regular fields, and several bool
 * flags. Each row can own ItemCreditoPresumido and ItemImpostoFormulas children that point back
 * through IdItemImposto. ItemImpostoConfiguration restates the precision of all fourteen nullable
 * decimals: thirteen at (13,2) and ValorAliquota at (15,5).
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class ItemImposto
    {
        //Fields Binding
        [Description("Chave identificadora de imposto de item, 18"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ItemImposto")]
        public Int64 IdItemImposto { get; set; }

        /// <summary>
        /// ForeignKey names the ItemNF navigation below, so EF uses this non-nullable column as a
        /// required link instead of adding its own key column.
        /// </summary>
        [Description("Chave identificadora do item da nota fiscal"), ForeignKey("ItemNF")]
        [Display(Name = "ID ModelClass1")]
        public Int64 IdNfItem { get; set; }

        [Description("Classe de Enquadramento"), MaxLength(20)]
        public string ClasseEnquadramento { get; set; }

        /// <summary>
        /// With EF6 validation on save enabled by default, longer strings are rejected, so 14
        /// characters fit a CNPJ only as bare digits without punctuation.
        /// </summary>
        [Description("CNPJ do produtor"), MaxLength(14)]
        public string CnpjProdutor { get; set; }

        [Description("Código de Enquadramento Legal"), MaxLength(20)]
        public string CodEnquadramentoLegal { get; set; }

        [Description("Código Selo"), MaxLength(20)]
        public string CodigoSelo { get; set; }

        [Description("Código de imposto conforme informado no XML de importação da NF de entrada"), MaxLength(10)]
        public string CodImpostoXML { get; set; }

        [Description("Descrição do imposto informado no XML de importação da NF de entrada"), MaxLength(100)]
        public string DescImposto { get; set; }

        [Description("Código MODBC"), MaxLength(20)]
        public string CodModalidadeBase { get; set; }

        [Description("Nome do Responsável Tecnico"), MaxLength(100)]
        public string NomeTecnico { get; set; }

        [Description("Sigla da UF"), MaxLength(2)]
        public string SiglaUF { get; set; }

        [Description("Valor da situação tributária, 10"), MaxLength(10)]
        public string CodSituacaoTributaria { get; set; }

        [Description("Valor da situação tributária, 10"), MaxLength(10)]
        public string SituacaoTributaria { get; set; }

        /// <summary>
        /// Percentages keep two decimals, so 12.5 stores as 12.50, while 12.345 cannot be held at
        /// full precision.
        /// </summary>
        [Description("Percentual mva, 13,2"), Precision(13), Scale(2)]
        public decimal? PorcMva { get; set; }

        [Description("Percentual de Redução da Base, 13,2"), Precision(13), Scale(2)]
        public decimal? PorcReducaoBase { get; set; }

        [Description("Percentual diferimento, 13,2"), Precision(13), Scale(2)]
        public decimal? PorcDiferimento { get; set; }

        /// <summary>
        /// Nullable, so a missing count stays null and is kept apart from a real zero.
        /// </summary>
        [Description("Quantidade de Selos")]
        public int? QtdeSelo { get; set; }

        [Description("Base de cálculo do imposto, 13,2"), Precision(13), Scale(2)]
        public decimal? BaseImposto { get; set; }

        [Description("Alíquota do imposto, 13,2"), Precision(13), Scale(2)]
        public decimal? Aliquota { get; set; }

        [Description("Valor da taxa de imposto, 13,2"), Precision(13), Scale(2)]
        public decimal? TaxaImpostoValor { get; set; }

        [Description("Valor do imposto, 13,2"), Precision(13), Scale(2)]
        public decimal? ValorImposto { get; set; }

        [Description("Código do Motivo da Desoneração"), MaxLength(10)]
        public string CodMotivoDesoneracao { get; set; }

        [Description("Tag XML"), MaxLength(30)]
        public string TagXml { get; set; }

        /// <summary>
        /// CodImposto is Int32? while IdImposto below is Int16?, and neither has a ForeignKey, so
        /// both are plain columns, and IdImposto cannot hold values above 32767.
        /// </summary>
        [Description("LxImposto")]
        public Int32? CodImposto { get; set; }

        [Description("Ordem de cálculo do imposto")]
        public int? OrdemCalculoImposto { get; set; }

        [Description("Cfop Obrigatorio imposto Icms descontado da base de ST"), MaxLength(4)]
        public string CodCfopObrigatorio { get; set; }

        [Description("International Cfop")]
        public Int16? IdCfopObrigatorio { get; set; }

        /// <summary>
        /// The only decimal here with scale 5: (15,5) keeps ten integer digits and five decimals,
        /// for example 4.65000.
        /// </summary>
        [Description("Valor da alíquota, 15,5"), Precision(15), Scale(5)]
        public decimal? ValorAliquota { get; set; }

        [Description("Texto Legal Complementar NF"), MaxLength(250)]
        public string TextoLegalComplementarNF { get; set; }

        public Int16? IdImposto { get; set; }

        /// <summary>
        /// Non-nullable bools map to required columns and default to false on new objects, unlike
        /// IndicaImpostoAgregado, which can stay null.
        /// </summary>
        [Description("Indica imposto apenas para consumo final")]
        public bool IndicaConsumoFinal { get; set; }

        /// <summary>
        /// Int16? accepts any short or null; nothing in the type limits it to the listed codes.
        /// </summary>
        [Description("Incidencia: 0- Outros / 1- Isento / 2- Reduzido / 3- Normal / 4- Diferido / 5- Simples / 6- Suspenso")]
        public Int16? LxIncidencia { get; set; }

        [Description("International Formula")]
        public Int32? IdFormula { get; set; }

        [Description("Descricao Imposto Regra"), MaxLength(100)]
        public string DescImpostoRegra { get; set; }

        [Description("Indicacao que o imposto pode ser agregado à composição de preços")]
        public bool? IndicaImpostoAgregado { get; set; }

        [Description("Valor UNICMS Substituto"), Precision(13), Scale(2)]
        public decimal? ValorUNICMSSubstituto { get; set; }

        [Description("Código de Classificação Tributária, 10"), MaxLength(10)]
        public string CodClassTrib { get; set; }

        [Description("Percentual de Redução IBS/CBS, 13,2"), Precision(13), Scale(2)]
        public decimal? PorcReducaoIBSCBS { get; set; }

        [Description("Indica Reducao Base Calculo Retido Terceiro")]
        public bool IndicaReducaoBaseCalculoRT { get; set; }

        [Description("Percentual Redução IBS/CBS, 13,2"), Precision(13), Scale(2)]
        public decimal? AliquotaOrigIBSCBS { get; set; }

        [Description("Código do Benefício Fiscal no âmbito da UF"), MaxLength(10)]
        public string CodigoBeneficioFiscal { get; set; }

        /// <summary>
        /// The *Regular properties mirror CodSituacaoTributaria, CodClassTrib, Aliquota,
        /// PorcReducaoIBSCBS and BaseImposto with the same lengths and (13,2) precision, so a value
        /// that fits one column fits its pair.
        /// </summary>
        [Description("Código de Situação Tributária Istema Antigo, 10"), MaxLength(10)]
        public string CodSituacaoTributariaRegular { get; set; }

        [Description("Código de Classificação Tributária Istema Antigo, 10"), MaxLength(10)]
        public string CodClassTribRegular { get; set; }

        [Description("Alíquota Istema Antigo, 13,2"), Precision(13), Scale(2)]
        public decimal? AliquotaRegular { get; set; }

        [Description("Percentual Redução IBS/CBS Istema Antigo, 13,2"), Precision(13), Scale(2)]
        public decimal? PorcReducaoIBSCBSRegular { get; set; }

        [Description("Valor Base Cálculo do Imposto, 13,2"), Precision(13), Scale(2)]
        public decimal? BaseImpostoRegular { get; set; }

        [Description("Indica Grupo Estorno Crédito, não enviado para NFe nem impresso na nota fiscal")]
        public bool IndicaGrupoEstornoCred { get; set; }

        public virtual ItemNF ItemNF { set; get; }

        /// <summary>
        /// Pairs with ItemCreditoPresumido.ItemImposto, so the list is loaded by IdItemImposto, and
        /// virtual lets EF6 proxies load it lazily when lazy loading is on.
        /// </summary>
        [InverseProperty("ItemImposto")]
        public virtual ICollection<ItemCreditoPresumido> ItemCreditoPresumido_LISTA { set; get; }

        /// <summary>
        /// Pairs with ItemImpostoFormulas.ItemImposto in the same way.
        /// </summary>
        [InverseProperty("ItemImposto")]
        public virtual ICollection<ItemImpostoFormulas> ItemImpostoFormulas_LISTA { set; get; }
    }

    /// <summary>
    /// Each call must agree with the Precision and Scale attributes on its property, and EF6's own
    /// default for decimal columns is (18,2).
    /// </summary>
    public class ItemImpostoConfiguration : EntityTypeConfiguration<ItemImposto>
    {
        public ItemImpostoConfiguration()
        {
            this.Property(p => p.PorcMva)
                .HasPrecision(13,2)
                .IsOptional();

            this.Property(p => p.PorcReducaoBase)
                .HasPrecision(13, 2)
                .IsOptional();

            this.Property(p => p.PorcDiferimento)
                .HasPrecision(13, 2)
                .IsOptional();
 
            this.Property(p => p.BaseImposto)
                .HasPrecision(13, 2)
                .IsOptional();

            this.Property(p => p.Aliquota)
                .HasPrecision(13, 2)
                .IsOptional();

            this.Property(p => p.TaxaImpostoValor)
                .HasPrecision(13, 2)
                .IsOptional();

            this.Property(p => p.ValorImposto)
                .HasPrecision(13, 2)
                .IsOptional();

            // Unlike its neighbours, (15,5) holds at most ten integer digits, so a value with 11
            // integer digits such as 12345678901 cannot be stored.
            this.Property(p => p.ValorAliquota)
                .HasPrecision(15, 5)
                .IsOptional();

            this.Property(p => p.ValorUNICMSSubstituto)
                .HasPrecision(13, 2)
                .IsOptional();

            this.Property(p => p.PorcReducaoIBSCBS)
                .HasPrecision(13, 2)
                .IsOptional();

            this.Property(p => p.AliquotaOrigIBSCBS)
                .HasPrecision(13, 2)
                .IsOptional();

            // The *Regular columns use the same (13,2) as their counterparts above, so values
            // copied across keep every digit.
            this.Property(p => p.AliquotaRegular)
                .HasPrecision(13, 2)
                .IsOptional();

            this.Property(p => p.PorcReducaoIBSCBSRegular)
                .HasPrecision(13, 2)
                .IsOptional();

            this.Property(p => p.BaseImpostoRegular)
                .HasPrecision(13, 2)
                .IsOptional();
        }
    }
}
