/*
 * Maps a row of LX_LJV.LJV_REGRA_FISCAL_EMBUTIDO that holds federal, state and municipal rates
 * with their source and key. It also links to the LJV_REGRA_FISCAL_SKU rows that point back at it.
 * LJV_REGRA_FISCAL_EMBUTIDOConfiguration sets the same 10,2 precision through the fluent API.
 */
using System;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Collections;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("LJV_REGRA_FISCAL_EMBUTIDO", Schema = "LX_LJV")]
    public class LJV_REGRA_FISCAL_EMBUTIDO
    {
        /// <summary>
        /// New instances start with zero state and municipal rates.
        /// </summary>
        public LJV_REGRA_FISCAL_EMBUTIDO()
        {
            ALIQUOTA_ESTADUAL = 0;
            ALIQUOTA_MUNICIPAL = 0;
        }

        /// <summary>
        /// The database assigns this value on insert, so a value set before saving is not sent.
        /// </summary>
        [Key]
        [Column("ID_REGRA_FISCAL_EMBUTIDO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Regra Fiscal Embutido")]
        public System.Int32 ID_REGRA_FISCAL_EMBUTIDO { get; set; }

        /// <summary>
        /// numeric(10,2) keeps two decimals and at most eight integer digits, for example
        /// 12345678.99.
        /// </summary>
        [Column("ALIQUOTA_FEDERAL", Order = 1, TypeName = "numeric")]
        [Required]
        [Precision(10)]
        [Scale(2)]
        public System.Decimal ALIQUOTA_FEDERAL { get; set; }

        [Column("ALIQUOTA_ESTADUAL", Order = 2, TypeName = "numeric")]
        [Required]
        [Precision(10)]
        [Scale(2)]
        public System.Decimal ALIQUOTA_ESTADUAL { get; set; }

        [Column("ALIQUOTA_MUNICIPAL", Order = 3, TypeName = "numeric")]
        [Required]
        [Precision(10)]
        [Scale(2)]
        public System.Decimal ALIQUOTA_MUNICIPAL { get; set; }

        /// <summary>
        /// Validation rejects null but accepts an empty string, and it also enforces the
        /// 40-character limit.
        /// </summary>
        [Column("FONTE", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string FONTE { get; set; }

        [Column("CHAVE_IBPT", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string CHAVE_IBPT { get; set; }

        [Column("DATA_INICIO_VIGENCIA", Order = 6, TypeName = "datetime")]
        public System.DateTime? DATA_INICIO_VIGENCIA { get; set; }

        /// <summary>
        /// Filled from LJV_REGRA_FISCAL_SKU rows whose LJV_REGRA_FISCAL_EMBUTIDO navigation refers
        /// to this row. Being virtual lets EF load it lazily through a proxy.
        /// </summary>
        [InverseProperty("LJV_REGRA_FISCAL_EMBUTIDO")]
        public virtual ICollection<LJV_REGRA_FISCAL_SKU> LJV_REGRA_FISCAL_SKU_LISTA { get; set; }
    }
}
