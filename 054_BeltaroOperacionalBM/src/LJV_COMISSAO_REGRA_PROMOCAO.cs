/*
 * Maps rows of table LX_LJV.LJV_COMISSAO_REGRA_PROMOCAO for Entity Framework 6. Each row hangs
 * under a required LJV_COMISSAO_REGRA and a required PRM_PROMOCAO and has optional links to a
 * LJV_COMISSAO_REGRA_BASE and a LJV_LOJA. COMISSAO_BASE is a numeric(5,2) amount stored alongside
 * an LX_FUNCAO_VENDEDOR code and two optional dates. LJV_COMISSAO_PERIODO_DETALHE rows point back
 * at a rule through their ID_COMISSAO_REGRA_PROMOCAO column, and the configuration class restates
 * COMISSAO_BASE's precision.
 */
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using Beltaro.Business.Common;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Framework.BV;

namespace Beltaro.Operacional.BM
{
	[Audit(AuditType.None)]
    [Table("LJV_COMISSAO_REGRA_PROMOCAO", Schema = "LX_LJV")]
    public class LJV_COMISSAO_REGRA_PROMOCAO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

		/// <summary>
		/// Identity key generated on insert. LJV_COMISSAO_PERIODO_DETALHE rows store this value in
		/// their ID_COMISSAO_REGRA_PROMOCAO column.
		/// </summary>
		[Key]
        [Column("ID_COMISSAO_REGRA_PROMOCAO", TypeName = "int", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Ljv Comissao Regra Promocao")]
        public int ID_COMISSAO_REGRA_PROMOCAO { get; set; }

        [Column("ID_COMISSAO_REGRA", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name = "Id Ljv Comissao Regra")]
        [ForeignKey("LJV_COMISSAO_REGRA")]
        public int ID_COMISSAO_REGRA { get; set; }

        /// <summary>
        /// Optional, and tied by the ForeignKey string to the LJV_COMISSAO_REGRA_BASE navigation,
        /// not to a property named after the column; the detail entity uses the same pairing.
        /// </summary>
        [Column("ID_COMISSAO_REGRA_VENDEDOR", TypeName = "int", Order = 3)]
        [Display(Name = "Id Ljv Loja Comissao Regra Vendedor")]
        [ForeignKey("LJV_COMISSAO_REGRA_BASE")]
        public int? ID_COMISSAO_REGRA_VENDEDOR { get; set; }

        [Column("ID_PROMOCAO", TypeName = "int", Order = 4)]
        [Required]
        [ForeignKey("PRM_PROMOCAO")]
        [Precision(10)]
        public int ID_PROMOCAO { get; set; }

        [Column("LX_FUNCAO_VENDEDOR", TypeName = "tinyint", Order = 5)]
        [Required]
        [FunctionalPoint("DomainName[LX_FUNCAO_VENDEDOR]")]
        public byte LX_FUNCAO_VENDEDOR { get; set; }

        /// <summary>
        /// numeric(5,2) gives a largest value of 999.99 with two decimals kept. The fluent call in
        /// the configuration sets the same facets.
        /// </summary>
        [Column("COMISSAO_BASE", TypeName = "numeric", Order = 6)]
        [Required]
        [Precision(5)]
        [Scale(2)]
        public decimal COMISSAO_BASE { get; set; }

        /// <summary>
        /// Nullable, so a rule may be saved without any LJV_LOJA.
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 7)]
        [ForeignKey("LJV_LOJA")]
        public int? ID_LOJA { get; set; }

        /// <summary>
        /// Both dates are nullable and this class does not validate them, so either may be absent
        /// and their order is not enforced here.
        /// </summary>
        [Column("DATA_ATIVACAO", TypeName = "datetime", Order = 8)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_ATIVACAO { get; set; }

        [Column("DATA_DESATIVACAO", TypeName = "datetime", Order = 9)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_DESATIVACAO { get; set; }

        [Column("DESC_REGRA_PROMOCAO", TypeName = "varchar", Order = 10)]
		[MaxLength(60)]
        public string DESC_REGRA_PROMOCAO { get; set; }

		public virtual LJV_COMISSAO_REGRA LJV_COMISSAO_REGRA { get; set; }

        public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }

		public virtual LJV_LOJA LJV_LOJA { get; set; }

		public virtual LJV_COMISSAO_REGRA_BASE LJV_COMISSAO_REGRA_BASE { get; set; }

		/// <summary>
		/// The inverse of the LJV_COMISSAO_REGRA_PROMOCAO navigation on
		/// LJV_COMISSAO_PERIODO_DETALHE. It is null on a new instance until it is loaded or
		/// assigned.
		/// </summary>
		[InverseProperty("LJV_COMISSAO_REGRA_PROMOCAO")]
		public virtual ICollection<LJV_COMISSAO_PERIODO_DETALHE> LJV_COMISSAO_PERIODO_DETALHE_LISTA { get; set; }

		public LJV_COMISSAO_REGRA_PROMOCAO() { }
	}
	
	public class LJV_COMISSAO_REGRA_PROMOCAOConfiguration : EntityTypeConfiguration<LJV_COMISSAO_REGRA_PROMOCAO>
	{
		public LJV_COMISSAO_REGRA_PROMOCAOConfiguration()
		{
			// Without this call, Entity Framework 6 would map COMISSAO_BASE with its default
			// decimal precision 18 and scale 2.
			Property(p => p.COMISSAO_BASE).HasPrecision(5,2);
		}
	}
}
