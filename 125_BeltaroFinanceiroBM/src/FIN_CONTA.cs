/*
 * Maps the financial account to table LX_FIN.FIN_CONTA for Entity Framework through attributes
 * alone. The identity key is ID_CONTA_FINANCEIRA, ID_CONTA_TIPO_FINANCEIRA is a required link to
 * the account's group, and navigations lead to that group and to FIN_VISAO_CONTA_ANALITICA rows.
 * The class is partial and carries [Audit(AuditType.Automatic)], and its configuration class adds
 * no mapping of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// Conta financeira (receita, despesa, caixa), identified by its code CONTA_FINANCEIRA and grouped by
    /// FIN_CONTA_TIPO. Same table as Beltaro.Administrativo.BM.FIN_CONTA.
    /// </summary>
    [Audit(AuditType.Automatic)]
    [Table("FIN_CONTA", Schema = "LX_FIN")]
    public partial class FIN_CONTA : IBeltaro
    {
        /// <summary>
        /// Required, but outside the key: EF identifies a row by ID_CONTA_FINANCEIRA alone.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// ID da conta financeira.
        /// </summary>
        [Key]
        [Column("ID_CONTA_FINANCEIRA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public Int32 ID_CONTA_FINANCEIRA { get; set; }

        /// <summary>
        /// ID do tipo (grupo) da conta financeira.
        /// </summary>
        [Column("ID_CONTA_TIPO_FINANCEIRA", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("FIN_CONTA_TIPO")]
        [Precision(10)]
        public Int32 ID_CONTA_TIPO_FINANCEIRA { get; set; }

        /// <summary>
        /// Código da conta financeira.
        /// </summary>
        [Column("CONTA_FINANCEIRA", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public String CONTA_FINANCEIRA { get; set; }

        /// <summary>
        /// Descrição da conta financeira.
        /// </summary>
        [Column("DESC_CONTA_FINANCEIRA", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(90)]
        public String DESC_CONTA_FINANCEIRA { get; set; }

        /// <summary>
        /// Required bit; BuscaSugestaoContaReceitaDespesa returns null rather than an inactive
        /// account.
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 5)]
        [Required]
        [Precision(1)]
        public Boolean INATIVO { get; set; }

        /// <summary>
        /// Nullable and without a ForeignKey attribute, so EF maps it as a plain column with no
        /// navigation.
        /// </summary>
        [Column("ID_MATRIZ_CONTABIL_PFJ", TypeName = "int", Order = 6)]
        [Precision(10)]
        public Int32? ID_MATRIZ_CONTABIL_PFJ { get; set; }

        /// <summary>
        /// Non-nullable Boolean: a new object holds false until set, and false is what gets saved.
        /// </summary>
        [Column("INDICA_INTEGRACAO_LOJA", TypeName = "bit", Order = 7)]
        [Required]
        public Boolean INDICA_INTEGRACAO_LOJA { get; set; }

        /// <summary>
        /// Data do saldo inicial da conta.
        /// </summary>
        [Column("DATA_SALDO_INICIAL_CONTA", TypeName = "datetime", Order = 10)]
        public DateTime? DATA_SALDO_INICIAL_CONTA { get; set; }

        /// <summary>
        /// Saldo inicial da conta.
        /// </summary>
        [Column("SALDO_INICIAL_CONTA", TypeName = "numeric", Order = 11)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? SALDO_INICIAL_CONTA { get; set; }

        /// <summary>
        /// Same default as INDICA_INTEGRACAO_LOJA: false unless set before saving.
        /// </summary>
        [Column("INDICA_SALDO_DASHBOARD", TypeName = "bit", Order = 12)]
        [Required]
        public Boolean INDICA_SALDO_DASHBOARD { get; set; }

        /// <summary>
        /// Paired with ID_CONTA_TIPO_FINANCEIRA by that property's ForeignKey attribute; being
        /// virtual lets EF load it lazily when proxies are enabled.
        /// </summary>
        public virtual FIN_CONTA_TIPO FIN_CONTA_TIPO { get; set; }

        /// <summary>
        /// InverseProperty binds this collection to the FIN_CONTA navigation on
        /// FIN_VISAO_CONTA_ANALITICA, so EF treats both ends as one relationship.
        /// </summary>
        [InverseProperty("FIN_CONTA")]
        public virtual ICollection<FIN_VISAO_CONTA_ANALITICA> FIN_VISAO_CONTA_ANALITICA_LISTA { get; set; }
    }

    /// <summary>
    /// The constructor adds no fluent rules, so the attributes above decide the whole mapping.
    /// </summary>
    public class FIN_CONTAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FIN_CONTA>
    {
        public FIN_CONTAConfiguration()
        {
        }
    }
}
