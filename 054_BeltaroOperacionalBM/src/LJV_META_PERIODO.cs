using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;
using System.Data.Entity;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// A per-store target period within a scenario, stored in LX_LJV.LJV_META_PERIODO. RATEIO_D1 to
    /// RATEIO_D7 are the seven daily split weights, one per day, as plain ints. No rule in this
    /// class checks their sum or range. For example, with weights 10,10,10,10,20,20,20 (sum 100),
    /// day 5 would carry 20/100 of VALOR_TOTAL. DATA_GERACAO_INICIAL and DATA_GERACAO_FINAL are SQL
    /// date columns, so any time of day is dropped on save. VALOR_TOTAL and VALOR_MEDIO_TICKET are
    /// numeric(15,2): at most 13 integer digits, and extra decimals are rounded by SQL Server.
    /// QTDE_ITEM_TICKET keeps 5 decimals. The loyalty percentages are numeric(5,2), so 999.99 is
    /// the largest value that fits, and a value such as 12.345 is stored as 12.35. QTDE_TICKET is
    /// an int column despite its precision and scale attributes. DESC_META_PERIODO has no Required
    /// attribute, but the column is NOT NULL, so saving null fails in the database instead of in
    /// validation. DATA_PROCESSAMENTO stays null until a processing time is set.
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.Log)]
    [Table("LJV_META_PERIODO", Schema = "LX_LJV")]
    public class LJV_META_PERIODO : IBeltaro
    {
        #region SQL
        /*
       CREATE TABLE [LX_LJV].[LJV_META_PERIODO] (
		-- PRIMARY KEY
		[ID_META_PERIODO] int NOT NULL IDENTITY(1, 1)
		-- SCHEMA BELTARO
		,[ID_BELTARO] [int] NOT NULL DEFAULT(-1)
		,[ID_META_CENARIO] int NOT NULL 
		,[ID_LOJA] [int] NOT NULL
		-- CUSTOM
		, [DESC_META_PERIODO] [varchar](60) NOT NULL  DEFAULT ('')
		, [RATEIO_D1] [int] NOT NULL
		, [RATEIO_D2] [int] NOT NULL
		, [RATEIO_D3] [int] NOT NULL
		, [RATEIO_D4] [int] NOT NULL
		, [RATEIO_D5] [int] NOT NULL
		, [RATEIO_D6] [int] NOT NULL
		, [RATEIO_D7] [int] NOT NULL
		, [DATA_GERACAO_INICIAL] [date] NOT NULL
		, [DATA_GERACAO_FINAL] [date] NOT NULL
		, [VALOR_TOTAL] [numeric](15, 2) NOT NULL  DEFAULT (0)
		, [VOLUME] [int] NOT NULL
		, [QTDE_TICKET] [int] NOT NULL  DEFAULT (0)
		, [QTDE_ITEM_TICKET] [numeric](15, 5) NOT NULL  DEFAULT (0)
		, [VALOR_MEDIO_TICKET] [numeric](15, 2) NOT NULL  DEFAULT (0)
		, [PORC_RECEITA_FIDELIDADE] [numeric](5, 2) NOT NULL  DEFAULT (0)
		, [PORC_RESGATE_FIDELIDADE] [numeric](5, 2) NOT NULL  DEFAULT (0)
		, [DATA_PROCESSAMENTO] [datetime] NULL
		, [INDICA_NAO_DISTRIBUIR] [bit] NOT NULL DEFAULT ((0))
		-- PK--
		, CONSTRAINT [LJV_META_PERIODO_PK] PRIM KEY CLUSTERED ([ID_META_PERIODO] ASC)
		-- FK--
		, CONSTRAINT [LJV_META_CENARIOLJV_META_PERIODO_FK] FOREIGN KEY
		( [ID_META_CENARIO] )
		REFERENCES [LX_LJV].[LJV_META_CENARIO] ( [ID_META_CENARIO] )
		, CONSTRAINT [LJV_LOJALJV_META_PERIODO_FK] FOREIGN KEY
		( [ID_LOJA] )
		REFERENCES [LX_LJV].[LJV_LOJA] ( [ID_LOJA] )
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
        /// ID_META_PERIODO [int] PK not null
        /// </summary>
        [Key]
        [Column("ID_META_PERIODO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Ljv Meta Chave")]
        public int ID_META_PERIODO { get; set; }

        /// <summary>
        /// ID_META_CENARIO [int] indexed not null
        /// </summary>
        [Column("ID_META_CENARIO", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name = "Id Ljv Meta Cenario")]
        [ForeignKey("LJV_META_CENARIO")]
        public int ID_META_CENARIO { get; set; }

        /// <summary>
        /// ID_LOJA [int] indexed not null
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 3)]
        [Required]
        [ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; }

        /// <summary>
        /// DESC_META_PERIODO [varchar](60) not null default('')
        /// </summary>
        [Column("DESC_META_PERIODO", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string DESC_META_PERIODO { get; set; }

        /// <summary>
        /// RATEIO_D1 [int] not null
        /// </summary>
        [Column("RATEIO_D1", TypeName = "int", Order = 5)]
        [Required]
        public int RATEIO_D1 { get; set; }

        /// <summary>
        /// RATEIO_D2 [int] not null
        /// </summary>
        [Column("RATEIO_D2", TypeName = "int", Order = 6)]
        [Required]
        public int RATEIO_D2 { get; set; }

        /// <summary>
        /// RATEIO_D3 [int] not null
        /// </summary>
        [Column("RATEIO_D3", TypeName = "int", Order = 7)]
        [Required]
        public int RATEIO_D3 { get; set; }

        /// <summary>
        /// RATEIO_D4 [int] not null
        /// </summary>
        [Column("RATEIO_D4", TypeName = "int", Order = 8)]
        [Required]
        public int RATEIO_D4 { get; set; }

        /// <summary>
        /// RATEIO_D5 [int] not null
        /// </summary>
        [Column("RATEIO_D5", TypeName = "int", Order = 9)]
        [Required]
        public int RATEIO_D5 { get; set; }

        /// <summary>
        /// RATEIO_D6 [int] not null
        /// </summary>
        [Column("RATEIO_D6", TypeName = "int", Order = 10)]
        [Required]
        public int RATEIO_D6 { get; set; }

        /// <summary>
        /// RATEIO_D7 [int] not null
        /// </summary>
        [Column("RATEIO_D7", TypeName = "int", Order = 11)]
        [Required]
        public int RATEIO_D7 { get; set; }

        /// <summary>
        /// DATA_GERACAO_INICIAL [date] not null
        /// </summary>
        [Column("DATA_GERACAO_INICIAL", TypeName = "date", Order = 12)]
        [Required]
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public System.DateTime DATA_GERACAO_INICIAL { get; set; }

        /// <summary>
        /// DATA_GERACAO_FINAL [date] not null
        /// </summary>
        [Column("DATA_GERACAO_FINAL", TypeName = "date", Order = 13)]
        [Required]
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public System.DateTime DATA_GERACAO_FINAL { get; set; }

        /// <summary>
        /// VALOR_TOTAL [numeric](15, 2) not null default(0)
        /// </summary>
        [Column("VALOR_TOTAL", TypeName = "numeric", Order = 14)]
        [Required]
        [PrecisionAttribute(15)]
        [ScaleAttribute(2)]
        public decimal VALOR_TOTAL { get; set; }

        /// <summary>
        /// VOLUME [int] not null
        /// </summary>
        [Column("VOLUME", TypeName = "int", Order = 15)]
        [Required]
        public int VOLUME { get; set; }

        /// <summary>
        /// QTDE_TICKET [int] not null default(0)
        /// </summary>
        [Column("QTDE_TICKET", TypeName = "int", Order = 16)]
        [Required]
        [PrecisionAttribute(15)]
        [ScaleAttribute(5)]
        public int QTDE_TICKET { get; set; }

        /// <summary>
        /// QTDE_ITEM_TICKET [numeric](15, 5) not null default(0)
        /// </summary>
        [Column("QTDE_ITEM_TICKET", TypeName = "numeric", Order = 17)]
        [Required]
        [PrecisionAttribute(15)]
        [ScaleAttribute(5)]
        public decimal QTDE_ITEM_TICKET { get; set; }

        /// <summary>
        /// VALOR_MEDIO_TICKET [numeric](15, 2) not null default(0)
        /// </summary>
        [Column("VALOR_MEDIO_TICKET", TypeName = "numeric", Order = 18)]
        [Required]
        [PrecisionAttribute(15)]
        [ScaleAttribute(2)]
        public decimal VALOR_MEDIO_TICKET { get; set; }

        /// <summary>
        /// PORC_RECEITA_FIDELIDADE [numeric](5, 2) not null default(0)
        /// </summary>
        [Column("PORC_RECEITA_FIDELIDADE", TypeName = "numeric", Order = 19)]
        [Required]
        [PrecisionAttribute(5)]
        [ScaleAttribute(2)]
        public decimal PORC_RECEITA_FIDELIDADE { get; set; }

        /// <summary>
        /// PORC_RESGATE_FIDELIDADE [numeric](5, 2) not null default(0)
        /// </summary>
        [Column("PORC_RESGATE_FIDELIDADE", TypeName = "numeric", Order = 20)]
        [Required]
        [PrecisionAttribute(5)]
        [ScaleAttribute(2)]
        public decimal PORC_RESGATE_FIDELIDADE { get; set; }

        /// <summary>
        /// DATA_PROCESSAMENTO [datetime] 
        /// </summary>
        [Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 21)]
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public Nullable<System.DateTime> DATA_PROCESSAMENTO { get; set; }

        /// <summary>
        /// INDICA_NAO_DISTRIBUIR [bit] not null default((0))
        /// </summary>
        [Column("INDICA_NAO_DISTRIBUIR", TypeName = "bit", Order = 22)]
        [Required]
        [PrecisionAttribute(1)]
        public bool INDICA_NAO_DISTRIBUIR { get; set; }

        // Entities

        public virtual LJV_META_CENARIO LJV_META_CENARIO { get; set; }
        /// <summary>
        /// Required store for the period; ID_LOJA is a non-null foreign key to LJV_LOJA.
        /// </summary>
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        /// <summary>
        /// Pairs with the LJV_META_PERIODO navigation on LJV_META_VALOR, so the per-period values
        /// map to this one relationship.
        /// </summary>
        [InverseProperty("LJV_META_PERIODO")]
        public virtual ICollection<LJV_META_VALOR> LJV_META_VALOR_LISTA { get; set; }
    }
}
