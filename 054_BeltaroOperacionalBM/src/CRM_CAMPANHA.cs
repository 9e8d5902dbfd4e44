/*
 * Maps LX_CRM.CRM_CAMPANHA campaign rows: a description, elaboration, start and end dates, a
 * status code, forecast revenue and cost, and free-text notes. Each campaign may be tied to one
 * TBC_BANDEIRA_REDE. A campaign owns a collection of CRM_CAMPANHA_ACAO rows and reaches one
 * CRM_CAMPANHA_GERACAO_AUTOMATICA through a single reference. The configuration class fixes the
 * decimal precision of the two forecast columns.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Table("CRM_CAMPANHA", Schema = "LX_CRM")]
    [AuditAttribute(AuditType.None)]
    public class CRM_CAMPANHA : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_CAMPANHA", Order = 1, TypeName = "int")]
        [Required]
        [Precision(10)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_CAMPANHA { get; set; }

        /// <summary>
        /// Nullable, so a campaign can exist with no TBC_BANDEIRA_REDE.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 2, TypeName = "int")]
        [Precision(10)]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        public int? ID_BANDEIRA_REDE { get; set; }

        [Column("DESC_CAMPANHA", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(100)]
        public string DESC_CAMPANHA { get; set; }

        [Column("DATA_ELABORACAO", Order = 4, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ELABORACAO { get; set; }

        /// <summary>
        /// A tinyint status code; the mapping limits it only to the byte range 0 to 255.
        /// </summary>
        [Column("LX_STATUS", Order = 5, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        public byte LX_STATUS { get; set; }

        [Column("DATA_INICIO", Order = 6, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_INICIO { get; set; }

        [Column("DATA_FIM", Order = 7, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_FIM { get; set; }

        /// <summary>
        /// numeric(14,2) holds up to 12 digits before the decimal point and two after it, so the
        /// largest value is 999,999,999,999.99. The same limit applies to PREVISAO_CUSTO.
        /// </summary>
        [Column("PREVISAO_RECEITA", Order = 8, TypeName = "numeric")]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal PREVISAO_RECEITA { get; set; }

        [Column("PREVISAO_CUSTO", Order = 9, TypeName = "numeric")]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal PREVISAO_CUSTO { get; set; }

        [Column("OBS", Order = 10, TypeName = "varchar(max)")]
        public string OBS { get; set; }

        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

        [InverseProperty("CRM_CAMPANHA")]
        public virtual ICollection<CRM_CAMPANHA_ACAO> CRM_CAMPANHA_ACAO_LISTA { get; set; }

        /// <summary>
        /// Despite the LISTA suffix, this is a single reference rather than a collection. The
        /// relationship from this side therefore reaches at most one row, not many.
        /// </summary>
        [InverseProperty("CRM_CAMPANHA")]
        public virtual CRM_CAMPANHA_GERACAO_AUTOMATICA CRM_CAMPANHA_GERACAO_AUTOMATICA_LISTA { get; set; }

    }

    public class CRM_CAMPANHAConfiguration : EntityTypeConfiguration<CRM_CAMPANHA>
    {
        public CRM_CAMPANHAConfiguration()
        {
            // EF6 maps decimal to (18,2) by default. These fluent calls make the model match the
            // numeric(14,2) columns declared on the entity.
            Property(p => p.PREVISAO_RECEITA).HasPrecision(14, 2);

            Property(p => p.PREVISAO_CUSTO).HasPrecision(14, 2);
        }
    }

}
