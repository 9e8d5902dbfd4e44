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
    /// A file upload sent from a terminal, mapped to dbo.LJV_LOTE_BANCO_LOJA_UPLOAD, unlike the
    /// other batch tables, which sit in LX_LJV. It uses an int identity key and has a required
    /// terminal foreign key, so every upload belongs to one terminal. CONTEUDO_ARQUIVO is Required,
    /// so validation rejects null bytes even when the transfer is partial. ERRO_UPLOAD must not be
    /// null but may be an empty string. TAMANHO_ATUAL_ARQUIVO and TAMANHO_TOTAL_ARQUIVO are bigint,
    /// so sizes above 2 GB fit. DATA_HORA_UPLOAD stays null while no upload time has been recorded.
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.Log)]
    [Table("LJV_LOTE_BANCO_LOJA_UPLOAD", Schema = "dbo")]
    public class LJV_LOTE_BANCO_LOJA_UPLOAD : IBeltaro
    {
        /// <summary>
        /// ID_BELTARO [int] not null
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// ID_LJV_LOTE_BANCO_LOJA_UPLOAD [int] PK not null
        /// </summary>
        [Key]
        [Column("ID_LJV_LOTE_BANCO_LOJA_UPLOAD", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Ljv Lote Banco Loja Upload")]
        public int ID_LJV_LOTE_BANCO_LOJA_UPLOAD { get; set; }

        /// <summary>
        /// ID_TERMINAL [int] not null default(0)
        /// </summary>
        [Column("ID_TERMINAL", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("LJV_TERMINAL")]
        [PrecisionAttribute(10)]
        public int ID_TERMINAL { get; set; }

        /// <summary>
        /// ID_APLICATIVO [smallint] not null default(0)
        /// </summary>
        [Column("ID_APLICATIVO", TypeName = "smallint", Order = 3)]
        [Required]
        [PrecisionAttribute(5)]
        public short ID_APLICATIVO { get; set; }

        /// <summary>
        /// LX_TIPO_ARQUIVO [smallint] not null default(0)
        /// </summary>
        [Column("LX_TIPO_ARQUIVO", TypeName = "smallint", Order = 4)]
        [Required]
        [PrecisionAttribute(5)]
        public short LX_TIPO_ARQUIVO { get; set; }

        /// <summary>
        /// DATA_HORA_REGISTRO [datetime] not null
        /// </summary>
        [Column("DATA_HORA_REGISTRO", TypeName = "datetime", Order = 5)]
        [Required]
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public System.DateTime DATA_HORA_REGISTRO { get; set; }

        /// <summary>
        /// DATA_HORA_UPLOAD [datetime] 
        /// </summary>
        [Column("DATA_HORA_UPLOAD", TypeName = "datetime", Order = 6)]
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public Nullable<System.DateTime> DATA_HORA_UPLOAD { get; set; }

        /// <summary>
        /// STATUS_PROCESSO [smallint] not null default(0)
        /// </summary>
        [Column("STATUS_PROCESSO", TypeName = "smallint", Order = 7)]
        [Required]
        [PrecisionAttribute(5)]
        public short STATUS_PROCESSO { get; set; }

        /// <summary>
        /// TAMANHO_ATUAL_ARQUIVO [bigint] not null default(0)
        /// </summary>
        [Column("TAMANHO_ATUAL_ARQUIVO", TypeName = "bigint", Order = 8)]
        [Required]
        [PrecisionAttribute(19)]
        public long TAMANHO_ATUAL_ARQUIVO { get; set; }

        /// <summary>
        /// TAMANHO_TOTAL_ARQUIVO [bigint] not null default(0)
        /// </summary>
        [Column("TAMANHO_TOTAL_ARQUIVO", TypeName = "bigint", Order = 9)]
        [Required]
        [PrecisionAttribute(19)]
        public long TAMANHO_TOTAL_ARQUIVO { get; set; }

        /// <summary>
        /// CONTEUDO_ARQUIVO [varbinary](MAX) not null
        /// </summary>
        [Column("CONTEUDO_ARQUIVO", TypeName = "varbinary(max)", Order = 10)]
        [Required]
        public byte[] CONTEUDO_ARQUIVO { get; set; }

        /// <summary>
        /// ERRO_UPLOAD [varchar](MAX) not null default('')
        /// </summary>
        [Column("ERRO_UPLOAD", TypeName = "varchar(max)", Order = 11)]
        [Required(AllowEmptyStrings = true)]
        public string ERRO_UPLOAD { get; set; }
        
        // Entities
        
        public virtual LJV_TERMINAL LJV_TERMINAL { get; set; }
    }

    /// <summary>
    /// Empty configuration for the upload entity; its mapping comes from the attributes.
    /// </summary>
    public class LJV_LOTE_BANCO_LOJA_UPLOADConfiguration : EntityTypeConfiguration<LJV_LOTE_BANCO_LOJA_UPLOAD>
    {
        /// <summary>
        /// No fluent configuration is applied.
        /// </summary>
        public LJV_LOTE_BANCO_LOJA_UPLOADConfiguration()
            : base()
        {
            
        }
    }
}
