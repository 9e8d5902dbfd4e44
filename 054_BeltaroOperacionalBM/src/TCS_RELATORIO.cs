/*
 * Maps a TCS_RELATORIO row to Entity Framework 6 with a name, an inactive flag and an optional
 * QUERY text of unbounded length. It also carries the TCS_RELATORIO_COLUNA and
 * TCS_RELATORIO_PERFIL rows that reference it by ID_RELATORIO.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.CreateAndDelete)]
    [Table("TCS_RELATORIO", Schema = "LX_TCS")]
    public class TCS_RELATORIO : Beltaro.Tools.IBeltaro
#pragma warning disable 0108
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Identity key; child rows added to both collections in the same save receive it after
        /// insert.
        /// </summary>
        [Column("ID_RELATORIO", Order = 1, TypeName = "int")]
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public int ID_RELATORIO { get; set; }

        [Column("NOME_RELATORIO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(200)]
        public string NOME_RELATORIO { get; set; }

        [Column("INATIVO", Order = 3, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// varchar(max) has no length limit and there is no MaxLength here; without Required, null
        /// is allowed.
        /// </summary>
        [Column("QUERY", Order = 4, TypeName = "varchar(max)")]
        public string QUERY { get; set; }

        /// <summary>
        /// Pairs with TCS_RELATORIO_COLUNA.TCS_RELATORIO and is null on a new instance until
        /// assigned or loaded.
        /// </summary>
        [InverseProperty("TCS_RELATORIO")]
        public virtual ICollection<TCS_RELATORIO_COLUNA> TCS_RELATORIO_COLUNA_LISTA { get; set; }

        [InverseProperty("TCS_RELATORIO")]
        public virtual ICollection<TCS_RELATORIO_PERFIL> TCS_RELATORIO_PERFIL_LISTA { get; set; }

    }
#pragma warning restore 0108
    public class TCS_RELATORIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_RELATORIO>
    {
        public TCS_RELATORIOConfiguration()
        {
        }
    }

}
