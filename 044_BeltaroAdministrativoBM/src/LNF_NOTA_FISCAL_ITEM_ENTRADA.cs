/*
 * Maps one row of LX_LNF.LNF_NOTA_FISCAL_ITEM_ENTRADA to an Entity Framework entity, with each
 * column's name, SQL type and position given by attributes instead of by convention. Scalar
 * properties hold the row's values; properties marked ForeignKey hold keys to lookup rows, and the
 * matching virtual navigation properties near the end expose those rows. The InverseProperty
 * collections at the bottom pair with a property named LNF_NOTA_FISCAL_ITEM_ENTRADA (or
 * LNF_NOTA_FISCAL_ITEM_ENTRADA1) on each child type, so child rows that point back at this item
 * can be reached from it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.None)]
    [Table("LNF_NOTA_FISCAL_ITEM_ENTRADA", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_ITEM_ENTRADA : IBeltaro
    {
        /// <summary>
        /// Sets the two required money columns explicitly, so a new item inserts 0.00 for them
        /// unless a caller assigns another value. No navigation collection is created here, so each
        /// stays null on a new instance until it is assigned or loaded.
        /// </summary>
        public LNF_NOTA_FISCAL_ITEM_ENTRADA()
        {
            this.VALOR_IMPOSTO_CUSTO = 0M;
            this.VALOR_ADICIONAL_CM_GERENCIAL = 0M;
        }

        /// <summary>
        /// Required but not part of the key, so two items may share this value; only
        /// ID_NOTA_FISCAL_ITEM_ENTRADA identifies a row.
        /// </summary>
        [Column("ID_BELTARO", TypeName="int", Order=0)]
        [Required]
        public Int32 ID_BELTARO {get; set; }

        /// <summary>
        /// This identity column is the sole key, so ID_BELTARO is not part of it even though it
        /// comes first in column order. The value is assigned by the database on insert and is 0
        /// until SaveChanges.
        /// </summary>
        [Key]
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA", TypeName="bigint", Order=1), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Item Fiscal")]
        public Int64 ID_NOTA_FISCAL_ITEM_ENTRADA {get; set; }

        /// <summary>
        /// Nullable, so the database does not require a position for the item within its invoice.
        /// </summary>
        [Column("ITEM_SEQUENCIA", TypeName="int", Order=2)]
        public Nullable<Int32> ITEM_SEQUENCIA {get; set; }

        /// <summary>
        /// Non-nullable foreign key to the parent invoice named by the LNF_NOTA_FISCAL_ENTRADA
        /// navigation property, so every item must belong to an invoice header before it can be
        /// saved.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName="bigint", Order=3)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        public Int64 ID_NOTA_FISCAL_ENTRADA {get; set; }

        /// <summary>
        /// Each ForeignKey string names a navigation property of this class rather than a table;
        /// renaming that property without updating the string breaks the mapping.
        /// </summary>
        [Column("ID_ORIGEM_MERCADORIA", TypeName="tinyint", Order=4)]
        [ForeignKey("LCF_ORIGEM_MERCADORIA")]
        [Precision(10)]
        public Nullable<Byte> ID_ORIGEM_MERCADORIA {get; set; }

        [Column("ID_CLASSIF_FISCAL", TypeName="smallint", Order=5)]
        [ForeignKey("LCF_CLASSIF_FISCAL")]
        [Precision(5)]
        public Nullable<Int16> ID_CLASSIF_FISCAL {get; set; }

        [Column("ID_CLASSIF_FISCAL_SERVICO_MUN", TypeName="smallint", Order=6)]
        [Display(Name = "Classificação Serviço")]
        [ForeignKey("LCF_CLASSIFICACAO_SERVICO")]
        public Nullable<Int16> ID_CLASSIF_FISCAL_SERVICO_MUN {get; set; }

        /// <summary>
        /// Nullable key, so an item can be saved without a linked LCF_OPERACAO_FINALIDADE row.
        /// </summary>
        [Column("ID_OPERACAO_FINALIDADE", TypeName="int", Order=7)]
        [ForeignKey("LCF_OPERACAO_FINALIDADE")]
        public Nullable<Int32> ID_OPERACAO_FINALIDADE {get; set; }

        [Column("ID_FINALIDADE_ITEM", TypeName="smallint", Order=8)]
        [Display(Name = "Id Lcf Finalidade")]
        [ForeignKey("LCF_FINALIDADE")]
        public Nullable<Int16> ID_FINALIDADE_ITEM {get; set; }

        /// <summary>
        /// A non-nullable bit starts as false on a new instance, so the database always receives 0
        /// unless this is set.
        /// </summary>
        [Column("INDICA_CONSUMO_FINAL", TypeName="bit", Order=9)]
        [Required]
        [Precision(1)]
        public Boolean INDICA_CONSUMO_FINAL {get; set; }

        [Column("ID_ITEM_FISCAL", TypeName="int", Order=10)]
        [Display(Name = "Id Prd Item Fiscal")]
        [ForeignKey("PRD_ITEM_FISCAL")]
        public Nullable<Int32> ID_ITEM_FISCAL {get; set; }

        [Column("ID_CFOP_ENTRADA", TypeName="smallint", Order=11)]
        [ForeignKey("LCF_CODIGO_FISCAL_OPERACAO")]
        [Precision(10)]
        public Nullable<Int16> ID_CFOP_ENTRADA {get; set; }

        /// <summary>
        /// MaxLength bounds both validation and the varchar width; a 41-character value fails
        /// validation before reaching the database.
        /// </summary>
        [Column("NUMERO_PEDIDO", TypeName="varchar", Order=12)]
        [MaxLength(40)]
        public String NUMERO_PEDIDO {get; set; }

        [Column("NUMERO_PEDIDO_ITEM", TypeName="varchar", Order=13)]
        [MaxLength(40)]
        public String NUMERO_PEDIDO_ITEM {get; set; }

        [Column("CFOP_SAIDA_RECEBIMENTO", TypeName="varchar", Order=14)]
        [MaxLength(4)]
        public String CFOP_SAIDA_RECEBIMENTO {get; set; }

        /// <summary>
        /// Plain value with no ForeignKey or navigation property, so Entity Framework does not
        /// check it against any table.
        /// </summary>
        [Column("EX_ID_ITEM_FISCAL", TypeName="int", Order=15)]
        public Nullable<Int32> EX_ID_ITEM_FISCAL {get; set; }

        [Column("COD_ITEM_FISCAL", TypeName="varchar", Order=16)]
        [MaxLength(60)]
        public String COD_ITEM_FISCAL {get; set; }

        /// <summary>
        /// Validation accepts an empty string but rejects null, so callers with no description must
        /// store "" instead.
        /// </summary>
        [Column("DESC_ITEM_FISCAL", TypeName="varchar", Order=17)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(120)]
        public String DESC_ITEM_FISCAL {get; set; }

        [Column("NUMERO_SERIE", TypeName="varchar", Order=18)]
        [Display(Name = "Número de Série do Item")]
        [MaxLength(40)]
        public String NUMERO_SERIE {get; set; }

        [Column("GTIN", TypeName="varchar", Order=19)]
        [MaxLength(20)]
        public String GTIN {get; set; }

        /// <summary>
        /// numeric(15,5) allows 10 digits before and 5 after the point; for example 1234.567891 is
        /// stored rounded to 5 decimals, about 1234.56789.
        /// </summary>
        [Column("QTDE_ITEM", TypeName="numeric", Order=20)]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_ITEM {get; set; }

        [Column("ID_UNIDADE_MEDIDA", TypeName="smallint", Order=22)]
        [ForeignKey("TBC_UNIDADE_MEDIDA")]
        [Precision(5)]
        public Nullable<Int16> ID_UNIDADE_MEDIDA {get; set; }

        /// <summary>
        /// Required and non-nullable, unlike VALOR_ITEM below, which may be left null.
        /// </summary>
        [Column("VALOR_ITEM_ORIGINAL", TypeName="numeric", Order=23)]
        [Required]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_ITEM_ORIGINAL {get; set; }

        /// <summary>
        /// The money columns from here use numeric(15,2), so up to 13 digits before the point and 2
        /// after, such as 9999999999999.99.
        /// </summary>
        [Column("VALOR_ITEM", TypeName="numeric", Order=24)]
        [Precision(15)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ITEM {get; set; }

        [Column("VALOR_FRETE", TypeName="numeric", Order=25)]
        [Precision(15)]
        [Scale(2)]
        public Nullable<decimal> VALOR_FRETE {get; set; }

        [Column("VALOR_SEGURO", TypeName="numeric", Order=26)]
        [Precision(15)]
        [Scale(2)]
        public Nullable<decimal> VALOR_SEGURO {get; set; }

        [Column("VALOR_DESPESA", TypeName="numeric", Order=27)]
        [Precision(15)]
        [Scale(2)]
        public Nullable<decimal> VALOR_DESPESA {get; set; }

        [Column("VALOR_DESCONTO_ITEM", TypeName="numeric", Order=28)]
        [Precision(15)]
        [Scale(2)]
        public Nullable<decimal> VALOR_DESCONTO_ITEM {get; set; }

        [Column("VALOR_DESCONTO_NF", TypeName="numeric", Order=29)]
        [Precision(15)]
        [Scale(2)]
        public Nullable<decimal> VALOR_DESCONTO_NF {get; set; }

        [Column("VALOR_ACRESCIMO_ITEM", TypeName="numeric", Order=30)]
        [Precision(15)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ACRESCIMO_ITEM {get; set; }

        [Column("VALOR_ACRESCIMO_NF", TypeName="numeric", Order=31)]
        [Precision(15)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ACRESCIMO_NF {get; set; }

        [Column("VALOR_IMPOSTO_APURACAO", TypeName="numeric", Order=32)]
        [Precision(15)]
        [Scale(2)]
        public Nullable<decimal> VALOR_IMPOSTO_APURACAO {get; set; }

        [Column("VALOR_IMPOSTO_AGREGADO", TypeName="numeric", Order=33)]
        [Precision(15)]
        [Scale(2)]
        public Nullable<decimal> VALOR_IMPOSTO_AGREGADO {get; set; }

        [Column("VALOR_IMPOSTO_CUSTO", TypeName="numeric", Order=34)]
        [Required]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_IMPOSTO_CUSTO {get; set; }

        [Column("INDICA_TOTAL_NF", TypeName="bit", Order=35)]
        [Required]
        [Precision(1)]
        public Boolean INDICA_TOTAL_NF {get; set; }

        [Column("INDICA_FINANCEIRO", TypeName="bit", Order=36)]
        [Required]
        [Precision(1)]
        public Boolean INDICA_FINANCEIRO {get; set; }

        /// <summary>
        /// varchar(max) with no MaxLength, so neither validation nor the column limits this text's
        /// length.
        /// </summary>
        [Column("OBS_NOTA_FISCAL_ITEM", TypeName="varchar(max)", Order=37)]
        public String OBS_NOTA_FISCAL_ITEM {get; set; }

        /// <summary>
        /// Weights keep 3 decimals, unlike the 2-decimal money columns.
        /// </summary>
        [Column("PESO_BRUTO", TypeName="numeric", Order=38)]
        [Precision(15)]
        [Scale(3)]
        public Nullable<decimal> PESO_BRUTO {get; set; }

        [Column("PESO_LIQUIDO", TypeName="numeric", Order=39)]
        [Precision(15)]
        [Scale(3)]
        public Nullable<decimal> PESO_LIQUIDO {get; set; }

        [Column("REF_FORNECEDOR", TypeName="varchar", Order=40)]
        [MaxLength(60)]
        public String REF_FORNECEDOR {get; set; }

        [Column("DESC_REF_FORNECEDOR", TypeName="varchar", Order=41)]
        [MaxLength(120)]
        public String DESC_REF_FORNECEDOR {get; set; }

        [Column("ID_CEST", TypeName="int", Order=42)]
        [Display(Name = "Id Lcf Cod Especificador St")]
        [ForeignKey("LCF_COD_ESPECIFICADOR_ST")]
        public Nullable<Int32> ID_CEST {get; set; }

        [Column("INDICA_PRODUCAO_ESCALA_RELEVANTE", TypeName="bit", Order=43)]
        [Required]
        [Precision(1)]
        public Boolean INDICA_PRODUCAO_ESCALA_RELEVANTE {get; set; }

        [Column("CNPJ_FABRICANTE", TypeName="varchar", Order=44)]
        [MaxLength(20)]
        public String CNPJ_FABRICANTE {get; set; }

        [Column("CODIGO_BENEFICIO_FISCAL_UF", TypeName="varchar", Order=45)]
        [MaxLength(10)]
        public String CODIGO_BENEFICIO_FISCAL_UF {get; set; }

        [Column("ID_CODIGO_BENEFICIO_FISCAL", TypeName="int", Order=46)]
        [Display(Name = "Id Codigo Beneficio Fiscal")]
        [ForeignKey("LCF_CODIGO_BENEFICIO_FISCAL")]
        public Nullable<Int32> ID_CODIGO_BENEFICIO_FISCAL {get; set; }

        /// <summary>
        /// Required, non-nullable and set to zero by the constructor.
        /// </summary>
        [Column("VALOR_ADICIONAL_CM_GERENCIAL", TypeName="numeric", Order=47)]
        [Required]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_ADICIONAL_CM_GERENCIAL {get; set; }

        /// <summary>
        /// Stores a bigint while the next column stores an int; neither has a navigation property.
        /// </summary>
        [Column("EX_ID_GALRALIO_PEDIDO_ITEM", TypeName="bigint", Order=48)]
        public Nullable<Int64> EX_ID_GALRALIO_PEDIDO_ITEM {get; set; }

        [Column("EX_ID_BELTARO_PEDIDO_ITEM", TypeName="int", Order=49)]
        public Nullable<Int32> EX_ID_BELTARO_PEDIDO_ITEM {get; set; }

        [Column("OBS_NOTA_FISCAL_ITEM_SISTEMA", TypeName="varchar", Order=50)]
        [MaxLength(2000)]
        public String OBS_NOTA_FISCAL_ITEM_SISTEMA {get; set; }

        /// <summary>
        /// Same numeric(15,5) shape as QTDE_ITEM.
        /// </summary>
        [Column("QTDE_ITEM_TRIB", TypeName="numeric", Order=51)]
        [Precision(15)]
        [Scale(5)]
        public Nullable<decimal> QTDE_ITEM_TRIB {get; set; }

        [Column("UNIDADE_MEDIDA_TRIB", TypeName="varchar", Order=52)]
        [MaxLength(6)]
        public String UNIDADE_MEDIDA_TRIB {get; set; }

        /// <summary>
        /// numeric(23,10) keeps 13 digits before the point and 10 after, far finer than the
        /// 2-decimal money columns; for example 0.0123456789 is stored exactly.
        /// </summary>
        [Column("VALOR_ITEM_TRIB", TypeName="numeric", Order=53)]
        [Precision(23)]
        [Scale(10)]
        public Nullable<decimal> VALOR_ITEM_TRIB {get; set; }

        [Column("GTIN_TRIB", TypeName="varchar", Order=54)]
        [MaxLength(20)]
        public String GTIN_TRIB {get; set; }

        /// <summary>
        /// Nullable bit, so it holds true, false or no value, unlike the required INDICA_ flags
        /// above.
        /// </summary>
        [Column("INDICA_CONVERSAO_UNIDADE", TypeName="bit", Order=55)]
        public Nullable<Boolean> INDICA_CONVERSAO_UNIDADE {get; set; }

        [Column("INDICA_DE_PARA_SKU_FORNECEDOR", TypeName="bit", Order=56)]
        [Precision(1)]
        public Nullable<Boolean> INDICA_DE_PARA_SKU_FORNECEDOR {get; set; }        

        [Column("EX_ID_SKU_FORNECEDOR", TypeName="int", Order=57)]
        public Nullable<Int32> EX_ID_SKU_FORNECEDOR {get; set; }

        [Column("EX_ID_SKU_FORNECEDOR_CONVERSAO", TypeName = "int", Order = 58)]
        public Nullable<Int32> EX_ID_SKU_FORNECEDOR_CONVERSAO { get; set; }

        /// <summary>
        /// Navigation properties are virtual, so Entity Framework can override them in proxy types
        /// to load the related row on first access when proxies are enabled.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
        public virtual LCF_CLASSIF_FISCAL LCF_CLASSIF_FISCAL { get; set; }
        public virtual LCF_CLASSIFICACAO_SERVICO LCF_CLASSIFICACAO_SERVICO { get; set; }
        public virtual LCF_FINALIDADE LCF_FINALIDADE { get; set; }
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
        public virtual LCF_ORIGEM_MERCADORIA LCF_ORIGEM_MERCADORIA { get; set; }
        public virtual TBC_UNIDADE_MEDIDA TBC_UNIDADE_MEDIDA { get; set; }
        public virtual PRD_ITEM_FISCAL PRD_ITEM_FISCAL { get; set; }
        public virtual LCF_CODIGO_FISCAL_OPERACAO LCF_CODIGO_FISCAL_OPERACAO { get; set; }
        public virtual LCF_COD_ESPECIFICADOR_ST LCF_COD_ESPECIFICADOR_ST { get; set; }
        public virtual LCF_CODIGO_BENEFICIO_FISCAL LCF_CODIGO_BENEFICIO_FISCAL { get; set; }
        /// <summary>
        /// Each InverseProperty names the reference property on the child type that points back to
        /// this item, pairing the two ends of one relationship.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM> LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM_LISTA { get; set; }
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO> LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA { get; set; }
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO> LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA { get; set; }
        /// <summary>
        /// A single reference, not a collection, so at most one related
        /// LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO row is reachable from an item.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA { get; set; }
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT> LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT_LISTA { get; set; }
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_RASTRO> LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA { get; set; }
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_RATEIO> LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA { get; set; }
        /// <summary>
        /// LNF_NOTA_FISCAL_ITEM_RELACIONADA points at this type through two properties, so
        /// InverseProperty is needed here and on the next collection for Entity Framework to tell
        /// the relationships apart; this one collects rows whose LNF_NOTA_FISCAL_ITEM_ENTRADA is
        /// this item.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_RELACIONADA> NFE_LISTA { get; set; }
        /// <summary>
        /// Collects the LNF_NOTA_FISCAL_ITEM_RELACIONADA rows whose second reference,
        /// LNF_NOTA_FISCAL_ITEM_ENTRADA1, points at this item, so one row can appear in NFE_LISTA
        /// of one item and here on another.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA1")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_RELACIONADA> NFE_Relacionada_LISTA { get; set; }
        /// <summary>
        /// Log rows for this item; entries are reached through this collection and not through any
        /// column of the item row.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_LOG> LNF_NOTA_FISCAL_LOG_LISTA { get; set; }
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_SALDO_RETORNAR> LNF_NOTA_FISCAL_SALDO_RETORNAR_LISTA { get; set; }
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ST_SALDO_ENTRADA> LNF_NOTA_FISCAL_ST_SALDO_ENTRADA_LISTA { get; set; }
        /// <summary>
        /// Holds the ST_SALDO rows for this item, a separate collection from the ST_SALDO_ENTRADA
        /// rows above it.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ST_SALDO> LNF_NOTA_FISCAL_ST_SALDO_LISTA { get; set; }
    }
}
