/*
 * Maps one branch row tied to a single Conciliacao. IdConciliacao is the foreign key behind the
 * Conciliacao navigation property, and the database assigns IdCnpjFilial on insert. The
 * configuration class adds no fluent rules, so the data annotations alone shape the table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class CnpjFilial
    {
        /// <summary>
        /// ID para ListaCNPJFilial
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ListaCnpjFilial")]
        public int IdCnpjFilial { get; set; }


        /// <summary>
        /// ID da Conciliação para relacionar a lista de Filiais.
        /// </summary>
        [Display(Name = "ID Conciliacao")]
        [ForeignKey("Conciliacao")]
        public int IdConciliacao { get; set; }


        /// <summary>
        /// This is nullable, and unlike IdConciliacao it has no ForeignKey attribute or navigation,
        /// so it is a plain value column.
        /// </summary>
        public Int32? IdFilial { get; set; }
        [MaxLength(18)]
        public string CodigoFilial { get; set; }
        /// <summary>
        /// Fourteen characters fits a CNPJ as bare digits. The punctuated form is 18 characters and
        /// would not fit.
        /// </summary>
        [MaxLength(14)]
        public string Cnpj { get; set; }
        [MaxLength(60)]
        public string NomeFilial { get; set; }

        /// <summary>
        /// Navegação de Conciliação
        /// </summary>
        public virtual Conciliacao Conciliacao { get; set; }

    }

    public class CnpjFilialConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CnpjFilial>
    {
        public CnpjFilialConfiguration() : base() { }
    }

}
