using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
    [Audit(AuditType.Simplified)]
	[Table("LNF_CONDICAO_PAGAMENTO", Schema="LX_LNF")]
    public partial class LNF_CONDICAO_PAGAMENTO : IBeltaro
    {
		/// <summary>
		/// The column is NOT NULL because an int cannot hold null, and Required on a non-nullable
		/// int never fails validation.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Identity key: the database assigns it on insert and EF6 reads it back after SaveChanges,
		/// so any value set in code is not used.
		/// </summary>
		[Key]
        [Column("ID_CONDICAO_PAGAMENTO", TypeName = "int", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
		public int ID_CONDICAO_PAGAMENTO { get; set; }

		/// <summary>
		/// This is the foreign key of the MVD_DOCUMENTO_TIPO1 navigation, not of
		/// MVD_DOCUMENTO_TIPO. The class holds two navigations to the same type, and this attribute
		/// is what keeps them apart.
		/// </summary>
		[Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 2)]
        [Required]
		[Display(Name="Id Mvd Documento")]
		[ForeignKey("MVD_DOCUMENTO_TIPO1")]
		public short ID_DOCUMENTO_TIPO { get; set; }

		/// <summary>
		/// Optional fixed-length char(10). SQL Server pads shorter values with trailing spaces, so
		/// a four-character code written here comes back ten characters long.
		/// </summary>
		[Column("CODIGO_COND_PAGTO", TypeName = "char", Order = 3)]
  		[MaxLength(10)]
		public string CODIGO_COND_PAGTO { get; set; }

		/// <summary>
		/// Because of AllowEmptyStrings, null fails validation but an empty string is accepted;
		/// MaxLength(60) rejects longer text.
		/// </summary>
		[Column("DESC_CONDICAO_PGTO", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
 		[MaxLength(60)]	
		public string DESC_CONDICAO_PGTO { get; set; }

		/// <summary>
		/// For these nullable datetimes, leave the value null rather than default(DateTime), since
		/// year 1 is outside the SQL Server datetime range and fails on save.
		/// </summary>
		[Column("DATA_CRIACAO", TypeName = "datetime", Order = 5)]
		[Precision(23), Scale(3)]
		public DateTime? DATA_CRIACAO { get; set; }

		[Column("DATA_ATIVAR", TypeName = "datetime", Order = 6)]
		[Precision(23), Scale(3)]
		public DateTime? DATA_ATIVAR { get; set; }

		[Column("DATA_DESATIVAR", TypeName = "datetime", Order = 7)]
		[Precision(23), Scale(3)]
		public DateTime? DATA_DESATIVAR { get; set; }

		/// <summary>
		/// Optional amount with two decimals and up to twelve integer digits. The fluent
		/// configuration below sets the same precision so EF6 does not fall back to its (18,2)
		/// default.
		/// </summary>
		[Column("VALOR_MINIMO", TypeName = "numeric", Order = 8)]
        [Precision(14), Scale(2)]
		public decimal? VALOR_MINIMO { get; set; }

		[Column("VALOR_MAXIMO", TypeName = "numeric", Order = 9)]
        [Precision(14), Scale(2)]
		public decimal? VALOR_MAXIMO { get; set; }

		/// <summary>
		/// These installment counts map smallint to short, the CLR type EF6 requires for that
		/// column, so values above 32767 cannot be held.
		/// </summary>
		[Column("PARCELAS_MINIMO", TypeName = "smallint", Order = 10)]
		[Precision(5)]
		public short? PARCELAS_MINIMO { get; set; }

		[Column("PARCELAS_MAXIMO", TypeName = "smallint", Order = 11)]
		[Precision(5)]
		public short? PARCELAS_MAXIMO { get; set; }

		[Column("PARCELAS_SUGESTAO", TypeName = "smallint", Order = 12)]
		[Precision(5)]
		public short? PARCELAS_SUGESTAO { get; set; }

		[Column("DIAS_VENCIMENTO", TypeName = "int", Order = 13)]
        [Precision(10)]
		public int? DIAS_VENCIMENTO { get; set; }

		[Column("DIAS_ENTRE_PARCELAS", TypeName = "int", Order = 14)]
        [Precision(10)]
		public int? DIAS_ENTRE_PARCELAS { get; set; }

		[Column("TOLERANCIA_VENCIMENTO", TypeName = "int", Order = 15)]
        [Precision(10)]
		public int? TOLERANCIA_VENCIMENTO { get; set; }

		/// <summary>
		/// Percentage column with precision 13 and scale 10, which leaves three integer digits:
		/// 99.5 fits and 1000 overflows.
		/// </summary>
		[Column("TOLERANCIA_PORCENTAGEM", TypeName = "numeric", Order = 16)]
        [Precision(13), Scale(10)]
		public decimal? TOLERANCIA_PORCENTAGEM { get; set; }

		/// <summary>
		/// tinyint maps to byte, so values are limited to 0 through 255.
		/// </summary>
		[Column("LX_TIPO_COND_PAGTO", TypeName = "tinyint", Order = 17)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_COND_PAGTO]")]
		public byte LX_TIPO_COND_PAGTO { get; set; }

		[Column("DIA_FIXO_1", TypeName = "int", Order = 18)]
        [Precision(10)]
		public int? DIA_FIXO_1 { get; set; }

		[Column("DIA_FIXO_2", TypeName = "int", Order = 19)]
        [Precision(10)]
		public int? DIA_FIXO_2 { get; set; }

		[Column("DIA_FIXO_SEMANA_1", TypeName = "int", Order = 20)]
        [Precision(10)]
		public int? DIA_FIXO_SEMANA_1 { get; set; }

		[Column("DIA_FIXO_SEMANA_2", TypeName = "int", Order = 21)]
        [Precision(10)]
		public int? DIA_FIXO_SEMANA_2 { get; set; }

		[Column("DIAS_MEDIO", TypeName = "int", Order = 22)]
        [Precision(10)]
		public int? DIAS_MEDIO { get; set; }

		[Column("DIAS_DESCONTO_VENCTO", TypeName = "int", Order = 23)]
        [Precision(10)]
		public int? DIAS_DESCONTO_VENCTO { get; set; }

		[Column("PORC_DESCONTO_VENCTO", TypeName = "numeric", Order = 24)]
        [Precision(13), Scale(10)]
		public decimal? PORC_DESCONTO_VENCTO { get; set; }

		[Column("PORC_ENCARGO_TOTAL", TypeName = "numeric", Order = 25)]
        [Precision(13), Scale(10)]
		public decimal? PORC_ENCARGO_TOTAL { get; set; }

		[Column("PORC_DESCONTO_TOTAL", TypeName = "numeric", Order = 26)]
        [Precision(13), Scale(10)]
		public decimal? PORC_DESCONTO_TOTAL { get; set; }

		[Column("VALOR_REPARCELAR_ABAIXO", TypeName = "numeric", Order = 27)]
        [Precision(14), Scale(2)]
		public decimal? VALOR_REPARCELAR_ABAIXO { get; set; }

		[Column("PARCELAS_REPARCELAR_ABAIXO", TypeName = "int", Order = 28)]
        [Precision(10)]
		public int? PARCELAS_REPARCELAR_ABAIXO { get; set; }

		[Column("VALOR_REPARCELAR_ACIMA", TypeName = "numeric", Order = 29)]
        [Precision(14), Scale(2)]
		public decimal? VALOR_REPARCELAR_ACIMA { get; set; }

		[Column("PARCELAS_REPARCELAR_ACIMA", TypeName = "int", Order = 30)]
        [Precision(10)]
		public int? PARCELAS_REPARCELAR_ACIMA { get; set; }

		/// <summary>
		/// This and the two flags below are non-nullable bit columns, so an unset property saves as
		/// false.
		/// </summary>
		[Column("INDICA_VENCIMENTO_VARIAVEL", TypeName = "bit", Order = 31)]
        [Required]
        [Precision(1)]
		public bool INDICA_VENCIMENTO_VARIAVEL { get; set; }

		[Column("UTILIZA_EM_COMPRAS", TypeName = "bit", Order = 32)]
        [Required]
        [Precision(1)]
		public bool UTILIZA_EM_COMPRAS { get; set; }

		[Column("UTILIZA_EM_VENDAS", TypeName = "bit", Order = 33)]
        [Required]
        [Precision(1)]
		public bool UTILIZA_EM_VENDAS { get; set; }

		/// <summary>
		/// Optional foreign key of the TCS_MOEDA_INDICADOR navigation; null leaves the condition
		/// with no linked indicator row.
		/// </summary>
		[Column("ID_MOEDA_INDICADOR", TypeName = "smallint", Order = 34)]
		[ForeignKey("TCS_MOEDA_INDICADOR")]
		[Precision(5)]
		public short? ID_MOEDA_INDICADOR { get; set; }

		[Column("LX_COND_PAGTO_STATUS", TypeName = "int", Order = 35)]
        [Required]
   		[FunctionalPoint("DomainName[LX_COND_PAGTO_STATUS]")]
		public int LX_COND_PAGTO_STATUS { get; set; }

		/// <summary>
		/// This is the foreign key of the MVD_DOCUMENTO_TIPO navigation (without the 1), the
		/// counterpart of ID_DOCUMENTO_TIPO above. Swapping the two ForeignKey names would swap
		/// which document type each navigation loads.
		/// </summary>
		[Column("ID_DOCUMENTO_TIPO_PARCELA", TypeName = "smallint", Order = 36)]
        [Required]
		[Display(Name="Id Mvd Documento")]
		[ForeignKey("MVD_DOCUMENTO_TIPO")]
		public short ID_DOCUMENTO_TIPO_PARCELA { get; set; }

		/// <summary>
		/// Nullable int with no ForeignKey attribute, so EF6 maps it as a plain value and builds no
		/// relationship from it.
		/// </summary>
		[Column("EX_ID_CONDICAO_PAGAMENTO", TypeName = "int", Order = 37)]
        [Precision(10)]
		public int? EX_ID_CONDICAO_PAGAMENTO { get; set; }

		[Column("ID_GPECON_FILTRO", TypeName = "int", Order = 38)]
		public int? ID_GPECON_FILTRO { get; set; }

		[Column("DATA_ULTIMA_ATUALIZACAO", TypeName = "datetime", Order = 39)]
		[Precision(23), Scale(3)]
		public DateTime? DATA_ULTIMA_ATUALIZACAO { get; set; }

		/// <summary>
		/// Optional tinyint mapped to byte?, so null stays distinct from 0.
		/// </summary>
		[Column("LX_FORMA_PAGAMENTO_NFE", TypeName = "tinyint", Order = 40)]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_FORMA_PAGAMENTO_NFE]")]
		public byte? LX_FORMA_PAGAMENTO_NFE { get; set; }


        // Referências
        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
        /// <summary>
        /// Virtual navigations let EF6 load the referenced row lazily when proxy creation is on.
        /// The ForeignKey attributes above bind each navigation to its key column.
        /// </summary>
        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO1 { get; set; }
        public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_INDICADOR { get; set; }

        // Sessões
        [InverseProperty("LNF_CONDICAO_PAGAMENTO")]
        public virtual ICollection<GALRALIO_PEDIDO_ITEM> GALRALIO_PEDIDO_ITEM_LISTA { get; set; }
        /// <summary>
        /// Each collection pairs with a navigation named LNF_CONDICAO_PAGAMENTO on the element
        /// type, which tells EF6 which relationship it is the other end of.
        /// </summary>
        [InverseProperty("LNF_CONDICAO_PAGAMENTO")]
        public virtual ICollection<GALRALIO_PEDIDO> GALRALIO_PEDIDO_LISTA { get; set; }
        [InverseProperty("LNF_CONDICAO_PAGAMENTO")]
        public virtual ICollection<LJV_LOJA> LJV_LOJA_LISTA { get; set; }
        [InverseProperty("LNF_CONDICAO_PAGAMENTO")]
        public virtual ICollection<LNF_CONDICAO_PAGAMENTO_FILTRO> LNF_CONDICAO_PAGAMENTO_FILTRO_LISTA { get; set; }
        /// <summary>
        /// Holds the parcel rows whose ID_CONDICAO_PAGAMENTO equals this key.
        /// </summary>
        [InverseProperty("LNF_CONDICAO_PAGAMENTO")]
        public virtual ICollection<LNF_CONDICAO_PAGAMENTO_PARCELA> LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA { get; set; }
        [InverseProperty("LNF_CONDICAO_PAGAMENTO")]
        public virtual ICollection<STK_ROMANEIO_NF> STK_ROMANEIO_NF_LISTA { get; set; }
        [InverseProperty("LNF_CONDICAO_PAGAMENTO")]
        public virtual ICollection<TBC_CLIENTE_ATACADO> TBC_CLIENTE_ATACADO_LISTA { get; set; }
        [InverseProperty("LNF_CONDICAO_PAGAMENTO")]
        public virtual ICollection<TBC_FORNECEDOR> TBC_FORNECEDOR_LISTA { get; set; }
        
    }
    
    /// <summary>
    /// Fluent rules set the EF6 model precision of each optional decimal column to match its
    /// database type. A decimal column left out of this list keeps EF6's default of (18,2).
    /// </summary>
    public class LNF_CONDICAO_PAGAMENTOConfiguration : EntityTypeConfiguration<LNF_CONDICAO_PAGAMENTO>
    {
        public LNF_CONDICAO_PAGAMENTOConfiguration()
        {
            Property(p => p.VALOR_MINIMO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_MAXIMO).HasPrecision(14, 2).IsOptional();
			// The four percentage columns use (13,10), keeping ten decimals, so 0.1234567891 is
			// stored exactly but an eleventh decimal is not kept.
			Property(p => p.TOLERANCIA_PORCENTAGEM).HasPrecision(13, 10).IsOptional();
			Property(p => p.PORC_DESCONTO_VENCTO).HasPrecision(13, 10).IsOptional();
			Property(p => p.PORC_ENCARGO_TOTAL).HasPrecision(13, 10).IsOptional();
			Property(p => p.PORC_DESCONTO_TOTAL).HasPrecision(13, 10).IsOptional();
			// The reinstallment thresholds use (14,2), like the minimum and maximum values.
			Property(p => p.VALOR_REPARCELAR_ABAIXO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_REPARCELAR_ACIMA).HasPrecision(14, 2).IsOptional();
        }
    }
}
