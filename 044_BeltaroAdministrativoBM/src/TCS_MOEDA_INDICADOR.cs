/*
 * Maps a TCS_MOEDA_INDICADOR row to an Entity Framework entity keyed by a database-generated
 * smallint. It also holds a code of up to 8 characters, four 25-character name columns and the
 * INDICA_INDICE flag. Three collections reach the rows of other tables that reference it. The
 * configuration class adds nothing, so the attributes define the mapping.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Maps to LX_TCS.TCS_MOEDA_INDICADOR; the Audit attribute and the IBeltaro interface come from
    /// Beltaro.Tools, so their effect is defined there, not here.
    /// </summary>
    [TableAttribute("TCS_MOEDA_INDICADOR", Schema = "LX_TCS")]
    [Audit]
    public class TCS_MOEDA_INDICADOR : IBeltaro
    {
        /// <summary>
        /// This is a required int column but not the key; the key is ID_MOEDA_INDICADOR.
        /// </summary>
        [Column(TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set;}

        /// <summary>
        /// Identity tells Entity Framework the database assigns this value on insert. A value set
        /// before saving is not sent, and the generated one is read back after SaveChanges. The
        /// smallint type caps keys at 32767.
        /// </summary>
        [Key]
        [Column(TypeName = "smallint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(5)]
        public short ID_MOEDA_INDICADOR { get; set;}

        /// <summary>
        /// A char column of up to 8 characters; an empty string passes validation, but null does
        /// not.
        /// </summary>
        [Column(TypeName = "char", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(8)]
        public string SIGLA_MOEDA_INDICADOR { get; set;}

        [Column(TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string NOME_MOEDA { get; set;}

        [Column(TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string NOME_FRACAO_MOEDA { get; set;}

        [Column(TypeName = "varchar", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string NOME_MOEDA_PLURAL { get; set;}

        [Column(TypeName = "varchar", Order = 6)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string NOME_FRACAO_MOEDA_PLURAL { get; set;}

        [Column(TypeName = "bit", Order = 7)]
        [Required]
        [Precision(1)]
        public bool INDICA_INDICE { get; set;}

		[InverseProperty("TCS_MOEDA_INDICADOR")]
		public virtual ICollection<LNF_CONDICAO_PAGAMENTO> LNF_CONDICAO_PAGAMENTO_LISTA { get; set; }

		[InverseProperty("TCS_MOEDA_INDICADOR")]
		public virtual ICollection<TBC_CLIENTE_ATACADO> TBC_CLIENTE_ATACADO_LISTA { get; set; }

		[InverseProperty("TCS_MOEDA_INDICADOR")]
		public virtual ICollection<TBC_FORNECEDOR> TBC_FORNECEDOR_LISTA { get; set; }
    }

    public class TCS_MOEDA_INDICADORConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_MOEDA_INDICADOR>
    {
        /// <summary>
        /// The constructor adds no fluent rules, so only the attributes on TCS_MOEDA_INDICADOR
        /// shape its mapping.
        /// </summary>
        public TCS_MOEDA_INDICADORConfiguration()
        {
        }
    }
}
