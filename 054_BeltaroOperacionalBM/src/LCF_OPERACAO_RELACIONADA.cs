using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	///	 Amarração de finalidade e operação de documento relacionado referenciados entre si obrigatoriamente. Utilizado para emissão de notas complementares de ICMS, IPI, COFINS e etcs.
	/// </summary>
	[Audit(AuditType.Default)]
    [System.ComponentModel.DataAnnotations.Schema.Table("LCF_OPERACAO_RELACIONADA", Schema = "LX_LCF")]
    public class LCF_OPERACAO_RELACIONADA
    {
        /// <summary>
        /// Identificador do registro. Chave primária.
        /// </summary>
        [Key]
        [Column("ID_OPERACAO_RELACIONADA", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lcf Operacao Relacionada")]
        public int ID_OPERACAO_RELACIONADA { get; set; }

        /// <summary>
        /// Identificador da finalidade da operação à qual o documento está sendo relacionado.
        /// </summary>
        [Column("ID_OPERACAO_FINALIDADE", Order = 1, TypeName = "int")]
        [Required]
        [ForeignKey("LCF_OPERACAO_FINALIDADE")]
        public int ID_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// Identificador da finalidade da operação relacionada ao documento.
        /// </summary>
        [Column("ID_OPERACAO_FINALIDADE_RELACIONADA", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("LCF_OPERACAO_FINALIDADE1")]
        public int ID_OPERACAO_FINALIDADE_RELACIONADA { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela LCF_OPERACAO_FINALIDADE
        /// </summary>
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela LCF_OPERACAO_FINALIDADE
        /// </summary>
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE1 { get; set; }
    }

    /// <summary>
    /// No Fluent rules. Both foreign keys point at LCF_OPERACAO_FINALIDADE, so the ForeignKey
    /// attributes are what tell the two relationships apart: ID_OPERACAO_FINALIDADE goes with
    /// LCF_OPERACAO_FINALIDADE and ID_OPERACAO_FINALIDADE_RELACIONADA goes with
    /// LCF_OPERACAO_FINALIDADE1.
    /// </summary>
    public class LCF_OPERACAO_RELACIONADAConfiguration : EntityTypeConfiguration<LCF_OPERACAO_RELACIONADA>
    {
        /// <summary>
        /// Empty. Since neither relationship is declared with InverseProperty here, renaming either
        /// navigation property means updating its ForeignKey string as well. Both foreign keys are
        /// required ints, so a row always refers to two existing finalidade records, and nothing
        /// shown stops both from being the same one.
        /// </summary>
        public LCF_OPERACAO_RELACIONADAConfiguration()
        {
        }
    }
}
