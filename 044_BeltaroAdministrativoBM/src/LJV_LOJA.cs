/*
 * Maps one row of LX_LJV.LJV_LOJA for Entity Framework, mostly through data annotations, with
 * LJV_LOJAConfiguration adding fluent settings for the two coordinate columns. ID_LOJA is the
 * database-generated key. ID_FILIAL_PFJ and ID_OPERACAO_FINALIDADE_PRINCIPAL are tied to the
 * navigation properties at the end of the class, while the other ID_ columns are stored as plain
 * numbers with no relationship in the model. Column Order values run from 0 to 45 in declaration
 * order.
 */
using System;
using Beltaro.Tools;

using System.Linq.Expressions;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	///	LJV_LOJA
	/// </summary>
	[Audit(AuditType.Object)]
	[Table("LJV_LOJA", Schema = "LX_LJV")]
	public class LJV_LOJA : IBeltaro, IGpecon
	{
		/// <summary>
		/// ID_BELTARO and ID_GPECON are required but are not part of the key, so they do not make a
		/// row unique on their own.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		[Precision(10)]
		public int ID_BELTARO { get; set; }
		
		
		/// <summary>
		/// The only key. Identity means the database assigns it on insert, so the zero of a new
		/// object is replaced by the generated number after saving.
		/// </summary>
		[Key]
		[Column("ID_LOJA", TypeName = "int", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(10)]
		public int ID_LOJA { get; set; }
		
		
		[Column("ID_GPECON", TypeName = "int", Order = 2)]
		[Required]
		[Precision(10)]
		public int ID_GPECON { get; set; }
		
		
		/// <summary>
		/// The ForeignKey attribute names the TBC_FILIAL navigation property below. Because this
		/// int is not nullable, every row must point to an existing TBC_FILIAL row.
		/// </summary>
		[Column("ID_FILIAL_PFJ", TypeName = "int", Order = 3)]
		[Required]
		[ForeignKey("TBC_FILIAL")]
		[Precision(10)]
		public int ID_FILIAL_PFJ { get; set; }
		
		
		/// <summary>
		/// AllowEmptyStrings = true makes validation reject null but accept an empty string. A char
		/// column is fixed-length, so a code shorter than 20 characters may be read back padded
		/// with trailing spaces.
		/// </summary>
		[Column("COD_LOJA", TypeName = "char", Order = 4)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(20)]
		public string COD_LOJA { get; set; }
		
		
		[Column("DESC_LOJA", TypeName = "varchar", Order = 5)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_LOJA { get; set; }
		
		
		/// <summary>
		/// Like the other optional ID_ columns without a ForeignKey attribute, this is a plain
		/// nullable number to the model, and nothing here checks that a referenced row exists.
		/// </summary>
		[Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 6)]
		[Precision(10)]
		public int? ID_BANDEIRA_REDE { get; set; }
		
		
		[Column("ID_REGIAO_COMERCIAL", TypeName = "int", Order = 7)]
		[Precision(10)]
		public int? ID_REGIAO_COMERCIAL { get; set; }
		
		
		[Column("ID_LJV_CANAL_VENDA", TypeName = "int", Order = 8)]
		[Required]
		[Precision(10)]
		public int ID_LJV_CANAL_VENDA { get; set; }
		
		
		[Column("ID_CEP", TypeName = "int", Order = 9)]
		[Precision(10)]
		public int? ID_CEP { get; set; }
		
		
		[Column("AREA_M2", TypeName = "int", Order = 10)]
		[Precision(10)]
		public int? AREA_M2 { get; set; }
		
		
		/// <summary>
		/// The FATOR_ columns are tinyint, so each holds a whole number from 0 to 255 or null; a
		/// byte cannot carry a negative or larger value.
		/// </summary>
		[Column("FATOR_P", TypeName = "tinyint", Order = 11)]
		[Precision(3)]
		public byte? FATOR_P { get; set; }
		
		
		[Column("FATOR_Q", TypeName = "tinyint", Order = 12)]
		[Precision(3)]
		public byte? FATOR_Q { get; set; }
		
		
		[Column("FATOR_F", TypeName = "tinyint", Order = 13)]
		[Precision(3)]
		public byte? FATOR_F { get; set; }
		
		
		[Column("FATOR_S", TypeName = "tinyint", Order = 14)]
		[Precision(3)]
		public byte? FATOR_S { get; set; }
		
		
		[Column("FATOR_W", TypeName = "tinyint", Order = 15)]
		[Precision(3)]
		public byte? FATOR_W { get; set; }
		
		
		[Column("FATOR_E", TypeName = "tinyint", Order = 16)]
		[Precision(3)]
		public byte? FATOR_E { get; set; }
		
		
		/// <summary>
		/// Nullable, so a row may have no opening or closing date, and nothing in this class checks
		/// that DATA_FECHAMENTO comes after DATA_ABERTURA.
		/// </summary>
		[Column("DATA_ABERTURA", TypeName = "datetime", Order = 17)]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_ABERTURA { get; set; }
		
		
		[Column("DATA_FECHAMENTO", TypeName = "datetime", Order = 18)]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_FECHAMENTO { get; set; }
		
		
		/// <summary>
		/// Required bools map to non-null bit columns, so an object that never sets them is saved
		/// with false.
		/// </summary>
		[Column("INDICA_SOMENTE_CRM", TypeName = "bit", Order = 19)]
		[Required]
		[Precision(1)]
		public bool INDICA_SOMENTE_CRM { get; set; }
		
		
		[Column("INATIVO", TypeName = "bit", Order = 20)]
		[Required]
		[Precision(1)]
		public bool INATIVO { get; set; }
		
		
		/// <summary>
		/// INATIVO and these two dates are separate columns that the class does not keep
		/// consistent, so whoever changes the flag sets the dates too.
		/// </summary>
		[Column("DATA_INATIVACAO", TypeName = "datetime", Order = 21)]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_INATIVACAO { get; set; }
		
		
		[Column("DATA_REATIVACAO", TypeName = "datetime", Order = 22)]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_REATIVACAO { get; set; }
		
		
		/// <summary>
		/// This value is not nullable and the database does not generate it, so the caller must set
		/// it. An unset DateTime is 0001-01-01, which is earlier than a datetime column can hold.
		/// </summary>
		[Column("DATA_CADASTRO", TypeName = "datetime", Order = 23)]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_CADASTRO { get; set; }
		
		
		[Column("DATA_ATUALIZACAO", TypeName = "datetime", Order = 24)]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_ATUALIZACAO { get; set; }
		
		
		[Column("INDICA_FRANQUIA", TypeName = "bit", Order = 25)]
		[Required]
		[Precision(1)]
		public bool INDICA_FRANQUIA { get; set; }
		
		
		[Column("INDICA_ECOMMERCE", TypeName = "bit", Order = 26)]
		[Required]
		[Precision(1)]
		public bool INDICA_ECOMMERCE { get; set; }


        /// <summary>
        /// This text column sits alongside the ID_CEP number above, and the class does not derive
        /// one from the other. A length of 9 fits eight digits plus a hyphen, e.g. 12345-678.
        /// </summary>
        [Column("CEP", TypeName = "varchar", Order = 27)]
        [MaxLength(9)]
        public string CEP { get; set; }

        /// <summary>
        /// numeric(8,5) keeps five decimal places and up to three integer digits, so values run
        /// from -999.99999 to 999.99999, and -23.55052 fits.
        /// </summary>
        [Column("LATITUDE", TypeName = "numeric", Order = 28)]
        [Precision(8)]
        [Scale(5)]
        public decimal? LATITUDE { get; set; }

        [Column("LONGITUDE", TypeName = "numeric", Order = 29)]
        [Precision(8)]
        [Scale(5)]
        public decimal? LONGITUDE { get; set; }

        [Column("TIPO_LOGRADOURO", TypeName = "varchar", Order = 30)]
        [MaxLength(10)]
        public string TIPO_LOGRADOURO { get; set; }

        [Column("LOGRADOURO", TypeName = "varchar", Order = 31)]
        [MaxLength(200)]
        public string LOGRADOURO { get; set; }

        [Column("NUMERO", TypeName = "varchar", Order = 32)]
        [MaxLength(10)]
        public string NUMERO { get; set; }

        [Column("COMPLEMENTO", TypeName = "varchar", Order = 33)]
        [MaxLength(100)]
        public string COMPLEMENTO { get; set; }

        [Column("BAIRRO", TypeName = "varchar", Order = 34)]
        [MaxLength(100)]
        public string BAIRRO { get; set; }

        [Column("CIDADE", TypeName = "varchar", Order = 35)]
        [MaxLength(100)]
        public string CIDADE { get; set; }

        /// <summary>
        /// A char(2) column, so exactly two characters are stored.
        /// </summary>
        [Column("DESC_UF", TypeName = "char", Order = 36)]
        [MaxLength(2)]
        public string DESC_UF { get; set; }

        [Column("DESC_PAIS", TypeName = "varchar", Order = 37)]
        [MaxLength(40)]
        public string DESC_PAIS { get; set; }

        [Column("DDD", TypeName = "varchar", Order = 38)]
        [MaxLength(5)]
        public string DDD { get; set; }

        [Column("TELEFONE", TypeName = "varchar", Order = 39)]
        [MaxLength(20)]
        public string TELEFONE { get; set; }        

        /// <summary>
        /// A length of 40 admits a full IPv6 address in text form (39 characters) as well as IPv4.
        /// </summary>
        [Column("ENDERECO_IP", TypeName = "varchar", Order = 40)]
        [MaxLength(40)]
        public string ENDERECO_IP { get; set; }

		[Column("ID_AGRUPAMENTO_SORTIMENTO", TypeName = "int", Order = 41)]
		[Precision(10)]
		public int? ID_AGRUPAMENTO_SORTIMENTO { get; set; }

		[Column("ID_AGRUPAMENTO_COMERCIAL", TypeName = "int", Order = 42)]
		[Precision(10)]
		public int? ID_AGRUPAMENTO_COMERCIAL { get; set; }


		[Column("ID_TAB_PRECO_COMPRA", TypeName = "int", Order = 43)]
		[Precision(10)]
		public int? ID_TAB_PRECO_COMPRA { get; set; }

        [Column("ID_STK_DEPOSITO", TypeName = "int", Order = 44)]
        [Precision(10)]
        public int? ID_STK_DEPOSITO { get; set; }

		/// <summary>
		/// ForeignKey ties this column to the LCF_OPERACAO_FINALIDADE navigation below. Because it
		/// is nullable, the relationship is optional and the column may be left null.
		/// </summary>
		[Column("ID_OPERACAO_FINALIDADE_PRINCIPAL", TypeName = "int", Order = 45)]
		[ForeignKey("LCF_OPERACAO_FINALIDADE")]
		[Precision(10)]
		public int? ID_OPERACAO_FINALIDADE_PRINCIPAL { get; set; }
		#region ForeignKeys
		/// <summary>
		/// Navigation properties are virtual so Entity Framework can override them in proxies and
		/// load the related row lazily when proxy creation and lazy loading are enabled.
		/// </summary>
		public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
		public virtual TBC_FILIAL TBC_FILIAL { get; set; }
		#endregion
	}
	
	#region Configuration
	/// <summary>
	/// Fluent settings here apply on top of the attributes, and only the two coordinate columns are
	/// configured.
	/// </summary>
	public class LJV_LOJAConfiguration : EntityTypeConfiguration<LJV_LOJA>
	{
		public LJV_LOJAConfiguration()
		{
            // Entity Framework 6 has no built-in attribute for decimal precision, so these calls
            // are what give the model numeric(8,5). Without them the default decimal(18,2) would
            // apply and -23.55052 would be stored as -23.55.
            this.Property(p => p.LATITUDE).HasPrecision(8, 5).IsOptional();
            this.Property(p => p.LONGITUDE).HasPrecision(8, 5).IsOptional();
        }
	}
	#endregion


}
