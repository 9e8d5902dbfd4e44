/*
 * Maps one LCF_FINALIDADE row to a caller-keyed Entity Framework entity with a description, six
 * boolean flags, and collections of the dependent rows that point back to it. Each collection is
 * paired by InverseProperty with a named navigation on the dependent type. The paired
 * configuration class adds no fluent rules, so the attributes alone shape the table mapping.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    [TableAttribute("LCF_FINALIDADE", Schema = "LX_LCF")]
    [Audit]
    public class LCF_FINALIDADE
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not assign this key, so every new
        /// row needs a unique value in the smallint range -32768 to 32767 before it is saved.
        /// </summary>
        [Key]
        [Column(TypeName = "smallint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lcf Finalidade")]
        public short ID_FINALIDADE { get; set;}

        /// <summary>
        /// AllowEmptyStrings lets an empty description pass validation while null still fails; more
        /// than 40 characters fails the MaxLength check.
        /// </summary>
        [Column(TypeName = "varchar", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string DESC_FINALIDADE { get; set;}

        [Column(TypeName = "bit", Order = 2)]
        [Required]
        [Precision(1)]
        public bool INDICA_PRODUTO { get; set;}

        [Column(TypeName = "bit", Order = 3)]
        [Required]
        [Precision(1)]
        public bool INDICA_ITEM_FISCAL { get; set;}

        [Column(TypeName = "bit", Order = 4)]
        [Required]
        [Precision(1)]
        public bool INDICA_NF_ENTRADA { get; set;}

        [Column(TypeName = "bit", Order = 5)]
        [Required]
        [Precision(1)]
        public bool INDICA_NF_SAIDA { get; set;}

        [Column(TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
        public bool INDICA_STK_MOV { get; set;}

        [Column(TypeName = "bit", Order = 7)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set;}

		/// <summary>
		/// Three collections target LCF_IMPOSTO_REGRA because that type holds three separate
		/// references to this one (LCF_FINALIDADE, LCF_FINALIDADE1, LCF_FINALIDADE2). Each
		/// InverseProperty names the reference its collection pairs with; without them Entity
		/// Framework could not tell the three relationships apart.
		/// </summary>
		[InverseProperty("LCF_FINALIDADE")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }

		[InverseProperty("LCF_FINALIDADE1")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 { get; set; }

		[InverseProperty("LCF_FINALIDADE2")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA2 { get; set; }

		[InverseProperty("LCF_FINALIDADE")]
		public virtual ICollection<LCF_IMPOSTO_REGRA_OPERACAO> LCF_IMPOSTO_REGRA_OPERACAO_LISTA { get; set; }

		[InverseProperty("LCF_FINALIDADE")]
		public virtual ICollection<LCF_OPERACAO_FINALIDADE> LCF_OPERACAO_FINALIDADE_LISTA { get; set; }

		[InverseProperty("LCF_FINALIDADE")]
		public virtual ICollection<LCF_REGRA_CFOP> LCF_REGRA_CFOP_LISTA { get; set; }

		[InverseProperty("LCF_FINALIDADE")]
		public virtual ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA { get; set; }

		[InverseProperty("LCF_FINALIDADE")]
		public virtual ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA { get; set; }

		[InverseProperty("LCF_FINALIDADE")]
		public virtual ICollection<PRD_ITEM_FISCAL_CEST> PRD_ITEM_FISCAL_CEST_LISTA { get; set; }

		[InverseProperty("LCF_FINALIDADE")]
		public virtual ICollection<PRD_ITEM_FISCAL> PRD_ITEM_FISCAL_LISTA { get; set; }
    }

    public class LCF_FINALIDADEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_FINALIDADE>
    {
        /// <summary>
        /// The constructor adds no fluent mapping, so column types, keys and relationships come
        /// only from the data-annotation attributes on LCF_FINALIDADE.
        /// </summary>
        public LCF_FINALIDADEConfiguration()
        {
        }
    }
}
