using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Federado.BM
{
    /// <summary>
    /// Classe que representa a tabela LCF_IMPOSTO_REGRA_NCM
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.NotLogged)]
    [Table("LCF_IMPOSTO_REGRA_NCM", Schema = "LX_LCF")]
    public class LCF_IMPOSTO_REGRA_NCM
    {
        #region Propriedades

        /// <summary>
        /// Gets or sets the ID_IMPOSTO_REGRA_NCM.
        /// </summary>
        [Key]
        [Column("ID_IMPOSTO_REGRA_NCM", Order = 0, TypeName = "bigint")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lcf Imposto Regra Ncm")]
        public long ID_IMPOSTO_REGRA_NCM { get; set; }

        /// <summary>
        /// Gets or sets the ID_IMPOSTO_REGRA.
        /// </summary>
        [Column("ID_IMPOSTO_REGRA", Order = 1, TypeName = "bigint")]
        [Required]
        [ForeignKey("LCF_IMPOSTO_REGRA")]
        [Precision(10)]
        public long ID_IMPOSTO_REGRA { get; set; }

        /// <summary>
        /// Gets or sets the ID_CLASSIF_FISCAL_INICIAL.
        /// </summary>
        [Column("ID_CLASSIF_FISCAL_INICIAL", Order = 2, TypeName = "smallint")]
        [Required]
        [ForeignKey("NTS_CLASSIF_FISCAL_INICIAL")]
        [Precision(5)]
        public short ID_CLASSIF_FISCAL_INICIAL { get; set; }

        /// <summary>
        /// Gets or sets the COD_CLASSIF_FISCAL_INICIAL.
        /// </summary>
        [Column("COD_CLASSIF_FISCAL_INICIAL", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_CLASSIF_FISCAL_INICIAL { get; set; }

        /// <summary>
        /// Gets or sets the ID_CLASSIF_FISCAL_FINAL.
        /// </summary>
        [Column("ID_CLASSIF_FISCAL_FINAL", Order = 4, TypeName = "smallint")]
        [Required]
        [ForeignKey("NTS_CLASSIF_FISCAL_FINAL")]
        [Precision(5)]
        public short ID_CLASSIF_FISCAL_FINAL { get; set; }

        /// <summary>
        /// Gets or sets the COD_CLASSIF_FISCAL_FINAL.
        /// </summary>
        [Column("COD_CLASSIF_FISCAL_FINAL", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_CLASSIF_FISCAL_FINAL { get; set; }

        /// <summary>
        /// Gets or sets the PONTUACAO_COMPLEMENTAR_NCM.
        /// </summary>
        [Column("PONTUACAO_COMPLEMENTAR_NCM", Order = 6, TypeName = "int")]
        public int? PONTUACAO_COMPLEMENTAR_NCM { get; set; }

        #endregion Propriedades

        #region Propriedades de navegação

        /// <summary>
        /// LCF_IMPOSTO_REGRA: Gets or sets the LCF_IMPOSTO_REGRA.
        /// </summary>
        public virtual LCF_IMPOSTO_REGRA LCF_IMPOSTO_REGRA { get; set; }

        /// <summary>
        /// Gets or sets the NTS_CLASSIF_FISCAL_INICIAL.
        /// </summary>
        public virtual LCF_CLASSIF_FISCAL NTS_CLASSIF_FISCAL_INICIAL { get; set; }

        /// <summary>
        /// Gets or sets the NTS_CLASSIF_FISCAL_FINAL.
        /// </summary>
        public virtual LCF_CLASSIF_FISCAL NTS_CLASSIF_FISCAL_FINAL { get; set; }

        #endregion Propriedades de navegação

		#region Metodos

        /// <summary>
        /// Método invocado automaticamente pelo framework de saving
        /// </summary>
        public void UpdateRelations(IEnumerable<DbEntityEntry> entries, Int64 oldKey, Int64 newKey){}
        #endregion Metodos
    }
}
