using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	///	 Tabela de configuração de documentos necessáriospara criar imagens das tabelas selecionadas.
	/// </summary>
	[Audit(AuditType.Default)]
    [System.ComponentModel.DataAnnotations.Schema.Table("DOC_MULTIMIDIA_CONFIG", Schema = "LX_DOC")]
    public class DOC_MULTIMIDIA_CONFIG
        : IBeltaro
    {
        /// <summary>
        /// Id Tcs Aplicativo
        /// </summary>
        [Key]
        [Column("ID_TCS_APLICATIVO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Tcs Aplicativo")]
        public int ID_TCS_APLICATIVO { get; set; }

        /// <summary>
        /// Uso documento multimídia: 0 - Uso Imagem; 1 - Uso TAG/Marcador; 2 - Uso Relacionamento. (Domínio: DomainName[UsoMultimidia])
        /// </summary>
        [Key]
        [Column("LX_USO_MULTIMIDIA", Order = 1, TypeName = "tinyint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[UsoMultimidia]")]
        public byte LX_USO_MULTIMIDIA { get; set; }

        /// <summary>
        /// Largura da imagem.
        /// </summary>
        [Column("DOC_LARGURA", Order = 2, TypeName = "int")]
        [Precision(10)]
        public int? DOC_LARGURA { get; set; }

        /// <summary>
        /// Altura da Imagem.
        /// </summary>
        [Column("DOC_ALTURA", Order = 3, TypeName = "int")]
        [Precision(10)]
        public int? DOC_ALTURA { get; set; }

        /// <summary>
        /// Tamanho máximo do Documento.
        /// </summary>
        [Column("DOC_TAMANHO", Order = 4, TypeName = "char")]
        [MaxLength(10)]
        public string DOC_TAMANHO { get; set; }

        /// <summary>
        /// Formato do documento.
        /// </summary>
        [Column("DOC_FORMATO_VISUALIZACAO", Order = 5, TypeName = "char")]
        [MaxLength(10)]
        public string DOC_FORMATO_VISUALIZACAO { get; set; }

        /// <summary>
        /// Duração máxima do documento.
        /// </summary>
        [Column("DOC_DURACAO", Order = 6, TypeName = "char")]
        [MaxLength(10)]
        public string DOC_DURACAO { get; set; }

        /// <summary>
        /// Guarda o id do aplicativo de onde foi criado o registro, através do id - registrado no sistema Beltaro - será possível capturar todos os dados do aplicativo de origem.  {Inclusão, Alteração}
        /// </summary>
        [Column("ID_BELTARO", Order = 7, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }
    }

    /// <summary>
    /// Adds no Fluent API mapping, so Entity Framework maps this entity from its attributes alone:
    /// composite key ID_TCS_APLICATIVO then LX_USO_MULTIMIDIA, in that column Order, with values
    /// always supplied by the caller since neither key is database generated.
    /// </summary>
    public class DOC_MULTIMIDIA_CONFIGConfiguration : EntityTypeConfiguration<DOC_MULTIMIDIA_CONFIG>
    {
        /// <summary>
        /// Left empty; any Fluent rule added here overrides the matching data annotation, so a key
        /// or column change must be made in one place only to keep both from disagreeing.
        /// </summary>
        public DOC_MULTIMIDIA_CONFIGConfiguration()
        {
        }
    }
}
