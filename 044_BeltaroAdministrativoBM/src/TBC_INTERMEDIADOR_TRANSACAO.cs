/*
 * Maps the transaction intermediary table TBC_INTERMEDIADOR_TRANSACAO in schema LX_TBC as an
 * Entity Framework 6 entity, holding an intermediary's registration id, name, CNPJ and active
 * flag. Incoming invoices, outgoing invoices and per-branch rows each refer to an intermediary.
 * The three collections marked with InverseProperty expose those rows from this side.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Framework.BV;
    using Beltaro.Tools;

	[Table("TBC_INTERMEDIADOR_TRANSACAO", Schema="LX_TBC")]
    [Audit]
    public class TBC_INTERMEDIADOR_TRANSACAO: IBeltaro
    {
        /// <summary>
        /// Starts new instances as active; an object initializer runs after this constructor and
        /// can still set INATIVO to true.
        /// </summary>
        public TBC_INTERMEDIADOR_TRANSACAO()
        {
            this.INATIVO = false;
        }
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_INTERMEDIADOR_TRANSACAO", TypeName = "int", Order = 1)]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public int ID_INTERMEDIADOR_TRANSACAO { get; set; }
        /// <summary>
        /// Optional; this class declares no navigation for it.
        /// </summary>
        [Column("ID_FORNECEDOR", TypeName = "int", Order = 2)]
        [Precision(10)]
        public int? ID_FORNECEDOR { get; set; }
        /// <summary>
        /// Despite the ID prefix this is text; an empty string passes validation, null does not.
        /// </summary>
        [Column("ID_CAD_INTERMEDIADOR", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string ID_CAD_INTERMEDIADOR { get; set; }
        [Column("NOME_INTERMEDIADOR", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string NOME_INTERMEDIADOR { get; set; }
        /// <summary>
        /// Fourteen characters fit a CNPJ written as bare digits; a formatted value such as
        /// 00.000.000/0000-00 has 18 characters and exceeds the limit.
        /// </summary>
        [Column("CNPJ_INTERMEDIADOR", TypeName = "varchar", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(14)]
        public string CNPJ_INTERMEDIADOR { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
        [Column("EX_ID_INTERMEDIADOR_TRANSACAO", TypeName = "int", Order = 7)]
        public int? EX_ID_INTERMEDIADOR_TRANSACAO { get; set; }
    
        [InverseProperty(nameof(LNF_NOTA_FISCAL_ENTRADA.TBC_INTERMEDIADOR_TRANSACAO))]
        public virtual ICollection<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA_LISTA { get; set; }
        [InverseProperty(nameof(LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO))]
        public virtual ICollection<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA { get; set; }
        [InverseProperty(nameof(TBC_INTERMEDIADOR_TRANSACAO_FILIAL.TBC_INTERMEDIADOR_TRANSACAO))]
        public virtual ICollection<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> TBC_INTERMEDIADOR_TRANSACAO_FILIAL_LISTA { get; set; }
    }
}
