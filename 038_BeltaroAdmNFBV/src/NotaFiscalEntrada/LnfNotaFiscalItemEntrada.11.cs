/*
 * Adds an empty search hook and an empty save hook to a partial entity class, so neither searching
 * nor saving changes anything here.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;

    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LnfNotaFiscalItemEntrada : Entity
    {
        #region Searching

        /// <summary>
        /// The body is empty, so the query passed by ref keeps the caller's value.
        /// </summary>
        public static void OnSearching(ref IQueryable<LnfNotaFiscalItemEntrada> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
        }
        #endregion

        /// <summary>
        /// Neither the domain service nor the change operation is read.
        /// </summary>
        public void OnSavingChanges(NotaFiscalEntradaDomainService context, ChangeOperation changeOperation)
        {
        }
    }
}
