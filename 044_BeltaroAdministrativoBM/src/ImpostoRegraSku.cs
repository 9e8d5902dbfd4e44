/*
 * Maps a row that ties a tax rule, identified by rule ID and rule type, to an optional SKU for
 * Entity Framework 6; the empty configuration class leaves the mapping to the data annotations and
 * conventions.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class ImpostoRegraSku
    {
        #region Propriedades

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int64 ID_ImpostoRegra { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 LxTipoRegra { get; set; }

        public Int32? ID_Sku { get; set; }

        public Guid? UID_ImpostoRegra { get; set; }

        #endregion
    }

    public class ImpostoRegraSkuConfiguration : EntityTypeConfiguration<ImpostoRegraSku>
    {
        public ImpostoRegraSkuConfiguration()
        {
            
        }
    }
}
