/*
 * Declares an Entity Framework fluent configuration for TBC_PFJ whose constructor adds no rules,
 * so conventions and the entity's attributes alone decide the mapping.
 */
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Tools;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Tabela configuracao: LX_TBC
    /// </summary>
    public class TBC_PFJConfiguration : EntityTypeConfiguration<TBC_PFJ>
    {
        public TBC_PFJConfiguration()
        {
        }
    }
}
