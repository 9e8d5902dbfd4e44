/*
 * Maps rows of table LX_LJV.LJV_COMISSAO_PERIODO for Entity Framework 6, tying each period to a
 * TBC_GRUPO_ECONOMICO and a TBC_BANDEIRA_REDE through required foreign keys, and exposing its
 * LJV_COMISSAO_PERIODO_LOJA rows as a collection. Column names, types, the key and the
 * relationships all come from attributes on the properties, and the paired configuration class
 * adds no fluent rules. A new instance gets its key from the database identity on insert. The
 * store collection stays null until Entity Framework loads it or the caller assigns one.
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
    [Table("LJV_COMISSAO_PERIODO", Schema = "LX_LJV")]
    public class LJV_COMISSAO_PERIODO : IBeltaro, IGpecon
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The ForeignKey string must equal the navigation property name TBC_GRUPO_ECONOMICO, and
        /// because the int is non-nullable Entity Framework treats this relationship as required.
        /// </summary>
        [Column("ID_GPECON", TypeName = "int", Order = 1)]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        [Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Precision(10)]
        public int ID_BANDEIRA_REDE { get; set; }

		/// <summary>
		/// The only key, generated by the database identity: a value set before SaveChanges is not
		/// inserted, and Entity Framework writes the generated number back afterwards. Order 3 only
		/// places the column when Code First generates the table, since a single key needs no
		/// ordering.
		/// </summary>
		[Key]
        [Column("ID_COMISSAO_PERIODO", TypeName = "int", Order = 3)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Ljv Comissao Regra")]
        public int ID_COMISSAO_PERIODO { get; set; }

        [Column("DESC_COMISSAO_PERIODO", TypeName = "varchar", Order = 4)]
		[MaxLength(60)]
        public string DESC_COMISSAO_PERIODO { get; set; }

        [Column("DATA_CADASTRAMENTO", TypeName = "datetime", Order = 5)]
		[Precision(23)]
		[Scale(3)]
        public DateTime? DATA_CADASTRAMENTO { get; set; }

        [Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 6)]
		[Precision(23)]
		[Scale(3)]
        public DateTime? DATA_PROCESSAMENTO { get; set; }

        [Column("DATA_INICIAL_PERIODO", TypeName = "datetime", Order = 7)]
		[Precision(23)]
		[Scale(3)]
        public DateTime? DATA_INICIAL_PERIODO { get; set; }

        [Column("DATA_FINAL_PERIODO", TypeName = "datetime", Order = 8)]
		[Precision(23)]
		[Scale(3)]
        public DateTime? DATA_FINAL_PERIODO { get; set; }

        /// <summary>
        /// Nullable, unlike LX_TIPO_COMISSAO below, so a period may carry no status at all; the
        /// attribute names the LX_STATUS_COMISSAO_PERIODO domain, but this class does not check the
        /// value against it.
        /// </summary>
        [Column("LX_STATUS_COMISSAO_PERIODO", TypeName = "tinyint", Order = 9)]
        [FunctionalPoint("DomainName[LX_STATUS_COMISSAO_PERIODO]")]
        public byte? LX_STATUS_COMISSAO_PERIODO { get; set; }

        [Column("INDICA_PREMIO_VENDEDOR", TypeName = "bit", Order = 10)]
        [Required]
        public bool INDICA_PREMIO_VENDEDOR { get; set; }

        [Column("LX_TIPO_COMISSAO", TypeName = "tinyint", Order = 11)]
        [Required]
        [FunctionalPoint("DomainName[LX_TIPO_COMISSAO]")]
        public byte LX_TIPO_COMISSAO { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

		/// <summary>
		/// InverseProperty pairs this collection with the LJV_COMISSAO_PERIODO navigation on each
		/// store row, so both ends describe one relationship, not two; renaming that navigation
		/// means changing this string. The constructor does not create the set, so adding to it on
		/// a new object needs an assigned collection first.
		/// </summary>
		[InverseProperty("LJV_COMISSAO_PERIODO")]
		public virtual ICollection<LJV_COMISSAO_PERIODO_LOJA> LJV_COMISSAO_PERIODO_LOJA_LISTA { get; set; }

		public LJV_COMISSAO_PERIODO() { }
	}
	
	/// <summary>
	/// Its empty constructor adds no rules beyond the attributes on the entity.
	/// </summary>
	public class LJV_COMISSAO_PERIODOConfiguration : EntityTypeConfiguration<LJV_COMISSAO_PERIODO>
	{
		public LJV_COMISSAO_PERIODOConfiguration()
		{
		}
	}
}
