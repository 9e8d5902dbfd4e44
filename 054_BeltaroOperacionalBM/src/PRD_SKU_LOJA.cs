using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// A store-specific code and description for a product SKU, stored in LX_PRD.PRD_SKU_LOJA. It
    /// implements IBeltaro and IGpecon, so ID_BELTARO and ID_GPECON are both required. The row
    /// links a store, a banner (ID_BANDEIRA_REDE) and a SKU, and all three foreign keys are
    /// non-nullable, so each navigation must resolve to an existing row. REF_SKU_LOJA and
    /// DESC_SKU_LOJA are optional and capped at 25 and 60 characters.
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.Log)]
    [Table("PRD_SKU_LOJA", Schema = "LX_PRD")]
    public class PRD_SKU_LOJA : IBeltaro, IGpecon
    {
        /// <summary>
        /// ID_SKU_LOJA [int] PK not null
        /// </summary>
        [Key]
        [Column("ID_SKU_LOJA", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Sku Loja")]
        public int ID_SKU_LOJA { get; set; }

        /// <summary>
        /// ID_LOJA [int] indexed not null
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 1)]
        [Required]
        [ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; }

        /// <summary>
        /// ID_BELTARO [int] not null
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 2)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// ID_GPECON [int] not null
        /// </summary>
        [Column("ID_GPECON", TypeName = "int", Order = 3)]
        [Required]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// REF_SKU_LOJA [varchar](25) 
        /// </summary>
        [Column("REF_SKU_LOJA", TypeName = "varchar", Order = 4)]
        [MaxLength(25)]
        public string REF_SKU_LOJA { get; set; }

        /// <summary>
        /// DESC_SKU_LOJA [varchar](60) 
        /// </summary>
        [Column("DESC_SKU_LOJA", TypeName = "varchar", Order = 5)]
        [MaxLength(60)]
        public string DESC_SKU_LOJA { get; set; }

        /// <summary>
        /// INATIVO [bit] not null
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 6)]
        [Required]
        public bool INATIVO { get; set; }

        /// <summary>
        /// DATA_REGISTRO [datetime] 
        /// </summary>
        [Column("DATA_REGISTRO", TypeName = "datetime", Order = 7)]
        public Nullable<System.DateTime> DATA_REGISTRO { get; set; }

        /// <summary>
        /// ID_SKU [int] not null default(0) indexed
        /// </summary>
        [Column("ID_SKU", TypeName = "int", Order = 8)]
        [Required]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [PrecisionAttribute(10)]
        public int ID_SKU { get; set; }

        /// <summary>
        /// ID_BANDEIRA_REDE [int] not null default(0) indexed
        /// </summary>
        [Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 9)]
        [Required]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [PrecisionAttribute(10)]
        public int ID_BANDEIRA_REDE { get; set; }

        // Entities
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        
        /// <summary>
        /// Resolved through ID_BANDEIRA_REDE, which is declared with default 0.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
        
        /// <summary>
        /// Resolved through ID_SKU, which is also declared with default 0.
        /// </summary>
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
    }

    /// <summary>
    /// Empty configuration; only attribute mapping applies.
    /// </summary>
    public class PRD_SKU_LOJAConfiguration : EntityTypeConfiguration<PRD_SKU_LOJA>
    {
        /// <summary>
        /// Nothing is configured beyond the base constructor.
        /// </summary>
        public PRD_SKU_LOJAConfiguration()
            : base()
        {
        }
    }
}
