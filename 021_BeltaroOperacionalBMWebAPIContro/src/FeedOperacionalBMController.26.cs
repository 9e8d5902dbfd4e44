/*
 * Serves read-only OData GET actions over several entity sets of the controller's Context, and
 * each action carries the FeedOperacionalBMControllerAuthorize attribute. Three shapes repeat. A
 * set getter returns a whole table. A keyed getter filters that table by its key, or by a key pair
 * for composite keys. A navigation getter loads one parent row together with the named related
 * data and returns it as a queryable. Set and keyed getters stay deferred queries and hit the
 * database only when enumerated. Navigation getters run their query inside the method.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_PRODUTO> GetGALRALIO_REQUISICAO_ITEM__PRD_SKU_PRODUTO(long key, string navigation)
        {
            // Include takes the navigation name as a string path, so it must exactly match a
            // navigation property of GALRALIO_REQUISICAO_ITEM or Entity Framework throws.
            // FirstOrDefault runs the query right away. The related rows are loaded in the same
            // round trip, before the property is read.
            var entities = Context.GALRALIO_REQUISICAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_REQUISICAO_ITEM == key);
            // FirstOrDefault gives null when no parent row has this key. That case falls through
            // to the final return.
            if (entities != null)
            {
                // The value of the property named by navigation is read from the already-loaded
                // parent. Because Include ran first, this value is in memory and needs no second
                // database trip.
                var result = entities.GetPropertyValue(navigation);
                // A navigation can be a single reference or a collection, and one method serves
                // both. A single entity is wrapped in a one-element array so the result is always
                // a queryable. Anything else is cast as a collection of the same type, and that
                // cast throws if the named property holds some other type. A null value (an empty
                // link) gives an empty sequence.
                if (result is PRD_SKU_PRODUTO)
                {
                    return new[] { (PRD_SKU_PRODUTO)result }.AsQueryable();
                }
                // AsQueryable here wraps objects already in memory. Any further query operators
                // applied to the result therefore run in memory over the loaded rows, not as SQL.
                // For example, a navigation holding 500 loaded children yields a 500-row in-memory
                // queryable.
                return ((IEnumerable<PRD_SKU_PRODUTO>)result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }
            // A missing parent gives null, not an empty sequence. This differs from the keyed
            // getters, which return an empty queryable when nothing matches.
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO_ITEM_PEDIDO> GetGALRALIO_REQUISICAO_ITEM__GALRALIO_REQUISICAO_ITEM_PEDIDO(long key, string navigation)
        {
            // Same parent lookup as the method above, but typed for GALRALIO_REQUISICAO_ITEM_PEDIDO.
            // The navigation string has to name a property of that type.
            var entities = Context.GALRALIO_REQUISICAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_REQUISICAO_ITEM == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                // The type tested here must match the method's element type. If navigation names a
                // single reference of some other entity type, the check fails and the collection
                // cast below throws.
                if (result is GALRALIO_REQUISICAO_ITEM_PEDIDO)
                {
                    return new[] { (GALRALIO_REQUISICAO_ITEM_PEDIDO)result }.AsQueryable();
                }
                // A null collection or null reference turns into an empty queryable, so callers
                // only see null when the parent row itself is missing.
                return ((IEnumerable<GALRALIO_REQUISICAO_ITEM_PEDIDO>)result ?? Enumerable.Empty<GALRALIO_REQUISICAO_ITEM_PEDIDO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// key is matched to ID_GALRALIO_REQUISICAO_ITEM (long) and key1 to ID_GALRALIO_PEDIDO_ITEM
        /// (int). Both must be equal for a row to pass. For example, key=10 and key1=3 keep only
        /// rows whose pair is (10, 3).
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO_ITEM_PEDIDO> GetGALRALIO_REQUISICAO_ITEM_PEDIDO(long key, int key1)
        {
            // The Where stays an untranslated query. AsQueryable on an IQueryable returns it as
            // is, so no rows are read here, and a non-matching pair gives an empty result rather
            // than null.
            return Context.GALRALIO_REQUISICAO_ITEM_PEDIDO.Where(e => e.ID_GALRALIO_REQUISICAO_ITEM == key && e.ID_GALRALIO_PEDIDO_ITEM == key1).AsQueryable<GALRALIO_REQUISICAO_ITEM_PEDIDO>();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO_ITEM_PEDIDO> GetGALRALIO_REQUISICAO_ITEM_PEDIDO()
        {
            // Returns the unfiltered table as a deferred query. Nothing is read until the caller
            // enumerates it.
            return Context.GALRALIO_REQUISICAO_ITEM_PEDIDO.AsQueryable<GALRALIO_REQUISICAO_ITEM_PEDIDO>();
        }
                /// <summary>
                /// The argument order must stay key then key1 to match the parent's composite key
                /// columns. Swapping them would compare the long with the int column the wrong way
                /// round.
                /// </summary>
                [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO_ITEM> GetGALRALIO_REQUISICAO_ITEM_PEDIDO__GALRALIO_REQUISICAO_ITEM(long key, int key1, string navigation)
        {
            // Looks up the parent by both parts of its composite key, the same pair as the keyed
            // getter above. The navigation string must name a property of
            // GALRALIO_REQUISICAO_ITEM_PEDIDO.
            var entities = Context.GALRALIO_REQUISICAO_ITEM_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_REQUISICAO_ITEM == key && e.ID_GALRALIO_PEDIDO_ITEM == key1);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                if (result is GALRALIO_REQUISICAO_ITEM)
                {
                    return new[] { (GALRALIO_REQUISICAO_ITEM)result }.AsQueryable();
                }
                return ((IEnumerable<GALRALIO_REQUISICAO_ITEM>)result ?? Enumerable.Empty<GALRALIO_REQUISICAO_ITEM>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_ITEM> GetGALRALIO_REQUISICAO_ITEM_PEDIDO__GALRALIO_PEDIDO_ITEM(long key, int key1, string navigation)
        {
            // This lookup is the same as in the previous method, and only the expected result type
            // differs. Each navigation method runs its own query, so asking for both navigations
            // of one parent reads that parent twice.
            var entities = Context.GALRALIO_REQUISICAO_ITEM_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_REQUISICAO_ITEM == key && e.ID_GALRALIO_PEDIDO_ITEM == key1);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                // The result is wrapped as a single entity only when the loaded value is exactly
                // this type or derives from it. A collection value skips this branch and goes to
                // the cast below.
                if (result is GALRALIO_PEDIDO_ITEM)
                {
                    return new[] { (GALRALIO_PEDIDO_ITEM)result }.AsQueryable();
                }
                return ((IEnumerable<GALRALIO_PEDIDO_ITEM>)result ?? Enumerable.Empty<GALRALIO_PEDIDO_ITEM>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJ_ETL_EXP_LOTE_PROCESSAMENTO> GetLJ_ETL_EXP_LOTE_PROCESSAMENTO(int key)
        {
            // The key here is an int, unlike the long keys of the GALRALIO getters. The lambda
            // compares it with ID_ETL_EXP_LOTE_PROCESSAMENTO and stays a deferred query.
            return Context.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Where(e => e.ID_ETL_EXP_LOTE_PROCESSAMENTO == key).AsQueryable<LJ_ETL_EXP_LOTE_PROCESSAMENTO>();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJ_ETL_EXP_LOTE_PROCESSAMENTO> GetLJ_ETL_EXP_LOTE_PROCESSAMENTO()
        {
            return Context.LJ_ETL_EXP_LOTE_PROCESSAMENTO.AsQueryable<LJ_ETL_EXP_LOTE_PROCESSAMENTO>();
        }
                [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJ_ETL_EXP_PROCESSO> GetLJ_ETL_EXP_LOTE_PROCESSAMENTO__LJ_ETL_EXP_PROCESSO(int key, string navigation)
        {
            // Loads a processing batch and the related data named by navigation in one query. The
            // same method body handles a single process reference or a collection of processes.
            var entities = Context.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Include(navigation).FirstOrDefault(e => e.ID_ETL_EXP_LOTE_PROCESSAMENTO == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                // When navigation names a single process, the result becomes a one-element
                // queryable. Otherwise it must be a collection of LJ_ETL_EXP_PROCESSO for the cast
                // below to succeed.
                if (result is LJ_ETL_EXP_PROCESSO)
                {
                    return new[] { (LJ_ETL_EXP_PROCESSO)result }.AsQueryable();
                }
                return ((IEnumerable<LJ_ETL_EXP_PROCESSO>)result ?? Enumerable.Empty<LJ_ETL_EXP_PROCESSO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJ_ETL_EXP_PROCESSO> GetLJ_ETL_EXP_PROCESSO(int key)
        {
            // This keyed getter returns zero or more rows, never null. This keeps it consistent
            // with the other keyed getters.
            return Context.LJ_ETL_EXP_PROCESSO.Where(e => e.ID_ETL_EXP_PROCESSO == key).AsQueryable<LJ_ETL_EXP_PROCESSO>();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJ_ETL_EXP_PROCESSO> GetLJ_ETL_EXP_PROCESSO()
        {
            return Context.LJ_ETL_EXP_PROCESSO.AsQueryable<LJ_ETL_EXP_PROCESSO>();
        }
                [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJ_ETL_EXP_LOTE_PROCESSAMENTO> GetLJ_ETL_EXP_PROCESSO__LJ_ETL_EXP_LOTE_PROCESSAMENTO(int key, string navigation)
        {
            // This is the reverse direction of the batch-to-process navigation. It starts from
            // LJ_ETL_EXP_PROCESSO, and the returned element type is the batch type.
            var entities = Context.LJ_ETL_EXP_PROCESSO.Include(navigation).FirstOrDefault(e => e.ID_ETL_EXP_PROCESSO == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                if (result is LJ_ETL_EXP_LOTE_PROCESSAMENTO)
                {
                    return new[] { (LJ_ETL_EXP_LOTE_PROCESSAMENTO)result }.AsQueryable();
                }
                // If the process has no related batches, a null or empty collection gives an empty
                // queryable. The null return is kept only for an unknown process key.
                return ((IEnumerable<LJ_ETL_EXP_LOTE_PROCESSAMENTO>)result ?? Enumerable.Empty<LJ_ETL_EXP_LOTE_PROCESSAMENTO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJ_ETL_PROCESSO_CALCULA_ESTOQUE> GetLJ_ETL_PROCESSO_CALCULA_ESTOQUE(long key)
        {
            // Filters by the long ID_ETL_PROCESSO_CALCULA_ESTOQUE key. Like the other keyed
            // getters, it leaves the query unexecuted.
            return Context.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Where(e => e.ID_ETL_PROCESSO_CALCULA_ESTOQUE == key).AsQueryable<LJ_ETL_PROCESSO_CALCULA_ESTOQUE>();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJ_ETL_PROCESSO_CALCULA_ESTOQUE> GetLJ_ETL_PROCESSO_CALCULA_ESTOQUE()
        {
            return Context.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.AsQueryable<LJ_ETL_PROCESSO_CALCULA_ESTOQUE>();
        }
                [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJ_ETL_PROCESSO_CALCULA_ESTOQUE__LJV_LOJA(long key, string navigation)
        {
            // Two navigation getters start from this same parent, one typed for LJV_LOJA and one
            // for TBC_FILIAL. Each performs its own Include and lookup.
            var entities = Context.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Include(navigation).FirstOrDefault(e => e.ID_ETL_PROCESSO_CALCULA_ESTOQUE == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                // A store reference becomes a one-element array. A null reference goes to the
                // empty sequence below.
                if (result is LJV_LOJA)
                {
                    return new[] { (LJV_LOJA)result }.AsQueryable();
                }
                return ((IEnumerable<LJV_LOJA>)result ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_FILIAL> GetLJ_ETL_PROCESSO_CALCULA_ESTOQUE__TBC_FILIAL(long key, string navigation)
        {
            // This repeats the parent load of the LJV_LOJA method, but navigation must now name a
            // TBC_FILIAL property or collection.
            var entities = Context.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Include(navigation).FirstOrDefault(e => e.ID_ETL_PROCESSO_CALCULA_ESTOQUE == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                if (result is TBC_FILIAL)
                {
                    return new[] { (TBC_FILIAL)result }.AsQueryable();
                }
                return ((IEnumerable<TBC_FILIAL>)result ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV__GUID_BIGINT> GetLJV__GUID_BIGINT(Guid key, string key1)
        {
            // Both parts of the key must match: key against VALOR_ANTIGO (a Guid) and key1 against
            // TABELA (a string). For example, a given Guid with TABELA "X" only returns rows whose
            // TABELA equals "X".
            return Context.LJV__GUID_BIGINT.Where(e => e.VALOR_ANTIGO == key && e.TABELA == key1).AsQueryable<LJV__GUID_BIGINT>();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV__GUID_BIGINT> GetLJV__GUID_BIGINT()
        {
            // Returns the whole table as a deferred query, with no filter.
            return Context.LJV__GUID_BIGINT.AsQueryable<LJV__GUID_BIGINT>();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ADM_CARTAO> GetLJV_ADM_CARTAO(short key)
        {
            // The key is a short. The request value must fit the short range to bind to this
            // parameter.
            return Context.LJV_ADM_CARTAO.Where(e => e.ID_ADM_CARTAO == key).AsQueryable<LJV_ADM_CARTAO>();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ADM_CARTAO> GetLJV_ADM_CARTAO()
        {
            return Context.LJV_ADM_CARTAO.AsQueryable<LJV_ADM_CARTAO>();
        }
                [FeedOperacionalBMControllerAuthorize]
        public IQueryable<FIN_TEF_REDE_BANDEIRA> GetLJV_ADM_CARTAO__FIN_TEF_REDE_BANDEIRA(short key, string navigation)
        {
            // LJV_ADM_CARTAO has the most navigation getters in this file, eight in all. Each one
            // reloads the card-administrator row by ID_ADM_CARTAO and reads a different related
            // type.
            var entities = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                if (result is FIN_TEF_REDE_BANDEIRA)
                {
                    return new[] { (FIN_TEF_REDE_BANDEIRA)result }.AsQueryable();
                }
                return ((IEnumerable<FIN_TEF_REDE_BANDEIRA>)result ?? Enumerable.Empty<FIN_TEF_REDE_BANDEIRA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<FIN_CREDENCIADORA_CARTAO> GetLJV_ADM_CARTAO__FIN_CREDENCIADORA_CARTAO(short key, string navigation)
        {
            // The parent lookup is unchanged, and the only difference is the expected
            // FIN_CREDENCIADORA_CARTAO element type. A navigation naming a different type fails at
            // the cast.
            var entities = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                if (result is FIN_CREDENCIADORA_CARTAO)
                {
                    return new[] { (FIN_CREDENCIADORA_CARTAO)result }.AsQueryable();
                }
                return ((IEnumerable<FIN_CREDENCIADORA_CARTAO>)result ?? Enumerable.Empty<FIN_CREDENCIADORA_CARTAO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA_PGTO> GetLJV_ADM_CARTAO__CRM_CARGA_LOJA_VENDA_PGTO(short key, string navigation)
        {
            // Include pulls in every related row named by navigation before the property is read.
            // With a large collection, all of it is materialized in memory even if the caller
            // wants only a few rows.
            var entities = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                if (result is CRM_CARGA_LOJA_VENDA_PGTO)
                {
                    return new[] { (CRM_CARGA_LOJA_VENDA_PGTO)result }.AsQueryable();
                }
                return ((IEnumerable<CRM_CARGA_LOJA_VENDA_PGTO>)result ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_PGTO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ADM_CARTAO_TARIFA> GetLJV_ADM_CARTAO__LJV_ADM_CARTAO_TARIFA(short key, string navigation)
        {
            // This is the same pattern again for LJV_ADM_CARTAO_TARIFA. Copying this block for a
            // new navigation needs the element type changed in the signature, the type test, both
            // casts and Enumerable.Empty.
            var entities = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                if (result is LJV_ADM_CARTAO_TARIFA)
                {
                    return new[] { (LJV_ADM_CARTAO_TARIFA)result }.AsQueryable();
                }
                return ((IEnumerable<LJV_ADM_CARTAO_TARIFA>)result ?? Enumerable.Empty<LJV_ADM_CARTAO_TARIFA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ATENDIMENTO_PGTO_ALTERACAO> GetLJV_ADM_CARTAO__LJV_ATENDIMENTO_PGTO_ALTERACAO(short key, string navigation)
        {
            // Loads the card administrator and the named payment-change data. An unknown short key
            // ends in the null return.
            var entities = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                if (result is LJV_ATENDIMENTO_PGTO_ALTERACAO)
                {
                    return new[] { (LJV_ATENDIMENTO_PGTO_ALTERACAO)result }.AsQueryable();
                }
                return ((IEnumerable<LJV_ATENDIMENTO_PGTO_ALTERACAO>)result ?? Enumerable.Empty<LJV_ATENDIMENTO_PGTO_ALTERACAO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_ADM_CARTAO__LJV_ATENDIMENTO_PGTO(short key, string navigation)
        {
            // This returns LJV_ATENDIMENTO_PGTO. It is a separate method from the _ALTERACAO
            // variant because each method returns exactly one element type.
            var entities = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                if (result is LJV_ATENDIMENTO_PGTO)
                {
                    return new[] { (LJV_ATENDIMENTO_PGTO)result }.AsQueryable();
                }
                return ((IEnumerable<LJV_ATENDIMENTO_PGTO>)result ?? Enumerable.Empty<LJV_ATENDIMENTO_PGTO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CAIXA_RECEBIMENTO> GetLJV_ADM_CARTAO__LJV_CAIXA_RECEBIMENTO(short key, string navigation)
        {
            // With a cash-receipt collection, every related receipt row is loaded and cast to
            // IEnumerable of LJV_CAIXA_RECEBIMENTO. A single receipt reference goes down the
            // one-element branch instead.
            var entities = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                if (result is LJV_CAIXA_RECEBIMENTO)
                {
                    return new[] { (LJV_CAIXA_RECEBIMENTO)result }.AsQueryable();
                }
                return ((IEnumerable<LJV_CAIXA_RECEBIMENTO>)result ?? Enumerable.Empty<LJV_CAIXA_RECEBIMENTO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CAIXA_RECEBIMENTO_PGTO> GetLJV_ADM_CARTAO__LJV_CAIXA_RECEBIMENTO_PGTO(short key, string navigation)
        {
            // This is the last navigation getter for LJV_ADM_CARTAO. The navigation string must
            // name a LJV_CAIXA_RECEBIMENTO_PGTO property, because Include throws on an unknown
            // path name.
            var entities = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
            if (entities != null)
            {
                var result = entities.GetPropertyValue(navigation);
                if (result is LJV_CAIXA_RECEBIMENTO_PGTO)
                {
                    return new[] { (LJV_CAIXA_RECEBIMENTO_PGTO)result }.AsQueryable();
                }
                // A null payment collection becomes an empty queryable, so an existing card
                // administrator with no payments returns zero rows rather than null.
                return ((IEnumerable<LJV_CAIXA_RECEBIMENTO_PGTO>)result ?? Enumerable.Empty<LJV_CAIXA_RECEBIMENTO_PGTO>()).AsQueryable();
            }
            return null;
        }
    }
}
