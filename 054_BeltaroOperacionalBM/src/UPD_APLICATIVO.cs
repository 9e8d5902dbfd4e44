// For Operacional.Loja.Carga: the applications of the update schema (LX_UPD.UPD_APLICATIVO), which the
// store database's upload list (073 DatabaseWebAPIController.GetUploadFiles) joins to the uploads by ID_APLICATIVO and
// filters by NOME_TECNICO; no part held the table. Only the columns that SQL reads; their types (smallint, like the
// uploads' ID_APLICATIVO; varchar(40), like the model's other NOME_TECNICO) are inferred.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.BM
{
    /// <summary>An application whose terminals send uploads, identified by ID_APLICATIVO and named by NOME_TECNICO.</summary>
    [Table("UPD_APLICATIVO", Schema = "LX_UPD")]
    public class UPD_APLICATIVO
    {
        [Key, Column("ID_APLICATIVO", TypeName = "smallint", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short ID_APLICATIVO { get; set; }

        [Column("NOME_TECNICO", TypeName = "varchar", Order = 1)]
        [MaxLength(40)]
        public string NOME_TECNICO { get; set; }
    }

    public partial class BeltaroOperacional
    {
        private ExtendedDbSet<UPD_APLICATIVO> _uPD_APLICATIVO;

        /// <summary>No filter is added; every row in the table is returned.</summary>
        public IDbSet<UPD_APLICATIVO> UPD_APLICATIVO
        {
            get { return _uPD_APLICATIVO ?? (_uPD_APLICATIVO = new ExtendedDbSet<UPD_APLICATIVO>(this)); }
        }
    }
}
