/*
 * Holds a stored XML text with a database-generated integer key, an optional flag and an optional
 * small-integer field. Its configuration adds nothing beyond the attributes.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// The xml property has no MaxLength, so the provider's default for strings decides its column
    /// length.
    /// </summary>
    public class XmlNF
    {
        /// <summary>
        /// ID da XmlNF
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID XmlNF")]
        public Int32 ID_XmlNF { get; set; }

        /// <summary>
        /// xml
        /// </summary>
        public String xml { get; set; }

        /// <summary>
        /// INDICA_NOTA_ESPELHO
        /// </summary>
        public Boolean? IndicaNotaEspelho { get; set; }
        
        /// <summary>
        /// The value is nullable, so a row may carry none. The FunctionalPoint attribute ties the
        /// field to the LX_INDICADOR_PRESENCA domain.
        /// </summary>
        [FunctionalPoint("DomainName[LX_INDICADOR_PRESENCA]")]
        public Int16? LX_ORIGEM_NF
        {
            get;
            set;
        }
    }

    #region Mapear Fluent API ---> Oracle Sql

    public class XmlNFConfiguration : EntityTypeConfiguration<XmlNF>
    {
        public XmlNFConfiguration()
        {
        }
    }

    #endregion
}
