// For the SQLite stand-in of the sales summary's hand-written query (Operacional.Loja.Cons01): the branches a user
// may see (LX_TCS.TCS_USUARIO_FILIAL), which that query and Opl.Estoque.Consulta's exports join by user; no part held the
// table. Only the two columns the queries name; the key of both is inferred.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.BM
{
    /// <summary>A branch (ID_FILIAL_PFJ) that a user (ID_USUARIO) is given.</summary>
    [Table("TCS_USUARIO_FILIAL", Schema = "LX_TCS")]
    public class TCS_USUARIO_FILIAL
    {
        [Key, Column("ID_USUARIO", TypeName = "int", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_USUARIO { get; set; }
        [Key, Column("ID_FILIAL_PFJ", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_FILIAL_PFJ { get; set; }
    }

    public partial class BeltaroOperacional
    {
        private ExtendedDbSet<TCS_USUARIO_FILIAL> _tCS_USUARIO_FILIAL;

        /// <summary>No filter is added; every row in the table is returned.</summary>
        public IDbSet<TCS_USUARIO_FILIAL> TCS_USUARIO_FILIAL
        {
            get { return _tCS_USUARIO_FILIAL ?? (_tCS_USUARIO_FILIAL = new ExtendedDbSet<TCS_USUARIO_FILIAL>(this)); }
        }
    }
}
