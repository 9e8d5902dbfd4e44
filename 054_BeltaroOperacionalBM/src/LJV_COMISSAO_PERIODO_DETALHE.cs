/*
 * Maps rows of table LX_LJV.LJV_COMISSAO_PERIODO_DETALHE for Entity Framework 6. Each row belongs
 * to one LJV_COMISSAO_PERIODO_LOJA and one LJV_VENDEDOR and records a base amount, a percentage
 * and a commission value. Eight optional foreign keys point to LJV_META_CENARIO and to the rule
 * tables, each matched by its ForeignKey attribute to a navigation property in this class. The
 * configuration class restates the precision of the four decimal columns through the fluent API so
 * the model agrees with the numeric columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using Beltaro.Business.Common;
using System.Transactions;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Framework.BV;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
	[Audit(AuditType.None)]
    [Table("LJV_COMISSAO_PERIODO_DETALHE", Schema = "LX_LJV")]
    public class LJV_COMISSAO_PERIODO_DETALHE : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

		/// <summary>
		/// Identity key generated on insert. Unlike LJV_COMISSAO_PERIODO, this entity has no group
		/// or banner columns and does not implement IGpecon.
		/// </summary>
		[Key]
        [Column("ID_COMISSAO_PERIODO_DETALHE", TypeName = "int", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Ljv Comissao Periodo Detalhe")]
        public int ID_COMISSAO_PERIODO_DETALHE { get; set; }

        /// <summary>
        /// A required link to the parent store row. The ForeignKey string must match the
        /// LJV_COMISSAO_PERIODO_LOJA navigation property further down.
        /// </summary>
        [Column("ID_COMISSAO_PERIODO_LOJA", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name = "Id Ljv Comissao Periodo Loja")]
        [ForeignKey("LJV_COMISSAO_PERIODO_LOJA")]
        public int ID_COMISSAO_PERIODO_LOJA { get; set; }

        [Column("ID_VENDEDOR", TypeName = "int", Order = 3)]
        [Required]
        [ForeignKey("LJV_VENDEDOR")]
        [Precision(10)]
        public int ID_VENDEDOR { get; set; }

        /// <summary>
        /// A required tinyint whose attribute names the LX_FUNCAO_VENDEDOR domain, the same domain
        /// LJV_COMISSAO_REGRA_PROMOCAO uses for its column of that name.
        /// </summary>
        [Column("LX_FUNCAO_VENDEDOR", TypeName = "tinyint", Order = 4)]
        [Required]
        [FunctionalPoint("DomainName[LX_FUNCAO_VENDEDOR]")]
        public byte LX_FUNCAO_VENDEDOR { get; set; }

        [Column("LX_COMISSAO_PROCESSO_TIPO", TypeName = "smallint", Order = 5)]
        [Required]
        [FunctionalPoint("DomainName[LX_COMISSAO_PROCESSO_TIPO]")]
        public short LX_COMISSAO_PROCESSO_TIPO { get; set; }

        [Column("OBS_DETALHE", TypeName = "varchar", Order = 6)]
		[MaxLength(60)]
        public string OBS_DETALHE { get; set; }

        [Column("DATA_META_DIARIA", TypeName = "datetime", Order = 7)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_META_DIARIA { get; set; }

        /// <summary>
        /// Non-nullable, so a new line is saved with 0 unless the caller sets a count.
        /// </summary>
        [Column("CUPOM_QTDE_PROCESSADO", TypeName = "int", Order = 8)]
        [Required]
        public int CUPOM_QTDE_PROCESSADO { get; set; }

        /// <summary>
        /// numeric(14,2) leaves 12 integer digits, so the largest storable value is
        /// 999,999,999,999.99. VALOR_COMISSAO and VALOR_META_PERIODO share this range.
        /// </summary>
        [Column("VALOR_BASE_COMISSAO", TypeName = "numeric", Order = 9)]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal VALOR_BASE_COMISSAO { get; set; }

        /// <summary>
        /// numeric(5,2) holds values up to 999.99 with two decimals. For example, 12.5 fits as
        /// 12.50, while 0.125 cannot be held exactly.
        /// </summary>
        [Column("PORCENTAGEM_COMISSAO", TypeName = "numeric", Order = 10)]
        [Required]
        [Precision(5)]
        [Scale(2)]
        public decimal PORCENTAGEM_COMISSAO { get; set; }

        [Column("VALOR_COMISSAO", TypeName = "numeric", Order = 11)]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal VALOR_COMISSAO { get; set; }

        /// <summary>
        /// This id and the seven rule ids below are nullable, so each relationship is optional and
        /// a line may reference any subset of them, or none.
        /// </summary>
        [Column("ID_META_CENARIO", TypeName = "int", Order = 12)]
        [Display(Name = "Id Ljv Meta Cenario")]
        [ForeignKey("LJV_META_CENARIO")]
        public int? ID_META_CENARIO { get; set; }

        [Column("ID_COMISSAO_REGRA", TypeName = "int", Order = 13)]
        [Display(Name = "Id Ljv Comissao Regra")]
        [ForeignKey("LJV_COMISSAO_REGRA")]
        public int? ID_COMISSAO_REGRA { get; set; }

        [Column("ID_COMISSAO_REGRA_OPERACAO", TypeName = "int", Order = 14)]
        [Display(Name = "Id Ljv Comissao Regra")]
        [ForeignKey("LJV_COMISSAO_REGRA_OPERACAO")]
        public int? ID_COMISSAO_REGRA_OPERACAO { get; set; }

        [Column("ID_COMISSAO_REGRA_PRODUTO", TypeName = "int", Order = 15)]
        [Display(Name = "Id Ljv Comissao Regra")]
        [ForeignKey("LJV_COMISSAO_REGRA_PRODUTO")]
        public int? ID_COMISSAO_REGRA_PRODUTO { get; set; }

        [Column("ID_COMISSAO_REGRA_PROMOCAO", TypeName = "int", Order = 16)]
        [Display(Name = "Id Ljv Comissao Regra Promocao")]
        [ForeignKey("LJV_COMISSAO_REGRA_PROMOCAO")]
        public int? ID_COMISSAO_REGRA_PROMOCAO { get; set; }

        [Column("ID_COMISSAO_REGRA_TIPO_PGTO", TypeName = "int", Order = 17)]
        [Display(Name = "Id Ljv Comissao Regra")]
        [ForeignKey("LJV_COMISSAO_REGRA_TIPO_PGTO")]
        public int? ID_COMISSAO_REGRA_TIPO_PGTO { get; set; }

        /// <summary>
        /// The column name and the navigation name differ here. The ForeignKey string ties
        /// ID_COMISSAO_REGRA_VENDEDOR to LJV_COMISSAO_REGRA_BASE, so a rename on either side must
        /// keep the string equal to the navigation property name.
        /// </summary>
        [Column("ID_COMISSAO_REGRA_VENDEDOR", TypeName = "int", Order = 18)]
        [Display(Name = "Id Ljv Loja Comissao Regra Vendedor")]
        [ForeignKey("LJV_COMISSAO_REGRA_BASE")]
        public int? ID_COMISSAO_REGRA_VENDEDOR { get; set; }

        [Column("ID_COMISSAO_REGRA_META_SUPERAR", TypeName = "int", Order = 19)]
        [Display(Name = "Id Ljv Comissao Regra Meta")]
        [ForeignKey("LJV_COMISSAO_REGRA_META_SUPERAR")]
        public int? ID_COMISSAO_REGRA_META_SUPERAR { get; set; }

        [Column("DESC_REGRA", TypeName = "varchar", Order = 20)]
		[MaxLength(60)]
        public string DESC_REGRA { get; set; }

        /// <summary>
        /// Optional, and kept nullable by the IsOptional call in the configuration as well.
        /// </summary>
        [Column("VALOR_META_PERIODO", TypeName = "numeric", Order = 21)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_META_PERIODO { get; set; }

        public virtual LJV_COMISSAO_REGRA LJV_COMISSAO_REGRA { get; set; }

        public virtual LJV_COMISSAO_REGRA_OPERACAO LJV_COMISSAO_REGRA_OPERACAO { get; set; }

        public virtual LJV_COMISSAO_REGRA_TIPO_PGTO LJV_COMISSAO_REGRA_TIPO_PGTO { get; set; }

        public virtual LJV_COMISSAO_REGRA_PRODUTO LJV_COMISSAO_REGRA_PRODUTO { get; set; }

        /// <summary>
        /// This navigation is the other end of LJV_COMISSAO_PERIODO_DETALHE_LISTA on
        /// LJV_COMISSAO_REGRA_PROMOCAO, whose InverseProperty names it by this exact property name.
        /// </summary>
        public virtual LJV_COMISSAO_REGRA_PROMOCAO LJV_COMISSAO_REGRA_PROMOCAO { get; set; }
        
		public virtual LJV_VENDEDOR LJV_VENDEDOR { get; set; }

        public virtual LJV_META_CENARIO LJV_META_CENARIO { get; set; }

        public virtual LJV_COMISSAO_REGRA_BASE LJV_COMISSAO_REGRA_BASE { get; set; }

        public virtual LJV_COMISSAO_PERIODO_LOJA LJV_COMISSAO_PERIODO_LOJA { get; set; }

        public virtual LJV_COMISSAO_REGRA_META_SUPERAR LJV_COMISSAO_REGRA_META_SUPERAR { get; set; }

		public LJV_COMISSAO_PERIODO_DETALHE() { }
	}
	
	public class LJV_COMISSAO_PERIODO_DETALHEConfiguration : EntityTypeConfiguration<LJV_COMISSAO_PERIODO_DETALHE>
	{
		public LJV_COMISSAO_PERIODO_DETALHEConfiguration()
		{
			// Fluent HasPrecision makes the decimal facets match the numeric columns. Without
			// these calls, Entity Framework 6 maps decimal properties with its default precision
			// 18 and scale 2.
			Property(p => p.VALOR_BASE_COMISSAO).HasPrecision(14,2);
			Property(p => p.PORCENTAGEM_COMISSAO).HasPrecision(5,2);
			Property(p => p.VALOR_COMISSAO).HasPrecision(14,2);
			// IsOptional matches the decimal? type, so a null value is saved as NULL.
			Property(p => p.VALOR_META_PERIODO).HasPrecision(14,2).IsOptional();
		}
	}
}
