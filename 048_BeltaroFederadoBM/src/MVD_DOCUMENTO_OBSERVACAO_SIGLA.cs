/*
 * Maps LX_MVD.MVD_DOCUMENTO_OBSERVACAO_SIGLA to an entity attached to one document type. It holds
 * a description, an item-level flag and two optional fields, COLUNA and TAMANHO_MAXIMO_RETORNO.
 * Its only link to other entities is the required foreign key to MVD_DOCUMENTO_TIPO.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    // MVD_DOCUMENTO_OBSERVACAO_SIGLA
    [Audit]
    [Table("MVD_DOCUMENTO_OBSERVACAO_SIGLA", Schema = "LX_MVD")]
    public class MVD_DOCUMENTO_OBSERVACAO_SIGLA
    {
        /// <summary>
        /// The Column string must match the table's spelling, ID_DOCUMENTO_OBSERCAVAO_SIGLA,
        /// exactly. The application assigns this key; the database does not generate it.
        /// </summary>
        [Key]
        [Column("ID_DOCUMENTO_OBSERCAVAO_SIGLA", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Mvd Documento Observacao")]
        public int ID_DOCUMENTO_OBSERCAVAO_SIGLA { get; set; } // ID_DOCUMENTO_OBSERCAVAO_SIGLA (Primary key)

        [Column("ID_DOCUMENTO_TIPO", Order = 1, TypeName = "smallint")]
        [Required]
        [Display(Name = "Id Mvd Documento")]
        [ForeignKey("MVD_DOCUMENTO_TIPO")]
        public short ID_DOCUMENTO_TIPO { get; set; } // ID_DOCUMENTO_TIPO

        [Column("INDICA_OBSERVACAO_ITEM", Order = 2, TypeName = "bit")]
        [Required]
        public bool INDICA_OBSERVACAO_ITEM { get; set; } // INDICA_OBSERVACAO_ITEM

        [Column("DESC_OBSERVACAO_SIGLA", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_OBSERVACAO_SIGLA { get; set; } // DESC_OBSERVACAO_SIGLA

        /// <summary>
        /// Unlike DESC_OBSERVACAO_SIGLA, this field has no Required attribute, so null is allowed.
        /// It holds at most 250 characters.
        /// </summary>
        [Column("COLUNA", Order = 4, TypeName = "varchar")]
        [MaxLength(250)]
        public string COLUNA { get; set; } // COLUNA

        /// <summary>
        /// This is a nullable smallint. Null leaves the size unset; otherwise the value ranges from
        /// -32768 to 32767.
        /// </summary>
        [Column("TAMANHO_MAXIMO_RETORNO", Order = 5, TypeName = "smallint")]
        public short? TAMANHO_MAXIMO_RETORNO { get; set; } // TAMANHO_MAXIMO_RETORNO

        // Foreign keys
        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; } // FK_MVD_DOCUMENTO_OBSERVACAO_SIGLA_MVD_DOCUMENTO_TIPO
    }

    // MVD_DOCUMENTO_OBSERVACAO_SIGLA
    public class MVD_DOCUMENTO_OBSERVACAO_SIGLAConfiguration : EntityTypeConfiguration<MVD_DOCUMENTO_OBSERVACAO_SIGLA>
    {
    }

}
