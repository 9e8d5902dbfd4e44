/*
 * Maps one row of LX_LCF.LCF_OPERACAO_FINALIDADE, which pairs an operation (ID_OPERACAO) with a
 * purpose (ID_FINALIDADE) and stores flags and small coded values for that pair. The Column
 * attributes give no names, so by Entity Framework convention each column takes its property's
 * name. Both links are required foreign keys, exposed as the LCF_OPERACAO and LCF_FINALIDADE
 * navigations.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LCF_OPERACAO_FINALIDADE as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/LCF_OPERACAO_FINALIDADE.cs.
    /// </summary>
    [TableAttribute("LCF_OPERACAO_FINALIDADE", Schema = "LX_LCF")]
    [Audit]
    public partial class LCF_OPERACAO_FINALIDADE
    {
        /// <summary>
        /// The database does not generate this key, so the caller assigns ID_OPERACAO_FINALIDADE;
        /// LCF_OPERACAO_PRAZO_RETORNO rows refer to it by this value.
        /// </summary>
        [Key]
        [Column(TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public int ID_OPERACAO_FINALIDADE { get; set; }
        /// <summary>
        /// The Display name only labels the field. The ForeignKey string must match the navigation
        /// property name below, or Entity Framework rejects the model when it builds it.
        /// </summary>
        [Column(TypeName = "smallint", Order = 1)]
        [Required]
        [Display(Name = "Id Lcf Operacao")]
        [ForeignKey("LCF_OPERACAO")]
        public short ID_OPERACAO { get; set; }
        [Column(TypeName = "smallint", Order = 2)]
        [Required]
        [Display(Name = "Id Lcf Finalidade")]
        [ForeignKey("LCF_FINALIDADE")]
        public short ID_FINALIDADE { get; set; }
        [Column(TypeName = "bit", Order = 3)]
        [Required]
        [Precision(1)]
        public bool INDICA_COMPLEMENTAR { get; set; }
        /// <summary>
        /// Validation accepts an empty description but not null, and allows at most 60 characters.
        /// </summary>
        [Column(TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_OPERACAO_FINALIDADE { get; set; }
        /// <summary>
        /// A required smallint mapped to short, so a property left unset is written as 0 rather
        /// than null.
        /// </summary>
        [Column(TypeName = "smallint", Order = 5)]
        [Required]
        public short LX_FATOR_STK_MOV_QTDE { get; set; }
        [Column(TypeName = "smallint", Order = 6)]
        [Required]
        public short LX_FATOR_STK_MOV_VALOR { get; set; }
        [Column(TypeName = "bit", Order = 7)]
        [Required]
        [Precision(1)]
        public bool INDICA_COMPOE_CUSTO { get; set; }
        [Column(TypeName = "bit", Order = 8)]
        [Required]
        [Precision(1)]
        public bool INDICA_TOTAL_NF { get; set; }
        [Column(TypeName = "bit", Order = 9)]
        [Required]
        [Precision(1)]
        public bool INDICA_FINANCEIRO { get; set; }
        [Column(TypeName = "bit", Order = 10)]
        [Required]
        [Precision(1)]
        public bool INDICA_OPERACAO_LOJA { get; set; }
        [Column(TypeName = "bit", Order = 13)]
        [Required]
        [Precision(1)]
        public bool INDICA_ABATE_SALDO_RETORNAR { get; set; }
        /// <summary>
        /// The tinyint columns map to byte, so only 0 to 255 fits, and nothing in this class
        /// narrows that range further.
        /// </summary>
        [Column(TypeName = "tinyint", Order = 14)]
        [Required]
        [Precision(3)]
        public byte LX_TIPO_OPERACAO { get; set; }
        [Column(TypeName = "tinyint", Order = 15)]
        [Required]
        [Precision(1)]
        public byte LX_PROPRIEDADE_STK { get; set; }
        [Column(TypeName = "tinyint", Order = 16)]
        [Required]
        [Precision(1)]
        public byte LX_TIPO_NF_RELACAO { get; set; }
        [Column(TypeName = "tinyint", Order = 17)]
        [Required]
        [Precision(1)]
        public byte LX_FINALIDADE_EMISSAO_NF { get; set; }
        [Column(TypeName = "bit", Order = 18)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
        [Column(TypeName = "bit", Order = 19)]
        [Required]
        [Precision(1)]
        public bool INDICA_MOV_AUTOMATICO { get; set; }
        /// <summary>
        /// Optional: null is allowed, and MaxLength caps the text at 400 characters.
        /// </summary>
        [Column(TypeName = "varchar", Order = 20)]
        [MaxLength(400)]
        public string UI_CLASSE_NOME { get; set; }
        /// <summary>
        /// Nullable, unlike the other tinyint columns, so a row may store no value here.
        /// </summary>
        [Column(TypeName = "tinyint", Order = 21)]
        [Precision(3)]
        public byte? LX_TIPO_RECEITA_DESPESA { get; set; }

        public virtual LCF_FINALIDADE LCF_FINALIDADE { get; set; }
        public virtual LCF_OPERACAO LCF_OPERACAO { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LCF_OPERACAO_FINALIDADEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_OPERACAO_FINALIDADE>
    {
        /// <summary>
        /// No fluent rules are added; in Entity Framework a fluent rule placed here would take
        /// precedence over a conflicting attribute on the class.
        /// </summary>
        public LCF_OPERACAO_FINALIDADEConfiguration()
        {
        }
    }
}
