using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	///	Modelo Fiscal: NF, CF, NF/CF, etc.
	/// </summary>
	[Audit(AuditType.Default)]
    [System.ComponentModel.DataAnnotations.Schema.Table("LCF_MODELO_FISCAL", Schema = "LX_LCF")]
    public class LCF_MODELO_FISCAL
    {
        /// <summary>
        /// Identificador do registro. Chave primária.
        /// </summary>
        [Key]
        [Column("ID_MODELO_FISCAL", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lcf Modelo Fiscal")]
        public int ID_MODELO_FISCAL { get; set; }

        /// <summary>
        /// ID do pais.
        /// </summary>
        [Column("ID_PAIS", Order = 1, TypeName = "smallint")]
        [Required]
        [Precision(5)]
        public short ID_PAIS { get; set; }

        /// <summary>
        /// Código literal do Modelo Fiscal: NF, NF/CF, CF, etc.
        /// </summary>
        [Column("COD_MODELO_FISCAL", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(2)]
        public string COD_MODELO_FISCAL { get; set; }

        /// <summary>
        /// Descrição do Modelo Fiscal.
        /// </summary>
        [Column("DESC_MODELO_FISCAL", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string DESC_MODELO_FISCAL { get; set; }

        /// <summary>
        /// Notacao dos campos peculiares do modelo fiscal.
        /// </summary>
        [Column("NOTACAO", Order = 4, TypeName = "varchar")]
        [MaxLength(10)]
        public string NOTACAO { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela MVD_DOCUMENTO_TIPO
        /// </summary>
        [InverseProperty("LCF_MODELO_FISCAL")]
        public virtual ICollection<MVD_DOCUMENTO_TIPO> MVD_DOCUMENTO_TIPO_LISTA { get; set; }

    }

    /// <summary>
    /// No Fluent rules. COD_MODELO_FISCAL is limited to 2 characters and accepts an empty string
    /// but not null, so longer codes fail validation on save. NOTACAO is optional, with up to 10
    /// characters.
    /// </summary>
    public class LCF_MODELO_FISCALConfiguration : EntityTypeConfiguration<LCF_MODELO_FISCAL>
    {
        /// <summary>
        /// Empty. ID_MODELO_FISCAL is supplied by the caller, not generated. ID_PAIS is required
        /// but has no foreign key or navigation property here, so nothing in this model ties it to
        /// a country table. Both collections rely on a property named LCF_MODELO_FISCAL on their
        /// dependent entities.
        /// </summary>
        public LCF_MODELO_FISCALConfiguration()
        {
        }
    }
}
