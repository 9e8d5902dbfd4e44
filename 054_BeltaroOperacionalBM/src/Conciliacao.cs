using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Classe para o cadastro da Conciliação, na qual possui um range de datas e uma lista de filiais (base 'Matriz') e (base 'Filial').
    /// </summary>
    public class Conciliacao
    {
        /// <summary>
        /// ID para registro de Conciliação.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID Conciliacao")]
        public int IdConciliacao { get; set; }

        /// <summary>
        /// Data de Inicio para a Conciliação.
        /// </summary>
        public DateTime DataInicial { get; set; }


        /// <summary>
        /// Data de Fim para a Conciliação.
        /// </summary>
        public DateTime DataFinal { get; set; }


        /// <summary>
        /// Lista de Filiais (base 'Matriz') para a Conciliação.
        /// </summary>
        [InverseProperty("Conciliacao")]
        public virtual ICollection<CnpjFilial> CnpjFilial_LISTA { get; set; }


        /// <summary>
        /// Lista de Filiais (base 'Filial') para a Conciliação.
        /// </summary>
        [InverseProperty("Conciliacao")]
        public virtual ICollection<CnpjMatriz> CnpjMatriz_LISTA { get; set; }



    }

    /// <summary>
    /// Empty configuration; the two branch lists are linked by InverseProperty in the entity.
    /// </summary>
    public class ConciliacaoConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Conciliacao>
    {
        public ConciliacaoConfiguration() : base()
        {
        }
    }

}
