/*
 * Declares an Entity Framework type configuration for LJV_CTRL_LOG. Its constructor adds no rules,
 * so that entity's mapping rests on what the LJV_CTRL_LOG class itself declares.
 */
namespace Beltaro.Operacional.BM
{
    #region Usings
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    using System.Data.SqlClient;
    using System.Transactions;
    using Beltaro.Tools;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    #endregion
    public class LJV_CTRL_LOGConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_CTRL_LOG>
    {
        #region Construtor(es)
        public LJV_CTRL_LOGConfiguration()
        {
        }
        #endregion //Construtor(es)
    }
}
