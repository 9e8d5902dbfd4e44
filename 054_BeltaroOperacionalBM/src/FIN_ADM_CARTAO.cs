// For Operacional.Loja.Carga: the financial card operators (LX_FIN.FIN_ADM_CARTAO), which the store
// database's card-operator SQL (073 LjvAdmCartaoControllers.GetSqlCommand) reads beside the store's card operators: the
// days to the first instalment of the financial operator that stands for a store one (EX_ID_BELTARO, EX_ID_ADM_CARTAO);
// no part held the table in this model. Only the columns that SQL reads; their types (int like the financial model's
// ID_ADM_CARTAO, smallint like LJV_ADM_CARTAO.ID_ADM_CARTAO) are inferred.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.BM
{
    /// <summary>A financial card operator, with the store card operator it stands for and its days to the first instalment.</summary>
    [Table("FIN_ADM_CARTAO", Schema = "LX_FIN")]
    public class FIN_ADM_CARTAO
    {
        [Key, Column("ID_ADM_CARTAO", TypeName = "int", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_ADM_CARTAO { get; set; }

        [Column("EX_ID_BELTARO", TypeName = "int", Order = 1)]
        public int? EX_ID_BELTARO { get; set; }

        [Column("EX_ID_ADM_CARTAO", TypeName = "smallint", Order = 2)]
        public short? EX_ID_ADM_CARTAO { get; set; }

        [Column("DIAS_PRIMEIRA_PARCELA", TypeName = "int", Order = 3)]
        public int? DIAS_PRIMEIRA_PARCELA { get; set; }
    }

    public partial class BeltaroOperacional
    {
        private ExtendedDbSet<FIN_ADM_CARTAO> _fIN_ADM_CARTAO;

        /// <summary>No filter is added; every row in the table is returned.</summary>
        public IDbSet<FIN_ADM_CARTAO> FIN_ADM_CARTAO
        {
            get { return _fIN_ADM_CARTAO ?? (_fIN_ADM_CARTAO = new ExtendedDbSet<FIN_ADM_CARTAO>(this)); }
        }
    }
}
