/*
 * Defines LojaRetorno, a result record with an error flag and a message of up to 1000 characters
 * for an external identifier. It is keyed by the database-generated IdLojaRetorno through the Key
 * attribute, so its configuration needs no fluent calls.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class LojaRetorno
    {

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID FilialRetorno")]
        public int IdLojaRetorno { get; set; }

        [MaxLength(60)]
        public string IdentificadorExterno { get; set; }

        public bool? Erro { get; set; }

        [MaxLength(1000)]
        public string Mensagem { get; set; }

    }

    public class LojaRetornoConfiguration : EntityTypeConfiguration<LojaRetorno>
    {

        public LojaRetornoConfiguration()
        {

        }
    }
}
