/*
 * Maps one row of LX_LJV.LJV_CAIXA_LANCAMENTO for Entity Framework 6. Each row is a dated amount
 * entry that belongs to a LJV_CAIXA_CTRL record and is typed by a LJV_LANCAMENTO_TIPO. It can also
 * be tied to an ECF operation and a payment type, and it carries cancellation flags and a status
 * value. The constructor seeds the status, and the configuration class restates the precision of
 * VALOR through the fluent API. Rows of LJV_CAIXA_RECEBIMENTO point back to an entry through the
 * inverse collection.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity;

namespace Beltaro.Operacional.BM
{
    [Table("LJV_CAIXA_LANCAMENTO", Schema = "LX_LJV")]
    [Audit(AuditType.Ignore)]
    public class LJV_CAIXA_LANCAMENTO : IBeltaro
    {
        /// <summary>
        /// Seeds the required status byte with 1, so a new entry is not saved with the default of
        /// 0; an object initializer or EF materialization can still overwrite it.
        /// </summary>
        public LJV_CAIXA_LANCAMENTO()
        {
            LX_STATUS_CONFERENCIA = 1;
        }

        [Required]
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database does not generate this key, so the caller must assign a unique value before
        /// SaveChanges, or the insert carries 0.
        /// </summary>
        [Key]
        [Required]
        [Column("ID_CAIXA_LANCAMENTO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID_CAIXA_LANCAMENTO { get; set; }

        [Required]
        [Column("ID_CAIXA_CTRL", TypeName = "bigint", Order = 2)]
        [ForeignKey("LJV_CAIXA_CTRL")]
        public long ID_CAIXA_CTRL { get; set; }

        [Required]
        [Column("ID_LANCAMENTO_TIPO", TypeName = "smallint", Order = 3)]
        [Precision(5)]
        [ForeignKey("LJV_LANCAMENTO_TIPO")]
        public short ID_LANCAMENTO_TIPO { get; set; }

        [Column("ID_ECF_OPERACAO", TypeName = "bigint", Order = 4)]
        [ForeignKey("LJV_ECF_OPERACAO")]
        public long? ID_ECF_OPERACAO { get; set; }

        [Column("LX_ID_TIPO_PGTO", TypeName = "tinyint", Order = 5)]
        [Precision(3)]
        [ForeignKey("LJV_TIPO_PGTO")]
        public byte? LX_ID_TIPO_PGTO { get; set; }

        [Column("DATA_HORA_LANCAMENTO", TypeName = "datetime", Order = 6)]
        [Precision(16)]
        public DateTime? DATA_HORA_LANCAMENTO { get; set; }

        [Column("VALOR", TypeName = "numeric", Order = 7)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR { get; set; }

        [Column("HISTORICO", TypeName = "varchar", Order = 8)]
        [MaxLength(200)]
        public string HISTORICO { get; set; }

        /// <summary>
        /// Both cancellation flags are required non-nullable bits, so a new entry starts with each
        /// set to false.
        /// </summary>
        [Required]
        [Column("CANCELADO", TypeName = "bit", Order = 9)]
        [Precision(1)]
        public bool CANCELADO { get; set; }

        [Required]
        [Column("CANCELADO_ECF", TypeName = "bit", Order = 10)]
        [Precision(1)]
        public bool CANCELADO_ECF { get; set; }

        [Column("DATA_HORA_CANCELAMENTO", TypeName = "datetime", Order = 11)]
        [Precision(16)]
        public DateTime? DATA_HORA_CANCELAMENTO { get; set; }

        [Required]
        [Column("LX_STATUS_CONFERENCIA", TypeName = "tinyint", Order = 12)]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_STATUS_CONFERENCIA_CTRL]")]
        public byte LX_STATUS_CONFERENCIA { get; set; }

        [Required]
        [Column("INDICA_UX", TypeName = "bit", Order = 13)]
        public bool INDICA_UX { get; set; }

        public virtual LJV_CAIXA_CTRL LJV_CAIXA_CTRL { get; set; }
        public virtual LJV_ECF_OPERACAO LJV_ECF_OPERACAO { get; set; }
        public virtual LJV_LANCAMENTO_TIPO LJV_LANCAMENTO_TIPO { get; set; }
        public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; }

        /// <summary>
        /// Pairs with the LJV_CAIXA_LANCAMENTO navigation on LJV_CAIXA_RECEBIMENTO; the constructor
        /// does not create this collection, so on an instance made with new it is null until it is
        /// assigned or loaded.
        /// </summary>
        [InverseProperty("LJV_CAIXA_LANCAMENTO")]
        public virtual ICollection<LJV_CAIXA_RECEBIMENTO> LJV_CAIXA_RECEBIMENTO_LISTA { get; set; }
    }

    public class LJV_CAIXA_LANCAMENTOConfiguration : EntityTypeConfiguration<LJV_CAIXA_LANCAMENTO>
    {
        public LJV_CAIXA_LANCAMENTOConfiguration()
        {
            // Only VALOR gets fluent precision in this class; numeric(14,2) caps it at
            // 999999999999.99.
            Property(p => p.VALOR)
                .HasPrecision(14, 2)
                .IsOptional()
                ;
        }
    }
}
