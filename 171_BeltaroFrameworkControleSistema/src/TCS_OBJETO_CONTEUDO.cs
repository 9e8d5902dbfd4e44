using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Framework.ControleSistema.BM
{
    // TCS_OBJETO_CONTEUDO of the framework's system control tables: a stored content object (a layout's XML or a
    // media item, LX_CONTEUDO_OBJETO 1 or 2). Only the columns the LayoutCadastro service reads are written; their
    // store types and lengths are inferred.
    [Table("TCS_OBJETO_CONTEUDO", Schema = "dbo")]
    public class TCS_OBJETO_CONTEUDO
    {
        /// <summary>
        /// ID_OBJETO_CONTEUDO (Primary key)
        /// </summary>
        [Key]
        [Column("ID_OBJETO_CONTEUDO", Order = 0, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public long ID_OBJETO_CONTEUDO { get; set; }

        /// <summary>
        /// LX_CONTEUDO_OBJETO
        /// </summary>
        [Column("LX_CONTEUDO_OBJETO", Order = 1, TypeName = "tinyint")]
        [Required]
        public byte LX_CONTEUDO_OBJETO { get; set; }

        /// <summary>
        /// CONTEUDO_XML
        /// </summary>
        [Column("CONTEUDO_XML", Order = 2, TypeName = "varchar(max)")]
        public string CONTEUDO_XML { get; set; }
    }
}
