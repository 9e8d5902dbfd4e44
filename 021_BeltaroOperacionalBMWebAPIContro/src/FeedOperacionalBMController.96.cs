/*
 * Exposes database views and tables as read-only OData entity sets through Web API GET actions on
 * a partial ODataController. Most sets come in pairs: one action takes no key and returns the
 * whole set from Context, and an overload takes a key and returns that set filtered on one column.
 * Several sets have only the keyless action. Every action is marked with
 * FeedOperacionalBMControllerAuthorizeAttribute, and each returns a deferred query rather than
 * loaded rows.
 */
using Beltaro.Business.Tools;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// The key overload returns a collection, not a single entity. It keeps every row whose
        /// ID_V_ATENDIMENTO_PROMOCAO equals the key, so a key with no match yields an empty result
        /// instead of an error.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<V_ATENDIMENTO_PROMOCAO_CONSOLIDADO> GetV_ATENDIMENTO_PROMOCAO_CONSOLIDADO(int key)
        {
            // Where only builds the filter and runs nothing. The rows are read when whatever
            // consumes the returned query enumerates it, such as the response serializer after the
            // action returns.
            return Context.V_ATENDIMENTO_PROMOCAO_CONSOLIDADO.Where(e => e.ID_V_ATENDIMENTO_PROMOCAO == key).AsQueryable();
        }

        /// <summary>
        /// Returns the whole set with no paging or limit applied in this action, so the full set
        /// reaches the consumer.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<V_ATENDIMENTO_PROMOCAO_CONSOLIDADO> GetV_ATENDIMENTO_PROMOCAO_CONSOLIDADO()
        {
            return Context.V_ATENDIMENTO_PROMOCAO_CONSOLIDADO.AsQueryable();
        }

        /// <summary>
        /// The Int64 key is compared to ID_ATENDIMENTO, which is not necessarily unique in this
        /// view. Key 10 returns every row whose ID_ATENDIMENTO is 10, whether that is zero, one or
        /// several rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<V_CARGA_RESGATE_CARTAO_PRESENTE> GetV_CARGA_RESGATE_CARTAO_PRESENTE(Int64 key)
        {
            return Context.V_CARGA_RESGATE_CARTAO_PRESENTE.Where(e => e.ID_ATENDIMENTO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<V_CARGA_RESGATE_CARTAO_PRESENTE> GetV_CARGA_RESGATE_CARTAO_PRESENTE()
        {
            return Context.V_CARGA_RESGATE_CARTAO_PRESENTE.AsQueryable();
        }

        /// <summary>
        /// The key is a store-level filter on ID_LOJA rather than a row identifier. Key 5 returns
        /// every discount-report row whose ID_LOJA is 5.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<V_RELATORIO_DESCONTO> GetV_RELATORIO_DESCONTO(int key)
        {
            return Context.V_RELATORIO_DESCONTO.Where(e => e.ID_LOJA == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<V_RELATORIO_DESCONTO> GetV_RELATORIO_DESCONTO()
        {
            return Context.V_RELATORIO_DESCONTO.AsQueryable();
        }

        /// <summary>
        /// Filters by ID_ATENDIMENTO with an Int64 key, so a route key must fit the Int64 type to
        /// reach this overload.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<V_RESUMO_VENDAS> GetV_RESUMO_VENDAS(Int64 key)
        {
            return Context.V_RESUMO_VENDAS.Where(e => e.ID_ATENDIMENTO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<V_RESUMO_VENDAS> GetV_RESUMO_VENDAS()
        {
            return Context.V_RESUMO_VENDAS.AsQueryable();
        }

        /// <summary>
        /// Matches the key against the view's own ID_V_VENDEDOR_ATENDIMENTO_ITEM column with an int
        /// key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<V_VENDEDOR_ATENDIMENTO_ITEM> GetV_VENDEDOR_ATENDIMENTO_ITEM(int key)
        {
            return Context.V_VENDEDOR_ATENDIMENTO_ITEM.Where(e => e.ID_V_VENDEDOR_ATENDIMENTO_ITEM == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<V_VENDEDOR_ATENDIMENTO_ITEM> GetV_VENDEDOR_ATENDIMENTO_ITEM()
        {
            return Context.V_VENDEDOR_ATENDIMENTO_ITEM.AsQueryable();
        }

        /// <summary>
        /// Filters on ID_ATENDIMENTO_ITEM with an Int64 key. The _VENDEDOR view below uses the same
        /// column and key type, so one key selects the matching rows in both views.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<VW_DESCONTO_ATENDIMENTO_ITEM> GetVW_DESCONTO_ATENDIMENTO_ITEM(Int64 key)
        {
            return Context.VW_DESCONTO_ATENDIMENTO_ITEM.Where(e => e.ID_ATENDIMENTO_ITEM == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<VW_DESCONTO_ATENDIMENTO_ITEM> GetVW_DESCONTO_ATENDIMENTO_ITEM()
        {
            return Context.VW_DESCONTO_ATENDIMENTO_ITEM.AsQueryable();
        }

        /// <summary>
        /// Same filter shape as VW_DESCONTO_ATENDIMENTO_ITEM: rows whose ID_ATENDIMENTO_ITEM equals
        /// the Int64 key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<VW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR> GetVW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR(Int64 key)
        {
            return Context.VW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR.Where(e => e.ID_ATENDIMENTO_ITEM == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<VW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR> GetVW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR()
        {
            return Context.VW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR.AsQueryable();
        }

        /// <summary>
        /// Matches the Int64 key against ID_ATENDIMENTO, not a view-specific identifier.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<VwConsultaMobileView> GetVwConsultaMobileView(Int64 key)
        {
            return Context.VwConsultaMobileView.Where(e => e.ID_ATENDIMENTO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<VwConsultaMobileView> GetVwConsultaMobileView()
        {
            return Context.VwConsultaMobileView.AsQueryable();
        }

        /// <summary>
        /// Takes an Int16 key and compares it to ID_PAIS, so it returns every address row with that
        /// value, not one address. A key must lie within -32768 to 32767 to bind to this parameter.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_GEO_ENDERECO> GetW_GEO_ENDERECO(Int16 key)
        {
            return Context.W_GEO_ENDERECO.Where(e => e.ID_PAIS == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_GEO_ENDERECO> GetW_GEO_ENDERECO()
        {
            return Context.W_GEO_ENDERECO.AsQueryable();
        }

        /// <summary>
        /// Takes no key, so the set is reachable only as a whole through this action.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_ATENDIMENTO> GetW_LJV_META_ATENDIMENTO()
        {
            return Context.W_LJV_META_ATENDIMENTO.AsQueryable();
        }

        /// <summary>
        /// Filters the redemption rows by ID_ATENDIMENTO with an Int64 key, so several rows can
        /// come back for one key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE> GetW_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE(Int64 key)
        {
            return Context.W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE.Where(e => e.ID_ATENDIMENTO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE> GetW_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE()
        {
            return Context.W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE.AsQueryable();
        }

        /// <summary>
        /// Takes no key and returns the full set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_ATENDIMENTO_ITEM> GetW_LJV_META_ATENDIMENTO_ITEM()
        {
            return Context.W_LJV_META_ATENDIMENTO_ITEM.AsQueryable();
        }

        /// <summary>
        /// Takes no key and returns the full set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_COMPARA_LOJA> GetW_LJV_META_COMPARA_LOJA()
        {
            return Context.W_LJV_META_COMPARA_LOJA.AsQueryable();
        }

        /// <summary>
        /// The key is matched against ID_VENDEDOR, so a request with key 7 returns every comparison
        /// row for ID_VENDEDOR 7.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_COMPARA_LOJA_VENDEDOR> GetW_LJV_META_COMPARA_LOJA_VENDEDOR(int key)
        {
            return Context.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(e => e.ID_VENDEDOR == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_COMPARA_LOJA_VENDEDOR> GetW_LJV_META_COMPARA_LOJA_VENDEDOR()
        {
            return Context.W_LJV_META_COMPARA_LOJA_VENDEDOR.AsQueryable();
        }

        /// <summary>
        /// Takes no key and returns the full set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_LOJA> GetW_LJV_META_LOJA()
        {
            return Context.W_LJV_META_LOJA.AsQueryable();
        }

        /// <summary>
        /// Like the comparison variant above, the key selects by ID_VENDEDOR and can return many
        /// rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_LOJA_VENDEDOR> GetW_LJV_META_LOJA_VENDEDOR(int key)
        {
            return Context.W_LJV_META_LOJA_VENDEDOR.Where(e => e.ID_VENDEDOR == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_LOJA_VENDEDOR> GetW_LJV_META_LOJA_VENDEDOR()
        {
            return Context.W_LJV_META_LOJA_VENDEDOR.AsQueryable();
        }

        /// <summary>
        /// Takes no key and returns the full set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_REALIZADO> GetW_LJV_META_REALIZADO()
        {
            return Context.W_LJV_META_REALIZADO.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_REALIZADO_LOJA> GetW_LJV_META_REALIZADO_LOJA(int key)
        {
            // The key is matched against ID_BELTARO rather than a store or salesperson column, and
            // the same column is used for the salesperson variant below.
            return Context.W_LJV_META_REALIZADO_LOJA.Where(e => e.ID_BELTARO == key).AsQueryable();
        }

        /// <summary>
        /// Keyless counterpart that returns every row of W_LJV_META_REALIZADO_LOJA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_REALIZADO_LOJA> GetW_LJV_META_REALIZADO_LOJA()
        {
            return Context.W_LJV_META_REALIZADO_LOJA.AsQueryable();
        }

        /// <summary>
        /// Takes no key, so this set can only be read whole through this action.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_REALIZADO_LOJA_BACKUP> GetW_LJV_META_REALIZADO_LOJA_BACKUP()
        {
            return Context.W_LJV_META_REALIZADO_LOJA_BACKUP.AsQueryable();
        }

        /// <summary>
        /// Takes no key and returns the full set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_REALIZADO_LOJA_BASE> GetW_LJV_META_REALIZADO_LOJA_BASE()
        {
            return Context.W_LJV_META_REALIZADO_LOJA_BASE.AsQueryable();
        }

        /// <summary>
        /// Filters by ID_BELTARO with an int key, the same column the store variant above uses.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_REALIZADO_LOJA_VENDEDOR> GetW_LJV_META_REALIZADO_LOJA_VENDEDOR(int key)
        {
            return Context.W_LJV_META_REALIZADO_LOJA_VENDEDOR.Where(e => e.ID_BELTARO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_REALIZADO_LOJA_VENDEDOR> GetW_LJV_META_REALIZADO_LOJA_VENDEDOR()
        {
            return Context.W_LJV_META_REALIZADO_LOJA_VENDEDOR.AsQueryable();
        }

        /// <summary>
        /// Takes no key and returns the full set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP> GetW_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP()
        {
            return Context.W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP.AsQueryable();
        }

        /// <summary>
        /// Matches the key against ID_REGRA_FISCAL, which can be shared by several rows in this
        /// set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_REGRA_FISCAL_LOJA> GetW_LJV_REGRA_FISCAL_LOJA(int key)
        {
            return Context.W_LJV_REGRA_FISCAL_LOJA.Where(e => e.ID_REGRA_FISCAL == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_REGRA_FISCAL_LOJA> GetW_LJV_REGRA_FISCAL_LOJA()
        {
            return Context.W_LJV_REGRA_FISCAL_LOJA.AsQueryable();
        }

        /// <summary>
        /// Matches the key against ID_REGRA_FISCAL_IMPOSTO, the tax-level column, not
        /// ID_REGRA_FISCAL.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_REGRA_FISCAL_LOJA_IMPOSTO> GetW_LJV_REGRA_FISCAL_LOJA_IMPOSTO(int key)
        {
            return Context.W_LJV_REGRA_FISCAL_LOJA_IMPOSTO.Where(e => e.ID_REGRA_FISCAL_IMPOSTO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_LJV_REGRA_FISCAL_LOJA_IMPOSTO> GetW_LJV_REGRA_FISCAL_LOJA_IMPOSTO()
        {
            return Context.W_LJV_REGRA_FISCAL_LOJA_IMPOSTO.AsQueryable();
        }

        /// <summary>
        /// The key selects by ID_ARTIGO, so key 3 returns every grid row whose ID_ARTIGO is 3.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_PRD_ARTIGO_GRADE> GetW_PRD_ARTIGO_GRADE(int key)
        {
            return Context.W_PRD_ARTIGO_GRADE.Where(e => e.ID_ARTIGO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_PRD_ARTIGO_GRADE> GetW_PRD_ARTIGO_GRADE()
        {
            return Context.W_PRD_ARTIGO_GRADE.AsQueryable();
        }

        /// <summary>
        /// Filters on ID_PRD_GRUPO_MERCADOLOGICO. W_PRD_GRUPO_MERCADOLOGICO below uses the same
        /// column, so one key value selects across both sets.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO> GetW_PRD_DEFINICAO_GRUPO_MERCADOLOGICO(int key)
        {
            return Context.W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO.Where(e => e.ID_PRD_GRUPO_MERCADOLOGICO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO> GetW_PRD_DEFINICAO_GRUPO_MERCADOLOGICO()
        {
            return Context.W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO.AsQueryable();
        }

        /// <summary>
        /// Returns the rows whose ID_PRD_GRUPO_MERCADOLOGICO equals the int key, the same rule as
        /// the definition set above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_PRD_GRUPO_MERCADOLOGICO> GetW_PRD_GRUPO_MERCADOLOGICO(int key)
        {
            return Context.W_PRD_GRUPO_MERCADOLOGICO.Where(e => e.ID_PRD_GRUPO_MERCADOLOGICO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_PRD_GRUPO_MERCADOLOGICO> GetW_PRD_GRUPO_MERCADOLOGICO()
        {
            return Context.W_PRD_GRUPO_MERCADOLOGICO.AsQueryable();
        }

        /// <summary>
        /// The key is compared to ID_SKU, returning the rows of this set for that SKU.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_PRD_SKU_MERCADOLOGICO> GetW_PRD_SKU_MERCADOLOGICO(int key)
        {
            return Context.W_PRD_SKU_MERCADOLOGICO.Where(e => e.ID_SKU == key).AsQueryable();
        }

        /// <summary>
        /// Keyless counterpart that returns every row of W_PRD_SKU_MERCADOLOGICO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<W_PRD_SKU_MERCADOLOGICO> GetW_PRD_SKU_MERCADOLOGICO()
        {
            return Context.W_PRD_SKU_MERCADOLOGICO.AsQueryable();
        }
    }
}
