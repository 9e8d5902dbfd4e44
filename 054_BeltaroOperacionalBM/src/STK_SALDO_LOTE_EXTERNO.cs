/*
 * Maps rows of LX_STK.STK_SALDO_LOTE_EXTERNO for Entity Framework 6: each row belongs to one
 * deposit and one store through required foreign keys and owns a collection of item rows. The
 * database assigns the bigint key on insert, while the remaining dates, flag, status and note are
 * optional and stay null until set.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    [Audit(AuditType.None)]
    [Table("STK_SALDO_LOTE_EXTERNO", Schema = "LX_STK")]
    public partial class STK_SALDO_LOTE_EXTERNO : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
	    [Required]
        [Precision(10)]
	    public int ID_BELTARO { get; set; }

	    /// <summary>
	    /// Identity column: leave it at 0 when adding, because the database generates the value and
	    /// Entity Framework reads it back after SaveChanges.
	    /// </summary>
	    [Key]
	    [Column("ID_STK_SALDO_LOTE_EXTERNO", Order = 1, TypeName = "bigint")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	    [Required]
        [Precision(19)]
	    public long ID_STK_SALDO_LOTE_EXTERNO { get; set; }

	    [Column("ID_STK_DEPOSITO", Order = 2, TypeName = "int")]
	    [Required]
	    [ForeignKey("STK_DEPOSITO")]
        [Precision(10)]
	    public int ID_STK_DEPOSITO { get; set; }

	    [Column("ID_LOJA", Order = 3, TypeName = "int")]
	    [Required]
	    [ForeignKey("LJV_LOJA")]
	    public int ID_LOJA { get; set; }

	    [Column("NUMERO_LOTE", Order = 4, TypeName = "bigint")]
	    [Required]
        [Precision(19)]
	    public long NUMERO_LOTE { get; set; }

	    /// <summary>
	    /// SQL Server datetime keeps milliseconds only in steps of about 3 ms, so a value read back
	    /// may differ slightly from the one written.
	    /// </summary>
	    [Column("DATA_HORA_CRIACAO", Order = 5, TypeName = "datetime")]
	    [Required]
        [Precision(23)]
		[Scale(3)]
	    public System.DateTime DATA_HORA_CRIACAO { get; set; }

	    [Column("DATA_HORA_RETORNO", Order = 6, TypeName = "datetime")]
        [Precision(23)]
		[Scale(3)]
	    public Nullable<System.DateTime> DATA_HORA_RETORNO { get; set; }

	    [Column("DATA_HORA_INI_LOTE", Order = 7, TypeName = "datetime")]
        [Precision(23)]
		[Scale(3)]
	    public Nullable<System.DateTime> DATA_HORA_INI_LOTE { get; set; }

	    [Column("DATA_HORA_FIM_LOTE", Order = 8, TypeName = "datetime")]
        [Precision(23)]
		[Scale(3)]
	    public Nullable<System.DateTime> DATA_HORA_FIM_LOTE { get; set; }

	    [Column("INDICA_LOTE_PARCIAL", Order = 9, TypeName = "bit")]
        [Precision(1)]
	    public Nullable<bool> INDICA_LOTE_PARCIAL { get; set; }

	    /// <summary>
	    /// tinyint limits the status to 0 through 255; null means no status is recorded.
	    /// </summary>
	    [Column("LX_STATUS_SALDO_LOTE", Order = 10, TypeName = "tinyint")]
        [Precision(3)]
	    [FunctionalPoint("DomainName[LX_STATUS_SALDO_LOTE]")]
	    public Nullable<byte> LX_STATUS_SALDO_LOTE { get; set; }

	    [Column("OBS_LOTE", Order = 11, TypeName = "varchar")]
	    [MaxLength(500)]
	    public string OBS_LOTE { get; set; }


        public virtual STK_DEPOSITO STK_DEPOSITO { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        /// <summary>
        /// Pairs with the STK_SALDO_LOTE_EXTERNO navigation on the item type, so items whose
        /// foreign key points at this row fill this list.
        /// </summary>
        [InverseProperty("STK_SALDO_LOTE_EXTERNO")]
        public virtual ICollection<STK_SALDO_LOTE_ITEM_EXTERNO> STK_SALDO_LOTE_ITEM_EXTERNO_LISTA { get; set; }
    }

    public partial class STK_SALDO_LOTE_EXTERNOConfiguration : EntityTypeConfiguration<STK_SALDO_LOTE_EXTERNO>
    {
        public STK_SALDO_LOTE_EXTERNOConfiguration()
        {
            
        }
    }
}
