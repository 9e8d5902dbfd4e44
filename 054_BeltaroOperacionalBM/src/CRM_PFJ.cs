/*
 * Maps one row of table CRM_PFJ in schema LX_CRM for Entity Framework 6, with column names, order,
 * SQL types and lengths fixed by attributes on each property. Each scalar id marked ForeignKey is
 * paired with a virtual reference property of the named type, and each InverseProperty collection
 * links back through a property called CRM_PFJ on the child type. Validation attributes (Required,
 * MaxLength) run when the context saves, and NOME_CLIENTE is a computed mirror of
 * RAZAO_SOCIAL_NOME_COMPLETO. CRM_PFJConfiguration sets decimal precision through the fluent API,
 * which only takes effect once it is added to the model builder's configurations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Table fixes both the table name and the schema, so EF's naming conventions do not decide
	/// where this entity is stored.
	/// </summary>
	[Audit(AuditType.Db)]
	[Table("CRM_PFJ", Schema = "LX_CRM")]
	public class CRM_PFJ : IBeltaro
	{
		#region Construtor


        /// <summary>
        /// A new record starts with all three opt-out flags cleared. Bool fields already default to
        /// false, so these assignments only make that starting state explicit; every other flag and
        /// date keeps its type default.
        /// </summary>
        public CRM_PFJ()
        {
            OPTOUT_ENDERECO = false;    
            OPTOUT_TELEFONE = false;    
            OPTOUT_EMAIL = false;       
		}


        #endregion


        #region Campos


        /// <summary>
        /// Required on a non-nullable int only adds a validation rule that can never fail, since 0
        /// is a valid value, so callers must assign this column themselves.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
		public int ID_BELTARO	{ get; set; }

        /// <summary>
        /// This is the entity key, and the database generates it on insert, so any value assigned
        /// before saving is not sent. ID_BELTARO is a separate required column and is not part of
        /// the key.
        /// </summary>
        [Column("ID_CRM_PFJ", Order = 1, TypeName = "bigint")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Crm Pfj Dados")]
		public long ID_CRM_PFJ	{ get; set; }

        /// <summary>
        /// AllowEmptyStrings = true means null fails validation but an empty string passes.
        /// MaxLength both limits validation to 20 characters and sizes the column as varchar(20)
        /// when the schema is generated.
        /// </summary>
        [Column("CODIGO_PFJ", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
		public string CODIGO_PFJ	{ get; set; }

        /// <summary>
        /// The getter always returns RAZAO_SOCIAL_NOME_COMPLETO and the setter discards its value.
        /// When EF reads a row, the stored NOME_CLIENTE is thrown away, and on insert or update EF
        /// writes the mirrored value: with RAZAO_SOCIAL_NOME_COMPLETO = "ABC", the NOME_CLIENTE
        /// column is saved as "ABC". Both have MaxLength 100, so the mirrored value fits.
        /// </summary>
        [Column("NOME_CLIENTE", Order = 3, TypeName = "varchar")]
        [MaxLength(100)]
        public string NOME_CLIENTE
        {
            get { return this.RAZAO_SOCIAL_NOME_COMPLETO; }
            set { }
        }

        /// <summary>
        /// ForeignKey names the navigation property TBC_BANDEIRA_REDE, and the nullable int makes
        /// the relationship optional, so a null id saves as NULL without needing a related row.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 4, TypeName = "int")]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Precision(10)]
		public int?	ID_BANDEIRA_REDE	{ get; set; }

        /// <summary>
        /// Same pairing as above, here with the LJV_LOJA navigation property; the FK name and the
        /// navigation name differ, so the attribute is what links them.
        /// </summary>
        [Column("ID_LOJA", Order = 5, TypeName = "int")]
        [ForeignKey("LJV_LOJA")]
		public int?	ID_LOJA	{ get; set; }

        [Column("ID_CEP", Order = 6, TypeName = "int")]
        [ForeignKey("GEO_CEP")]
		public int?	ID_CEP	{ get; set; }

        /// <summary>
        /// Non-nullable bool, so a value never set by the caller is saved as false.
        /// </summary>
        [Column("PF_PJ", Order = 7, TypeName = "bit")]
        [Required]
        [Precision(1)]
        [FunctionalPoint("DomainName[DmvPjpf]")]
		public bool	PF_PJ	{ get; set; }

        /// <summary>
        /// Same rule as CODIGO_PFJ: null fails validation but an empty string passes, limited to 19
        /// characters.
        /// </summary>
        [Column("CNPJ_CPF", Order = 8, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
		public string CNPJ_CPF	{ get; set; }

        [Column("RAZAO_SOCIAL_NOME_COMPLETO", Order = 9, TypeName = "varchar")]
        [MaxLength(100)]
		public string RAZAO_SOCIAL_NOME_COMPLETO	{ get; set; }

        [Column("PF_NOME", Order = 10, TypeName = "varchar")]
        [MaxLength(60)]
		public string PF_NOME	{ get; set; }

        [Column("PF_SOBRENOME", Order = 11, TypeName = "varchar")]
        [MaxLength(60)]
		public string PF_SOBRENOME	{ get; set; }

        [Column("RG_IE", Order = 12, TypeName = "varchar")]
        [MaxLength(19)]
		public string RG_IE	{ get; set; }

        /// <summary>
        /// SQL Server datetime stores time in steps of about 3.33 ms and rejects dates before 1753,
        /// so values come back rounded and very old dates fail on save.
        /// </summary>
        [Column("DATA_NASCIMENTO", Order = 13, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
		public DateTime? DATA_NASCIMENTO	{ get; set; }

        /// <summary>
        /// No MaxLength is given, so validation puts no length limit on this column and the
        /// varchar(max) type comes only from TypeName.
        /// </summary>
        [Column("OBS", Order = 14, TypeName = "varchar(max)")]
		public string OBS	{ get; set; }

        [Column("PREFIXO_ORIGEM", Order = 15, TypeName = "varchar")]
        [MaxLength(5)]
		public string PREFIXO_ORIGEM	{ get; set; }

        /// <summary>
        /// DateTime is non-nullable, so an unset value is DateTime.MinValue (year 1). That is
        /// outside the datetime range, so saving a new record without assigning this field fails on
        /// conversion. The same holds for DATA_ALTERACAO.
        /// </summary>
        [Column("DATA_CADASTRO", Order = 16, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
		public DateTime DATA_CADASTRO	{ get; set; }

        [Column("DATA_ALTERACAO", Order = 17, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
		public DateTime DATA_ALTERACAO	{ get; set; }

        [Column("INATIVO", Order = 18, TypeName = "bit")]
        [Required]
        [Precision(1)]
		public bool	INATIVO	{ get; set; }

        [Column("INDICA_PROSPECT", Order = 19, TypeName = "bit")]
        [Required]
        [Precision(1)]
		public bool	INDICA_PROSPECT	{ get; set; }

        [Column("INDICA_CLIENTE_LOJA", Order = 20, TypeName = "bit")]
        [Required]
        [Precision(1)]
		public bool	INDICA_CLIENTE_LOJA	{ get; set; }

        [Column("INDICA_VENDEDOR_LOJA", Order = 21, TypeName = "bit")]
        [Required]
        [Precision(1)]
		public bool	INDICA_VENDEDOR_LOJA	{ get; set; }

        [Column("INDICA_FUNCIONARIO", Order = 22, TypeName = "bit")]
        [Required]
        [Precision(1)]
		public bool	INDICA_FUNCIONARIO	{ get; set; }

        [Column("INDICA_LOYALTY", Order = 23, TypeName = "bit")]
        [Required]
        [Precision(1)]
		public bool	INDICA_LOYALTY	{ get; set; }

        [Column("INATIVO_PARA_CRM", Order = 24, TypeName = "bit")]
        [Required]
        [Precision(1)]
		public bool	INATIVO_PARA_CRM	{ get; set; }

        [Column("INDICA_DIVERGENCIA", Order = 25, TypeName = "bit")]
        [Required]
        [Precision(1)]
		public bool	INDICA_DIVERGENCIA	{ get; set; }

        [Column("ENDERECO_ELETRONICO", Order = 26, TypeName = "varchar")]
        [MaxLength(250)]
		public string ENDERECO_ELETRONICO	{ get; set; }

        [Column("DDI", Order = 27, TypeName = "varchar")]
        [MaxLength(5)]
		public string DDI	{ get; set; }

        [Column("DDD", Order = 28, TypeName = "varchar")]
        [MaxLength(5)]
		public string DDD	{ get; set; }

        [Column("TELEFONE", Order = 29, TypeName = "varchar")]
        [MaxLength(20)]
		public string TELEFONE	{ get; set; }

        [Column("RAMAL", Order = 30, TypeName = "varchar")]
        [MaxLength(6)]
		public string RAMAL	{ get; set; }

        [Column("DDI_CELULAR", Order = 31, TypeName = "varchar")]
        [MaxLength(5)]
		public string DDI_CELULAR	{ get; set; }

        [Column("DDD_CELULAR", Order = 32, TypeName = "varchar")]
        [MaxLength(5)]
		public string DDD_CELULAR	{ get; set; }

        [Column("CELULAR", Order = 33, TypeName = "varchar")]
        [MaxLength(20)]
		public string CELULAR	{ get; set; }

        [Column("LOGRADOURO", Order = 34, TypeName = "varchar")]
        [MaxLength(60)]
		public string LOGRADOURO	{ get; set; }

        [Column("NUMERO", Order = 35, TypeName = "varchar")]
        [MaxLength(10)]
		public string NUMERO	{ get; set; }

        [Column("COMPLEMENTO", Order = 36, TypeName = "varchar")]
        [MaxLength(60)]
		public string COMPLEMENTO	{ get; set; }

        [Column("BAIRRO", Order = 37, TypeName = "varchar")]
        [MaxLength(60)]
		public string BAIRRO	{ get; set; }

        [Column("CIDADE", Order = 38, TypeName = "varchar")]
        [MaxLength(100)]
		public string CIDADE	{ get; set; }

        /// <summary>
        /// A char column is fixed-length, so a one-character value is read back padded with a
        /// trailing space to two characters.
        /// </summary>
        [Column("DESC_UF", Order = 39, TypeName = "char")]
        [MaxLength(2)]
		public string DESC_UF	{ get; set; }

        [Column("DESC_PAIS", Order = 40, TypeName = "varchar")]
        [MaxLength(40)]
		public string DESC_PAIS	{ get; set; }

        [Column("CEP", Order = 41, TypeName = "varchar")]
        [MaxLength(10)]
		public string CEP	{ get; set; }

        /// <summary>
        /// numeric(8,5) leaves three digits before the point and five after, so values up to
        /// 999.99999 fit; -46.63330 fits, and sixth and later decimals cannot be stored.
        /// CRM_PFJConfiguration repeats this precision through the fluent API.
        /// </summary>
        [Column("LATITUDE", Order = 42, TypeName = "numeric")]
        [Precision(8)]
        [Scale(5)]
		public decimal?	LATITUDE	{ get; set; }

        [Column("LONGITUDE", Order = 43, TypeName = "numeric")]
        [Precision(8)]
        [Scale(5)]
		public decimal?	LONGITUDE	{ get; set; }

        [Column("OBS_ENDERECO", Order = 44, TypeName = "varchar")]
        [MaxLength(250)]
		public string OBS_ENDERECO	{ get; set; }

        [Column("LX_TIPO_LOGRADOURO", Order = 45, TypeName = "tinyint")]
        [Precision(3)]
        [FunctionalPoint("DomainName[LxTipoLogradouro]")]
		public byte?	LX_TIPO_LOGRADOURO	{ get; set; }

        [Column("LX_SEXO", Order = 46, TypeName = "tinyint")]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_SEXO]")]
		public byte?	LX_SEXO	{ get; set; }

        [Column("LX_TIPO_TELEFONE", Order = 47, TypeName = "tinyint")]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_TELEFONE]")]
		public byte?	LX_TIPO_TELEFONE	{ get; set; }

        [Column("LX_TIPO_ENDERECO", Order = 48, TypeName = "tinyint")]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ENDERECO]")]
		public byte?	LX_TIPO_ENDERECO	{ get; set; }

        [Column("LX_ESTADO_CIVIL", Order = 49, TypeName = "tinyint")]
        [FunctionalPoint("DomainName[LX_ESTADO_CIVIL]")]
		public byte?	LX_ESTADO_CIVIL	{ get; set; }

        /// <summary>
        /// The property name differs from its column, so LINQ queries use LX_STATUS_CRM_PFJ while
        /// raw SQL must use LX_STATUS_CADASTRO.
        /// </summary>
        [Column("LX_STATUS_CADASTRO", Order = 50, TypeName = "tinyint")]
        [Precision(3)]
		public byte? LX_STATUS_CRM_PFJ	{ get; set; }

        [Column("FID_INTENCAO_ADERIR", Order = 51, TypeName = "bit")]
		public bool? FID_INTENCAO_ADERIR	{ get; set; }

        [Column("DATA_FID_INTENCAO_ADERIR", Order = 52, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
		public DateTime?	DATA_FID_INTENCAO_ADERIR	{ get; set; }

        [Column("CLIENTE_BLOQUEADO", Order = 53, TypeName = "bit")]
		public bool? CLIENTE_BLOQUEADO	{ get; set; }

        [Column("NAO_PODE_PONTUAR", Order = 54, TypeName = "bit")]
		public bool? NAO_PODE_PONTUAR	{ get; set; }

        [Column("NAO_PODE_TROCAR", Order = 55, TypeName = "bit")]
		public bool? NAO_PODE_TROCAR	{ get; set; }

        [Column("NAO_PODE_USAR_PONTOS", Order = 56, TypeName = "bit")]
		public bool? NAO_PODE_USAR_PONTOS	{ get; set; }

        [Column("CARTAO_FIDELIDADE", Order = 57, TypeName = "varchar")]
        [MaxLength(40)]
		public string CARTAO_FIDELIDADE	{ get; set; }

        [Column("FORMADOR_OPINIAO", Order = 58, TypeName = "bit")]
		public bool? FORMADOR_OPINIAO	{ get; set; }

        [Column("QTDE_DEPENDENTES", Order = 59, TypeName = "int")]
		public int? QTDE_DEPENDENTES	{ get; set; }

        [Column("ID_CRM_ESCOLARIDADE", Order = 60, TypeName = "int")]
        [ForeignKey("CRM_ESCOLARIDADE")]
        [Display(Name = "Id Crm Escolaridade")]
		public int?	ID_CRM_ESCOLARIDADE	{ get; set; }

        [Column("ID_CRM_FAIXA_RENDA", Order = 61, TypeName = "int")]
        [ForeignKey("CRM_FAIXA_RENDA")]
        [Display(Name = "Id Crm Faixa Renda")]
		public int?	ID_CRM_FAIXA_RENDA	{ get; set; }

        [Column("ID_CRM_TIPO_CLIENTE", Order = 62, TypeName = "int")]
        [ForeignKey("CRM_TIPO_CLIENTE")]
        [Display(Name = "Id Crm Tipo Cliente")]
		public int?	ID_CRM_TIPO_CLIENTE	{ get; set; }

        [Column("ID_CRM_SUBTIPO_CLIENTE", Order = 63, TypeName = "int")]
        [ForeignKey("CRM_SUBTIPO_CLIENTE")]
        [Display(Name = "Id Crm Subtipo Cliente")]
		public int?	ID_CRM_SUBTIPO_CLIENTE	{ get; set; }

        [Column("ID_CRM_PROFISSAO", Order = 64, TypeName = "int")]
        [ForeignKey("CRM_PROFISSAO")]
        [Display(Name = "Id Crm Profissao")]
		public int?	ID_CRM_PROFISSAO	{ get; set; }

        [Column("ID_CRM_CLASSIFICACAO_CLIENTE", Order = 65, TypeName = "int")]
        [ForeignKey("CRM_CLASSIFICACAO_CLIENTE")]
        [Display(Name = "Id Crm Classificacao Cliente")]
		public int?	ID_CRM_CLASSIFICACAO_CLIENTE	{ get; set; }

        [Column("ID_CRM_SEGMENTO_CLIENTE", Order = 66, TypeName = "int")]
        [ForeignKey("CRM_SEGMENTO_CLIENTE")]
        [Display(Name = "Id Crm Segmento Cliente")]
		public int?	ID_CRM_SEGMENTO_CLIENTE	{ get; set; }

        /// <summary>
        /// EF requires a foreign key property's type to match the referenced key's type, so
        /// changing this short also needs the same change on the GEO_PAIS key.
        /// </summary>
        [Column("ID_PAIS", Order = 67, TypeName = "smallint")]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
		public short?	ID_PAIS	{ get; set; }

        /// <summary>
        /// These three flags are required and non-nullable; the constructor sets them to false, and
        /// they are always sent to the database.
        /// </summary>
        [Column("OPTOUT_ENDERECO", Order = 68, TypeName = "bit")]
        [Required]
		public bool	OPTOUT_ENDERECO	{ get; set; }

        [Column("OPTOUT_TELEFONE", Order = 69, TypeName = "bit")]
        [Required]
		public bool	OPTOUT_TELEFONE	{ get; set; }

        [Column("OPTOUT_EMAIL", Order = 70, TypeName = "bit")]
        [Required]
		public bool	OPTOUT_EMAIL	{ get; set; }

        [Column("CARGO", Order = 71, TypeName = "varchar")]
        [MaxLength(60)]
		public string CARGO	{ get; set; }

        [Column("ID_REGIME_TRIBUTARIO", Order = 72, TypeName = "smallint")]
        [ForeignKey("LCF_REGIME_TRIBUTARIO")]
        [Precision(10)]
        public short? ID_REGIME_TRIBUTARIO { get; set; }

        [Column("ID_INDICADOR_FISCAL_PFJ", Order = 73, TypeName = "smallint")]
        [ForeignKey("LCF_INDICADOR_FISCAL_PFJ")]
        [Precision(10)]
        public short? ID_INDICADOR_FISCAL_PFJ { get; set; }

        /// <summary>
        /// Nullable bit with no Required, so null is stored as-is and is distinct from false.
        /// </summary>
        [Column("INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL", Order = 74, TypeName = "bit")]
        public bool? INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL { get; set; }


        #endregion


        #region Navegação
        

        /// <summary>
        /// Reference properties are virtual so EF can load them lazily when proxy creation is on.
        /// Each is tied to its scalar id by the ForeignKey attribute on that id, and setting either
        /// side before save decides the stored key.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }	
        public virtual GEO_CEP GEO_CEP { get; set; }	
        public virtual LJV_LOJA LJV_LOJA { get; set; }	
        public virtual CRM_ESCOLARIDADE CRM_ESCOLARIDADE { get; set; }	
        public virtual CRM_PROFISSAO CRM_PROFISSAO { get; set; }	
        public virtual CRM_FAIXA_RENDA CRM_FAIXA_RENDA { get; set; }	
        public virtual CRM_TIPO_CLIENTE CRM_TIPO_CLIENTE { get; set; }	
        public virtual CRM_SUBTIPO_CLIENTE CRM_SUBTIPO_CLIENTE { get; set; }	
        public virtual CRM_CLASSIFICACAO_CLIENTE CRM_CLASSIFICACAO_CLIENTE { get; set; }	
        public virtual CRM_SEGMENTO_CLIENTE CRM_SEGMENTO_CLIENTE { get; set; }	
        public virtual GEO_PAIS GEO_PAIS { get; set; }	
        public virtual LCF_REGIME_TRIBUTARIO LCF_REGIME_TRIBUTARIO { get; set; }	
        public virtual LCF_INDICADOR_FISCAL_PFJ LCF_INDICADOR_FISCAL_PFJ { get; set; }	
        /// <summary>
        /// InverseProperty tells EF that CRM_CAMPANHA_ACAO_ITEM has a reference property named
        /// CRM_PFJ forming the other end of this relationship, so EF does not create a second,
        /// unrelated association. The collections are never initialized here, so on an instance
        /// created with new they stay null until assigned; code that adds children must create the
        /// collection first.
        /// </summary>
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<CRM_CAMPANHA_ACAO_ITEM> CRM_CAMPANHA_ACAO_ITEM_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<CRM_CARGA_LOJA_VENDA> CRM_CARGA_LOJA_VENDA_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<CRM_FID_CLIENTE> CRM_FID_CLIENTE_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<CRM_PFJ_ATRIBUTO> CRM_PFJ_ATRIBUTO_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<CRM_PFJ_COAF> CRM_PFJ_COAF_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<CRM_PFJ_END_ELETRONICO> CRM_PFJ_END_ELETRONICO_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<CRM_PFJ_ENDERECO> CRM_PFJ_ENDERECO_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<CRM_PFJ_TELEFONE> CRM_PFJ_TELEFONE_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<LJV_ATENDIMENTO> LJV_ATENDIMENTO_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<LJV_CAIXA_RECEBIMENTO> LJV_CAIXA_RECEBIMENTO_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<LJV_GIFT_CARD_TRANSACAO> LJV_GIFT_CARD_TRANSACAO_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<LJV_PEDIDO> LJV_PEDIDO_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<PRM_PROMOCAO_CUPOM_CODIGO> PRM_PROMOCAO_CUPOM_CODIGO_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<STK_INVENTARIO_DOME_ITEM> STK_INVENTARIO_DOME_ITEM_LISTA { get; set; }
        [InverseProperty("CRM_PFJ")]
		public virtual ICollection<STK_ROMANEIO_NF> STK_ROMANEIO_NF_LISTA { get; set; }
        

        #endregion

	}

	/// <summary>
	/// Fluent settings here apply on top of the attribute mapping and take precedence where they
	/// overlap. Without them EF6 would map the two decimals with its default precision of (18,2).
	/// </summary>
	public class CRM_PFJConfiguration : EntityTypeConfiguration<CRM_PFJ>
	{
        public CRM_PFJConfiguration()
        {
			// HasPrecision(8, 5) matches the numeric(8,5) column type. IsOptional agrees with the
			// nullable decimal, so null is stored as NULL.
			Property(p => p.LATITUDE).HasPrecision(8, 5).IsOptional();
			// Same precision and optionality as LATITUDE, so both coordinates share one scale and
			// range.
			Property(p => p.LONGITUDE).HasPrecision(8, 5).IsOptional();
        }
	}
}
