// VendedorDomainService queries of its salesperson, store, target period, target value and salesperson-target views
// that the first commit lacks (its controller, its report data source, its metadata and its own ById/ByExample/ByKey
// methods call them), written like the service's CatVendedor and CatMetaCenario queries.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
    public partial class VendedorDomainService
    {
        #region CatVendedor

        /// <summary>
        /// Marked as a side-effect-free query, so the domain service offers it to clients as a read
        /// they can compose further. It returns every salesperson row in the view's shape with no
        /// filter, and nothing runs against the database until the caller enumerates the query.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CatVendedor> GetCatVendedor()
        {
            return SelectCatVendedor(DbContext.LJV_VENDEDOR);
        }

        /// <summary>
        /// [Ignore] keeps this entry out of the client-visible operations. It gives server-side
        /// callers the same unfiltered projection as GetCatVendedor, since both feed LJV_VENDEDOR
        /// into SelectCatVendedor.
        /// </summary>
        [Ignore]
        public IQueryable<CatVendedor> GetCatVendedorNoAssociations()
        {
            return SelectCatVendedor(DbContext.LJV_VENDEDOR);
        }

        /// <summary>
        /// Forwards both arguments to GetCatVendedorByEntitySearchNoAssociations, so the two search
        /// entries return the same rows for the same input.
        /// </summary>
        [Ignore]
        public IQueryable<CatVendedor> GetCatVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetCatVendedorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Projects in two steps: the first Select pairs each salesperson row with its store
        /// navigation, and the second flattens that pair and the supervisor navigation into ids.
        /// The whole mapping becomes one database query with joins rather than loaded entities. The
        /// int? cast lets a salesperson with no supervisor materialize with a null IdSupervisor.
        /// </summary>
        private static IQueryable<CatVendedor> SelectCatVendedor(IQueryable<LJV_VENDEDOR> source)
        {
            return source.Select(lcl => new { lcl, lcl.LJV_LOJA }).Select(lcl => new CatVendedor
            {
                CodVendedor = lcl.lcl.COD_VENDEDOR,
                Cpf = lcl.lcl.CPF,
                DataAtivacao = lcl.lcl.DATA_ATIVACAO,
                DataDesativacao = lcl.lcl.DATA_DESATIVACAO,
                DataNascimento = lcl.lcl.DATA_NASCIMENTO,
                IdentificadorTotem = lcl.lcl.IDENTIFICADOR_TOTEM,
                IdLoja = lcl.LJV_LOJA.ID_LOJA,
                IdSupervisor = (int?)lcl.lcl.SUPERVISOR.ID_VENDEDOR,
                IdVendedor = lcl.lcl.ID_VENDEDOR,
                Inativo = lcl.lcl.INATIVO,
                IndicaGerente = lcl.lcl.INDICA_GERENTE,
                IndicaOperadorCaixa = lcl.lcl.INDICA_OPERADOR_CAIXA,
                NomeVendedor = lcl.lcl.NOME_VENDEDOR,
                Senha = lcl.lcl.SENHA,
                VendedorApelido = lcl.lcl.VENDEDOR_APELIDO
            });
        }

        #endregion

        #region CatMetaCenario

        /// <summary>
        /// The scenario view has only this client query here, and it just exposes
        /// GetCatMetaCenarioNoAssociations, so its rows are exactly what that method returns.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CatMetaCenario> GetCatMetaCenario()
        {
            return GetCatMetaCenarioNoAssociations();
        }

        #endregion

        #region CatMetaValor

        /// <summary>
        /// Returns every target-value row as CatMetaValor, unfiltered and deferred. Filters a
        /// client adds are composed onto the same database query before it runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CatMetaValor> GetCatMetaValor()
        {
            return SelectCatMetaValor(DbContext.LJV_META_VALOR);
        }

        /// <summary>
        /// Server-side twin of GetCatMetaValor, hidden from clients by [Ignore], and returning the
        /// identical projection.
        /// </summary>
        [Ignore]
        public IQueryable<CatMetaValor> GetCatMetaValorNoAssociations()
        {
            return SelectCatMetaValor(DbContext.LJV_META_VALOR);
        }

        /// <summary>
        /// Delegates to the NoAssociations search so both search entries stay in step; changes to
        /// the filtering belong in the method it calls.
        /// </summary>
        [Ignore]
        public IQueryable<CatMetaValor> GetCatMetaValorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetCatMetaValorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Filters the raw LJV_META_VALOR rows first and projects afterwards, so the search is
        /// expressed over entity columns rather than view properties. With an empty serialized
        /// search and no expression, every row comes back.
        /// </summary>
        [Ignore]
        public IQueryable<CatMetaValor> GetCatMetaValorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SelectCatMetaValor(WhereEntitySearch(DbContext.LJV_META_VALOR, typeof(CatMetaValor), serializedEntitySearch, jEntitySearch));
        }

        /// <summary>
        /// Orders by the entity key before Skip and Take because LINQ to Entities only accepts Skip
        /// on an ordered query, and the fixed order keeps pages from overlapping between calls. For
        /// example, skip 20 and take 10 yields the 21st to 30th matching rows by ascending
        /// ID_META_VALOR; the projection keeps that order.
        /// </summary>
        [Ignore]
        public IQueryable<CatMetaValor> GetPagedCatMetaValor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return SelectCatMetaValor(WhereEntitySearch(DbContext.LJV_META_VALOR, typeof(CatMetaValor), serializedEntitySearch, jEntitySearch).OrderBy(e => e.ID_META_VALOR)).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts the entity rows matched by the serialized search alone, since an empty expression
        /// is passed. A client expression given to GetPagedCatMetaValor is not reflected in this
        /// total.
        /// </summary>
        [Ignore]
        public int GetCatMetaValorCounting(string serializedEntitySearch)
        {
            return WhereEntitySearch(DbContext.LJV_META_VALOR, typeof(CatMetaValor), serializedEntitySearch, "").Count();
        }

        /// <summary>
        /// Flattens each target value's store and target-period navigations to their ids and copies
        /// the ticket, volume, total and loyalty percentages unchanged, so the view carries keys
        /// rather than nested entities.
        /// </summary>
        private static IQueryable<CatMetaValor> SelectCatMetaValor(IQueryable<LJV_META_VALOR> source)
        {
            return source.Select(entity0 => new CatMetaValor
            {
                DataMeta = entity0.DATA_META,
                IdLoja = entity0.LJV_LOJA.ID_LOJA,
                IdMetaPeriodo = entity0.LJV_META_PERIODO.ID_META_PERIODO,
                IdMetaValor = entity0.ID_META_VALOR,
                PorcReceitaFidelidade = entity0.PORC_RECEITA_FIDELIDADE,
                PorcResgateFidelidade = entity0.PORC_RESGATE_FIDELIDADE,
                QtdeItemTicket = entity0.QTDE_ITEM_TICKET,
                QtdeTicket = entity0.QTDE_TICKET,
                ValorMedioTicket = entity0.VALOR_MEDIO_TICKET,
                ValorTotal = entity0.VALOR_TOTAL,
                Volume = entity0.VOLUME
            });
        }

        #endregion

        #region CatMetaPeriodo

        /// <summary>
        /// Client query over every target period, projected by SelectCatMetaPeriodo; it runs only
        /// when enumerated, after any client filters are composed on.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodo()
        {
            return SelectCatMetaPeriodo(DbContext.LJV_META_PERIODO);
        }

        /// <summary>
        /// Hidden from clients by [Ignore]; it gives server code the same unfiltered period
        /// projection.
        /// </summary>
        [Ignore]
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodoNoAssociations()
        {
            return SelectCatMetaPeriodo(DbContext.LJV_META_PERIODO);
        }

        [Ignore]
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetCatMetaPeriodoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Applies WhereEntitySearch to LJV_META_PERIODO, with CatMetaPeriodo as the view whose
        /// keys the search fields are mapped to, then projects the rows that remain.
        /// </summary>
        [Ignore]
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SelectCatMetaPeriodo(WhereEntitySearch(DbContext.LJV_META_PERIODO, typeof(CatMetaPeriodo), serializedEntitySearch, jEntitySearch));
        }

        /// <summary>
        /// Pages in ascending ID_META_PERIODO order, applied before the projection, so Skip and
        /// Take see a stable sequence; skip 0 and take 50 returns the first 50 matching periods.
        /// </summary>
        [Ignore]
        public IQueryable<CatMetaPeriodo> GetPagedCatMetaPeriodo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return SelectCatMetaPeriodo(WhereEntitySearch(DbContext.LJV_META_PERIODO, typeof(CatMetaPeriodo), serializedEntitySearch, jEntitySearch).OrderBy(e => e.ID_META_PERIODO)).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts only what the serialized search matches, with no client expression, which equals
        /// the set GetPagedCatMetaPeriodo pages through when that call gets no expression either.
        /// </summary>
        [Ignore]
        public int GetCatMetaPeriodoCounting(string serializedEntitySearch)
        {
            return WhereEntitySearch(DbContext.LJV_META_PERIODO, typeof(CatMetaPeriodo), serializedEntitySearch, "").Count();
        }

        /// <summary>
        /// Maps each period to the view, resolving store and scenario to their ids. The seven
        /// RateioD values and the period's dates, totals and percentages are copied unchanged.
        /// </summary>
        private static IQueryable<CatMetaPeriodo> SelectCatMetaPeriodo(IQueryable<LJV_META_PERIODO> source)
        {
            return source.Select(entity0 => new CatMetaPeriodo
            {
                DataGeracaoFinal = entity0.DATA_GERACAO_FINAL,
                DataGeracaoInicial = entity0.DATA_GERACAO_INICIAL,
                DataProcessamento = entity0.DATA_PROCESSAMENTO,
                DescMetaPeriodo = entity0.DESC_META_PERIODO,
                IdLoja = entity0.LJV_LOJA.ID_LOJA,
                IdMetaCenario = entity0.LJV_META_CENARIO.ID_META_CENARIO,
                IdMetaPeriodo = entity0.ID_META_PERIODO,
                PorcReceitaFidelidade = entity0.PORC_RECEITA_FIDELIDADE,
                PorcResgateFidelidade = entity0.PORC_RESGATE_FIDELIDADE,
                QtdeItemTicket = entity0.QTDE_ITEM_TICKET,
                QtdeTicket = entity0.QTDE_TICKET,
                RateioD1 = entity0.RATEIO_D1,
                RateioD2 = entity0.RATEIO_D2,
                RateioD3 = entity0.RATEIO_D3,
                RateioD4 = entity0.RATEIO_D4,
                RateioD5 = entity0.RATEIO_D5,
                RateioD6 = entity0.RATEIO_D6,
                RateioD7 = entity0.RATEIO_D7,
                ValorMedioTicket = entity0.VALOR_MEDIO_TICKET,
                ValorTotal = entity0.VALOR_TOTAL,
                Volume = entity0.VOLUME
            });
        }

        #endregion

        #region CatMetaVendedor

        /// <summary>
        /// Client query over every salesperson-target row in CatMetaVendedor form, deferred until
        /// enumerated.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CatMetaVendedor> GetCatMetaVendedor()
        {
            return SelectCatMetaVendedor(DbContext.LJV_META_VENDEDOR);
        }

        [Ignore]
        public IQueryable<CatMetaVendedor> GetCatMetaVendedorNoAssociations()
        {
            return SelectCatMetaVendedor(DbContext.LJV_META_VENDEDOR);
        }

        /// <summary>
        /// Forwards to the NoAssociations search, which holds the actual filtering.
        /// </summary>
        [Ignore]
        public IQueryable<CatMetaVendedor> GetCatMetaVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetCatMetaVendedorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<CatMetaVendedor> GetCatMetaVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SelectCatMetaVendedor(WhereEntitySearch(DbContext.LJV_META_VENDEDOR, typeof(CatMetaVendedor), serializedEntitySearch, jEntitySearch));
        }

        /// <summary>
        /// Orders by ID_META_VENDEDOR, a key the view does not carry, so page order follows the
        /// target-row key rather than any visible property. The ordering has to precede Skip for
        /// LINQ to Entities to accept it.
        /// </summary>
        [Ignore]
        public IQueryable<CatMetaVendedor> GetPagedCatMetaVendedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return SelectCatMetaVendedor(WhereEntitySearch(DbContext.LJV_META_VENDEDOR, typeof(CatMetaVendedor), serializedEntitySearch, jEntitySearch).OrderBy(e => e.ID_META_VENDEDOR)).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts matching target rows from the serialized search only.
        /// </summary>
        [Ignore]
        public int GetCatMetaVendedorCounting(string serializedEntitySearch)
        {
            return WhereEntitySearch(DbContext.LJV_META_VENDEDOR, typeof(CatMetaVendedor), serializedEntitySearch, "").Count();
        }

        private static IQueryable<CatMetaVendedor> SelectCatMetaVendedor(IQueryable<LJV_META_VENDEDOR> source)
        {
            // Each view row gives a salesperson's share of one target value, identified by the
            // pair of ids. Inativo is read from the linked salesperson rather than from the target
            // row, so one salesperson's state shows on all of their target rows.
            return source.Select(entity0 => new CatMetaVendedor
            {
                IdMetaValor = entity0.LJV_META_VALOR.ID_META_VALOR,
                IdVendedor = entity0.LJV_VENDEDOR.ID_VENDEDOR,
                Inativo = entity0.LJV_VENDEDOR.INATIVO,
                PorcParticipacao = entity0.PORC_PARTICIPACAO
            });
        }

        #endregion

        #region CatVendedorLoja

        /// <summary>
        /// Client query over every salesperson-store link, projected by SelectCatVendedorLoja.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CatVendedorLoja> GetCatVendedorLoja()
        {
            return SelectCatVendedorLoja(DbContext.LJV_VENDEDOR_LOJA);
        }

        [Ignore]
        public IQueryable<CatVendedorLoja> GetCatVendedorLojaNoAssociations()
        {
            return SelectCatVendedorLoja(DbContext.LJV_VENDEDOR_LOJA);
        }

        [Ignore]
        public IQueryable<CatVendedorLoja> GetCatVendedorLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetCatVendedorLojaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<CatVendedorLoja> GetCatVendedorLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Filters the link rows by the search, with CatVendedorLoja as the view used for key
            // mapping, before projecting.
            return SelectCatVendedorLoja(WhereEntitySearch(DbContext.LJV_VENDEDOR_LOJA, typeof(CatVendedorLoja), serializedEntitySearch, jEntitySearch));
        }

        [Ignore]
        public IQueryable<CatVendedorLoja> GetPagedCatVendedorLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages in ascending ID_VENDEDOR_LOJA order so consecutive pages neither repeat nor
            // skip links.
            return SelectCatVendedorLoja(WhereEntitySearch(DbContext.LJV_VENDEDOR_LOJA, typeof(CatVendedorLoja), serializedEntitySearch, jEntitySearch).OrderBy(e => e.ID_VENDEDOR_LOJA)).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetCatVendedorLojaCounting(string serializedEntitySearch)
        {
            return WhereEntitySearch(DbContext.LJV_VENDEDOR_LOJA, typeof(CatVendedorLoja), serializedEntitySearch, "").Count();
        }

        private static IQueryable<CatVendedorLoja> SelectCatVendedorLoja(IQueryable<LJV_VENDEDOR_LOJA> source)
        {
            // The manager and cashier flags here come from the link row, so they describe the
            // salesperson's role in that store; SelectCatVendedor reads the flags of the
            // salesperson row itself.
            return source.Select(entity0 => new CatVendedorLoja
            {
                IdLoja = entity0.LJV_LOJA.ID_LOJA,
                IdVendedor = entity0.LJV_VENDEDOR.ID_VENDEDOR,
                IdVendedorLoja = entity0.ID_VENDEDOR_LOJA,
                IndicaGerente = entity0.INDICA_GERENTE,
                IndicaOperadorCaixa = entity0.INDICA_OPERADOR_CAIXA
            });
        }

        #endregion

        /// <summary>
        /// The rows of source that satisfy the serialized search (its excluded filters dropped, its fields turned into
        /// the view's data keys) and the client's expression, as the service's other EntitySearch queries filter.
        /// </summary>
        private IQueryable<T> WhereEntitySearch<T>(IQueryable<T> source, Type viewType, string serializedEntitySearch, string jEntitySearch)
        {
            // A null or empty serialized search becomes an empty list, so the column filters add
            // nothing and only the expression, if any, restricts the rows.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            // One parameter list collects the values of both the column filters and the
            // expression, and all of them reach the final Where together, so placeholders from
            // either part resolve.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Works on the deserialized list in place, and must run before the field replacement
            // below, which reads that list.
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            List<EntitySearch> queryEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, viewType, true);
            // Writes the column filters into whereClause through ref and adds their values to
            // parameters; with an empty list the clause stays empty.
            DbContextExtensions.GetEntityQueryExpression(queryEntitySearch, ref whereClause, parameters, String.Empty);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translates the client expression against the service's data model, appending its
                // values to the same parameter list.
                String whereClauseJson = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // Joins with And only when the column filters produced a clause: clauses A and B
                // give "A And B", while an empty A gives just B.
                if (!whereClauseJson.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + whereClauseJson;
            }
            // With no clause from either part, the predicate becomes the literal true, so Where
            // keeps every row instead of receiving an empty string.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // The string overload of Where from the dynamic LINQ extensions composes the predicate
            // onto source. The result stays a deferred query that the caller projects, pages or
            // counts.
            return source.Where(whereClause, parameters.ToArray());
        }
    }
}
