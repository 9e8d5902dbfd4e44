/*
 * Registers an EF6 configuration for STK_LOCALIZACAO that adds no fluent settings, so the mapping
 * comes from the entity's attributes and EF6 conventions.
 */
using Beltaro.Business.Common;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    #region ModelConfiguration
    public class STK_LOCALIZACAOConfiguration : EntityTypeConfiguration<STK_LOCALIZACAO>
    {
        public STK_LOCALIZACAOConfiguration()
        {
        }
    }
    #endregion

}
