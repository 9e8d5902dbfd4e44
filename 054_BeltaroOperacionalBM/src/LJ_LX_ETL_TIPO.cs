// For Operacional.Loja.Carga: the ETL types (LJ_LX_ETL_TIPO), which the store-load Etl screen reads
// through its view LjLxEtlTipo and the store database build lists as a step; no part held the table. Only the key the
// callers name (IdEtlTipo); its type (tinyint, like the model's other LX list keys such as LJV_TIPO_PGTO.LX_ID_TIPO_PGTO)
// and schema are inferred.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.BM
{
    /// <summary>An ETL type, identified by its code ID_ETL_TIPO.</summary>
    [Table("LJ_LX_ETL_TIPO", Schema = "LX_LJV")]
    public class LJ_LX_ETL_TIPO
    {
        [Key, Column("ID_ETL_TIPO", TypeName = "tinyint", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public byte ID_ETL_TIPO { get; set; }
    }

    public partial class BeltaroOperacional
    {
        private ExtendedDbSet<LJ_LX_ETL_TIPO> _lJ_LX_ETL_TIPO;

        /// <summary>No filter is added; every row in the table is returned.</summary>
        public IDbSet<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPO
        {
            get { return _lJ_LX_ETL_TIPO ?? (_lJ_LX_ETL_TIPO = new ExtendedDbSet<LJ_LX_ETL_TIPO>(this)); }
        }
    }
}
