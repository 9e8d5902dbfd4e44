using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// A target scenario that groups per-store target periods and commission period details. Its
    /// key is an int identity. ID_GPECON_FILTRO is an optional economic group filter. The property
    /// is mapped to the column named ID_GPECON, while the table script names that column
    /// ID_GPECON_FILTRO, so queries follow the Column attribute. DESC_CENARIO may be empty but not
    /// null. LX_STATUS_CENARIO is a tinyint, so values range from 0 to 255, and its meaning comes
    /// from the LX_STATUS_CENARIO domain named in the FunctionalPoint attribute.
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.Log)]
    [Table("LJV_META_CENARIO", Schema = "LX_LJV")]
    public class LJV_META_CENARIO : IBeltaro
    {
        #region SQL
        /*
	    CREATE TABLE [LX_LJV].[LJV_META_CENARIO] (
		-- PRIMARY KEY
		[ID_META_CENARIO] int NOT NULL IDENTITY(1, 1)
		-- SCHEMA BELTARO
		,[ID_BELTARO] [int] NOT NULL DEFAULT(-1)
		,[ID_GPECON_FILTRO] int NULL 
		-- CUSTOM
		, [DESC_CENARIO] [varchar](60) NOT NULL  DEFAULT ('')
		, [OBS_CENARIO] [varchar](MAX) NULL
		, [DATA_CADASTRO] [datetime] NULL
		, [INDICA_PRINCIPAL] [bit] NOT NULL  DEFAULT ((0))
		, [LX_STATUS_CENARIO] [tinyint] NOT NULL  DEFAULT (0);
		-- PK--
		, CONSTRAINT [LJV_META_CENARIO_PK] PRIM KEY CLUSTERED ([ID_META_CENARIO] ASC)
		-- FK--
		, CONSTRAINT [TBC_GRUPO_ECONOMICOLJV_META_CENARIO_FK] FOREIGN KEY
		( [ID_GPECON_FILTRO] )
		REFERENCES [LX_TBC].[TBC_GRUPO_ECONOMICO] ( [ID_GPECON] )
	);
*/
        #endregion

        /// <summary>
        /// ID_BELTARO [int] not null
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// ID_GPECON_FILTRO [int] 
        /// </summary>
        [Column("ID_GPECON", TypeName = "int", Order = 1)]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [PrecisionAttribute(10)]
        public Nullable<int> ID_GPECON_FILTRO { get; set; }

        /// <summary>
        /// ID_META_CENARIO [int] PK not null
        /// </summary>
        [Key]
        [Column("ID_META_CENARIO", TypeName = "int", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Ljv Meta Cenario")]
        public int ID_META_CENARIO { get; set; }

        /// <summary>
        /// DESC_CENARIO [varchar](60) not null default('')
        /// </summary>
        [Column("DESC_CENARIO", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_CENARIO { get; set; }

        /// <summary>
        /// OBS_CENARIO [varchar](MAX) 
        /// </summary>
        [Column("OBS_CENARIO", TypeName = "varchar(max)", Order = 4)]
        public string OBS_CENARIO { get; set; }

        /// <summary>
        /// DATA_CADASTRO [datetime] 
        /// </summary>
        [Column("DATA_CADASTRO", TypeName = "datetime", Order = 5)]
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public Nullable<System.DateTime> DATA_CADASTRO { get; set; }

        /// <summary>
        /// INDICA_PRINCIPAL [bit] not null default((0))
        /// </summary>
        [Column("INDICA_PRINCIPAL", TypeName = "bit", Order = 6)]
        [Required]
        [PrecisionAttribute(1)]
        public bool INDICA_PRINCIPAL { get; set; }

        /// <summary>
        /// LX_STATUS_CENARIO [tinyint] not null default(0)
        /// </summary>
        [Column("LX_STATUS_CENARIO", TypeName = "tinyint", Order = 7)]
        [Required]
        [FunctionalPoint("DomainName[LX_STATUS_CENARIO]")]
        public byte LX_STATUS_CENARIO { get; set; }

        // Entities

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        /// <summary>
        /// Pairs with the LJV_META_CENARIO navigation on LJV_COMISSAO_PERIODO_DETALHE, so a single
        /// relationship is mapped.
        /// </summary>
        [InverseProperty("LJV_META_CENARIO")]
        public virtual ICollection<LJV_COMISSAO_PERIODO_DETALHE> LJV_COMISSAO_PERIODO_DETALHE_LISTA { get; set; }

        /// <summary>
        /// Pairs with LJV_META_PERIODO.LJV_META_CENARIO over ID_META_CENARIO. A period cannot exist
        /// without its scenario.
        /// </summary>
        [InverseProperty("LJV_META_CENARIO")]
        public virtual ICollection<LJV_META_PERIODO> LJV_META_PERIODO_LISTA { get; set; }
    }

    /// <summary>
    /// Empty configuration; the scenario is mapped by its attributes.
    /// </summary>
    public class LJV_META_CENARIOConfiguration : EntityTypeConfiguration<LJV_META_CENARIO>
    {
        /// <summary>
        /// No fluent rules are set here.
        /// </summary>
        public LJV_META_CENARIOConfiguration()
            : base()
        {
            
        }
    }
}
