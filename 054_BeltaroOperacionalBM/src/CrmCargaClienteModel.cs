/*
 * Maps one customer load row of LX_CRM.CRM_CARGA_CLIENTE for Entity Framework 6. Data-annotation
 * attributes give each property its column name, order, SQL type, length and required flag. The
 * constructor pre-sets the three required bit columns. The paired EntityTypeConfiguration adds
 * fluent precision for the two nullable credit-limit decimals, and has an effect only once the
 * context's model builder adds it, while the attributes are read from the entity class itself. The
 * class declares no navigation properties or foreign keys, so nothing here links a customer row to
 * any other entity.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Business.Common;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// ID_CARGA_CLIENTE is the single [Key] and an identity bigint, so the database fills it on
    /// insert and a new instance can leave it at 0; ID_BELTARO is required but sits outside the
    /// key. Strings marked Required(AllowEmptyStrings=true), such as CODIGO_CLIENTE, fail
    /// DataAnnotations validation when null yet accept an empty string. Each MaxLength bounds both
    /// validation and the column size, e.g. a CNPJ_CPF longer than 19 characters fails.
    /// DATA_CADASTRO and DATA_ALTERACAO are non-nullable, so an unassigned one holds
    /// DateTime.MinValue rather than null.
    /// </summary>
    [Audit(AuditType.Nenhum)]
	[Table("CRM_CARGA_CLIENTE", Schema = "LX_CRM")]
    public class CRM_CARGA_CLIENTE : IBeltaro
    {
		/// <summary>
		/// EF6 also calls this parameterless constructor when it materializes a row, and then
		/// overwrites every mapped property with the column's value. So these defaults only matter
		/// for instances the code creates itself and saves as new rows; a loaded row keeps whatever
		/// the database holds.
		/// </summary>
		public CRM_CARGA_CLIENTE ()
		{
			// INATIVO_PARA_CRM is a [Required] non-nullable bit, so a new row is written with
			// false here unless a caller sets it before saving.
			this.INATIVO_PARA_CRM = false;
			// PF_PJ is likewise a required bit, so it carries only true or false, with no third
			// state for a missing value.
			this.PF_PJ = false;
			// No code in this class ties SEM_CREDITO to LIMITE_CREDITO or LIMITE_CREDITO_TOTAL, so
			// a row may be false here while both limits are null.
			this.SEM_CREDITO = false;
		}

        /// <summary>
        /// ID_BELTARO
        /// </summary>
        [Column("ID_BELTARO", Order=0, TypeName="int")]
        [Required]
        public Int32 ID_BELTARO {get; set;}

        /// <summary>
        /// ID_CARGA_CLIENTE
        /// </summary>
        [Column("ID_CARGA_CLIENTE", Order=1, TypeName="bigint")]
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name="Id Crm Carga Cliente")]
        public Int64 ID_CARGA_CLIENTE {get; set;}

        /// <summary>
        /// PREFIXO_ORIGEM
        /// </summary>
        [Column("PREFIXO_ORIGEM", Order=2, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(5)]
        public String PREFIXO_ORIGEM {get; set;}

        /// <summary>
        /// CODIGO_CLIENTE
        /// </summary>
        [Column("CODIGO_CLIENTE", Order=3, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(20)]
        public String CODIGO_CLIENTE {get; set;}

        /// <summary>
        /// ID_CRM_PFJ_CADASTRO_ORIGEM
        /// </summary>
        [Column("ID_CRM_PFJ_CADASTRO_ORIGEM", Order=4, TypeName="int")]
        public Int32? ID_CRM_PFJ_CADASTRO_ORIGEM {get; set;}

        /// <summary>
        /// DATA_CADASTRO
        /// </summary>
        [Column("DATA_CADASTRO", Order=5, TypeName="datetime")]
        [Required]
        public DateTime DATA_CADASTRO {get; set;}

        /// <summary>
        /// DATA_ALTERACAO
        /// </summary>
        [Column("DATA_ALTERACAO", Order=6, TypeName="datetime")]
        [Required]
        public DateTime DATA_ALTERACAO {get; set;}

        /// <summary>
        /// CONCEITO
        /// </summary>
        [Column("CONCEITO", Order=7, TypeName="varchar")]
        [MaxLength(25)]
        public String CONCEITO {get; set;}

        /// <summary>
        /// TIPO_VAREJO
        /// </summary>
        [Column("TIPO_VAREJO", Order=8, TypeName="varchar")]
        [MaxLength(25)]
        public String TIPO_VAREJO {get; set;}

        /// <summary>
        /// TIPO_BLOQUEIO
        /// </summary>
        [Column("TIPO_BLOQUEIO", Order=9, TypeName="varchar")]
        [MaxLength(25)]
        public String TIPO_BLOQUEIO {get; set;}

        /// <summary>
        /// PONTUALIDADE
        /// </summary>
        [Column("PONTUALIDADE", Order=10, TypeName="varchar")]
        [MaxLength(25)]
        public String PONTUALIDADE {get; set;}

        /// <summary>
        /// INATIVO_PARA_CRM
        /// </summary>
        [Column("INATIVO_PARA_CRM", Order=11, TypeName="bit")]
        [Required]
        public Boolean INATIVO_PARA_CRM {get; set;}

        /// <summary>
        /// LX_TRATAMENTO_NOME
        /// </summary>
        [Column("LX_TRATAMENTO_NOME", Order=12, TypeName="tinyint")]
        public Byte? LX_TRATAMENTO_NOME {get; set;}

        /// <summary>
        /// RAZAO_SOCIAL_NOME_COMPLETO
        /// </summary>
        [Column("RAZAO_SOCIAL_NOME_COMPLETO", Order=13, TypeName="varchar")]
        [MaxLength(100)]
        public String RAZAO_SOCIAL_NOME_COMPLETO {get; set;}

        /// <summary>
        /// PF_PJ
        /// </summary>
        [Column("PF_PJ", Order=14, TypeName="bit")]
        [Required]
        public Boolean PF_PJ {get; set;}

        /// <summary>
        /// CNPJ_CPF
        /// </summary>
        [Column("CNPJ_CPF", Order=15, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(19)]
        public String CNPJ_CPF {get; set;}

        /// <summary>
        /// CNPJ_CPF_ALTERADO
        /// </summary>
        [Column("CNPJ_CPF_ALTERADO", Order=16, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(19)]
        public String CNPJ_CPF_ALTERADO {get; set;}

        /// <summary>
        /// RG_IE
        /// </summary>
        [Column("RG_IE", Order=17, TypeName="varchar")]
        [MaxLength(19)]
        public String RG_IE {get; set;}

        /// <summary>
        /// CEP
        /// </summary>
        [Column("CEP", Order=18, TypeName="varchar")]
        [MaxLength(9)]
        public String CEP {get; set;}

        /// <summary>
        /// TIPO_LOGRADOURO
        /// </summary>
        [Column("TIPO_LOGRADOURO", Order=19, TypeName="varchar")]
        [MaxLength(10)]
        public String TIPO_LOGRADOURO {get; set;}

        /// <summary>
        /// LOGRADOURO
        /// </summary>
        [Column("LOGRADOURO", Order=20, TypeName="varchar")]
        [MaxLength(200)]
        public String LOGRADOURO {get; set;}

        /// <summary>
        /// NUMERO
        /// </summary>
        [Column("NUMERO", Order=21, TypeName="varchar")]
        [MaxLength(10)]
        public String NUMERO {get; set;}

        /// <summary>
        /// COMPLEMENTO
        /// </summary>
        [Column("COMPLEMENTO", Order=22, TypeName="varchar")]
        [MaxLength(100)]
        public String COMPLEMENTO {get; set;}

        /// <summary>
        /// BAIRRO
        /// </summary>
        [Column("BAIRRO", Order=23, TypeName="varchar")]
        [MaxLength(100)]
        public String BAIRRO {get; set;}

        /// <summary>
        /// CIDADE
        /// </summary>
        [Column("CIDADE", Order=24, TypeName="varchar")]
        [MaxLength(100)]
        public String CIDADE {get; set;}

        /// <summary>
        /// DESC_UF
        /// </summary>
        [Column("DESC_UF", Order=25, TypeName="varchar")]
        [MaxLength(2)]
        public String DESC_UF {get; set;}

        /// <summary>
        /// DESC_PAIS
        /// </summary>
        [Column("DESC_PAIS", Order=26, TypeName="varchar")]
        [MaxLength(40)]
        public String DESC_PAIS {get; set;}

        /// <summary>
        /// EMAIL_PRINCIPAL
        /// </summary>
        [Column("EMAIL_PRINCIPAL", Order=27, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(250)]
        public String EMAIL_PRINCIPAL {get; set;}

        /// <summary>
        /// TIPO_TELEFONE
        /// </summary>
        [Column("TIPO_TELEFONE", Order=28, TypeName="char")]
        [MaxLength(1)]
        public String TIPO_TELEFONE {get; set;}

        /// <summary>
        /// DDI
        /// </summary>
        [Column("DDI", Order=29, TypeName="char")]
        [MaxLength(5)]
        public String DDI {get; set;}

        /// <summary>
        /// DDD
        /// </summary>
        [Column("DDD", Order=30, TypeName="char")]
        [MaxLength(5)]
        public String DDD {get; set;}

        /// <summary>
        /// TELEFONE
        /// </summary>
        [Column("TELEFONE", Order=31, TypeName="varchar")]
        [MaxLength(20)]
        public String TELEFONE {get; set;}

        /// <summary>
        /// RAMAL
        /// </summary>
        [Column("RAMAL", Order=32, TypeName="varchar")]
        [MaxLength(6)]
        public String RAMAL {get; set;}

        /// <summary>
        /// DDI_CELULAR
        /// </summary>
        [Column("DDI_CELULAR", Order=33, TypeName="char")]
        [MaxLength(5)]
        public String DDI_CELULAR {get; set;}

        /// <summary>
        /// DDD_CELULAR
        /// </summary>
        [Column("DDD_CELULAR", Order=34, TypeName="char")]
        [MaxLength(5)]
        public String DDD_CELULAR {get; set;}

        /// <summary>
        /// TELEFONE_CELULAR
        /// </summary>
        [Column("TELEFONE_CELULAR", Order=35, TypeName="varchar")]
        [MaxLength(20)]
        public String TELEFONE_CELULAR {get; set;}

        /// <summary>
        /// DDI_FAX
        /// </summary>
        [Column("DDI_FAX", Order=36, TypeName="char")]
        [MaxLength(5)]
        public String DDI_FAX {get; set;}

        /// <summary>
        /// DDD_FAX
        /// </summary>
        [Column("DDD_FAX", Order=37, TypeName="char")]
        [MaxLength(5)]
        public String DDD_FAX {get; set;}

        /// <summary>
        /// TELEFONE_FAX
        /// </summary>
        [Column("TELEFONE_FAX", Order=38, TypeName="varchar")]
        [MaxLength(20)]
        public String TELEFONE_FAX {get; set;}

        /// <summary>
        /// RAMAL_FAX
        /// </summary>
        [Column("RAMAL_FAX", Order=39, TypeName="varchar")]
        [MaxLength(6)]
        public String RAMAL_FAX {get; set;}

        /// <summary>
        /// LX_SEXO
        /// </summary>
        [Column("LX_SEXO", Order=40, TypeName="tinyint")]
        public Byte? LX_SEXO {get; set;}

        /// <summary>
        /// DATA_NASCIMENTO
        /// </summary>
        [Column("DATA_NASCIMENTO", Order=41, TypeName="datetime")]
        public DateTime? DATA_NASCIMENTO {get; set;}

        /// <summary>
        /// LX_ESTADO_CIVIL
        /// </summary>
        [Column("LX_ESTADO_CIVIL", Order=42, TypeName="tinyint")]
        public Byte? LX_ESTADO_CIVIL {get; set;}

        /// <summary>
        /// PROFISSAO
        /// </summary>
        [Column("PROFISSAO", Order=43, TypeName="varchar")]
        [MaxLength(40)]
        public String PROFISSAO {get; set;}

        /// <summary>
        /// FILIAL
        /// </summary>
        [Column("FILIAL", Order=44, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(25)]
        public String FILIAL {get; set;}

        /// <summary>
        /// OBS
        /// </summary>
        [Column("OBS", Order=45, TypeName="varchar(max)")]
        public string OBS {get; set;}

        /// <summary>
        /// STATUS
        /// </summary>
        [Column("STATUS", Order=46, TypeName="smallint")]
        public Int16? STATUS {get; set;}

        /// <summary>
        /// CARTAO_AFINIDADE
        /// </summary>
        [Column("CARTAO_AFINIDADE", Order=47, TypeName="varchar")]
        [MaxLength(16)]
        public String CARTAO_AFINIDADE {get; set;}

        /// <summary>
        /// LIMITE_CREDITO
        /// </summary>
        [Column("LIMITE_CREDITO", Order=48, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        public Decimal? LIMITE_CREDITO {get; set;}

        /// <summary>
        /// SEM_CREDITO
        /// </summary>
        [Column("SEM_CREDITO", Order=49, TypeName="bit")]
        [Required]
        public Boolean SEM_CREDITO {get; set;}

        /// <summary>
        /// LIMITE_CREDITO_TOTAL
        /// </summary>
        [Column("LIMITE_CREDITO_TOTAL", Order=50, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        public Decimal? LIMITE_CREDITO_TOTAL {get; set;}

    }

    /// <summary>
    /// Fluent settings that EF6 applies on top of the attributes.
    /// System.ComponentModel.DataAnnotations has no Precision or Scale attribute, so the
    /// [Precision] and [Scale] marks on the entity come from the project's own libraries. Unless a
    /// convention reads them, EF6 would map these decimals with its default decimal(18,2), so the
    /// calls below set precision and scale explicitly.
    /// </summary>
    public class CRM_CARGA_CLIENTEConfiguration : EntityTypeConfiguration<CRM_CARGA_CLIENTE>
    {
        /// <summary>
        /// Only the two decimal properties need fluent calls; every other property is fully
        /// described by its attributes on the entity.
        /// </summary>
        public CRM_CARGA_CLIENTEConfiguration()
        {
			// numeric(14, 2) keeps 2 digits after the point and 12 before, so the largest value is
			// 999,999,999,999.99. IsOptional matches the Decimal? type, so a null limit is stored
			// as NULL.
			this.Property (p => p.LIMITE_CREDITO).HasPrecision (14, 2).IsOptional ();
			// LIMITE_CREDITO_TOTAL gets the same range. Nothing here checks it against
			// LIMITE_CREDITO, so either one can be larger, or null, independently.
			this.Property (p => p.LIMITE_CREDITO_TOTAL).HasPrecision (14, 2).IsOptional ();
        }
    }
}
