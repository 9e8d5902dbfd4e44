/*
 * Maps LX_LNF.LNF_NOTA_FISCAL_XML_IMP_DIRETA, the record of an imported invoice XML and how it was
 * handled. A row carries its status, timestamps, generated and distribution XML, error text, and
 * its authorization and cancellation data. It links to a document series and a branch through
 * optional keys. A collection of log rows hangs off each record, paired through InverseProperty
 * with the navigation property on the log class.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;


namespace Beltaro.Administrativo.BM
{ 
    /// <summary>
    /// Directly imported invoice XML, tied to both ID_BELTARO and ID_GPECON as required keys, with
    /// the file's original number, series, key and emission date stored next to the values actually
    /// used.
    /// </summary>
    [Audit]
    [Table("LNF_NOTA_FISCAL_XML_IMP_DIRETA", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_XML_IMP_DIRETA : IBeltaro, IGpecon
    {
        #region Constructors
        /// <summary>
        /// Only INDICA_CANC_INUT gets a starting value (false instead of null). Every other
        /// nullable column starts as null on a new instance.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETA()
        {
            INDICA_CANC_INUT = (bool?)false;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Generated by the database on insert; reads 0 before SaveChanges.
        /// </summary>
        [Column("ID_NOTA_FISCAL_XML_IMP_DIRETA", TypeName="bigint", Order  = 0)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal Xml Imp Direta")]
        public long ID_NOTA_FISCAL_XML_IMP_DIRETA { get; set; }
        
        /// <summary>
        /// Both ID_BELTARO and ID_GPECON are non-nullable ints with no default, so a row saved
        /// without setting them stores 0. Required does not catch that case.
        /// </summary>
        [Column("ID_BELTARO", TypeName="int", Order  = 1)]
        [Required]
        public int ID_BELTARO { get; set; }
        
        [Column("ID_GPECON", TypeName="int", Order  = 2)]
        [Required]
        public int ID_GPECON { get; set; }
        
        /// <summary>
        /// Nullable smallint; a new row leaves it null until code assigns a status.
        /// </summary>
        [Column("LX_STATUS_XML_NFE", TypeName="smallint", Order  = 3)]
        public short? LX_STATUS_XML_NFE { get; set; }
        
        [Column("DATA_ENVIO", TypeName="datetime", Order  = 4)]
        public DateTime? DATA_ENVIO { get; set; }
        
        [Column("DATA_RETORNO", TypeName="datetime", Order  = 5)]
        public DateTime? DATA_RETORNO { get; set; }
        
        [Column("XML_GERADO", TypeName="varchar(max)", Order  = 6)]
        public string XML_GERADO { get; set; }
        
        [Column("XML_DISTRIBUICAO", TypeName="varchar(max)", Order  = 7)]
        public string XML_DISTRIBUICAO { get; set; }
        
        [Column("ERRO", TypeName="varchar(max)", Order  = 8)]
        public string ERRO { get; set; }
        
        [Column("NF_NUMERO", TypeName="bigint", Order  = 9)]
        public long? NF_NUMERO { get; set; }
        
        /// <summary>
        /// Series columns here allow 10 characters, so "ABCDE12345" passes and one more character
        /// fails. The transmission table allows only 5.
        /// </summary>
        [Column("NF_SERIE", TypeName="varchar", Order  = 10)]
        [MaxLength(10)]
        public string NF_SERIE { get; set; }
        
        [Column("NF_DANFE_CHAVE", TypeName="varchar", Order  = 11)]
        [MaxLength(50)]
        public string NF_DANFE_CHAVE { get; set; }
        
        [Column("DATA_HORA_AUTORIZACAO", TypeName="datetime", Order  = 12)]
        public DateTime? DATA_HORA_AUTORIZACAO { get; set; }
        
        [Column("DATA_HORA_CANCELAMENTO", TypeName="datetime", Order  = 13)]
        public DateTime? DATA_HORA_CANCELAMENTO { get; set; }
        
        [Column("INDICA_CANC_INUT", TypeName="bit", Order  = 14)]
        public bool? INDICA_CANC_INUT { get; set; }
        
        /// <summary>
        /// Nullable, so a row may exist without a document series. The ForeignKey names the
        /// navigation property MVD_DOCUMENTO_SERIE.
        /// </summary>
        [Column("ID_DOC_SERIE", TypeName="int", Order  = 15)]
        [Display(Name = "Id Mvd Documento Serie")]
        [ForeignKey("MVD_DOCUMENTO_SERIE")]
        public int? ID_DOC_SERIE { get; set; }
        
        /// <summary>
        /// Optional branch link, resolved through the TBC_FILIAL navigation property.
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName="int", Order  = 16)]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int? ID_FILIAL_PFJ { get; set; }
        
        [Column("PROTOCOLO_AUTORIZACAO", TypeName="varchar", Order  = 17)]
        [MaxLength(30)]
        public string PROTOCOLO_AUTORIZACAO { get; set; }
        
        [Column("PROTOCOLO_CANCELAMENTO", TypeName="varchar", Order  = 18)]
        [MaxLength(30)]
        public string PROTOCOLO_CANCELAMENTO { get; set; }
        
        /// <summary>
        /// Kept as a separate column from DATA_HORA_AUTORIZACAO above; the class does not keep the
        /// two in step.
        /// </summary>
        [Column("DATA_HORA_AUTORIZACAO_NFE", TypeName="datetime", Order  = 19)]
        public DateTime? DATA_HORA_AUTORIZACAO_NFE { get; set; }
        
        /// <summary>
        /// Each _ARQUIVO_ORIG column keeps the value read from the imported file, next to the
        /// NF_NUMERO, NF_SERIE, NF_DANFE_CHAVE and DATA_EMISSAO columns that are in use.
        /// </summary>
        [Column("NF_NUMERO_ARQUIVO_ORIG", TypeName="bigint", Order  = 20)]
        public long? NF_NUMERO_ARQUIVO_ORIG { get; set; }
        
        [Column("NF_SERIE_ARQUIVO_ORIG", TypeName="varchar", Order  = 21)]
        [MaxLength(10)]
        public string NF_SERIE_ARQUIVO_ORIG { get; set; }
        
        [Column("NF_DANFE_CHAVE_ARQUIVO_ORIG", TypeName="varchar", Order  = 22)]
        [MaxLength(50)]
        public string NF_DANFE_CHAVE_ARQUIVO_ORIG { get; set; }
        
        [Column("XML_ARQUIVO_ORIG", TypeName="varchar(max)", Order  = 23)]
        public string XML_ARQUIVO_ORIG { get; set; }
        
        [Column("DATA_EMISSAO_ARQUIVO_ORIG", TypeName="datetime", Order  = 24)]
        public DateTime? DATA_EMISSAO_ARQUIVO_ORIG { get; set; }
        
        [Column("DATA_EMISSAO", TypeName="datetime", Order  = 25)]
        public DateTime? DATA_EMISSAO { get; set; }
        #endregion
        #region Associations
    
        /// <summary>
        /// InverseProperty pairs this collection with the log's LNF_NOTA_FISCAL_XML_IMP_DIRETA
        /// navigation, making it the many side of that one relationship. The constructor leaves the
        /// collection null, so a new instance needs a collection assigned before logs can be added.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_XML_IMP_DIRETA")]
        public virtual ICollection<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG_LISTA { get; set; }
        /// <summary>
        /// Virtual, so these can be lazy-loaded through proxies when enabled.
        /// </summary>
        public virtual MVD_DOCUMENTO_SERIE MVD_DOCUMENTO_SERIE { get; set; }
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
        #endregion
    }
    // **
    // Custom Configuration File
    // You can make any change you want here
    // The content of this comment block, however, is mandatory
    // Do not delete this comment block
    // Powered by Entity Developer: http://www.devart.com/entitydeveloper/
    // **
    public class LNF_NOTA_FISCAL_XML_IMP_DIRETAConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_XML_IMP_DIRETA>
    {
        /// <summary>
        /// The configuration adds nothing to the attributes.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETAConfiguration()
    	{
    	}
    }
}
