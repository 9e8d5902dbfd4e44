/*
 * Maps the pairing of an operation with a purpose to an Entity Framework entity. Each row has its
 * own caller-assigned int key and two smallint foreign keys bound to the LCF_OPERACAO and
 * LCF_FINALIDADE navigations. It also holds the pairing's flags, tinyint domain codes and one
 * optional code. The collections reach rows in other tables that point at this pairing through
 * InverseProperty. The configuration class is empty, so the attributes alone define the mapping.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    [TableAttribute("LCF_OPERACAO_FINALIDADE", Schema = "LX_LCF")]
    [Audit]
    public class LCF_OPERACAO_FINALIDADE
    {
        /// <summary>
        /// The database does not generate this key, so a unique int must be set on each new row
        /// before saving.
        /// </summary>
        [Key]
        [Column(TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public int ID_OPERACAO_FINALIDADE { get; set;}

        /// <summary>
        /// ForeignKey names the LCF_OPERACAO navigation, binding this column to it. The property is
        /// a non-nullable short, so Entity Framework treats the relationship as required.
        /// </summary>
        [Column(TypeName = "smallint", Order = 1)]
        [Required]
        [Display(Name = "Id Lcf Operacao")]
        [ForeignKey("LCF_OPERACAO")]             
        public short ID_OPERACAO { get; set;}

        /// <summary>
        /// This value must match an LCF_FINALIDADE key. On that type, LCF_OPERACAO_FINALIDADE_LISTA
        /// uses InverseProperty("LCF_FINALIDADE") to pair with the navigation below, so both ends
        /// describe one relationship.
        /// </summary>
        [Column(TypeName = "smallint", Order = 2)]
        [Required]
        [Display(Name = "Id Lcf Finalidade")]
        [ForeignKey("LCF_FINALIDADE")]             
        public short ID_FINALIDADE { get; set;}

        [Column(TypeName = "bit", Order = 3)]
        [Required]
        [Precision(1)]
        public bool INDICA_COMPLEMENTAR { get; set;}

        [Column(TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_OPERACAO_FINALIDADE { get; set;}

        /// <summary>
        /// This is a signed short, so this column and LX_FATOR_STK_MOV_VALOR can hold negative as
        /// well as positive values; both carry the same FunctionalPoint domain name.
        /// </summary>
        [Column(TypeName = "smallint", Order = 5)]
        [Required]
		[FunctionalPoint("DomainName[LX_FATOR_STK_MOV]")]
        public short LX_FATOR_STK_MOV_QTDE { get; set;}

        [Column(TypeName = "smallint", Order = 6)]
        [Required]
		[FunctionalPoint("DomainName[LX_FATOR_STK_MOV]")]
        public short LX_FATOR_STK_MOV_VALOR { get; set;}

        [Column(TypeName = "bit", Order = 7)]
        [Required]
        [Precision(1)]
        public bool INDICA_COMPOE_CUSTO { get; set;}

        [Column(TypeName = "bit", Order = 8)]
        [Required]
        [Precision(1)]
        public bool INDICA_TOTAL_NF { get; set;}

        [Column(TypeName = "bit", Order = 9)]
        [Required]
        [Precision(1)]
        public bool INDICA_FINANCEIRO { get; set;}

        [Column(TypeName = "bit", Order = 10)]
        [Required]
        [Precision(1)]
        public bool INDICA_OPERACAO_LOJA { get; set;}

        [Column(TypeName = "bit", Order = 13)]
        [Required]
        [Precision(1)]
        public bool INDICA_ABATE_SALDO_RETORNAR { get; set;}

        /// <summary>
        /// tinyint maps to byte, so this code and the next three are limited to 0 through 255.
        /// </summary>
        [Column(TypeName = "tinyint", Order = 14)]
        [Required]
        [Precision(3)]
		[FunctionalPoint("DomainName[LX_TIPO_OPERACAO]")]
        public byte LX_TIPO_OPERACAO { get; set;}

        [Column(TypeName = "tinyint", Order = 15)]
        [Required]
        [Precision(1)]
		[FunctionalPoint("DomainName[LX_PROPRIEDADE_STK]")]
        public byte LX_PROPRIEDADE_STK { get; set;}

        [Column(TypeName = "tinyint", Order = 16)]
        [Required]
        [Precision(1)]
		[FunctionalPoint("DomainName[LX_TIPO_NF_RELACAO]")]
        public byte LX_TIPO_NF_RELACAO { get; set;}

        [Column(TypeName = "tinyint", Order = 17)]
        [Required]
        [Precision(1)]
		[FunctionalPoint("DomainName[LX_FINALIDADE_EMISSAO_NF]")]
        public byte LX_FINALIDADE_EMISSAO_NF { get; set;}

        [Column(TypeName = "bit", Order = 18)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set;}

        [Column(TypeName = "bit", Order = 19)]
        [Required]
        [Precision(1)]
        public bool INDICA_MOV_AUTOMATICO { get; set;}

        /// <summary>
        /// With no Required attribute this column may be null; a non-null value is capped at 400
        /// characters by MaxLength.
        /// </summary>
        [Column(TypeName = "varchar", Order = 20)]
        [MaxLength(400)]
        public string UI_CLASSE_NOME { get; set;}

        /// <summary>
        /// A nullable byte without Required, so null means no code is set; the tinyint codes above
        /// are non-nullable and always hold a value.
        /// </summary>
        [Column(TypeName = "tinyint", Order = 21)]
        [Precision(3)]
		[FunctionalPoint("DomainName[LX_TIPO_RECEITA_DESPESA]")]
        public byte? LX_TIPO_RECEITA_DESPESA { get; set;}

		/// <summary>
		/// This reference navigation is resolved through the ForeignKey attribute on ID_FINALIDADE,
		/// and LCF_OPERACAO below through ID_OPERACAO. Because they are virtual, Entity Framework
		/// can lazy-load them when proxy creation is enabled.
		/// </summary>
		public virtual LCF_FINALIDADE LCF_FINALIDADE { get; set; }

		public virtual LCF_OPERACAO LCF_OPERACAO { get; set; }

		[InverseProperty("LCF_OPERACAO_FINALIDADE")]
		public virtual ICollection<LCF_CFOP_OPERACAO_ENTRADA> LCF_CFOP_OPERACAO_ENTRADA_LISTA { get; set; }

		[InverseProperty("LCF_OPERACAO_FINALIDADE")]
		public virtual ICollection<LCF_INTEGRACAO_FISCAL> LCF_INTEGRACAO_FISCAL_LISTA { get; set; }

		[InverseProperty("LCF_OPERACAO_FINALIDADE")]
		public virtual ICollection<LCF_OPERACAO_PRAZO_RETORNO> LCF_OPERACAO_PRAZO_RETORNO_LISTA { get; set; }

		[InverseProperty("LCF_OPERACAO_FINALIDADE")]
		public virtual ICollection<LJV_LOJA> LJV_LOJA_LISTA { get; set; }

		[InverseProperty("LCF_OPERACAO_FINALIDADE")]
		public virtual ICollection<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA_LISTA { get; set; }

		[InverseProperty("LCF_OPERACAO_FINALIDADE")]
		public virtual ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA { get; set; }

		[InverseProperty("LCF_OPERACAO_FINALIDADE")]
		public virtual ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA { get; set; }

		[InverseProperty("LCF_OPERACAO_FINALIDADE")]
		public virtual ICollection<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA { get; set; }

		[InverseProperty("LCF_OPERACAO_FINALIDADE")]
		public virtual ICollection<LNF_OPERACAO_FILTRO> LNF_OPERACAO_FILTRO_LISTA { get; set; }
    }

    public class LCF_OPERACAO_FINALIDADEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_OPERACAO_FINALIDADE>
    {
        /// <summary>
        /// No fluent configuration is added, so the mapping depends only on the attributes of
        /// LCF_OPERACAO_FINALIDADE.
        /// </summary>
        public LCF_OPERACAO_FINALIDADEConfiguration()
        {
        }
    }
}
