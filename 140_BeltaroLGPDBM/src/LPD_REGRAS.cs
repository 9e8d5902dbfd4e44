using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.LGPD.BM
{
    /// <summary>
    /// Regra de anonimização: QUERY is the SQL that anonymizes one titular (parameters @ID_SOLICITACAO,
    /// @ID_ENTIDADE, @VALOR_ENTIDADE, @VALOR_DADO), run when the legal term VALOR (days) after the request has
    /// passed. CONDICAO and ID_CATALOGO tell which data (table) it covers; ID_OBRIGACAO_LEGAL the legal basis.
    /// </summary>
    [Audit(AuditType.Automatic)]
    [Table("LPD_REGRAS", Schema = "LX_LPD")]
    public class LPD_REGRAS
    {
        [Key]
        [Column("ID_REGRAS", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int32 ID_REGRAS { get; set; }

        [Column("NOME_REGRA", TypeName = "varchar", Order = 1)]
        [MaxLength(100)]
        public String NOME_REGRA { get; set; }

        [Column("DESCRICAO", TypeName = "varchar", Order = 2)]
        [MaxLength(500)]
        public String DESCRICAO { get; set; }

        [Column("ID_CATALOGO", TypeName = "int", Order = 3)]
        public Int32? ID_CATALOGO { get; set; }

        [Column("CONDICAO", TypeName = "varchar", Order = 4)]
        [MaxLength(500)]
        public String CONDICAO { get; set; }

        [Column("VALOR", TypeName = "int", Order = 5)]
        public Int32? VALOR { get; set; }

        [Column("ID_OBRIGACAO_LEGAL", TypeName = "int", Order = 6)]
        public Int32? ID_OBRIGACAO_LEGAL { get; set; }

        [Column("QUERY", TypeName = "varchar(max)", Order = 7)]
        public String QUERY { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 8)]
        [Required]
        public Boolean INATIVO { get; set; }
    }
}
