/*
 * Maps rows of table LX_LNF.LNF_CONDICAO_PAGAMENTO for Entity Framework 6. The entity class
 * carries the column mappings and validation attributes. Its navigation properties link each row
 * to two document-type rows, one currency-indicator row and five child collections. A separate
 * configuration class sets the decimal precisions through the fluent API, and these apply only
 * once an instance of it is added to the model builder's configurations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// Table names the schema explicitly, so EF reads and writes LX_LNF.LNF_CONDICAO_PAGAMENTO
	/// rather than a table in the default schema.
	/// </summary>
	[AuditAttribute(AuditType.All)]
	[Table("LNF_CONDICAO_PAGAMENTO", Schema = "LX_LNF")]
	public class LNF_CONDICAO_PAGAMENTO : IBeltaro
	{
		/// <summary>
		/// Each of the five collections starts as an empty HashSet, so code building a new instance
		/// can Add children at once without null checks; EF fills these collections when it loads
		/// related rows.
		/// </summary>
		public LNF_CONDICAO_PAGAMENTO()
		{
			LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA = new HashSet<LNF_CONDICAO_PAGAMENTO_PARCELA>();
			LNF_NOTA_FISCAL_ENTRADA_LISTA = new HashSet<LNF_NOTA_FISCAL_ENTRADA>();
			LNF_NOTA_FISCAL_SAIDA_LISTA = new HashSet<LNF_NOTA_FISCAL_SAIDA>();
			TBC_CLIENTE_ATACADO_LISTA = new HashSet<TBC_CLIENTE_ATACADO>();
			TBC_FORNECEDOR_LISTA = new HashSet<TBC_FORNECEDOR>();
		}

		[Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Identity means the database assigns the key on insert and EF writes it back after
		/// SaveChanges; children added through the collections below get this value as their
		/// foreign key during the same save.
		/// </summary>
		[Key, Column("ID_CONDICAO_PAGAMENTO", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Precision(10)]
		public int ID_CONDICAO_PAGAMENTO { get; set; }

		/// <summary>
		/// The two smallint keys point at the same document-type table through two navigations:
		/// this one binds to MVD_DOCUMENTO_TIPO1, while ID_DOCUMENTO_TIPO_PARCELA binds to
		/// MVD_DOCUMENTO_TIPO. Renaming either navigation must be matched in the ForeignKey string,
		/// or EF will pair the wrong key.
		/// </summary>
		[Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 2), Required, Display(Name = "Id Mvd Documento"), ForeignKey("MVD_DOCUMENTO_TIPO1")]
		public short ID_DOCUMENTO_TIPO { get; set; }

		/// <summary>
		/// A fixed-length char column pads shorter codes with trailing spaces, so a code read back
		/// may not equal the string written unless it is trimmed; over 10 characters fails
		/// MaxLength validation on save.
		/// </summary>
		[Column("CODIGO_COND_PAGTO", TypeName = "char", Order = 3), MaxLength(10)]
		public string CODIGO_COND_PAGTO { get; set; }

		/// <summary>
		/// AllowEmptyStrings lets "" pass validation while null still fails it; more than 60
		/// characters fails MaxLength.
		/// </summary>
		[Column("DESC_CONDICAO_PGTO", TypeName = "varchar", Order = 4), Required(AllowEmptyStrings = true), MaxLength(60)]
		public string DESC_CONDICAO_PGTO { get; set; }

		[Column("DATA_CRIACAO", TypeName = "datetime", Order = 5), Precision(23), Scale(3)]
		public DateTime? DATA_CRIACAO { get; set; }

		[Column("DATA_ATIVAR", TypeName = "datetime", Order = 6), Precision(23), Scale(3)]
		public DateTime? DATA_ATIVAR { get; set; }

		[Column("DATA_DESATIVAR", TypeName = "datetime", Order = 7), Precision(23), Scale(3)]
		public DateTime? DATA_DESATIVAR { get; set; }

		/// <summary>
		/// numeric(14,2) holds 12 digits before the point and 2 after, so the largest value is
		/// 999999999999.99.
		/// </summary>
		[Column("VALOR_MINIMO", TypeName = "numeric", Order = 8), Precision(14), Scale(2)]
		public decimal? VALOR_MINIMO { get; set; }

		[Column("VALOR_MAXIMO", TypeName = "numeric", Order = 9), Precision(14), Scale(2)]
		public decimal? VALOR_MAXIMO { get; set; }

		[Column("PARCELAS_MINIMO", TypeName = "smallint", Order = 10), Precision(5)]
		public short? PARCELAS_MINIMO { get; set; }

		[Column("PARCELAS_MAXIMO", TypeName = "smallint", Order = 11), Precision(5)]
		public short? PARCELAS_MAXIMO { get; set; }

		[Column("PARCELAS_SUGESTAO", TypeName = "smallint", Order = 12), Precision(5)]
		public short? PARCELAS_SUGESTAO { get; set; }

		[Column("DIAS_VENCIMENTO", TypeName = "int", Order = 13), Precision(10)]
		public int? DIAS_VENCIMENTO { get; set; }

		[Column("DIAS_ENTRE_PARCELAS", TypeName = "int", Order = 14), Precision(10)]
		public int? DIAS_ENTRE_PARCELAS { get; set; }

		[Column("TOLERANCIA_VENCIMENTO", TypeName = "int", Order = 15), Precision(10)]
		public int? TOLERANCIA_VENCIMENTO { get; set; }

		/// <summary>
		/// numeric(13,10) leaves only 3 digits before the point: 12.5 fits as 12.5000000000, but
		/// 1000 overflows the column.
		/// </summary>
		[Column("TOLERANCIA_PORCENTAGEM", TypeName = "numeric", Order = 16), Precision(13), Scale(10)]
		public decimal? TOLERANCIA_PORCENTAGEM { get; set; }

		/// <summary>
		/// tinyint maps to byte, so values run from 0 to 255; being non-nullable, the value is
		/// always sent, and 0 is sent when nothing was set.
		/// </summary>
		[Column("LX_TIPO_COND_PAGTO", TypeName = "tinyint", Order = 17), Required, Precision(3), FunctionalPoint("DomainName[LX_TIPO_COND_PAGTO]")]
		public byte LX_TIPO_COND_PAGTO { get; set; }

		[Column("DIA_FIXO_1", TypeName = "int", Order = 18), Precision(10)]
		public int? DIA_FIXO_1 { get; set; }

		[Column("DIA_FIXO_2", TypeName = "int", Order = 19), Precision(10)]
		public int? DIA_FIXO_2 { get; set; }

		[Column("DIA_FIXO_SEMANA_1", TypeName = "int", Order = 20), Precision(10)]
		public int? DIA_FIXO_SEMANA_1 { get; set; }

		[Column("DIA_FIXO_SEMANA_2", TypeName = "int", Order = 21), Precision(10)]
		public int? DIA_FIXO_SEMANA_2 { get; set; }

		[Column("DIAS_MEDIO", TypeName = "int", Order = 22), Precision(10)]
		public int? DIAS_MEDIO { get; set; }

		[Column("DIAS_DESCONTO_VENCTO", TypeName = "int", Order = 23), Precision(10)]
		public int? DIAS_DESCONTO_VENCTO { get; set; }

		[Column("PORC_DESCONTO_VENCTO", TypeName = "numeric", Order = 24), Precision(13), Scale(10)]
		public decimal? PORC_DESCONTO_VENCTO { get; set; }

		[Column("PORC_ENCARGO_TOTAL", TypeName = "numeric", Order = 25), Precision(13), Scale(10)]
		public decimal? PORC_ENCARGO_TOTAL { get; set; }

		[Column("PORC_DESCONTO_TOTAL", TypeName = "numeric", Order = 26), Precision(13), Scale(10)]
		public decimal? PORC_DESCONTO_TOTAL { get; set; }

		[Column("VALOR_REPARCELAR_ABAIXO", TypeName = "numeric", Order = 27), Precision(14), Scale(2)]
		public decimal? VALOR_REPARCELAR_ABAIXO { get; set; }

		[Column("PARCELAS_REPARCELAR_ABAIXO", TypeName = "int", Order = 28), Precision(10)]
		public int? PARCELAS_REPARCELAR_ABAIXO { get; set; }

		[Column("VALOR_REPARCELAR_ACIMA", TypeName = "numeric", Order = 29), Precision(14), Scale(2)]
		public decimal? VALOR_REPARCELAR_ACIMA { get; set; }

		[Column("PARCELAS_REPARCELAR_ACIMA", TypeName = "int", Order = 30), Precision(10)]
		public int? PARCELAS_REPARCELAR_ACIMA { get; set; }

		/// <summary>
		/// The three bit flags are non-nullable, so a new instance saves them as false unless they
		/// are set.
		/// </summary>
		[Column("INDICA_VENCIMENTO_VARIAVEL", TypeName = "bit", Order = 31), Required, Precision(1)]
		public bool INDICA_VENCIMENTO_VARIAVEL { get; set; }

		[Column("UTILIZA_EM_COMPRAS", TypeName = "bit", Order = 32), Required, Precision(1)]
		public bool UTILIZA_EM_COMPRAS { get; set; }

		[Column("UTILIZA_EM_VENDAS", TypeName = "bit", Order = 33), Required, Precision(1)]
		public bool UTILIZA_EM_VENDAS { get; set; }

		/// <summary>
		/// A nullable key makes this relationship optional, so a null here saves a row with no
		/// TCS_MOEDA_INDICADOR.
		/// </summary>
		[Column("ID_MOEDA_INDICADOR", TypeName = "smallint", Order = 34), ForeignKey("TCS_MOEDA_INDICADOR"), Precision(5)]
		public short? ID_MOEDA_INDICADOR { get; set; }

		[Column("LX_COND_PAGTO_STATUS", TypeName = "int", Order = 35), Required, FunctionalPoint("DomainName[LX_COND_PAGTO_STATUS]")]
		public int LX_COND_PAGTO_STATUS { get; set; }

		[Column("ID_DOCUMENTO_TIPO_PARCELA", TypeName = "smallint", Order = 36), Required, Display(Name = "Id Mvd Documento"), ForeignKey("MVD_DOCUMENTO_TIPO")]
		public short ID_DOCUMENTO_TIPO_PARCELA { get; set; }

		[Column("EX_ID_CONDICAO_PAGAMENTO", TypeName = "int", Order = 37), Precision(10)]
		public int? EX_ID_CONDICAO_PAGAMENTO { get; set; }

		[Column("ID_GPECON_FILTRO", TypeName = "int", Order = 38)]
		public int? ID_GPECON_FILTRO { get; set; }

		[Column("DATA_ULTIMA_ATUALIZACAO", TypeName = "datetime", Order = 39), Precision(23), Scale(3)]
		public DateTime? DATA_ULTIMA_ATUALIZACAO { get; set; }

		[Column("LX_FORMA_PAGAMENTO_NFE", TypeName = "tinyint", Order = 40), Precision(3), FunctionalPoint("DomainName[LX_FORMA_PAGAMENTO_NFE]")]
		public byte? LX_FORMA_PAGAMENTO_NFE { get; set; }

		/// <summary>
		/// Virtual navigations let EF proxies load related rows lazily when proxy creation and lazy
		/// loading are on.
		/// </summary>
		public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }

		public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO1 { get; set; }

		public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_INDICADOR { get; set; }

		/// <summary>
		/// InverseProperty pairs each collection with the child type's LNF_CONDICAO_PAGAMENTO
		/// navigation. Without it, EF could map a second relationship when two navigations link the
		/// same pair of types.
		/// </summary>
		[InverseProperty("LNF_CONDICAO_PAGAMENTO")]
		public virtual ICollection<LNF_CONDICAO_PAGAMENTO_PARCELA> LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA { get; set; }

		[InverseProperty("LNF_CONDICAO_PAGAMENTO")]
		public virtual ICollection<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA_LISTA { get; set; }

		[InverseProperty("LNF_CONDICAO_PAGAMENTO")]
		public virtual ICollection<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA { get; set; }

		[InverseProperty("LNF_CONDICAO_PAGAMENTO")]
		public virtual ICollection<TBC_CLIENTE_ATACADO> TBC_CLIENTE_ATACADO_LISTA { get; set; }

		[InverseProperty("LNF_CONDICAO_PAGAMENTO")]
		public virtual ICollection<TBC_FORNECEDOR> TBC_FORNECEDOR_LISTA { get; set; }
	}

	/// <summary>
	/// EF6 maps decimal to (18,2) unless told otherwise. These calls give the same sizes as the
	/// column attributes, so the percentages keep ten decimals, for example 0.1234567891 rather
	/// than 0.12.
	/// </summary>
	public class LNF_CONDICAO_PAGAMENTOConfiguration : EntityTypeConfiguration<LNF_CONDICAO_PAGAMENTO>
	{
		public LNF_CONDICAO_PAGAMENTOConfiguration()
		{
			Property(p => p.VALOR_MINIMO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_MAXIMO).HasPrecision(14, 2).IsOptional();
			Property(p => p.TOLERANCIA_PORCENTAGEM).HasPrecision(13, 10).IsOptional();
			Property(p => p.PORC_DESCONTO_VENCTO).HasPrecision(13, 10).IsOptional();
			Property(p => p.PORC_ENCARGO_TOTAL).HasPrecision(13, 10).IsOptional();
			Property(p => p.PORC_DESCONTO_TOTAL).HasPrecision(13, 10).IsOptional();
			Property(p => p.VALOR_REPARCELAR_ABAIXO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_REPARCELAR_ACIMA).HasPrecision(14, 2).IsOptional();
		}
	}
}
