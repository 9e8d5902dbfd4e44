/*
 * Records a reply message tied to an optional invoice series and number, with a database-generated
 * key. The configuration constructor is empty, so only the attributes shape the mapping.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// NF_SERIE is capped at 5 characters and Mensagem at 1000. NF_NUMERO is a nullable Int64, so a
    /// row can exist with no number.
    /// </summary>
    public class XmlNFRetorno
    {
        /// <summary>
        /// ID da XmlNFRetorno
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID XmlNFRetorno")]
        public Int32 ID_XmlNFRetorno { get; set; }

        /// <summary>
        /// NF_SERIE
        /// </summary>
        [MaxLength(5)]
        public String NF_SERIE { get; set; }

        /// <summary>
        /// NF_NUMERO
        /// </summary>
        public Int64? NF_NUMERO { get; set; }

        /// <summary>
        /// Mensagem
        /// </summary>
        [MaxLength(1000)]
        public String Mensagem { get; set; }
    }

    #region Mapear Fluent API ---> Oracle Sql

    public class XmlNFRetornoConfiguration : EntityTypeConfiguration<XmlNFRetorno>
    {
        public XmlNFRetornoConfiguration()
        {
        }
    }

    #endregion
}
