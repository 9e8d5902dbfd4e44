/*
 * Audited entity class that exposes a query entry point, which delegates to GetQueryByParam.
 */
using Beltaro.LinqExtensions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Beltaro.Operacional.BM
{
    #region LJV_ATENDIMENTO_VEND_AUX_W Implementation
    [Beltaro.Tools.Audit]
    public partial class LJV_ATENDIMENTO_VEND_AUX_W : Beltaro.Tools.IBeltaro
    {
        /// <summary>
        /// The body is empty, so calling this changes no state.
        /// </summary>
        public void RefreshComposedKeys()
        {
        }


        public static IQueryable<LJV_ATENDIMENTO_VEND_AUX_W> GetQuery(System.Data.Entity.DbContext ctx)
        {
            // Returns whatever GetQueryByParam builds when given an empty string parameter.
            return GetQueryByParam(ctx, "");
        }
    }
    #endregion
}
