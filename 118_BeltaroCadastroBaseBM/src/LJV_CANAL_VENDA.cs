/*
 * Maps a per-tenant sales channel row of LX_LJV.LJV_CANAL_VENDA. A store refers to it through its
 * required ID_LJV_CANAL_VENDA.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table LJV_CANAL_VENDA; its columns are the ones the sales channel screen (LjvCanalVenda) and the W views use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("LJV_CANAL_VENDA", Schema = "LX_LJV")]
    public partial class LJV_CANAL_VENDA : IBeltaro
    {
        /// <summary>
        /// Tenant column from IBeltaro. On added rows the context's SaveChanges overwrites it
        /// whenever a current tenant id is found.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_LJV_CANAL_VENDA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_LJV_CANAL_VENDA { get; set; }
        /// <summary>
        /// Fixed-width char column of six. Validation allows at most six characters and accepts an
        /// empty string but not null.
        /// </summary>
        [Column("COD_CANAL_VENDA", TypeName = "char", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string COD_CANAL_VENDA { get; set; }
        [Column("DESC_CANAL_VENDA", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_CANAL_VENDA { get; set; }
    }
}
