/*
 * Empty EF6 fluent configuration for ModelClass1, leaving its mapping to the Table attribute and
 * conventions.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    using Beltaro.Tools;
    
    public class ModelClass1Configuration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<ModelClass1>
    {
        public ModelClass1Configuration()
        {
        }
    }
}
