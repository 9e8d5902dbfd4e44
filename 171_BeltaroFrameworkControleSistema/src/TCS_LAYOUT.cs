using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Framework.ControleSistema.BM
{
    // TCS_LAYOUT of the framework's system control tables: a screen layout, keyed by the content object that holds it.
    // Only the columns the LayoutCadastro service reads are written; their store types and lengths are inferred.
    [Table("TCS_LAYOUT", Schema = "dbo")]
    public class TCS_LAYOUT
    {
        /// <summary>
        /// ID_OBJETO_CONTEUDO (Primary key, the layout's content object)
        /// </summary>
        [Key]
        [Column("ID_OBJETO_CONTEUDO", Order = 0, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [ForeignKey("TCS_OBJETO_CONTEUDO")]
        [Required]
        public long ID_OBJETO_CONTEUDO { get; set; }

        /// <summary>
        /// UID_OBJETO_CONTEUDO
        /// </summary>
        [Column("UID_OBJETO_CONTEUDO", Order = 1, TypeName = "uniqueidentifier")]
        [Required]
        public Guid UID_OBJETO_CONTEUDO { get; set; }

        /// <summary>
        /// DESC_LAYOUT
        /// </summary>
        [Column("DESC_LAYOUT", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string DESC_LAYOUT { get; set; }

        /// <summary>
        /// DETALHES
        /// </summary>
        [Column("DETALHES", Order = 3, TypeName = "varchar")]
        [MaxLength(500)]
        public string DETALHES { get; set; }

        /// <summary>
        /// IDIOMA
        /// </summary>
        [Column("IDIOMA", Order = 4, TypeName = "varchar")]
        [MaxLength(10)]
        public string IDIOMA { get; set; }

        /// <summary>
        /// LX_TIPO_LAYOUT (1 system layout, 2 user layout)
        /// </summary>
        [Column("LX_TIPO_LAYOUT", Order = 5, TypeName = "tinyint")]
        [Required]
        public byte LX_TIPO_LAYOUT { get; set; }

        /// <summary>
        /// LAYOUT_PADRAO
        /// </summary>
        [Column("LAYOUT_PADRAO", Order = 6, TypeName = "bit")]
        [Required]
        public bool LAYOUT_PADRAO { get; set; }

        /// <summary>
        /// INATIVO
        /// </summary>
        [Column("INATIVO", Order = 7, TypeName = "bit")]
        [Required]
        public bool INATIVO { get; set; }

        /// <summary>
        /// ULT_ATUALIZACAO
        /// </summary>
        [Column("ULT_ATUALIZACAO", Order = 8, TypeName = "datetime")]
        [Required]
        public DateTime ULT_ATUALIZACAO { get; set; }

        // Foreign keys
        public virtual TCS_OBJETO_CONTEUDO TCS_OBJETO_CONTEUDO { get; set; }
    }
}
