/*
 * Maps one commission-rule row of LX_LJV.LJV_COMISSAO_REGRA for Entity Framework 6, almost
 * entirely through data annotations. A rule must belong to one TBC_BANDEIRA_REDE and may belong to
 * one TBC_GRUPO_ECONOMICO. It carries four boolean variation flags and an optional activation
 * window. It is the parent of the base, operation, product, promotion, payment-type and
 * period-detail collections, each tied back through a navigation on the child type. The
 * configuration class adds no fluent rules.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Audit(AuditType.Mutable)]
    [Table("LJV_COMISSAO_REGRA", Schema = "LX_LJV")]
    public class LJV_COMISSAO_REGRA : IBeltaro {
        /// <summary>
        /// Required but not the key. Because an int can never be null, [Required] always passes, so
        /// an unset value is saved as 0.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required()]
        public int ID_BELTARO {get; set;}

        /// <summary>
        /// Nullable, so the link to TBC_GRUPO_ECONOMICO is optional and a rule can be saved without
        /// a group. [ForeignKey] names the navigation property below, not a table.
        /// </summary>
        [Column("ID_GPECON_FILTRO", TypeName = "int", Order = 1)]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_GPECON_FILTRO {get; set;}

        /// <summary>
        /// Identity key: the database assigns it on insert, and EF copies it back into the object
        /// after SaveChanges, so a value set before insert is not sent. Children attached through
        /// their navigation receive the new id by fix-up.
        /// </summary>
        [Key]
        [Column("ID_COMISSAO_REGRA", TypeName = "int", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Display(Name = "Id Ljv Comissao Regra")]
        public int ID_COMISSAO_REGRA {get; set;}

        /// <summary>
        /// Non-nullable, so EF treats the TBC_BANDEIRA_REDE relationship as required and every rule
        /// must reference one.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 3)]
        [Required()]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Beltaro.Tools.Precision(10)]
        public int ID_BANDEIRA_REDE {get; set;}

        /// <summary>
        /// Optional text. A value longer than 60 characters fails EF validation when saving.
        /// </summary>
        [Column("NOME_REGRA", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string NOME_REGRA {get; set;}

        /// <summary>
        /// One of four independent required flags. Nothing in this class checks a flag against the
        /// matching child collection, so a flag can be true with an empty list or false with rows
        /// present.
        /// </summary>
        [Column("INDICA_VARIACAO_OPERACAO", TypeName = "bit", Order = 5)]
        [Required()]
        [Beltaro.Tools.Precision(1)]
        public bool INDICA_VARIACAO_OPERACAO {get; set;}

        [Column("INDICA_VARIACAO_TIPO_PGTO", TypeName = "bit", Order = 6)]
        [Required()]
        [Beltaro.Tools.Precision(1)]
        public bool INDICA_VARIACAO_TIPO_PGTO {get; set;}

        [Column("INDICA_VARIACAO_PRODUTO", TypeName = "bit", Order = 7)]
        [Required()]
        [Beltaro.Tools.Precision(1)]
        public bool INDICA_VARIACAO_PRODUTO {get; set;}

        [Column("INDICA_VARIACAO_PROMOCAO", TypeName = "bit", Order = 8)]
        [Required()]
        [Beltaro.Tools.Precision(1)]
        public bool INDICA_VARIACAO_PROMOCAO {get; set;}

        /// <summary>
        /// Nullable bounds of the rule's window. Precision 23 and scale 3 match the SQL datetime
        /// type, which stores milliseconds in steps of about 3 ms and rejects years before 1753. No
        /// check here puts activation before deactivation.
        /// </summary>
        [Column("DATA_ATIVACAO", TypeName = "datetime", Order = 9)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public DateTime? DATA_ATIVACAO {get; set;}

        [Column("DATA_DESATIVACAO", TypeName = "datetime", Order = 10)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public DateTime? DATA_DESATIVACAO {get; set;}

        /// <summary>
        /// Stored as tinyint in a byte, so only values 0 to 255 fit.
        /// </summary>
        [Column("LX_TIPO_COMISSAO", TypeName = "tinyint", Order = 12)]
        [Required()]
        [Beltaro.Tools.FunctionalPoint("DomainName[LX_TIPO_COMISSAO]")]
        public byte LX_TIPO_COMISSAO {get; set;}

        // Navegação
		public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
		public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
        /// <summary>
        /// Each InverseProperty pairs a collection with the LJV_COMISSAO_REGRA navigation on the
        /// child type, so EF maps one relationship per pair instead of two. Being virtual lets EF
        /// proxies load the collections lazily when that is enabled.
        /// </summary>
        [InverseProperty("LJV_COMISSAO_REGRA")]
        public virtual ICollection<LJV_COMISSAO_PERIODO_DETALHE> LJV_COMISSAO_PERIODO_DETALHE_LISTA { get; set; }
        [InverseProperty("LJV_COMISSAO_REGRA")]
        public virtual ICollection<LJV_COMISSAO_REGRA_BASE> LJV_COMISSAO_REGRA_BASE_LISTA { get; set; }
        [InverseProperty("LJV_COMISSAO_REGRA")]
        public virtual ICollection<LJV_COMISSAO_REGRA_OPERACAO> LJV_COMISSAO_REGRA_OPERACAO_LISTA { get; set; }
        [InverseProperty("LJV_COMISSAO_REGRA")]
        public virtual ICollection<LJV_COMISSAO_REGRA_PRODUTO> LJV_COMISSAO_REGRA_PRODUTO_LISTA { get; set; }
        [InverseProperty("LJV_COMISSAO_REGRA")]
        public virtual ICollection<LJV_COMISSAO_REGRA_PROMOCAO> LJV_COMISSAO_REGRA_PROMOCAO_LISTA { get; set; }
        [InverseProperty("LJV_COMISSAO_REGRA")]
        public virtual ICollection<LJV_COMISSAO_REGRA_TIPO_PGTO> LJV_COMISSAO_REGRA_TIPO_PGTO_LISTA { get; set; }
    }

    /// <summary>
    /// Adds no fluent rules. This entity has no decimal column that needs its precision set, so its
    /// mapping comes from the annotations above.
    /// </summary>
    public class LJV_COMISSAO_REGRAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_COMISSAO_REGRA> {
        public LJV_COMISSAO_REGRAConfiguration() {
        }
    }
}
