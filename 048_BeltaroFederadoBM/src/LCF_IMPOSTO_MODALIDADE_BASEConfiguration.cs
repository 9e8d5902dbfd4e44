/*
 * Entity Framework type configuration for LCF_IMPOSTO_MODALIDADE_BASE that adds no fluent rules,
 * leaving its mapping to conventions and the entity's annotations.
 */
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Federado.BM 
{ 
    // Especificando configurações para a classe 'LcfImpostoModalidadeBase'
    public class LCF_IMPOSTO_MODALIDADE_BASEConfiguration : EntityTypeConfiguration<LCF_IMPOSTO_MODALIDADE_BASE>
    {
        /// <summary>
        /// Empty body, so nothing here overrides the entity's attribute mappings.
        /// </summary>
        public LCF_IMPOSTO_MODALIDADE_BASEConfiguration()
        {
        }
    }
}
