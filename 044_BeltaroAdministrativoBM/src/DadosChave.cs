/*
 * Defines a plain data holder of ten string fields whose lengths are capped by MaxLength, plus an
 * Entity Framework configuration that adds no rules of its own. The limits of the nine shorter
 * fields add up to 44 (2+4+14+2+3+9+1+8+1), which matches the limit on Chave.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Chave is marked DatabaseGenerated(None), so the caller must set its value before saving.
    /// Unlike the other entity classes, this class does not implement IBeltaro and has no
    /// ID_BELTARO column.
    /// </summary>
    public class DadosChave
    {
        /// <summary>
        /// Chave
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Display(Name = "Chave")]
        [MaxLength(44)]
        public String Chave { get; set; }

        /// <summary>
        /// cUF
        /// </summary>
        [MaxLength(2)]
        public String cUF { get; set; }

        /// <summary>
        /// AAMM
        /// </summary>
        [MaxLength(4)]
        public String AAMM { get; set; }

        /// <summary>
        /// CNPJ
        /// </summary>
        [MaxLength(14)]
        public String CNPJ { get; set; }

        /// <summary>
        /// mod
        /// </summary>
        [MaxLength(2)]
        public String mod { get; set; }

        /// <summary>
        /// serie
        /// </summary>
        [MaxLength(3)]
        public String serie { get; set; }

        /// <summary>
        /// nNF
        /// </summary>
        [MaxLength(9)]
        public String nNF { get; set; }
        
        [MaxLength(1)]
        public String tpEmis { get; set; }

        /// <summary>
        /// cNF
        /// </summary>
        [MaxLength(8)]
        public String cNF { get; set; }

        /// <summary>
        /// cDV
        /// </summary>
        [MaxLength(1)]
        public String cDV { get; set; }
    }

    #region Mapear Fluent API ---> Oracle Sql

    /// <summary>
    /// The constructor is empty, so the mapping comes only from the attributes on DadosChave and
    /// from Entity Framework conventions.
    /// </summary>
    public class DadosChaveConfiguration : EntityTypeConfiguration<DadosChave>
    {
        public DadosChaveConfiguration()
        {
        }
    }

    #endregion
}
