/*
 * Maps each row of LX_LNF.LNF_NOTA_FISCAL_XML, which records one electronic invoice transmission.
 * A row holds the payloads sent and received, the generated and distribution XML, any error text,
 * the number, series and key, and the authorization and cancellation timestamps and protocols. It
 * links through optional keys to an outgoing or an incoming invoice. The constructor sets the
 * starting state of the three flags for new rows, and rows read from the database replace those
 * values with the stored ones.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;


namespace Beltaro.Administrativo.BM
{ 
    [Audit]
    [Table("LNF_NOTA_FISCAL_XML", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_XML : IBeltaro
    {
        #region Constructors
        /// <summary>
        /// Entity Framework also calls this constructor when it materializes a row, and then
        /// overwrites the properties with the stored values. The defaults set here therefore only
        /// matter for rows created in code.
        /// </summary>
        public LNF_NOTA_FISCAL_XML()
        {
            // This flag is nullable, so without this line it would start as null. The two
            // assignments after it only repeat the default false of a plain bool.
            INDICA_CANC_INUT = (bool?)false;
            EFETUAR_CANC_MANUAL = false;
            INDICA_ATENDIMENTO_NAO_ATUALIZADO = false;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Required, but an int cannot be null, so a value left at 0 still passes validation and is
        /// saved as 0.
        /// </summary>
        [Column("ID_BELTARO", TypeName="int", Order  = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        
        /// <summary>
        /// Identity column assigned by the database; the property holds 0 on a new instance until
        /// the save writes it back.
        /// </summary>
        [Column("ID_NOTA_FISCAL_XML", TypeName="bigint", Order  = 1)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal Xml")]
        public long ID_NOTA_FISCAL_XML { get; set; }
        
        /// <summary>
        /// Both invoice keys are nullable and the class does not check that one of them is present.
        /// </summary>
        [Column("ID_NOTA_FISCAL_SAIDA", TypeName="bigint", Order  = 2)]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        public long? ID_NOTA_FISCAL_SAIDA { get; set; }
        
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName="bigint", Order  = 3)]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        public long? ID_NOTA_FISCAL_ENTRADA { get; set; }
        
        [Column("LX_STATUS_NFE", TypeName="smallint", Order  = 4)]
        [FunctionalPoint("DomainName[LX_STATUS_NFE]")]
        public short? LX_STATUS_NFE { get; set; }
        
        [Column("DATA_ENVIO", TypeName="datetime", Order  = 5)]
        public DateTime? DATA_ENVIO { get; set; }
        
        [Column("DATA_RETORNO", TypeName="datetime", Order  = 6)]
        public DateTime? DATA_RETORNO { get; set; }
        
        /// <summary>
        /// varchar(max) columns carry no MaxLength, so validation sets no length limit on the JSON
        /// and XML payloads or the error text.
        /// </summary>
        [Column("JSON_ENVIO", TypeName="varchar(max)", Order  = 7)]
        public string JSON_ENVIO { get; set; }
        
        [Column("XML_GERADO", TypeName="varchar(max)", Order  = 8)]
        public string XML_GERADO { get; set; }
        
        [Column("XML_DISTRIBUICAO", TypeName="varchar(max)", Order  = 9)]
        public string XML_DISTRIBUICAO { get; set; }
        
        [Column("ERRO", TypeName="varchar(max)", Order  = 10)]
        public string ERRO { get; set; }
        
        [Column("NF_NUMERO", TypeName="bigint", Order  = 11)]
        public long? NF_NUMERO { get; set; }
        
        /// <summary>
        /// Limited to 5 characters, so "00001" passes and "000001" fails on save. The direct-import
        /// table allows 10.
        /// </summary>
        [Column("NF_SERIE", TypeName="varchar", Order  = 12)]
        [MaxLength(5)]
        public string NF_SERIE { get; set; }
        
        /// <summary>
        /// Validation rejects any key longer than 50 characters.
        /// </summary>
        [Column("NF_DANFE_CHAVE", TypeName="varchar", Order  = 13)]
        [MaxLength(50)]
        public string NF_DANFE_CHAVE { get; set; }
        
        [Column("DATA_HORA_AUTORIZACAO_NFE", TypeName="datetime", Order  = 14)]
        public DateTime? DATA_HORA_AUTORIZACAO_NFE { get; set; }
        
        [Column("JSON_RECEBIDO", TypeName="varchar(max)", Order  = 15)]
        public string JSON_RECEBIDO { get; set; }
        
        [Column("DATA_HORA_CANCELAMENTO", TypeName="datetime", Order  = 16)]
        public DateTime? DATA_HORA_CANCELAMENTO { get; set; }
        
        /// <summary>
        /// Both protocol columns stop at 30 characters.
        /// </summary>
        [Column("PROTOCOLO_AUTORIZACAO", TypeName="varchar", Order  = 17)]
        [MaxLength(30)]
        public string PROTOCOLO_AUTORIZACAO { get; set; }
        
        [Column("PROTOCOLO_CANCELAMENTO", TypeName="varchar", Order  = 18)]
        [MaxLength(30)]
        public string PROTOCOLO_CANCELAMENTO { get; set; }
        
        [Column("INDICA_CANC_INUT", TypeName="bit", Order  = 19)]
        public bool? INDICA_CANC_INUT { get; set; }
        
        /// <summary>
        /// Non-nullable bool, so Required always passes: false is a valid value and a row can never
        /// hold null here.
        /// </summary>
        [Column("EFETUAR_CANC_MANUAL", TypeName="bit", Order  = 20)]
        [Required]
        public bool EFETUAR_CANC_MANUAL { get; set; }
        
        [Column("INDICA_ATENDIMENTO_NAO_ATUALIZADO", TypeName="bit", Order  = 21)]
        [Required]
        public bool INDICA_ATENDIMENTO_NAO_ATUALIZADO { get; set; }
        
        /// <summary>
        /// A code longer than 5 characters fails validation on save, while the message below it has
        /// no limit.
        /// </summary>
        [Column("MS_NOTA_PREMIADA_CODIGO", TypeName="varchar", Order  = 22)]
        [MaxLength(5)]
        public string MS_NOTA_PREMIADA_CODIGO { get; set; }
        
        [Column("MS_NOTA_PREMIADA_MENSAGEM", TypeName="varchar(max)", Order  = 23)]
        public string MS_NOTA_PREMIADA_MENSAGEM { get; set; }
        #endregion
        #region Associations
    
        /// <summary>
        /// Virtual navigation properties, each resolved through the key property of the same name.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }
        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
        #endregion
    }
    // **
    // Custom Configuration File
    // You can make any change you want here
    // The content of this comment block, however, is mandatory
    // Do not delete this comment block
    // Powered by Entity Developer: http://www.devart.com/entitydeveloper/
    // **
    public class LNF_NOTA_FISCAL_XMLConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_XML>
    {
        /// <summary>
        /// Registers no fluent rules.
        /// </summary>
        public LNF_NOTA_FISCAL_XMLConfiguration()
    	{
    	}
    }
}
