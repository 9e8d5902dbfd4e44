using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	///	Identificação da operação do documento.
	/// </summary>
	[Audit(AuditType.Default)]
    [System.ComponentModel.DataAnnotations.Schema.Table("LCF_OPERACAO", Schema = "LX_LCF")]
    public class LCF_OPERACAO
    {
        /// <summary>
        /// Identificador do registro. Chave primária.
        /// </summary>
        [Key]
        [Column("ID_OPERACAO", Order = 0, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lcf Operacao")]
        public short ID_OPERACAO { get; set; }

        /// <summary>
        /// Descrição literal da identificação da operação.
        /// </summary>
        [Column("DESC_OPERACAO", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string DESC_OPERACAO { get; set; }

        /// <summary>
        /// Classificação da operação:  0 - Entrada, 1 - Saída, 2 - Ajuste de Estoque, 3 - Estorno, 4 - Remessa. (Domínio DomainName[LX_TIPO_OPERACAO])
        /// </summary>
        [Column("LX_TIPO_OPERACAO", Order = 2, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_OPERACAO]")]
        public byte LX_TIPO_OPERACAO { get; set; }

        /// <summary>
        /// Define se uma finalidade está inativa ou não.
        /// </summary>
        [Column("INATIVO", Order = 3, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// Finalidade de emissão do documento: normal ou complementar.  (Domínio DomainName[LX_FINALIDADE_EMISSAO_NF])
        /// </summary>
        [Column("LX_FINALIDADE_EMISSAO_NF", Order = 4, TypeName = "tinyint")]
        [Required]
        [Precision(1)]
        public byte LX_FINALIDADE_EMISSAO_NF { get; set; }

        /// <summary>
        /// Descrição detalhada da identificação da operação.
        /// </summary>
        [Column("DESC_OPERACAO_DETALHADA", Order = 5, TypeName = "varchar")]
        [MaxLength(90)]
        public string DESC_OPERACAO_DETALHADA { get; set; }

        /// <summary>
        /// Armazenar todo o caminho do físico da classe e arquivo responsável para execução do ontop_cliCient.  Formato: Projeto.Namespace.Classe
        /// </summary>
        [Column("UI_CLASSE_NOME", Order = 6, TypeName = "varchar")]
        [MaxLength(400)]
        public string UI_CLASSE_NOME { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela LCF_OPERACAO_FINALIDADE
        /// </summary>
        [InverseProperty("LCF_OPERACAO")]
        public virtual ICollection<LCF_OPERACAO_FINALIDADE> LCF_OPERACAO_FINALIDADE_LISTA { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela LCF_OPERACAO_PERFIL
        /// </summary>
        [InverseProperty("LCF_OPERACAO")]
        public virtual ICollection<LCF_OPERACAO_PERFIL> LCF_OPERACAO_PERFIL_LISTA { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela MVD_DOC_TIPO_OPERACAO
        /// </summary>
        [InverseProperty("LCF_OPERACAO")]
        public virtual ICollection<MVD_DOC_TIPO_OPERACAO> MVD_DOC_TIPO_OPERACAO_LISTA { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela PRD_SKU_CEST
        /// </summary>
        [InverseProperty("LCF_OPERACAO")]
        public virtual ICollection<PRD_SKU_CEST> PRD_SKU_CEST_LISTA { get; set; }
    }

    /// <summary>
    /// No Fluent rules. LX_TIPO_OPERACAO and LX_FINALIDADE_EMISSAO_NF are tinyint columns mapped to
    /// byte, so values above 255 cannot be stored. The four collections depend on an LCF_OPERACAO
    /// property on each dependent entity, matched by the InverseProperty strings.
    /// </summary>
    public class LCF_OPERACAOConfiguration : EntityTypeConfiguration<LCF_OPERACAO>
    {
        /// <summary>
        /// Empty. ID_OPERACAO is caller-assigned, not generated, and its smallint type must stay
        /// the same as the smallint ID_OPERACAO key in MVD_DOC_TIPO_OPERACAO, or that foreign key
        /// no longer matches.
        /// </summary>
        public LCF_OPERACAOConfiguration()
        {
        }
    }
}
