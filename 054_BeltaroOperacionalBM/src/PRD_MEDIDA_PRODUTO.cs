/*
 * Maps rows of LX_PRD.PRD_MEDIDA_PRODUTO for Entity Framework 6, each a database-generated int id
 * plus a varchar description of up to 60 characters. Its collection navigation gathers the
 * PRD_TABELA_MEDIDA_PRODUTO rows whose ID_MEDIDA_PRODUTO points here.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Operacional = Beltaro.Operacional.BM;
using Administrativo = Beltaro.Administrativo.BM;
using System.Data.Entity.Spatial;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    ///  Modelo PRD_MEDIDA_PRODUTO
    /// </summary>
    [AuditAttribute(default(AuditType))]
    [Table("PRD_MEDIDA_PRODUTO", Schema = "LX_PRD")]
    public class PRD_MEDIDA_PRODUTO : IBeltaro
    {

        /// <summary>
        /// Atributo correlacao com Beltaro
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Atributo original da tabela: ID_MEDIDA_PRODUTO
        /// </summary>
        [Column("ID_MEDIDA_PRODUTO", TypeName = "int", Order = 1)]
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_MEDIDA_PRODUTO { get; set; }

        /// <summary>
        /// Atributo original da tabela: DESC_MEDIDA_PRODUTO
        /// </summary>
        [Column("DESC_MEDIDA_PRODUTO", TypeName = "varchar", Order = 2)]
        [MaxLength(60)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_MEDIDA_PRODUTO { get; set; }



        #region Navigation Property

        /// <summary>
        /// InverseProperty pairs this collection with PRD_TABELA_MEDIDA_PRODUTO.PRD_MEDIDA_PRODUTO,
        /// so both ends describe one relationship instead of EF inventing a second foreign key. The
        /// constructor does not initialize it, so it may be null on a new instance until assigned
        /// or loaded.
        /// </summary>
        [InverseProperty("PRD_MEDIDA_PRODUTO")]
        public virtual ICollection<PRD_TABELA_MEDIDA_PRODUTO> PRD_TABELA_MEDIDA_PRODUTO_LISTA { get; set; }


        #endregion


        public PRD_MEDIDA_PRODUTO()
        {

        }

    }

    public class PRD_MEDIDA_PRODUTOConfiguration : EntityTypeConfiguration<PRD_MEDIDA_PRODUTO>
    {
        /// <summary>
        /// No fluent rules are added here. DESC_MEDIDA_PRODUTO accepts an empty string, because its
        /// Required attribute sets AllowEmptyStrings, but it still rejects null.
        /// </summary>
        public PRD_MEDIDA_PRODUTOConfiguration()
        {

        }
    }
}
