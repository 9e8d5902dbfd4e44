/*
 * Exposes multimedia document links attached to promotion records as a queryable set, collapsing
 * several documents per record into one row with the smallest URL. Both methods build the same
 * deferred query, so nothing reaches the database until a caller enumerates or further composes
 * it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Web.Configuration;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao {
    public partial class PromocaoDomainService : DomainService, IDataServiceContext {
        #region DocMultimidiaPromocao
        /// <summary>
        /// Declared without side effects, so the domain service may expose it as a plain read
        /// operation.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocao() {
            var q5 = from e0 in DbContext.DOC_MULTIMIDIA_TABELA
                     let e1 = e0.DOC_MULTIMIDIA
                     where e0.UID_TABELA == new Guid("CC22DD2A-91EE-47B5-96B8-336B8E823E32")
                     group e0 by new {
                         // One output row per distinct key triple; UID_TABELA is constant under
                         // the filter but stays in the key so it can be projected.
                         e0.ID_CHAVE,
                         e0.UID_CHAVE,
                         e0.UID_TABELA,
                     } into rg0
                     select new DocMultimidiaPromocao {
                         IdChave = rg0.Key.ID_CHAVE,
                         UidChave = rg0.Key.UID_CHAVE,
                         UidTabela = rg0.Key.UID_TABELA,
                         Url = rg0.Min(e => e.DOC_MULTIMIDIA.URL)
                     };
            return q5;
        }
        /// <summary>
        /// Excluded from the domain service operations, giving server code the same query without
        /// exposing it to clients.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocaoNoAssociations() {
            var q5 = from e0 in DbContext.DOC_MULTIMIDIA_TABELA
                     let e1 = e0.DOC_MULTIMIDIA
                     where e0.UID_TABELA == new Guid("CC22DD2A-91EE-47B5-96B8-336B8E823E32")
                     group e0 by new {
                         e0.ID_CHAVE,
                         e0.UID_CHAVE,
                         e0.UID_TABELA,
                     } into rg0
                     select new DocMultimidiaPromocao {
                         IdChave = rg0.Key.ID_CHAVE,
                         UidChave = rg0.Key.UID_CHAVE,
                         UidTabela = rg0.Key.UID_TABELA,
                         Url = rg0.Min(e => e.DOC_MULTIMIDIA.URL)
                     };
            return q5;
        }
        #endregion
    }
}
