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
    /// One processing step of a store file batch, stored in
    /// LX_LJV.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP. Every step points to exactly one batch through a
    /// non-null Guid foreign key. DESCRICAO may be an empty string but not null, because of
    /// Required(AllowEmptyStrings = true) and the NOT NULL DEFAULT ('') column. A null ERROR value
    /// is allowed, and DATA_HORA_FIM is null until the step has an end time recorded.
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.Log)]
    [Table("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP", Schema = "LX_LJV")]
    public class LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP : IBeltaro
    {
        #region SQL
        /*
	    CREATE TABLE [LX_LJV].[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP] (
		-- PRIMARY KEY
		[ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP] [uniqueidentifier] NOT NULL DEFAULT (NEWSEQUENTIALID())
		-- SCHEMA BELTARO
		,[ID_BELTARO] [int] NOT NULL DEFAULT(-1)
		, [ID_LJV_LOTE_BANCO_LOJA_ARQUIVO] [uniqueidentifier] NOT NULL 
		-- CUSTOM
		, [DESCRICAO] [varchar](100) NOT NULL  DEFAULT ('')
		, [DATA_HORA_INICIO] [datetime] NOT NULL
		, [DATA_HORA_FIM] [datetime] NULL
		, [STATUS_PROCESSO] [smallint] NOT NULL  DEFAULT (0)
		, [ERROR] [varchar](MAX) NULL
		-- PK--
		, CONSTRAINT [LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP_PK] PRIM KEY CLUSTERED ([ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP] ASC)
		-- FK--
		, CONSTRAINT [LJV_LOTE_BANCO_LOJA_ARQUIVOLJV_LOTE_BANCO_LOJA_ARQUIVO_STEP_FK] FOREIGN KEY
		( [ID_LJV_LOTE_BANCO_LOJA_ARQUIVO] )
		REFERENCES [LX_LJV].[LJV_LOTE_BANCO_LOJA_ARQUIVO] ( [ID_LJV_LOTE_BANCO_LOJA_ARQUIVO] )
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
        /// ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP [uniqueidentifier] PK not null
        /// </summary>
        [Key]
        [Column("ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP", TypeName = "uniqueidentifier", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Ljv Lote Banco Loja Arquivo Step")]
        public System.Guid ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP { get; set; }

        /// <summary>
        /// ID_LJV_LOTE_BANCO_LOJA_ARQUIVO [uniqueidentifier] indexed not null
        /// </summary>
        [Column("ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", TypeName = "uniqueidentifier", Order = 2)] 
        [Required]
        [Display(Name = "Id Ljv Lote Banco Loja Config1")]
        [ForeignKey("LJV_LOTE_BANCO_LOJA_ARQUIVO")]
        public System.Guid ID_LJV_LOTE_BANCO_LOJA_ARQUIVO { get; set; }

        /// <summary>
        /// DESCRICAO [varchar](100) not null default('')
        /// </summary>
        [Column("DESCRICAO", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string DESCRICAO { get; set; }

        /// <summary>
        /// DATA_HORA_INICIO [datetime] not null
        /// </summary>
        [Column("DATA_HORA_INICIO", TypeName = "datetime", Order = 4)]
        [Required]
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public System.DateTime DATA_HORA_INICIO { get; set; }

        /// <summary>
        /// DATA_HORA_FIM [datetime] 
        /// </summary>
        [Column("DATA_HORA_FIM", TypeName = "datetime", Order = 5)]
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public Nullable<System.DateTime> DATA_HORA_FIM { get; set; }

        /// <summary>
        /// STATUS_PROCESSO [smallint] not null default(0)
        /// </summary>
        [Column("STATUS_PROCESSO", TypeName = "smallint", Order = 6)]
        [Required]
        [PrecisionAttribute(5)]
        public short STATUS_PROCESSO { get; set; }

        /// <summary>
        /// ERROR [varchar](MAX) 
        /// </summary>
        [Column("ERROR", TypeName = "varchar(max)", Order = 7)]
        public string ERROR { get; set; }

        // Entities

        public virtual LJV_LOTE_BANCO_LOJA_ARQUIVO LJV_LOTE_BANCO_LOJA_ARQUIVO { get; set; }
    }

    /// <summary>
    /// Empty configuration; the data annotations on the step entity drive the mapping.
    /// </summary>
    public class LJV_LOTE_BANCO_LOJA_ARQUIVO_STEPConfiguration : EntityTypeConfiguration<LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP>
    {
        /// <summary>
        /// No fluent rules are set here. The base constructor alone registers the type.
        /// </summary>
        public LJV_LOTE_BANCO_LOJA_ARQUIVO_STEPConfiguration()
            : base()
        {
        
        }
    }
}
