using System.Data.Entity.ModelConfiguration;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe que representa a tabela LCF_IMPOSTO_REGRA_CEST
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.NotLogged)]
    [Table("LCF_IMPOSTO_REGRA_CEST", Schema = "LX_LCF")]
    public class LCF_IMPOSTO_REGRA_CEST
    {
        #region Propriedades

        /// <summary>
        /// Gets or sets the ID_IMPOSTO_REGRA_CEST.
        /// </summary>
        [Key]
        [Column("ID_IMPOSTO_REGRA_CEST", Order = 0, TypeName = "bigint")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Imposto Regra Cest")]
        public long ID_IMPOSTO_REGRA_CEST { get; set; }

        /// <summary>
        /// Gets or sets the ID_IMPOSTO_REGRA.
        /// </summary>
        [Column("ID_IMPOSTO_REGRA", Order = 1, TypeName = "bigint")]
        [Required]
        [ForeignKey("LCF_IMPOSTO_REGRA")]
        [Precision(10)]
        public long ID_IMPOSTO_REGRA { get; set; }

        /// <summary>
        /// Gets or sets the ID_CEST_INICIAL.
        /// </summary>
        [Column("ID_CEST_INICIAL", Order = 2, TypeName = "int")]
        [Required]
        [Display(Name = "Id Lcf Cod Especificador St")]
        [ForeignKey("NTS_COD_ESPECIF_ST_INICIAL")]
        public int ID_CEST_INICIAL { get; set; }

        /// <summary>
        /// Gets or sets the COD_CEST_INICIAL.
        /// </summary>
        [Column("COD_CEST_INICIAL", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_CEST_INICIAL { get; set; }

        /// <summary>
        /// Gets or sets the ID_CEST_FINAL.
        /// </summary>
        [Column("ID_CEST_FINAL", Order = 4, TypeName = "int")]
        [Required]
        [Display(Name = "Id Lcf Cod Especificador St")]
        [ForeignKey("NTS_COD_ESPECIF_ST_FINAL")]
        public int ID_CEST_FINAL { get; set; }

        /// <summary>
        /// Gets or sets the COD_CEST_FINAL.
        /// </summary>
        [Column("COD_CEST_FINAL", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_CEST_FINAL { get; set; }

        /// <summary>
        /// Gets or sets the PONTUACAO_COMPLEMENTAR_CEST.
        /// </summary>
        [Column("PONTUACAO_COMPLEMENTAR_CEST", Order = 6, TypeName = "int")]
        public int? PONTUACAO_COMPLEMENTAR_CEST { get; set; }

        #endregion Propriedades

        #region Propriedades de navegação

        /// <summary>
        /// LCF_IMPOSTO_REGRA: Gets or sets the LCF_IMPOSTO_REGRA.
        /// </summary>
        public virtual LCF_IMPOSTO_REGRA LCF_IMPOSTO_REGRA { get; set; }

        /// <summary>
        /// Gets or sets the NTS_COD_ESPECIF_ST_FINAL.
        /// </summary>
        public virtual LCF_COD_ESPECIF_ST NTS_COD_ESPECIF_ST_FINAL { get; set; }

        /// <summary>
        /// Gets or sets the NTS_COD_ESPECIF_ST_INICIAL.
        /// </summary>
        public virtual LCF_COD_ESPECIF_ST NTS_COD_ESPECIF_ST_INICIAL { get; set; }

        #endregion Propriedades de navegação

		#region Metodos

        /// <summary>
        /// Método invocado automaticamente pelo framework de saving
        /// </summary>
        public void UpdateRelations(IEnumerable<DbEntityEntry> entries, Int64 oldKey, Int64 newKey){}
        #endregion Metodos
    }

    /// <summary>
    /// The constructor is empty, so the CEST link table is mapped by attributes on the entity
    /// alone.
    /// </summary>
    public class LCF_IMPOSTO_REGRA_CESTConfiguration : EntityTypeConfiguration<LCF_IMPOSTO_REGRA_CEST>
    {

        public LCF_IMPOSTO_REGRA_CESTConfiguration()
        {
        }
    }
}
