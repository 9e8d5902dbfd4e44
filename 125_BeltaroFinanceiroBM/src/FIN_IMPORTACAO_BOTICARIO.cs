using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// Importação de documentos financeiros do fornecedor Boticário: the origin file (ARQUIVO_ORIGEM) and the script run on the database (SCRIPT_BANCO).
    /// </summary>
    [Audit(AuditType.Automatic)]
    [Table("FIN_IMPORTACAO_BOTICARIO", Schema = "LX_FIN")]
    public class FIN_IMPORTACAO_BOTICARIO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        [Key]
        [Column("ID_IMPORTACAO_BOTICARIO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int32 ID_IMPORTACAO_BOTICARIO { get; set; }

        [Column("ARQUIVO_ORIGEM", TypeName = "varchar(max)", Order = 2)]
        public String ARQUIVO_ORIGEM { get; set; }

        [Column("SCRIPT_BANCO", TypeName = "varchar(max)", Order = 3)]
        public String SCRIPT_BANCO { get; set; }
    }
}
