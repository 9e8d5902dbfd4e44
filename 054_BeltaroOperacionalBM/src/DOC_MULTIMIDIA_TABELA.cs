using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	///	 Tabela com código identificador da chave nas tabelas selecionadas.
	/// </summary>
	[Audit(AuditType.Default)]
    [System.ComponentModel.DataAnnotations.Schema.Table("DOC_MULTIMIDIA_TABELA", Schema = "LX_DOC")]
    public class DOC_MULTIMIDIA_TABELA
        : IBeltaro
    {
        /// <summary>
        /// Identificador do documento selecionado.
        /// </summary>
        [Key]
        [Column("UID_DOCUMENTO", Order = 0, TypeName = "uniqueidentifier")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("DOC_MULTIMIDIA")]
        public Guid UID_DOCUMENTO { get; set; }

        /// <summary>
        /// Campo armazena o ID da coluna do primeiro registro de chave int da tabela do documento.
        /// </summary>
        [Key]
        [Column("ID_CHAVE", Order = 1, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public long ID_CHAVE { get; set; }

        /// <summary>
        /// Campo armazena o UID do registro de chave primária do tipo UniqueIdentifier.
        /// </summary>
        [Key]
        [Column("UID_CHAVE", Order = 2, TypeName = "uniqueidentifier")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public Guid UID_CHAVE { get; set; }

        /// <summary>
        /// Ordem de apresentação do documento.
        /// </summary>
        [Column("ORDEM_APRESENTACAO", Order = 3, TypeName = "smallint")]
        [Required]
        [Precision(5)]
        public short ORDEM_APRESENTACAO { get; set; }

        /// <summary>
        /// Nome da tabela de relacionamento.
        /// </summary>
        [Key]
        [Column("UID_TABELA", Order = 4, TypeName = "uniqueidentifier")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public Guid UID_TABELA { get; set; }

        /// <summary>
        /// Guarda o id do aplicativo de onde foi criado o registro, através do id - registrado no sistema Beltaro - será possível capturar todos os dados do aplicativo de origem.  {Inclusão, Alteração}
        /// </summary>
        [Column("ID_BELTARO", Order = 5, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Tabela com as informações de controle de ediçao e criacao de documentos multimidia por sistema.
        /// </summary>
        public virtual DOC_MULTIMIDIA DOC_MULTIMIDIA { get; set; }
    }

    /// <summary>
    /// Holds no Fluent rules, so the four-part key comes from the Key attributes ordered
    /// UID_DOCUMENTO, ID_CHAVE, UID_CHAVE, UID_TABELA; ORDEM_APRESENTACAO carries Order 3 but is
    /// not part of the key. Because ID_CHAVE and UID_CHAVE are both required key parts, a row keyed
    /// by only one of them still has to fill the other.
    /// </summary>
    public class DOC_MULTIMIDIA_TABELAConfiguration : EntityTypeConfiguration<DOC_MULTIMIDIA_TABELA>
    {
        /// <summary>
        /// Empty, so the link to DOC_MULTIMIDIA rests on the ForeignKey attribute on UID_DOCUMENTO;
        /// renaming the DOC_MULTIMIDIA navigation property without updating that attribute breaks
        /// the model at startup.
        /// </summary>
        public DOC_MULTIMIDIA_TABELAConfiguration()
        {
        }
    }
}
