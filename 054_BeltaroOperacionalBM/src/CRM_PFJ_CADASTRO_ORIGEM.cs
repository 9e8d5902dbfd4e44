namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Classe de entidade que representa a tabela [LX_CRM].[CRM_PFJ_CADASTRO_ORIGEM] do banco de dados.
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.None)]
    [Table("CRM_PFJ_CADASTRO_ORIGEM", Schema = "LX_CRM")]
    public class CRM_PFJ_CADASTRO_ORIGEM : IBeltaro
    {

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="CRM_PFJ_CADASTRO_ORIGEM"/>.
        /// </summary>
        public CRM_PFJ_CADASTRO_ORIGEM()
        {
            // The three bit columns are marked Required and the properties are non-nullable bool,
            // so a new row always writes a value for them. Setting them here makes false the
            // explicit starting state before any import fills the record. Since a C# bool already
            // defaults to false, removing these lines would not change behaviour, but any new
            // default must be set here.
            this.INATIVO_PARA_CRM = false;
            // Starts as false like the other flags. The meaning of each value is not defined in
            // this class, so code that sets it must follow the convention the rest of the system
            // uses.
            this.PF_PJ = false;
            // Starts as false, so a newly built record does not carry this flag unless the import
            // sets it. LIMITE_CREDITO and LIMITE_CREDITO_TOTAL stay null independently of this
            // flag.
            this.SEM_CREDITO = false;
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_PFJ_CADASTRO_ORIGEM.
        /// </summary>
        [Key]
        [Column("ID_PFJ_CADASTRO_ORIGEM", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Crm Carga Cliente")]
        public long ID_PFJ_CADASTRO_ORIGEM { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade PREFIXO_ORIGEM.
        /// </summary>
        [Column("PREFIXO_ORIGEM", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        public string PREFIXO_ORIGEM { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade CODIGO_CLIENTE.
        /// </summary>
        [Column("CODIGO_CLIENTE", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string CODIGO_CLIENTE { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_CRM_PFJ_CADASTRO_ORIGEM.
        /// </summary>
        [Column("ID_CRM_PFJ_CADASTRO_ORIGEM", TypeName = "int", Order = 4)]
        public int? ID_CRM_PFJ_CADASTRO_ORIGEM { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DATA_CADASTRO.
        /// </summary>
        [Column("DATA_CADASTRO", TypeName = "datetime", Order = 5)]
        [Required]
        public DateTime DATA_CADASTRO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DATA_ALTERACAO.
        /// </summary>
        [Column("DATA_ALTERACAO", TypeName = "datetime", Order = 6)]
        [Required]
        public DateTime DATA_ALTERACAO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade CONCEITO.
        /// </summary>
        [Column("CONCEITO", TypeName = "varchar", Order = 7)]
        [MaxLength(25)]
        public string CONCEITO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade TIPO_VAREJO.
        /// </summary>
        [Column("TIPO_VAREJO", TypeName = "varchar", Order = 8)]
        [MaxLength(25)]
        public string TIPO_VAREJO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade TIPO_BLOQUEIO.
        /// </summary>
        [Column("TIPO_BLOQUEIO", TypeName = "varchar", Order = 9)]
        [MaxLength(25)]
        public string TIPO_BLOQUEIO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade PONTUALIDADE.
        /// </summary>
        [Column("PONTUALIDADE", TypeName = "varchar", Order = 10)]
        [MaxLength(25)]
        public string PONTUALIDADE { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade INATIVO_PARA_CRM.
        /// </summary>
        [Column("INATIVO_PARA_CRM", TypeName = "bit", Order = 11)]
        [Required]
        public bool INATIVO_PARA_CRM { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LX_TRATAMENTO_NOME.
        /// </summary>
        [Column("LX_TRATAMENTO_NOME", TypeName = "tinyint", Order = 12)]
        public byte? LX_TRATAMENTO_NOME { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade RAZAO_SOCIAL_NOME_COMPLETO.
        /// </summary>
        [Column("RAZAO_SOCIAL_NOME_COMPLETO", TypeName = "varchar", Order = 13)]
        [MaxLength(100)]
        public string RAZAO_SOCIAL_NOME_COMPLETO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade PF_PJ.
        /// </summary>
        [Column("PF_PJ", TypeName = "bit", Order = 14)]
        [Required]
        public bool PF_PJ { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade CNPJ_CPF.
        /// </summary>
        [Column("CNPJ_CPF", TypeName = "varchar", Order = 15)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
        public string CNPJ_CPF { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade CNPJ_CPF_ALTERADO.
        /// </summary>
        [Column("CNPJ_CPF_ALTERADO", TypeName = "varchar", Order = 16)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
        public string CNPJ_CPF_ALTERADO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade RG_IE.
        /// </summary>
        [Column("RG_IE", TypeName = "varchar", Order = 17)]
        [MaxLength(19)]
        public string RG_IE { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade CEP.
        /// </summary>
        [Column("CEP", TypeName = "varchar", Order = 18)]
        [MaxLength(9)]
        public string CEP { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade TIPO_LOGRADOURO.
        /// </summary>
        [Column("TIPO_LOGRADOURO", TypeName = "varchar", Order = 19)]
        [MaxLength(10)]
        public string TIPO_LOGRADOURO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LOGRADOURO.
        /// </summary>
        [Column("LOGRADOURO", TypeName = "varchar", Order = 20)]
        [MaxLength(200)]
        public string LOGRADOURO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade NUMERO.
        /// </summary>
        [Column("NUMERO", TypeName = "varchar", Order = 21)]
        [MaxLength(10)]
        public string NUMERO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade COMPLEMENTO.
        /// </summary>
        [Column("COMPLEMENTO", TypeName = "varchar", Order = 22)]
        [MaxLength(100)]
        public string COMPLEMENTO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade BAIRRO.
        /// </summary>
        [Column("BAIRRO", TypeName = "varchar", Order = 23)]
        [MaxLength(100)]
        public string BAIRRO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade CIDADE.
        /// </summary>
        [Column("CIDADE", TypeName = "varchar", Order = 24)]
        [MaxLength(100)]
        public string CIDADE { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DESC_UF.
        /// </summary>
        [Column("DESC_UF", TypeName = "varchar", Order = 25)]
        [MaxLength(2)]
        public string DESC_UF { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DESC_PAIS.
        /// </summary>
        [Column("DESC_PAIS", TypeName = "varchar", Order = 26)]
        [MaxLength(40)]
        public string DESC_PAIS { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade EMAIL_PRINCIPAL.
        /// </summary>
        [Column("EMAIL_PRINCIPAL", TypeName = "varchar", Order = 27)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string EMAIL_PRINCIPAL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade TIPO_TELEFONE.
        /// </summary>
        [Column("TIPO_TELEFONE", TypeName = "char", Order = 28)]
        [MaxLength(1)]
        public string TIPO_TELEFONE { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DDI.
        /// </summary>
        [Column("DDI", TypeName = "char", Order = 29)]
        [MaxLength(5)]
        public string DDI { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DDD.
        /// </summary>
        [Column("DDD", TypeName = "char", Order = 30)]
        [MaxLength(5)]
        public string DDD { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade TELEFONE.
        /// </summary>
        [Column("TELEFONE", TypeName = "varchar", Order = 31)]
        [MaxLength(20)]
        public string TELEFONE { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade RAMAL.
        /// </summary>
        [Column("RAMAL", TypeName = "varchar", Order = 32)]
        [MaxLength(6)]
        public string RAMAL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DDI_CELULAR.
        /// </summary>
        [Column("DDI_CELULAR", TypeName = "char", Order = 33)]
        [MaxLength(5)]
        public string DDI_CELULAR { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DDD_CELULAR.
        /// </summary>
        [Column("DDD_CELULAR", TypeName = "char", Order = 34)]
        [MaxLength(5)]
        public string DDD_CELULAR { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade TELEFONE_CELULAR.
        /// </summary>
        [Column("TELEFONE_CELULAR", TypeName = "varchar", Order = 35)]
        [MaxLength(20)]
        public string TELEFONE_CELULAR { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DDI_FAX.
        /// </summary>
        [Column("DDI_FAX", TypeName = "char", Order = 36)]
        [MaxLength(5)]
        public string DDI_FAX { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DDD_FAX.
        /// </summary>
        [Column("DDD_FAX", TypeName = "char", Order = 37)]
        [MaxLength(5)]
        public string DDD_FAX { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade TELEFONE_FAX.
        /// </summary>
        [Column("TELEFONE_FAX", TypeName = "varchar", Order = 38)]
        [MaxLength(20)]
        public string TELEFONE_FAX { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade RAMAL_FAX.
        /// </summary>
        [Column("RAMAL_FAX", TypeName = "varchar", Order = 39)]
        [MaxLength(6)]
        public string RAMAL_FAX { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LX_SEXO.
        /// </summary>
        [Column("LX_SEXO", TypeName = "tinyint", Order = 40)]
        public byte? LX_SEXO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DATA_NASCIMENTO.
        /// </summary>
        [Column("DATA_NASCIMENTO", TypeName = "datetime", Order = 41)]
        public DateTime? DATA_NASCIMENTO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LX_ESTADO_CIVIL.
        /// </summary>
        [Column("LX_ESTADO_CIVIL", TypeName = "tinyint", Order = 42)]
        public byte? LX_ESTADO_CIVIL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade PROFISSAO.
        /// </summary>
        [Column("PROFISSAO", TypeName = "varchar", Order = 43)]
        [MaxLength(40)]
        public string PROFISSAO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade FILIAL.
        /// </summary>
        [Column("FILIAL", TypeName = "varchar", Order = 44)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string FILIAL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade OBS.
        /// </summary>
        [Column("OBS", TypeName = "varchar(max)", Order = 45)]
        public string OBS { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade STATUS.
        /// </summary>
        [Column("STATUS", TypeName = "smallint", Order = 46)]
        public short? STATUS { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade CARTAO_AFINIDADE.
        /// </summary>
        [Column("CARTAO_AFINIDADE", TypeName = "varchar", Order = 47)]
        [MaxLength(16)]
        public string CARTAO_AFINIDADE { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LIMITE_CREDITO.
        /// </summary>
        [Column("LIMITE_CREDITO", TypeName = "numeric", Order = 48)]
        [Precision(14)]
        [Scale(2)]
        public decimal? LIMITE_CREDITO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade SEM_CREDITO.
        /// </summary>
        [Column("SEM_CREDITO", TypeName = "bit", Order = 49)]
        [Required]
        public bool SEM_CREDITO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LIMITE_CREDITO_TOTAL.
        /// </summary>
        [Column("LIMITE_CREDITO_TOTAL", TypeName = "numeric", Order = 50)]
        [Precision(14)]
        [Scale(2)]
        public decimal? LIMITE_CREDITO_TOTAL { get; set; }

    }

    /// <summary>
    /// Classe usada para configurar as propriedades de tipo precisão e escala da classe de entidade <see cref="CRM_PFJ_CADASTRO_ORIGEM"/>.
    /// </summary>
    public class CRM_PFJ_CADASTRO_ORIGEMConfiguration : EntityTypeConfiguration<CRM_PFJ_CADASTRO_ORIGEM>
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="CRM_PFJ_CADASTRO_ORIGEMConfiguration"/>.
        /// </summary>
        public CRM_PFJ_CADASTRO_ORIGEMConfiguration()
        {
            // EF6 maps decimal properties to decimal(18,2) unless told otherwise, so this fluent
            // call sets the real column shape to numeric(14,2). Keep it in step with the Precision
            // and Scale attributes on the property. With 14 digits and scale 2, at most 12 digits
            // fit before the decimal point, so the largest value is 999999999999.99; digits past
            // the second decimal are not kept. IsOptional matches the nullable decimal, so a
            // record with no limit is stored as NULL rather than zero.
            this.Property(p => p.LIMITE_CREDITO).HasPrecision(14, 2).IsOptional();
            // Uses the same 14,2 shape as LIMITE_CREDITO so the two limits can be compared or
            // copied into each other without losing digits. If one of them changes, change both
            // this line and the matching attributes.
            this.Property(p => p.LIMITE_CREDITO_TOTAL).HasPrecision(14, 2).IsOptional();
        }

    }
}
