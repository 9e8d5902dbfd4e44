/*
 * Maps the LJV_VENDEDOR table in schema LX_LJV to an Entity Framework 6 entity. Data annotations
 * give the column names, types, lengths and keys, and the configuration class below adds the
 * decimal precision. Each scalar foreign key is paired with its navigation property by name
 * through ForeignKey. Each collection names the matching navigation on the other type through
 * InverseProperty, so EF builds exactly one relationship per pair. Rows point at other rows of the
 * same table through ID_SUPERVISOR, forming a tree walked upward through SUPERVISOR and downward
 * through LJV_VENDEDOR_LISTA.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.No)]
    [Table("LJV_VENDEDOR", Schema = "LX_LJV")]
    public class LJV_VENDEDOR : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database assigns this key on insert and EF reads it back after SaveChanges, so a
        /// value set on a new instance is not written; until then it stays 0.
        /// </summary>
        [Key]
        [Column("ID_VENDEDOR", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_VENDEDOR { get; set; }

        /// <summary>
        /// As a non-nullable int, this foreign key makes the TBC_GRUPO_ECONOMICO relationship
        /// required, so a row cannot be saved without a group.
        /// </summary>
        [Column("ID_GPECON", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// Nullable, so the self-reference is optional; null marks a row with no SUPERVISOR above
        /// it.
        /// </summary>
        [Column("ID_SUPERVISOR", Order = 3, TypeName = "int")]
        [ForeignKey("SUPERVISOR")]
        [Precision(10)]
        public int? ID_SUPERVISOR { get; set; }

        /// <summary>
        /// EF validation checks MaxLength on SaveChanges, so a 21-character value fails there
        /// before any SQL is sent; the other string lengths below work the same way.
        /// </summary>
        [Column("COD_VENDEDOR", Order = 4, TypeName = "varchar")]
        [MaxLength(20)]
        public string COD_VENDEDOR { get; set; }

        [Column("CPF", Order = 5, TypeName = "varchar")]
        [MaxLength(20)]
        public string CPF { get; set; }

        [Column("NOME_VENDEDOR", Order = 6, TypeName = "varchar")]
        [MaxLength(120)]
        public string NOME_VENDEDOR { get; set; }

        [Column("SENHA", Order = 7, TypeName = "varchar")]
        [MaxLength(100)]
        public string SENHA { get; set; }

        [Column("VENDEDOR_APELIDO", Order = 8, TypeName = "varchar")]
        [MaxLength(40)]
        public string VENDEDOR_APELIDO { get; set; }

        [Column("DATA_NASCIMENTO", Order = 9, TypeName = "datetime")]
        public DateTime? DATA_NASCIMENTO { get; set; }

        /// <summary>
        /// Precision 23 and scale 3 match SQL Server datetime, which rounds the fraction to steps
        /// of .000, .003 or .007 seconds, so a stored time can differ from the value set by a
        /// couple of milliseconds.
        /// </summary>
        [Column("DATA_ATIVACAO", Order = 10, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_ATIVACAO { get; set; }
        
        [Column("DATA_DESATIVACAO", Order = 11, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_DESATIVACAO { get; set; }

        [Column("DATA_REATIVACAO", Order = 12, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_REATIVACAO { get; set; }

        [Column("DESC_CARGO", Order = 13, TypeName = "varchar")]
        [MaxLength(20)]
        public string DESC_CARGO { get; set; }

        [Column("INDICA_GERENTE", Order = 14, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_GERENTE { get; set; }

        [Column("INDICA_SOMENTE_CRM", Order = 15, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_SOMENTE_CRM { get; set; }

        [Column("EMAIL", Order = 16, TypeName = "varchar")]
        [MaxLength(250)]
        public string EMAIL { get; set; }

        [Column("INDICA_OPERADOR_CAIXA", Order = 17, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_OPERADOR_CAIXA { get; set; }

        /// <summary>
        /// Stored as numeric(5,2), so values range from -999.99 to 999.99.
        /// </summary>
        [Column("PORCENTAGEM_COMISSAO", Order = 18, TypeName = "numeric")]
        [Precision(5)]
        [Scale(2)]
        public decimal? PORCENTAGEM_COMISSAO { get; set; }

        [Column("INDICA_ACESSO_GERENCIAL", Order = 19, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_ACESSO_GERENCIAL { get; set; }

        [Column("INATIVO", Order = 20, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// A required int, so each row names exactly one LJV_LOJA; separate LJV_VENDEDOR_LOJA rows,
        /// reached through LJV_VENDEDOR_LOJA_LISTA, pair it with further LJV_LOJA entries.
        /// </summary>
        [Column("ID_LOJA", Order = 21, TypeName = "int")]
        [Required]
        [ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; }

        [Column("ID_USUARIO", Order = 22, TypeName = "bigint")]
        [ForeignKey("TCS_USUARIO")]
        public long? ID_USUARIO { get; set; }

        [Column("IDENTIFICADOR_TOTEM", Order = 23, TypeName = "varchar")]
        [Precision(40)]
        [MaxLength(40)]
        public string IDENTIFICADOR_TOTEM { get; set; }

        [Column("LOGIN_VENDEDOR", Order = 24, TypeName = "varchar")]
        [MaxLength(20)]
        public string LOGIN_VENDEDOR { get; set; }

        /// <summary>
        /// Because these navigations are virtual, EF6 can build lazy-loading proxies, and reading
        /// one on a tracked proxy may issue a query; without proxies they stay null unless loaded
        /// with Include.
        /// </summary>
        public virtual LJV_VENDEDOR SUPERVISOR { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        public virtual TCS_USUARIO TCS_USUARIO { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<CRM_CARTEIRA> CRM_CARTEIRA_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<CRM_FID_LANCAMENTO> CRM_FID_LANCAMENTO_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_ATENDIMENTO_DESCONTO> LJV_ATENDIMENTO_DESCONTO_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_ATENDIMENTO_VENDEDOR> LJV_ATENDIMENTO_VENDEDOR_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_CAIXA_CTRL> LJV_CAIXA_CTRL_LISTA { get; set; }

		/// <summary>
		/// LJV_CAIXA_CTRL has two navigations back to this type, LJV_VENDEDOR and LJV_VENDEDOR1,
		/// and this collection follows the second; without both InverseProperty attributes EF could
		/// not tell which collection belongs to which foreign key.
		/// </summary>
		[InverseProperty("LJV_VENDEDOR1")]
		public virtual ICollection<LJV_CAIXA_CTRL> LJV_CAIXA_CTRL_LISTA1 { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_COMISSAO_PERIODO_DETALHE> LJV_COMISSAO_PERIODO_DETALHE_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_COMISSAO_PERIODO_LOJA> LJV_COMISSAO_PERIODO_LOJA_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_COMISSAO_REGRA_BASE> LJV_COMISSAO_REGRA_BASE_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_COMISSAO_REGRA_PRODUTO> LJV_COMISSAO_REGRA_PRODUTO_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_CTRL> LJV_CTRL_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_CTRL_LOG> LJV_CTRL_LOG_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_ECF_OPERACAO_DETALHE> LJV_ECF_OPERACAO_DETALHE_LISTA { get; set; }

		/// <summary>
		/// Same pairing as for LJV_CAIXA_CTRL: this list follows LJV_VENDEDOR1 on
		/// LJV_ECF_OPERACAO_DETALHE, and the list above follows LJV_VENDEDOR.
		/// </summary>
		[InverseProperty("LJV_VENDEDOR1")]
		public virtual ICollection<LJV_ECF_OPERACAO_DETALHE> LJV_ECF_OPERACAO_DETALHE_LISTA1 { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_GIFT_CARD_TRANSACAO> LJV_GIFT_CARD_TRANSACAO_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_META_VENDEDOR> LJV_META_VENDEDOR_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_PERFIL_USUARIO> LJV_PERFIL_USUARIO_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_VENDEDOR_HORARIO> LJV_VENDEDOR_HORARIO_LISTA { get; set; }

		/// <summary>
		/// The other side of the SUPERVISOR self-reference: rows whose ID_SUPERVISOR equals this
		/// row's ID_VENDEDOR.
		/// </summary>
		[InverseProperty("SUPERVISOR")]
		public virtual ICollection<LJV_VENDEDOR> LJV_VENDEDOR_LISTA { get; set; }

		[InverseProperty("LJV_VENDEDOR")]
		public virtual ICollection<LJV_VENDEDOR_LOJA> LJV_VENDEDOR_LOJA_LISTA { get; set; }

	}
	
    /// <summary>
    /// EF6 applies this only once it is added to the model builder's configurations, and its fluent
    /// settings then take precedence over the attributes.
    /// </summary>
    public class LJV_VENDEDORConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_VENDEDOR>
    {
        public LJV_VENDEDORConfiguration()
        {
            // EF6 would otherwise map a decimal as (18,2); HasPrecision(5, 2) matches the
            // numeric(5,2) column, and IsOptional matches the nullable decimal?.
            this.Property(p => p.PORCENTAGEM_COMISSAO).HasPrecision(5, 2).IsOptional();
        }
    }
}
