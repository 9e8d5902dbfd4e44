using System.Linq;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository
{
    public partial class PfjRepository
    {
        /// <summary>
        /// The party whose CNPJ/CPF is the given one, with its federal unit and economic group loaded; a null
        /// tenant leaves the search unscoped. Null when none is found.
        /// </summary>
        public TBC_PFJ ObterPfjeUnidadeFederativaPorCNPJ(string cnpj, int? idBeltaro)
        {
            try
            {
                return DbContext.TBC_PFJ.Include("GEO_UNIDADE_FEDERACAO").Include("TBC_GRUPO_ECONOMICO")
                    .Where(p => p.CNPJ_CPF == cnpj && (idBeltaro == null || p.ID_BELTARO == idBeltaro))
                    .FirstOrDefault();
            }
            finally
            {
                if (DbContext != null)
                {
                    DbContext.Dispose();
                    DbContext = null;
                }
            }
        }
    }
}
