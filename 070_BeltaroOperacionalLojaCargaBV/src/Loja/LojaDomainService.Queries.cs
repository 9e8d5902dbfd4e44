// LojaDomainService queries of its store, warehouse, postal-code and region views that the first commit lacks (its
// controller, its feed, its metadata and its own ById/ByExample/ByKey methods call them), written like the service's
// LjvCanalVendaLoja and StkDeposito queries: the warehouses are those of the current store (DataFilter.IdLoja).
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
    public partial class LojaDomainService
    {
        #region CatLoja

        /// <summary>
        /// Exposed to clients as a read-only domain query. It returns every store row projected by
        /// SelectCatLoja, with neither the entity search nor SetCatLojaBusinessFilter applied;
        /// callers who need the business filter go through the ByEntitySearch or paged methods.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CatLoja> GetCatLoja()
        {
            return SelectCatLoja(DbContext.LJV_LOJA);
        }

        /// <summary>
        /// [Ignore] keeps this out of the client-facing operations, and it builds the same
        /// unfiltered query as GetCatLoja.
        /// </summary>
        [Ignore]
        public IQueryable<CatLoja> GetCatLojaNoAssociations()
        {
            return SelectCatLoja(DbContext.LJV_LOJA);
        }

        /// <summary>
        /// Only forwards, so the result equals the NoAssociations variant, search and business
        /// filter included.
        /// </summary>
        [Ignore]
        public IQueryable<CatLoja> GetCatLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetCatLojaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<CatLoja> GetCatLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The entity search filters the raw LJV_LOJA rows before the projection, with its
            // field names already turned into CatLoja's data keys by WhereEntitySearch; the
            // business filter then works on the projected CatLoja rows.
            var query = SelectCatLoja(WhereEntitySearch(DbContext.LJV_LOJA, typeof(CatLoja), serializedEntitySearch, jEntitySearch));
            // The business filter gets its own freshly deserialized search list, not the one
            // WhereEntitySearch passed through AdjustExcludedFilters, and it may replace the query
            // through ref.
            SetCatLojaBusinessFilter(ref query, ReadEntitySearch(serializedEntitySearch));
            return query;
        }

        [Ignore]
        public IQueryable<CatLoja> GetPagedCatLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var query = SelectCatLoja(WhereEntitySearch(DbContext.LJV_LOJA, typeof(CatLoja), serializedEntitySearch, jEntitySearch));
            SetCatLojaBusinessFilter(ref query, ReadEntitySearch(serializedEntitySearch));
            // Entity Framework needs an ordering before Skip, and ordering by IdLoja keeps pages
            // stable; for example skip 40, take 20 yields the 41st to 60th stores by IdLoja.
            return query.OrderBy(e => e.IdLoja).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetCatLojaCounting(string serializedEntitySearch)
        {
            // The count always passes an empty client expression, so it matches GetPagedCatLoja's
            // total only when that call's jEntitySearch is empty too.
            var query = SelectCatLoja(WhereEntitySearch(DbContext.LJV_LOJA, typeof(CatLoja), serializedEntitySearch, ""));
            SetCatLojaBusinessFilter(ref query, ReadEntitySearch(serializedEntitySearch));
            return query.Count();
        }

        /// <summary>
        /// Every CatLoja query funnels through this one projection, so a column added here reaches
        /// all of them at once.
        /// </summary>
        private IQueryable<CatLoja> SelectCatLoja(IQueryable<LJV_LOJA> source)
        {
            // The branch's tax id comes through a left join, so a store whose branch row is missing is still listed.
            IQueryable<TBC_PFJ> pfjs = DbContext.TBC_PFJ;
            // GroupJoin followed by SelectMany over DefaultIfEmpty is the LINQ form of a left
            // outer join on ID_FILIAL_PFJ = ID_PFJ, so CnpjCpf is null when no branch matches and
            // a store yields one row per matching TBC_PFJ row; the nullable casts on the GEO_CEP
            // ids let those ids come back null when a store's postal-code chain is missing.
            return source.GroupJoin(pfjs, entity0 => entity0.ID_FILIAL_PFJ, pfj => pfj.ID_PFJ, (entity0, pfj) => new { entity0, pfj })
                .SelectMany(row => row.pfj.DefaultIfEmpty(), (row, pfj) => new { row.entity0, pfj })
                .Select(row => new CatLoja
            {
                Bairro = row.entity0.BAIRRO,
                Cep = row.entity0.CEP,
                Cidade = row.entity0.CIDADE,
                CodLoja = row.entity0.COD_LOJA,
                Complemento = row.entity0.COMPLEMENTO,
                DataAbertura = row.entity0.DATA_ABERTURA,
                DataFechamento = row.entity0.DATA_FECHAMENTO,
                Ddd = row.entity0.DDD,
                DescLoja = row.entity0.DESC_LOJA,
                DescPais = row.entity0.DESC_PAIS,
                DescUf = row.entity0.DESC_UF,
                IdBeltaro = row.entity0.ID_BELTARO,
                IdLoja = row.entity0.ID_LOJA,
                Inativo = row.entity0.INATIVO,
                Latitude = row.entity0.LATITUDE,
                Logradouro = row.entity0.LOGRADOURO,
                Longitude = row.entity0.LONGITUDE,
                Numero = row.entity0.NUMERO,
                Telefone = row.entity0.TELEFONE,
                TipoLogradouro = row.entity0.TIPO_LOGRADOURO,
                IdCep = row.entity0.ID_CEP,
                IdUf = (short?)row.entity0.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF,
                IdFilialPfj = row.entity0.ID_FILIAL_PFJ,
                IdGpecon = row.entity0.ID_GPECON,
                IdBandeiraRede = row.entity0.ID_BANDEIRA_REDE,
                IdLjvCanalVenda = row.entity0.ID_LJV_CANAL_VENDA,
                IdMunicipio = (int?)row.entity0.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO,
                IdPais = (short?)row.entity0.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_PAIS,
                IdRegiaoComercial = row.entity0.ID_REGIAO_COMERCIAL,
                CnpjCpf = row.pfj.CNPJ_CPF
            });
        }

        #endregion

        #region StkDeposito

        /// <summary>
        /// Delegates to the service's StkDeposito search query with a null search and an empty
        /// client expression, passing no client filter.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<StkDeposito> GetStkDeposito()
        {
            return GetStkDepositoByEntitySearchNoAssociations(null, "");
        }

        /// <summary>
        /// Same delegation as GetStkDeposito, but kept out of the client operations by [Ignore].
        /// </summary>
        [Ignore]
        public IQueryable<StkDeposito> GetStkDepositoNoAssociations()
        {
            return GetStkDepositoByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<StkDepositoParentComposition> GetStkDepositoParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetStkDepositoParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<StkDepositoParentComposition> GetStkDepositoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The search runs over STK_DEPOSITO with the parent-composition view type, so its
            // fields become that view's FilterDataKey paths (CodLoja becomes
            // STK_DEPOSITO.LJV_LOJA.COD_LOJA); SelectStkDepositoParentComposition then keeps only
            // the current store's warehouses.
            return SelectStkDepositoParentComposition(WhereEntitySearch(DbContext.STK_DEPOSITO, typeof(StkDepositoParentComposition), serializedEntitySearch, jEntitySearch));
        }

        [Ignore]
        public IQueryable<StkDepositoParentComposition> GetPagedStkDepositoParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The raw rows are ordered by ID_STK_DEPOSITO, the view's key, before the projection
            // and paging, so pages follow the warehouse id.
            return SelectStkDepositoParentComposition(WhereEntitySearch(DbContext.STK_DEPOSITO, typeof(StkDepositoParentComposition), serializedEntitySearch, jEntitySearch).OrderBy(e => e.ID_STK_DEPOSITO)).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetStkDepositoParentCompositionCounting(string serializedEntitySearch)
        {
            // Unlike the GeoCep and region counts, this one counts after the projection, so the
            // current-store restriction is counted too; the client expression is left out.
            return SelectStkDepositoParentComposition(WhereEntitySearch(DbContext.STK_DEPOSITO, typeof(StkDepositoParentComposition), serializedEntitySearch, "")).Count();
        }

        private IQueryable<StkDepositoParentComposition> SelectStkDepositoParentComposition(IQueryable<STK_DEPOSITO> source)
        {
            // DataFilter.IdLoja is read once into a local when the query is built, so the filter
            // uses the store that is current at that moment even if the query is enumerated later.
            int idLoja = DataFilter.IdLoja;
            // Comparing through the LJV_LOJA navigation drops warehouses of other stores and those
            // with no store. IdLoja, CodLoja and DescLoja in every returned row therefore belong
            // to the current store.
            return source.Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_LOJA }).Where(row => row.entity0Al1.ID_LOJA == idLoja).Select(row => new StkDepositoParentComposition
            {
                CodDeposito = row.entity0.COD_DEPOSITO,
                CodLoja = row.entity0Al1.COD_LOJA,
                CtrlStkLocalizacao = row.entity0.CTRL_STK_LOCALIZACAO,
                CtrlStkLote = row.entity0.CTRL_STK_LOTE,
                DescCoordenadaA = row.entity0.DESC_COORDENADA_A,
                DescCoordenadaB = row.entity0.DESC_COORDENADA_B,
                DescCoordenadaC = row.entity0.DESC_COORDENADA_C,
                DescCoordenadaD = row.entity0.DESC_COORDENADA_D,
                DescDeposito = row.entity0.DESC_DEPOSITO,
                DescLoja = row.entity0Al1.DESC_LOJA,
                IdLoja = (int?)row.entity0Al1.ID_LOJA,
                IdStkDeposito = row.entity0.ID_STK_DEPOSITO
            });
        }

        #endregion

        #region GeoCep

        /// <summary>
        /// Exposed as a read-only query over every postal code; none of the GeoCep queries depends
        /// on the current store.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<GeoCep> GetGeoCep()
        {
            return SelectGeoCep(DbContext.GEO_CEP);
        }

        [Ignore]
        public IQueryable<GeoCep> GetGeoCepNoAssociations()
        {
            return SelectGeoCep(DbContext.GEO_CEP);
        }

        [Ignore]
        public IQueryable<GeoCep> GetGeoCepByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetGeoCepByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<GeoCep> GetGeoCepByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SelectGeoCep(WhereEntitySearch(DbContext.GEO_CEP, typeof(GeoCep), serializedEntitySearch, jEntitySearch));
        }

        [Ignore]
        public IQueryable<GeoCep> GetPagedGeoCep(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The rows are ordered by ID_CEP before the projection and paging, which keeps pages
            // stable.
            return SelectGeoCep(WhereEntitySearch(DbContext.GEO_CEP, typeof(GeoCep), serializedEntitySearch, jEntitySearch).OrderBy(e => e.ID_CEP)).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetGeoCepCounting(string serializedEntitySearch)
        {
            // Counts the filtered GEO_CEP rows without SelectGeoCep, which only projects and adds
            // no filter; the client expression is not applied.
            return WhereEntitySearch(DbContext.GEO_CEP, typeof(GeoCep), serializedEntitySearch, "").Count();
        }

        /// <summary>
        /// Static because it uses no service state. Uf is read from the postal-code row itself,
        /// while IdUf is reached through the municipality's federation unit; the casts let
        /// IdMunicipio and IdUf come back null when that chain is missing.
        /// </summary>
        private static IQueryable<GeoCep> SelectGeoCep(IQueryable<GEO_CEP> source)
        {
            return source.Select(entity0 => new { entity0, entity0Al1 = entity0.GEO_MUNICIPIO }).Select(row => new GeoCep
            {
                Cep = row.entity0.CEP,
                IdCep = row.entity0.ID_CEP,
                IdMunicipio = (int?)row.entity0Al1.ID_MUNICIPIO,
                IdUf = (short?)row.entity0Al1.GEO_UNIDADE_FEDERACAO.ID_UF,
                Inativo = row.entity0.INATIVO,
                Uf = row.entity0.UF
            });
        }

        #endregion

        #region GeoRegiaoMembro

        /// <summary>
        /// Exposed as a read-only query over all region members, with no store restriction.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembro()
        {
            return SelectGeoRegiaoMembro(DbContext.GEO_REGIAO_MEMBRO);
        }

        [Ignore]
        public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroNoAssociations()
        {
            return SelectGeoRegiaoMembro(DbContext.GEO_REGIAO_MEMBRO);
        }

        [Ignore]
        public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetGeoRegiaoMembroByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SelectGeoRegiaoMembro(WhereEntitySearch(DbContext.GEO_REGIAO_MEMBRO, typeof(GeoRegiaoMembro), serializedEntitySearch, jEntitySearch));
        }

        [Ignore]
        public IQueryable<GeoRegiaoMembro> GetPagedGeoRegiaoMembro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Paging is ordered by ID_MEMBRO_GEO_REGIAO before the projection.
            return SelectGeoRegiaoMembro(WhereEntitySearch(DbContext.GEO_REGIAO_MEMBRO, typeof(GeoRegiaoMembro), serializedEntitySearch, jEntitySearch).OrderBy(e => e.ID_MEMBRO_GEO_REGIAO)).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetGeoRegiaoMembroCounting(string serializedEntitySearch)
        {
            // Like GetGeoCepCounting, this counts the filtered rows without the projection and
            // without the client expression.
            return WhereEntitySearch(DbContext.GEO_REGIAO_MEMBRO, typeof(GeoRegiaoMembro), serializedEntitySearch, "").Count();
        }

        private static IQueryable<GeoRegiaoMembro> SelectGeoRegiaoMembro(IQueryable<GEO_REGIAO_MEMBRO> source)
        {
            // IdGeoRegiao is read through the GEO_REGIAO navigation rather than from a column of
            // the member row, and only IdUf is cast to nullable.
            return source.Select(entity0 => new GeoRegiaoMembro
            {
                IdGeoRegiao = entity0.GEO_REGIAO.ID_GEO_REGIAO,
                IdMembroGeoRegiao = entity0.ID_MEMBRO_GEO_REGIAO,
                IdUf = (short?)entity0.GEO_UNIDADE_FEDERACAO.ID_UF
            });
        }

        #endregion

        /// <summary>
        /// Null or empty input gives a new empty list instead of being deserialized. Each call
        /// yields a new list, so one caller's changes never reach another's copy.
        /// </summary>
        private static List<EntitySearch> ReadEntitySearch(string serializedEntitySearch)
        {
            return serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        }

        /// <summary>
        /// The rows of source that satisfy the serialized search (its excluded filters dropped, its fields turned into
        /// the view's data keys) and the client's expression, as the service's other EntitySearch queries filter.
        /// </summary>
        private IQueryable<T> WhereEntitySearch<T>(IQueryable<T> source, Type viewType, string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> entitySearchList = ReadEntitySearch(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Drops the filters the service lists in GetExcludedFilters before any expression is
            // built, so those filters never reach the where clause.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Field names become the view's FilterDataKey paths; for StkDepositoParentComposition
            // a filter on DescLoja becomes STK_DEPOSITO.LJV_LOJA.DESC_LOJA, a path that is valid
            // on the STK_DEPOSITO source.
            List<EntitySearch> listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, viewType, true);
            // Fills whereClause and parameters by reference, and the client expression below
            // reuses that same parameter list.
            listEntitySearch.GetEntityQueryExpression(ref whereClause, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The client expression is translated to Entity SQL with the same parameter list,
                // so both parts of the clause draw on one set of parameters.
                var jFilter = ((System.Data.Entity.DbContext)this.GetEDM()).JExpressionToEntitySql(jEntitySearch, parameters);
                // An empty translation adds nothing. Otherwise the expression is joined to the
                // search clause with " And ", or stands alone when the search gave no clause.
                if (!jFilter.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            // The dynamic Where needs a predicate, so with neither search nor expression the
            // clause "true" keeps every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // This is the string overload of Where from the dynamic LINQ extensions, with the
            // collected ObjectParameter values passed as its values.
            return source.Where(whereClause, parameters.ToArray());
        }
    }
}
