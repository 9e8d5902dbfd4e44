/*
 * Stores a one-character LxOperador and a LxCampo name of up to 100 characters for each row,
 * linked by IdItemImposto to an ItemImposto that lists them in ItemImpostoFormulas_LISTA. The
 * non-nullable Int64 link makes the parent required.
 */
using System;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class ItemImpostoFormulas
    {
        [Description("Id Item Imposto Formula"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ItemImpostoFormulas")]
        public int ID_ItemImpostoFormulas { get; set; }

        public short? IdImposto { get; set; }

        /// <summary>
        /// MaxLength(1) allows a single character, so EF6 validation rejects longer operators on
        /// save by default.
        /// </summary>
        [Description("Operador"), MaxLength(1)]
        public string LxOperador { get; set; }

        [Description("Campo"), MaxLength(100)]
        public string LxCampo { get; set; }

        [Description("Chave identificadora de imposto de item, 18"), ForeignKey("ItemImposto")]
        [Display(Name = "ID ItemImposto")]
        public Int64 IdItemImposto { get; set; }

        public virtual ItemImposto ItemImposto { set; get; }
    }

    public class ItemImpostoFormulasConfiguration : EntityTypeConfiguration<ItemImpostoFormulas>
    {
        /// <summary>
        /// Sets no fluent rules because the entity has no decimals, so its mapping comes from
        /// conventions and attributes alone.
        /// </summary>
        public ItemImpostoFormulasConfiguration()
        {
        }
    }
}
