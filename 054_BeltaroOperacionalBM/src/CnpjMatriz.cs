/*
 * Holds the same columns as CnpjFilial and attaches to one Conciliacao the same way, through the
 * IdConciliacao foreign key. Conciliacao keeps these rows in its CnpjMatriz_LISTA collection,
 * apart from its CnpjFilial rows. The database generates IdCnpjMatriz, and the empty configuration
 * leaves the mapping to the annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class CnpjMatriz
    {
        /// <summary>
        /// ID para ListaCNPJMatriz
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ListaCnpjMatriz")]
        public int IdCnpjMatriz { get; set; }


        /// <summary>
        /// ID da Conciliação para relacionar a lista de Filiais.
        /// </summary>
        [Display(Name = "ID Conciliacao")]
        [ForeignKey("Conciliacao")]
        public int IdConciliacao { get; set; }


        /// <summary>
        /// An optional plain column with no declared relationship, despite the Id prefix.
        /// </summary>
        public Int32? IdFilial { get; set; }
        [MaxLength(18)]
        public string CodigoFilial { get; set; }
        /// <summary>
        /// Limited to 14 characters, the length of an unformatted CNPJ.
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

    public class CnpjMatrizConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CnpjMatriz>
    {
        public CnpjMatrizConfiguration()
            : base()
        {
        }
    }
}
