/*
 * Registers an EF6 configuration for STK_DEPOSITO that adds no fluent settings, so the mapping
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
    public class STK_DEPOSITOConfiguration : EntityTypeConfiguration<STK_DEPOSITO>
    {
        public STK_DEPOSITOConfiguration()
        {
        }
    }
    #endregion

}
