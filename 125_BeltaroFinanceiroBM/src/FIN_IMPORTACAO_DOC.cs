using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// Documento financeiro importado de planilha, one row per document installment of an import (ID_IMPORTACAO).
    /// A document is identified within an import by operação, CNPJ da filial, CNPJ/CPF do terceiro, número e parcela.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("FIN_IMPORTACAO_DOC", Schema = "LX_FIN")]
    public class FIN_IMPORTACAO_DOC : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public Int32 ID_BELTARO { get; set; }

        [Key]
        [Column("ID_IMPORTACAO_DOC", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public Int32 ID_IMPORTACAO_DOC { get; set; }

        /// <summary>
        /// ID da importação a que o documento pertence.
        /// </summary>
        [Column("ID_IMPORTACAO", TypeName = "int", Order = 2)]
        [Required]
        [Precision(10)]
        public Int32 ID_IMPORTACAO { get; set; }

        /// <summary>
        /// Número do documento.
        /// </summary>
        [Column("DOCUMENTO", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public String DOCUMENTO { get; set; }

        /// <summary>
        /// CNPJ da filial, digits only.
        /// </summary>
        [Column("CNPJ_FILIAL", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
        public String CNPJ_FILIAL { get; set; }

        /// <summary>
        /// CNPJ ou CPF do terceiro, digits only.
        /// </summary>
        [Column("CNPJ_CPF_PFJ", TypeName = "varchar", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
        public String CNPJ_CPF_PFJ { get; set; }

        /// <summary>
        /// ID da operação-finalidade do documento.
        /// </summary>
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 6)]
        [Required]
        [Precision(10)]
        public Int32 ID_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// Parcela do documento.
        /// </summary>
        [Column("PARCELA", TypeName = "varchar", Order = 7)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        public String PARCELA { get; set; }
    }

    public class FIN_IMPORTACAO_DOCConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FIN_IMPORTACAO_DOC>
    {
        public FIN_IMPORTACAO_DOCConfiguration()
        {
        }
    }
}
