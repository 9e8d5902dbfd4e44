using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

 namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// CLASSE REFERENTE À TABELA LNF_REGISTRO_EXPORTACAO
    /// </summary> 
    [Table("LNF_REGISTRO_EXPORTACAO", Schema = "LX_LNF")]
    [Audit(AuditType.OnlyChanges)]
    public class LNF_REGISTRO_EXPORTACAO : IBeltaro
    {

        ///<summary>
        ///Coluna identificadora de registro excluido
        ///</summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// Id Declaracao Importacao
        /// </summary>
        [Column("ID_REGISTRO_EXPORTACAO", TypeName = "int", Order = 1)]
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = @"Id Declaracao Importacao")]
        public Int32 ID_REGISTRO_EXPORTACAO { get; set; }

        /// <summary>
        /// Id Declaracao Importacao
        /// </summary>
        [Column("ID_DECLARACAO_EXPORTACAO", TypeName = "int", Order = 2)]
        [Display(Name = @"Id Declaracao Importacao")]
        [ForeignKey("LNF_DECLARACAO_EXPORTACAO")]
        public Int32? ID_DECLARACAO_EXPORTACAO { get; set; }

        /// <summary>
        /// Natureza da Exportação
        /// </summary> 
        [Column("LX_NATUREZA_EXPORTACAO", TypeName = "tinyint", Order = 3)]
        [Required]
        [Display(Name = @"Natureza da Exportação")]
        [FunctionalPoint("DomainName[LX_NATUREZA_EXPORTACAO]")]
        public Byte LX_NATUREZA_EXPORTACAO { get; set; }

        /// <summary>
        /// Número da DI no SISCOMEX
        /// </summary> 
        [Column("NUMERO_REGISTRO", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(12)]
        [Display(Name = @"Número da DI")]
        public String NUMERO_REGISTRO { get; set; }

        /// <summary>
        /// Data do Registro da Exportação 
        /// </summary> 
        [Column("DATA_REGISTRO", TypeName = "datetime", Order = 5)]
        [Required]
        [Display(Name = @"Data do Registro da Exportação ")]
        public DateTime DATA_REGISTRO { get; set; }

        /// <summary>
        /// Número do Conhecimento de Embarque
        /// </summary> 
        [Column("NUMERO_CONHECIMENTO_EMBARQUE", TypeName = "varchar", Order = 6)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(20)]
        [Display(Name = @"Núm. Conhecimento de Embarque")]
        public String NUMERO_CONHECIMENTO_EMBARQUE { get; set; }

        /// <summary>
        /// Data do Conhecimento de Embarque
        /// </summary> 
        [Column("DATA_CONHECIMENTO_EMBARQUE", TypeName = "datetime", Order = 7)]
        [Required]
        [Display(Name = @"Data do Conhecimento de Embarque")]
        public DateTime DATA_CONHECIMENTO_EMBARQUE { get; set; }

        /// <summary>
        /// Data de Averbacao da Exportação
        /// </summary> 
        [Column("DATA_AVERBACAO", TypeName = "datetime", Order = 8)]
        [Required]
        [Display(Name = @"Data do Conhecimento de Embarque")]
        public DateTime DATA_AVERBACAO { get; set; }

        /// <summary>
        /// Indica o tipo do conhecimento de embarque (LBL_CT_RODOVIARIO,LBL_CT_AEREO,LBL_CONH_MARITIMO,LBL_CT_POSTAL,LBL_CT_FERROVIARIO,LBL_CT_COURIER,LBL_CT_OUTROS)
        /// </summary> 
        [Column("LX_TIPO_CONHECIMENTO_EMBARQUE", TypeName = "tinyint", Order = 9)]
        [Required]
        [Display(Name = @"Tipo do Conhecimento de Embarque")]
        [FunctionalPoint("DomainName[LX_TIPO_CONHECIMENTO_EMBARQUE]")]
        public Byte LX_TIPO_CONHECIMENTO_EMBARQUE { get; set; }

        /// <summary>
        /// Id do País de Destino
        /// </summary> 
        [Column("ID_PAIS_DESTINO", TypeName = "smallint", Order = 10)]
        [Required]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
        public Int16 ID_PAIS_DESTINO { get; set; }

        /// <summary>
        /// Número do Memorando de Exportação
        /// </summary> 
        [Column("NUMERO_MEMORANDO", TypeName = "varchar", Order = 11)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(20)]
        [Display(Name = @"Núm. Conhecimento de Embarque")]
        public String NUMERO_MEMORANDO { get; set; }

        /// <summary>
        /// Informar o ato concesão do Drawback, ou com a resolução do CAMEX número 36 de 28/09/2012, caso a empresa possua saídas de NTFE de Simples Faturamento de Exportação Direta, informar como Drawback Isenção
        /// </summary> 
        [Column("ATO_DRAWBACK", TypeName = "varchar", Order = 12)]
        [MaxLength(12)]
        [Display(Name = @"Ato Concessório Drawback")]
        public String ATO_DRAWBACK { get; set; }

				/// <summary>
				/// Reference paired with the declaration's registration list.
				/// ID_DECLARACAO_EXPORTACAO is nullable, so a registration can be saved without a
				/// declaration.
				/// </summary>
				public virtual LNF_DECLARACAO_EXPORTACAO LNF_DECLARACAO_EXPORTACAO { get; set; }
		
				/// <summary>
				/// Reached through ID_PAIS_DESTINO. The ForeignKey there names this property, so
				/// the destination country is the only country link.
				/// </summary>
				public virtual GEO_PAIS GEO_PAIS { get; set; }
		
				/// <summary>
				/// InverseProperty points at a LNF_REGISTRO_EXPORTACAO property on
				/// LNF_NOTA_FISCAL_SAIDA. Several outgoing invoices can share one export
				/// registration, and renaming that property breaks this pairing.
				/// </summary>
				[InverseProperty("LNF_REGISTRO_EXPORTACAO")]
				public virtual ICollection<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA { get; set; }
		
		/// <summary>
        /// Constrói uma instância de LNF_REGISTRO_EXPORTACAO
        /// </summary>
        public LNF_REGISTRO_EXPORTACAO() { }}

    /// <summary>
    /// CLASSE REFERENTE A CONIGURAÇÃO DA TABELA LNF_REGISTRO_EXPORTACAO
    /// </summary> 
    public class LNF_REGISTRO_EXPORTACAOConfiguration : EntityTypeConfiguration<LNF_REGISTRO_EXPORTACAO>
    {
        /// <summary>
        /// Construtor da classe LNF_REGISTRO_EXPORTACAOConfiguration
        /// </summary>
        public LNF_REGISTRO_EXPORTACAOConfiguration()
        {
         }
    }
}
