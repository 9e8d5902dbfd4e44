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
    /// Entity for one batch of store database files, audited through the Audit attribute and mapped
    /// to LX_LJV.LJV_LOTE_BANCO_LOJA_ARQUIVO. The key is a uniqueidentifier filled by
    /// NEWSEQUENTIALID() on the server, so a new instance carries an empty Guid until it is saved
    /// and reloaded.
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.Log)]
    [Table("LJV_LOTE_BANCO_LOJA_ARQUIVO", Schema = "LX_LJV")]
    public class LJV_LOTE_BANCO_LOJA_ARQUIVO : IBeltaro
    {

        /// <summary>
        /// Sets both batch counters to 0 to match the table's DEFAULT (0). The properties are
        /// non-nullable ints, so EF always sends a value and the column default never applies.
        /// </summary>
        public LJV_LOTE_BANCO_LOJA_ARQUIVO()
        {
            // Current batch number, starting at 0 before any batch is handled.
            NUMERO_LOTE_ATUAL = 0;
            // Requested batch number, also starting at 0 to match the column default.
            NUMERO_LOTE_SOLICITADO = 0;
            LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP_LISTA = new HashSet<LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP>();
        }

        #region SQL
        /*
    CREATE TABLE [LX_LJV].[LJV_LOTE_BANCO_LOJA_ARQUIVO] (
		-- PRIMARY KEY
		[ID_LJV_LOTE_BANCO_LOJA_ARQUIVO] [uniqueidentifier] NOT NULL DEFAULT (NEWSEQUENTIALID())
		-- SCHEMA BELTARO
		,[ID_BELTARO] [int] NOT NULL DEFAULT(-1)
		, [ID_LOJA] [int] NOT NULL 
		-- CUSTOM
		, [DATA_HORA_INICIO] [datetime] NOT NULL
		, [DATA_HORA_FIM] [datetime] NULL
		, [INDICA_BANCO_COMPLETO] [bit] NULL
		, [NUMERO_LOTE_ATUAL] [int] NOT NULL  DEFAULT (0)
		, [STATUS_PROCESSO] [smallint] NOT NULL  DEFAULT (0)
		, [CONTEUDO_ARQUIVO] [varbinary](MAX) NULL
		, [STEP_PROCESSO] [varchar](4000) NULL
		, [NUMERO_LOTE_SOLICITADO] [int] NOT NULL  DEFAULT (0)
		, [ID_TERMINAL] [int] NULL
		-- PK--
		, CONSTRAINT [LJV_LOTE_BANCO_LOJA_ARQUIVO_PK] PRIM KEY CLUSTERED ([ID_LJV_LOTE_BANCO_LOJA_ARQUIVO] ASC)
		-- FK--
		, CONSTRAINT [LJV_LOJALJV_LOTE_BANCO_LOJA_ARQUIVO_FK] FOREIGN KEY
		( [ID_LOJA] )
		REFERENCES [LX_LJV].[LJV_LOJA] ( [ID_LOJA] )
    , CONSTRAINT [LJV_TERMINALLJV_LOTE_BANCO_LOJA_ARQUIVO_FK] FOREIGN KEY
    ( [ID_TERMINAL] )
    REFERENCES [LX_LJV].[LJV_TERMINAL] ( [ID_TERMINAL] )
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
        /// ID_LJV_LOTE_BANCO_LOJA_ARQUIVO [uniqueidentifier] PK not null
        /// </summary>
        [Key]
        [Column("ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", TypeName = "uniqueidentifier", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Ljv Lote Banco Loja Config1")]
        public System.Guid ID_LJV_LOTE_BANCO_LOJA_ARQUIVO { get; set; }

        /// <summary>
        /// ID_LOJA [int] indexed not null
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; }

        /// <summary>
        /// DATA_HORA_INICIO [datetime] not null
        /// </summary>
        [Column("DATA_HORA_INICIO", TypeName = "datetime", Order = 3)]
        [Required]
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public System.DateTime DATA_HORA_INICIO { get; set; }

        /// <summary>
        /// DATA_HORA_FIM [datetime] 
        /// </summary>
        [Column("DATA_HORA_FIM", TypeName = "datetime", Order = 4)]
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public Nullable<System.DateTime> DATA_HORA_FIM { get; set; }

        /// <summary>
        /// INDICA_BANCO_COMPLETO [bit] 
        /// </summary>
        [Column("INDICA_BANCO_COMPLETO", TypeName = "bit", Order = 5)]
        public Nullable<bool> INDICA_BANCO_COMPLETO { get; set; }

        /// <summary>
        /// NUMERO_LOTE_ATUAL [int] not null default(0)
        /// </summary>
        [Column("NUMERO_LOTE_ATUAL", TypeName = "int", Order = 6)]
        [Required]
        [PrecisionAttribute(10)]
        public int NUMERO_LOTE_ATUAL { get; set; }

        /// <summary>
        /// STATUS_PROCESSO [smallint] not null default(0)
        /// </summary>
        [Column("STATUS_PROCESSO", TypeName = "smallint", Order = 7)]
        [Required]
        [PrecisionAttribute(10)]
        public short STATUS_PROCESSO { get; set; }

        /// <summary>
        /// CONTEUDO_ARQUIVO [varbinary](MAX)
        /// </summary>
        [Column("CONTEUDO_ARQUIVO", TypeName = "varbinary(max)", Order = 8)]
        public byte[] CONTEUDO_ARQUIVO { get; set; }

        /// <summary>
        /// STEP_PROCESSO [varchar](4000) 
        /// </summary>
        [Column("STEP_PROCESSO", TypeName = "varchar", Order = 9)]
        [MaxLength(4000)]
        public string STEP_PROCESSO { get; set; }

        /// <summary>
        /// NUMERO_LOTE_SOLICITADO [int] not null default(0)
        /// </summary>
        [Column("NUMERO_LOTE_SOLICITADO", TypeName = "int", Order = 10)]
        [Required]
        public int NUMERO_LOTE_SOLICITADO { get; set; }

        /// <summary>
        /// ID_TERMINAL [int] 
        /// </summary>
        [Column("ID_TERMINAL", TypeName = "int", Order = 11)]
        [ForeignKey("LJV_TERMINAL")]
        [PrecisionAttribute(10)]
        public Nullable<int> ID_TERMINAL { get; set; }

        // Entities
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        /// <summary>
        /// Optional terminal; ID_TERMINAL is nullable, so a batch can exist without one and this
        /// navigation is then null.
        /// </summary>
        public virtual LJV_TERMINAL LJV_TERMINAL { get; set; }
        /// <summary>
        /// Pairs this collection with the LJV_LOTE_BANCO_LOJA_ARQUIVO navigation on the step
        /// entity, so EF maps one relationship over ID_LJV_LOTE_BANCO_LOJA_ARQUIVO rather than two.
        /// Steps cannot exist without a batch because their foreign key is NOT NULL.
        /// </summary>
        [InverseProperty("LJV_LOTE_BANCO_LOJA_ARQUIVO")]
        public virtual ICollection<LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP> LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP_LISTA { get; set; }
    }

    /// <summary>
    /// Empty configuration. All mapping for this entity comes from the attributes on the class.
    /// </summary>
    public class LJV_LOTE_BANCO_LOJA_ARQUIVOConfiguration : EntityTypeConfiguration<LJV_LOTE_BANCO_LOJA_ARQUIVO>
    {
        /// <summary>
        /// Nothing is configured here. Any fluent mapping added later takes precedence over the
        /// attributes.
        /// </summary>
        public LJV_LOTE_BANCO_LOJA_ARQUIVOConfiguration()
            : base()
        {
            
        }
    }
}
