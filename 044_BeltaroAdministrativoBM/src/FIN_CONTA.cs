/*
 * Maps the financial account table FIN_CONTA in schema LX_FIN as an Entity Framework 6 entity,
 * with column types, lengths and required flags set by data annotations. The required foreign key
 * ID_CONTA_TIPO_FINANCEIRA is tied to the FIN_CONTA_TIPO navigation. Several collections list the
 * invoice apportionment rows and fiscal item settings that point back at an account. The precision
 * of the initial balance is set again in FIN_CONTAConfiguration.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Framework.BV;
    using Beltaro.Tools;

	[Table("FIN_CONTA", Schema="LX_FIN")]
    [Audit]
    public class FIN_CONTA: IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The database assigns this key on insert, so a value set on a new instance is ignored and
        /// the generated one is read back after saving.
        /// </summary>
        [Key]
        [Column("ID_CONTA_FINANCEIRA", TypeName = "int", Order = 1)]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public int ID_CONTA_FINANCEIRA { get; set; }
        [Column("ID_CONTA_TIPO_FINANCEIRA", TypeName = "int", Order = 2)]
        [ForeignKey("FIN_CONTA_TIPO")]
        [Required]
        [Precision(10)]
        public int ID_CONTA_TIPO_FINANCEIRA { get; set; }
        /// <summary>
        /// AllowEmptyStrings lets an empty string pass validation, while null still fails.
        /// </summary>
        [Column("CONTA_FINANCEIRA", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string CONTA_FINANCEIRA { get; set; }
        [Column("DESC_CONTA_FINANCEIRA", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(90)]
        public string DESC_CONTA_FINANCEIRA { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 5)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
        [Column("ID_MATRIZ_CONTABIL_PFJ", TypeName = "int", Order = 6)]
        [Precision(10)]
        public int? ID_MATRIZ_CONTABIL_PFJ { get; set; }
        [Column("INDICA_INTEGRACAO_LOJA", TypeName = "bit", Order = 7)]
        [Required]
        public bool INDICA_INTEGRACAO_LOJA { get; set; }
        [Column("DATA_SALDO_INICIAL_CONTA", TypeName = "datetime", Order = 10)]
        public DateTime? DATA_SALDO_INICIAL_CONTA { get; set; }
        /// <summary>
        /// Precision 14 with scale 2 allows values up to 999,999,999,999.99, that is 12 digits
        /// before the point and 2 after.
        /// </summary>
        [Column("SALDO_INICIAL_CONTA", TypeName = "numeric", Order = 11)]
        [Precision(14)]
        [Scale(2)]
        public decimal? SALDO_INICIAL_CONTA { get; set; }
        [Column("INDICA_SALDO_DASHBOARD", TypeName = "bit", Order = 12)]
        [Required]
        public bool INDICA_SALDO_DASHBOARD { get; set; }
    
        public virtual FIN_CONTA_TIPO FIN_CONTA_TIPO { get; set; }
        [InverseProperty(nameof(LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA))]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_RATEIO> LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA { get; set; }
        [InverseProperty(nameof(LNF_NOTA_FISCAL_RATEIO.FIN_CONTA))]
        public virtual ICollection<LNF_NOTA_FISCAL_RATEIO> LNF_NOTA_FISCAL_RATEIO_LISTA { get; set; }
        /// <summary>
        /// PRD_ITEM_FISCAL_ADM points to an account through four separate navigations, so each
        /// collection names its partner with InverseProperty; without that pairing EF could not
        /// tell the four relationships apart.
        /// </summary>
        [InverseProperty(nameof(PRD_ITEM_FISCAL_ADM.FIN_CONTA_DESPESA))]
        public virtual ICollection<PRD_ITEM_FISCAL_ADM> FIN_CONTA_DESPESA { get; set; }
        [InverseProperty(nameof(PRD_ITEM_FISCAL_ADM.FIN_CONTA_DESPESA_DEV))]
        public virtual ICollection<PRD_ITEM_FISCAL_ADM> FIN_CONTA_DESPESA_DEV { get; set; }
        [InverseProperty(nameof(PRD_ITEM_FISCAL_ADM.FIN_CONTA_RECEITA))]
        public virtual ICollection<PRD_ITEM_FISCAL_ADM> FIN_CONTA_RECEITA { get; set; }
        [InverseProperty(nameof(PRD_ITEM_FISCAL_ADM.FIN_CONTA_RECEITA_DEV))]
        public virtual ICollection<PRD_ITEM_FISCAL_ADM> FIN_CONTA_RECEITA_DEV { get; set; }
    }
}
