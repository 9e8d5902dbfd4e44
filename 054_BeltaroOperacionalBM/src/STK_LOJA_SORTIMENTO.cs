/*
 * Maps the LX_STK.STK_LOJA_SORTIMENTO table as an Entity Framework 6 entity. One row holds the
 * settings of an assortment: projection factor, two sale periods, coverage days, delivery dates
 * and a set of bit flags. Each row links to a flag row, and optionally to an economic group and a
 * store grouping, through foreign-key columns paired with navigation properties. Child
 * filter-store, filter-SKU and SKU rows point back to it through inverse collections. The
 * configuration class sets the projection factor's decimal precision, which attributes alone do
 * not set in EF6.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Column Order values run from 0 to 29 and follow the table's column order. The key and
    /// identity settings sit on ID_LOJA_SORTIMENTO, so inserts leave that value to the database.
    /// </summary>
    [Audit(Tools.AuditType.Flat)]
    [Table("STK_LOJA_SORTIMENTO", Schema = "LX_STK")]
    public class STK_LOJA_SORTIMENTO : IBeltaro
    {
        /// <summary>
        /// Because this is a non-nullable int, [Required] can never fail: an unset value is 0 and
        /// is stored as 0.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { set; get; }
        /// <summary>
        /// The identity column is the only key. ID_BELTARO is required but is not part of the key,
        /// so two rows can share it.
        /// </summary>
        [Key()]
        [Column("ID_LOJA_SORTIMENTO", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Display(Name="Id Loja Sortimento")]
        public int ID_LOJA_SORTIMENTO { set; get; }
        /// <summary>
        /// Nullable, so the link to TBC_GRUPO_ECONOMICO is optional: null stores no group and
        /// leaves the navigation property empty.
        /// </summary>
        [Column("ID_GPECON_FILTRO", Order = 2, TypeName = "int")]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public Nullable<int> ID_GPECON_FILTRO { set; get; }
        /// <summary>
        /// Non-nullable, so every row must reference a TBC_BANDEIRA_REDE row. An unset value is
        /// sent as 0.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 3, TypeName = "int")]
        [Required()]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Precision(10)]
        public int ID_BANDEIRA_REDE { set; get; }
        /// <summary>
        /// Nullable, so the store-grouping link is optional, like the economic group.
        /// </summary>
        [Column("ID_LOJA_AGRUPAMENTO", Order = 4, TypeName = "int")]
        [Display(Name="Loja Agrupamento")]
        [ForeignKey("LJV_LOJA_AGRUPAMENTO")]
        public Nullable<int> ID_LOJA_AGRUPAMENTO { set; get; }
        /// <summary>
        /// AllowEmptyStrings lets "" pass validation while null still fails. MaxLength(60) rejects
        /// a 61-character value before the varchar column is reached.
        /// </summary>
        [Column("DESC_LOJA_SORTIMENTO", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_LOJA_SORTIMENTO { set; get; }
        /// <summary>
        /// varchar(max) with no validation, so null, empty and long texts are all accepted.
        /// </summary>
        [Column("OBS", Order = 6, TypeName = "varchar(max)")]
        public string OBS { set; get; }
        /// <summary>
        /// tinyint maps to byte, so only 0 to 255 fit. The allowed values belong to the domain
        /// named in FunctionalPoint and are not checked here.
        /// </summary>
        [Column("LX_LOJA_SORTIMENTO_METODO", Order = 7, TypeName = "tinyint")]
        [Required()]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_LOJA_SORTIMENTO_METODO]")]
        public byte LX_LOJA_SORTIMENTO_METODO { set; get; }
        /// <summary>
        /// SQL datetime cannot store dates before 1753, so a DateTime.MinValue set here fails on
        /// save. null avoids that.
        /// </summary>
        [Column("DATA_ULTIMA_GERACAO", Order = 8, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> DATA_ULTIMA_GERACAO { set; get; }
        /// <summary>
        /// numeric(10,2) leaves 8 integer digits, so 123456789.00 does not fit. The precision is
        /// repeated in the configuration class because EF6 otherwise models decimals as (18,2).
        /// </summary>
        [Column("FATOR_PROJECAO", Order = 9, TypeName = "numeric")]
        [Required()]
        [Precision(10)]
        [Scale(2)]
        public decimal FATOR_PROJECAO { set; get; }
        /// <summary>
        /// The two sale periods are independent nullable pairs. Nothing here requires an initial
        /// date to precede its final date, or both ends to be set together.
        /// </summary>
        [Column("PERIODO_VENDA_1_INICIAL", Order = 10, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> PERIODO_VENDA_1_INICIAL { set; get; }
        [Column("PERIODO_VENDA_1_FINAL", Order = 11, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> PERIODO_VENDA_1_FINAL { set; get; }
        [Column("PERIODO_VENDA_2_INICIAL", Order = 12, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> PERIODO_VENDA_2_INICIAL { set; get; }
        [Column("PERIODO_VENDA_2_FINAL", Order = 13, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> PERIODO_VENDA_2_FINAL { set; get; }
        /// <summary>
        /// Required int with no range check, so zero and negative values pass validation.
        /// </summary>
        [Column("COBERTURA_EM_DIAS", Order = 14, TypeName = "int")]
        [Required()]
        public int COBERTURA_EM_DIAS { set; get; }
        [Column("VALIDA_ESTOQUE_MINIMO", Order = 15, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool VALIDA_ESTOQUE_MINIMO { set; get; }
        [Column("VALIDA_ESTOQUE_MAXIMO", Order = 16, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool VALIDA_ESTOQUE_MAXIMO { set; get; }
        /// <summary>
        /// DIAS_ATRASO is non-nullable and sits beside this flag, so it is stored even when the
        /// flag is false. The same holds for DIAS_PARA_ENTREGA and its flag.
        /// </summary>
        [Column("DESCARTA_PEDIDO_ATRASADO", Order = 17, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool DESCARTA_PEDIDO_ATRASADO { set; get; }
        [Column("DIAS_ATRASO", Order = 18, TypeName = "int")]
        [Required()]
        public int DIAS_ATRASO { set; get; }
        [Column("DESCARTA_PEDIDO_POSTERIOR_PRAZO", Order = 19, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool DESCARTA_PEDIDO_POSTERIOR_PRAZO { set; get; }
        [Column("DIAS_PARA_ENTREGA", Order = 20, TypeName = "int")]
        [Required()]
        public int DIAS_PARA_ENTREGA { set; get; }
        /// <summary>
        /// The three delivery dates are independent and nullable, and the same 1753 lower limit of
        /// SQL datetime applies.
        /// </summary>
        [Column("DATA_ENTREGA_LIMITE", Order = 21, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> DATA_ENTREGA_LIMITE { set; get; }
        [Column("DATA_ENTREGA_PREVISTA", Order = 22, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> DATA_ENTREGA_PREVISTA { set; get; }
        [Column("DATA_ENTREGA_ORIGINAL", Order = 23, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> DATA_ENTREGA_ORIGINAL { set; get; }
        [Column("GERAR_SOMENTE_PRODUTO_VENDIDO", Order = 24, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool GERAR_SOMENTE_PRODUTO_VENDIDO { set; get; }
        [Column("PERMITE_ALTERACAO_MANUAL", Order = 25, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool PERMITE_ALTERACAO_MANUAL { set; get; }
        [Column("INDICA_SORTIMENTO_GENERICO", Order = 26, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool INDICA_SORTIMENTO_GENERICO { set; get; }
        /// <summary>
        /// Child filter-store rows carry their own nullable COBERTURA_EM_DIAS_LOJA beside this
        /// flag.
        /// </summary>
        [Column("COBERTURA_EM_DIAS_POR_LOJA", Order = 27, TypeName = "bit")]
        [Required()]
        public bool COBERTURA_EM_DIAS_POR_LOJA { set; get; }
        [Column("SUGERE_REMANEJAMENTO", Order = 28, TypeName = "bit")]
        [Required()]
        public bool SUGERE_REMANEJAMENTO { set; get; }
        [Column("SUGERE_VENDA", Order = 29, TypeName = "bit")]
        [Required()]
        public bool SUGERE_VENDA { set; get; }
        /// <summary>
        /// Campo da tabela LJV_LOJA_AGRUPAMENTO
        /// </summary>
        public virtual LJV_LOJA_AGRUPAMENTO LJV_LOJA_AGRUPAMENTO { set; get; }
        /// <summary>
        /// Campo da tabela TBC_BANDEIRA_REDE
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { set; get; }
        /// <summary>
        /// Campo da tabela TBC_GRUPO_ECONOMICO
        /// </summary>
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { set; get; }
        /// <summary>
        /// Campo da tabela STK_LOJA_SORTIMENTO_FILTRO_LOJA
        /// </summary>
        [InverseProperty("SORTIMENTO_IDEAL")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_FILTRO_LOJA> SORTIMENTO_IDEAL_TARGET { set; get; }
        /// <summary>
        /// Campo da tabela STK_LOJA_SORTIMENTO_FILTRO_LOJA
        /// </summary>
        [InverseProperty("SORTIMENTO_MAXIMO")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_FILTRO_LOJA> SORTIMENTO_MAXIMO_TARGET { set; get; }
        /// <summary>
        /// Campo da tabela STK_LOJA_SORTIMENTO_FILTRO_LOJA
        /// </summary>
        [InverseProperty("SORTIMENTO_MINIMO")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_FILTRO_LOJA> SORTIMENTO_MINIMO_TARGET { set; get; }
        /// <summary>
        /// Campo da tabela STK_LOJA_SORTIMENTO_FILTRO_LOJA
        /// </summary>
        [InverseProperty("STK_LOJA_SORTIMENTO")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_FILTRO_LOJA> STK_LOJA_SORTIMENTO_FILTRO_LOJA_LISTA { set; get; }
        /// <summary>
        /// Campo da tabela STK_LOJA_SORTIMENTO_FILTRO_SKU
        /// </summary>
        [InverseProperty("STK_LOJA_SORTIMENTO")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_FILTRO_SKU> STK_LOJA_SORTIMENTO_FILTRO_SKU_LISTA { set; get; }
        /// <summary>
        /// Campo da tabela STK_LOJA_SORTIMENTO_SKU
        /// </summary>
        [InverseProperty("STK_LOJA_SORTIMENTO")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_SKU> STK_LOJA_SORTIMENTO_SKU_LISTA { set; get; }
    }
    /// <summary>
    /// Fluent EF6 configuration. It applies only when an instance is added to the model builder's
    /// configurations.
    /// </summary>
    public class STK_LOJA_SORTIMENTOConfiguration : EntityTypeConfiguration<STK_LOJA_SORTIMENTO>
    {
        public STK_LOJA_SORTIMENTOConfiguration()
        {
               // Sets FATOR_PROJECAO to decimal(10,2) in the model, matching the column
               // attributes, instead of EF6's default (18,2).
               this.Property(p => p.FATOR_PROJECAO).HasPrecision(10, 2);
        }
    }
}
