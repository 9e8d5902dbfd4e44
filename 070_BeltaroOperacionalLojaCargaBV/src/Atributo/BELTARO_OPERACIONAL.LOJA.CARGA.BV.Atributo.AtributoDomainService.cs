/*
 * Provides read helpers for a domain service over attribute, multimedia, attribute-definition,
 * merchandising-level and store-batch data. One method projects the store-batch table straight
 * into its transfer type without navigation data. Another builds the list of entity|field keys
 * that must not be used as filters, mixing fixed entries with columns that the model metadata
 * flags for each table. The remaining methods are thin adapters. The by-id ones turn a Guid into a
 * cached pair of search strings, and the by-example ones serialize a sample entity into a search
 * string. Both kinds then hand off to the matching ByEntitySearch or ByEntitySearchNoAssociations
 * query.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo {
    #region Classe Auxiliar - ProcessorOverviewAtributoDomainService
    public partial class AtributoDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// Maps every LJV_LOTE_BANCO_LOJA row to a new LjvLoteBancoLoja, copying eleven columns
        /// one-to-one and setting no association properties. Because this is a query expression
        /// over an IQueryable source, nothing is read until the result is enumerated. A caller can
        /// therefore still add Where or OrderBy to the returned query before it runs.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations() {
            return from entity0 in DbContext.LJV_LOTE_BANCO_LOJA
                   select new LjvLoteBancoLoja() {
                       // Each property takes the matching column. A property not listed in this
                       // initializer keeps its default value in every returned object.
                       DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                       FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                       FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                       FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                       FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                       FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                       FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                       IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                       LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                       NumeroLote = entity0.NUMERO_LOTE,
                       Tabela = entity0.TABELA
                   };
        }
        /// <summary>
        /// Builds the keys of fields that must not be offered as filters. Each key has the form
        /// Entity|Name, and each field is added as two keys: one with the property name and one
        /// with the TABLE.COLUMN path, so a lookup in either form matches. Some pairs are always
        /// added, and the rest only when the model's filtering-disabled list for that table names
        /// the column. A name in that list that is not tested below adds nothing.
        /// </summary>
        private System.Collections.Generic.List<string> GetExcludedFilters() {
            System.Collections.Generic.List<string> toReturn = new System.Collections.Generic.List<string>();
            // These pairs are added before any metadata is read, so the definition and parent
            // references of TcsAtributo are excluded whatever GetFilteringDisabledList returns.
            toReturn.Add("TcsAtributo|IdAtributoDefinicao");
            toReturn.Add("TcsAtributo|TCS_ATRIBUTO.ID_ATRIBUTO_DEFINICAO");
            toReturn.Add("TcsAtributo|IdAtributoSuperior");
            toReturn.Add("TcsAtributo|TCS_ATRIBUTO.ID_ATRIBUTO_SUPERIOR");
            // Enumerable.Contains compares strings exactly and case-sensitively, so the list must
            // hold TABLE.COLUMN in this casing. For example, if it returns only
            // TCS_ATRIBUTO.COD_ATRIBUTO, then only the CodAtributo pair is appended, and
            // TcsAtributo ends with six keys: four fixed and two flagged. A null array would throw
            // at the Length test.
            string[] excludeFields0 = this.GetEDM().GetFilteringDisabledList("TCS_ATRIBUTO");
            // The Length test only skips the Contains scans when nothing is flagged. An empty
            // array would give the same result without it.
            if ((excludeFields0.Length > 0)) {
                if ((System.Linq.Enumerable.Contains(excludeFields0, "TCS_ATRIBUTO.COD_ATRIBUTO") == true)) {
                    toReturn.Add("TcsAtributo|CodAtributo");
                    toReturn.Add("TcsAtributo|TCS_ATRIBUTO.COD_ATRIBUTO");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields0, "TCS_ATRIBUTO.DESC_ATRIBUTO") == true)) {
                    toReturn.Add("TcsAtributo|DescAtributo");
                    toReturn.Add("TcsAtributo|TCS_ATRIBUTO.DESC_ATRIBUTO");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields0, "TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO") == true)) {
                    toReturn.Add("TcsAtributo|DescAtributoResumido");
                    toReturn.Add("TcsAtributo|TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields0, "TCS_ATRIBUTO.ID_ATRIBUTO") == true)) {
                    toReturn.Add("TcsAtributo|IdAtributo");
                    toReturn.Add("TcsAtributo|TCS_ATRIBUTO.ID_ATRIBUTO");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields0, "TCS_ATRIBUTO.ORDEM_VISUALIZACAO") == true)) {
                    toReturn.Add("TcsAtributo|OrdemVisualizacao");
                    toReturn.Add("TcsAtributo|TCS_ATRIBUTO.ORDEM_VISUALIZACAO");
                }
            }
            // The multimedia Url is reached through the navigation path
            // DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL rather than a column of the table itself,
            // and it is always excluded.
            toReturn.Add("DocMultimidiaAtributo|Url");
            toReturn.Add("DocMultimidiaAtributo|DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL");
            // Only the three key columns of DOC_MULTIMIDIA_TABELA are checked, so flagging any
            // other column of this table has no effect on the list.
            string[] excludeFields1 = this.GetEDM().GetFilteringDisabledList("DOC_MULTIMIDIA_TABELA");
            if ((excludeFields1.Length > 0)) {
                if ((System.Linq.Enumerable.Contains(excludeFields1, "DOC_MULTIMIDIA_TABELA.ID_CHAVE") == true)) {
                    toReturn.Add("DocMultimidiaAtributo|IdChave");
                    toReturn.Add("DocMultimidiaAtributo|DOC_MULTIMIDIA_TABELA.ID_CHAVE");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields1, "DOC_MULTIMIDIA_TABELA.UID_CHAVE") == true)) {
                    toReturn.Add("DocMultimidiaAtributo|UidChave");
                    toReturn.Add("DocMultimidiaAtributo|DOC_MULTIMIDIA_TABELA.UID_CHAVE");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields1, "DOC_MULTIMIDIA_TABELA.UID_TABELA") == true)) {
                    toReturn.Add("DocMultimidiaAtributo|UidTabela");
                    toReturn.Add("DocMultimidiaAtributo|DOC_MULTIMIDIA_TABELA.UID_TABELA");
                }
            }
            // CatAtributo gets only its fixed Url pair, and no per-table metadata lookup is made
            // for it.
            toReturn.Add("CatAtributo|Url");
            toReturn.Add("CatAtributo|DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL");
            // The reference to a parent definition is always excluded, in the same way as the
            // parent reference of TcsAtributo above.
            toReturn.Add("TcsAtributoDefinicao|IdAtributoDefinicaoSuperior");
            toReturn.Add("TcsAtributoDefinicao|TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO_SUPERIOR");
            string[] excludeFields2 = this.GetEDM().GetFilteringDisabledList("TCS_ATRIBUTO_DEFINICAO");
            if ((excludeFields2.Length > 0)) {
                if ((System.Linq.Enumerable.Contains(excludeFields2, "TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO") == true)) {
                    toReturn.Add("TcsAtributoDefinicao|DescAtributoDefinicao");
                    toReturn.Add("TcsAtributoDefinicao|TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields2, "TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO") == true)) {
                    toReturn.Add("TcsAtributoDefinicao|DescResumidaAtributo");
                    toReturn.Add("TcsAtributoDefinicao|TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields2, "TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO") == true)) {
                    toReturn.Add("TcsAtributoDefinicao|IdAtributoDefinicao");
                    toReturn.Add("TcsAtributoDefinicao|TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields2, "TCS_ATRIBUTO_DEFINICAO.LX_TABELA_ATRIBUTO") == true)) {
                    toReturn.Add("TcsAtributoDefinicao|LxTabelaAtributo");
                    toReturn.Add("TcsAtributoDefinicao|TCS_ATRIBUTO_DEFINICAO.LX_TABELA_ATRIBUTO");
                }
            }
            // PrdMercadologicoNivel and LjvLoteBancoLoja have no fixed entries, so when their
            // lists are empty they contribute no keys at all.
            string[] excludeFields3 = this.GetEDM().GetFilteringDisabledList("PRD_MERCADOLOGICO_NIVEL");
            if ((excludeFields3.Length > 0)) {
                if ((System.Linq.Enumerable.Contains(excludeFields3, "PRD_MERCADOLOGICO_NIVEL.ID_ATRIBUTO_DEFINICAO") == true)) {
                    toReturn.Add("PrdMercadologicoNivel|IdAtributoDefinicao");
                    toReturn.Add("PrdMercadologicoNivel|PRD_MERCADOLOGICO_NIVEL.ID_ATRIBUTO_DEFINICAO");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields3, "PRD_MERCADOLOGICO_NIVEL.ID_PRD_MERCADOLOGICO_NIVEL") == true)) {
                    toReturn.Add("PrdMercadologicoNivel|IdPrdMercadologicoNivel");
                    toReturn.Add("PrdMercadologicoNivel|PRD_MERCADOLOGICO_NIVEL.ID_PRD_MERCADOLOGICO_NIVEL");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields3, "PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO") == true)) {
                    toReturn.Add("PrdMercadologicoNivel|NivelMercadologico");
                    toReturn.Add("PrdMercadologicoNivel|PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO");
                }
            }
            // Each of the eleven LjvLoteBancoLoja columns copied by the projection above can be
            // excluded here on its own, one test per column.
            string[] excludeFields4 = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            if ((excludeFields4.Length > 0)) {
                if ((System.Linq.Enumerable.Contains(excludeFields4, "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO") == true)) {
                    toReturn.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields4, "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1") == true)) {
                    toReturn.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields4, "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2") == true)) {
                    toReturn.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields4, "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3") == true)) {
                    toReturn.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields4, "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1") == true)) {
                    toReturn.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields4, "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2") == true)) {
                    toReturn.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields4, "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3") == true)) {
                    toReturn.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields4, "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA") == true)) {
                    toReturn.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields4, "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO") == true)) {
                    toReturn.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields4, "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE") == true)) {
                    toReturn.Add("LjvLoteBancoLoja|NumeroLote");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if ((System.Linq.Enumerable.Contains(excludeFields4, "LJV_LOTE_BANCO_LOJA.TABELA") == true)) {
                    toReturn.Add("LjvLoteBancoLoja|Tabela");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            // Keys appear in the order of the blocks above. With no flagged columns the list holds
            // exactly ten keys, the five fixed pairs, and with every tested column flagged it
            // holds sixty.
            return toReturn;
        }
        /// <summary>
        /// Resolves a cached entity search by its Guid and runs it through
        /// GetTcsAtributoByEntitySearch. The cache lookup returns a string array, and element 0 and
        /// element 1 become the two arguments in that order. An array with fewer than two elements
        /// throws IndexOutOfRangeException, and a null array throws NullReferenceException. Each
        /// entity below repeats this pattern in a with-associations form and a NoAssociations form.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> GetTcsAtributoByEntitySearchId(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetTcsAtributoByEntitySearch(strs[0], strs[1]);
        }
        /// <summary>
        /// Uses the same cache lookup as the method above but forwards to the NoAssociations query.
        /// The target query is the only difference within each pair.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> GetTcsAtributoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetTcsAtributoByEntitySearchNoAssociations(strs[0], strs[1]);
        }
        /// <summary>
        /// Applies the same Guid-to-string-pair resolution to DocMultimidiaAtributo, with the same
        /// indexing preconditions on the cached array.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> GetDocMultimidiaAtributoByEntitySearchId(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetDocMultimidiaAtributoByEntitySearch(strs[0], strs[1]);
        }
        /// <summary>
        /// NoAssociations counterpart for DocMultimidiaAtributo. The cached strings are passed
        /// through unchanged.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> GetDocMultimidiaAtributoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetDocMultimidiaAtributoByEntitySearchNoAssociations(strs[0], strs[1]);
        }
        /// <summary>
        /// Resolves a cached search for CatAtributo and forwards both strings positionally.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> GetCatAtributoByEntitySearchId(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetCatAtributoByEntitySearch(strs[0], strs[1]);
        }
        /// <summary>
        /// NoAssociations counterpart for CatAtributo, with the same two-element requirement.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> GetCatAtributoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetCatAtributoByEntitySearchNoAssociations(strs[0], strs[1]);
        }
        /// <summary>
        /// Resolves a cached search for TcsAtributoDefinicao and forwards element 0 then element 1.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> GetTcsAtributoDefinicaoByEntitySearchId(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetTcsAtributoDefinicaoByEntitySearch(strs[0], strs[1]);
        }
        /// <summary>
        /// NoAssociations counterpart for TcsAtributoDefinicao.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> GetTcsAtributoDefinicaoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetTcsAtributoDefinicaoByEntitySearchNoAssociations(strs[0], strs[1]);
        }
        /// <summary>
        /// Resolves a cached search for PrdMercadologicoNivel, which has no fixed filter exclusions
        /// in GetExcludedFilters.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearchId(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrdMercadologicoNivelByEntitySearch(strs[0], strs[1]);
        }
        /// <summary>
        /// NoAssociations counterpart for PrdMercadologicoNivel.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrdMercadologicoNivelByEntitySearchNoAssociations(strs[0], strs[1]);
        }
        /// <summary>
        /// Unlike its siblings, this method returns IEnumerable rather than IQueryable. Any LINQ
        /// operator a caller applies to the result therefore binds to Enumerable and runs in memory
        /// on whatever this sequence yields.
        /// </summary>
        [Ignore()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao> GetCatAtributoDefinicaoByEntitySearchId(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetCatAtributoDefinicaoByEntitySearch(strs[0], strs[1]);
        }
        /// <summary>
        /// NoAssociations counterpart for CatAtributoDefinicao, also typed as IEnumerable, so later
        /// filtering happens in memory.
        /// </summary>
        [Ignore()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao> GetCatAtributoDefinicaoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetCatAtributoDefinicaoByEntitySearchNoAssociations(strs[0], strs[1]);
        }
        /// <summary>
        /// Resolves a cached search for LjvLoteBancoLoja. Its plain projection without associations
        /// is GetLjvLoteBancoLojaNoAssociations above.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvLoteBancoLojaByEntitySearch(strs[0], strs[1]);
        }
        /// <summary>
        /// NoAssociations counterpart for LjvLoteBancoLoja, which forwards the same cached pair.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string[] strs = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(strs[0], strs[1]);
        }
        /// <summary>
        /// Turns a sample TcsAtributo into search criteria. ReadQueryFromEntityObject yields a List
        /// of EntitySearch, which is serialized to a string and passed as the first argument. The
        /// second argument here is always the empty string, while on the by-id path it comes from
        /// the cache.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> GetTcsAtributoByExample(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo entity) {
            // The serializer is generic over List of EntitySearch, so the value returned here must
            // match that type.
            var query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string filter = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            // Passing the empty string rather than null gives the second parameter a non-null
            // value.
            return this.GetTcsAtributoByEntitySearch(filter, "");
        }
        /// <summary>
        /// Same example-to-filter conversion, forwarded to the NoAssociations query for
        /// TcsAtributo.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> GetTcsAtributoByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo entity) {
            var query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string filter = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return this.GetTcsAtributoByEntitySearchNoAssociations(filter, "");
        }
        /// <summary>
        /// Builds a filter string from a sample DocMultimidiaAtributo and runs the
        /// with-associations search, again with an empty second argument.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> GetDocMultimidiaAtributoByExample(Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo entity) {
            var query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string filter = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return this.GetDocMultimidiaAtributoByEntitySearch(filter, "");
        }
        /// <summary>
        /// NoAssociations counterpart for DocMultimidiaAtributo built from a sample entity.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> GetDocMultimidiaAtributoByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo entity) {
            var query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string filter = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return this.GetDocMultimidiaAtributoByEntitySearchNoAssociations(filter, "");
        }
        /// <summary>
        /// Builds a filter string from a sample CatAtributo, serialized the same way as the other
        /// entities.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> GetCatAtributoByExample(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo entity) {
            var query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string filter = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return this.GetCatAtributoByEntitySearch(filter, "");
        }
        /// <summary>
        /// NoAssociations counterpart for CatAtributo built from a sample entity.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> GetCatAtributoByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo entity) {
            var query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string filter = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return this.GetCatAtributoByEntitySearchNoAssociations(filter, "");
        }
        /// <summary>
        /// Builds a filter string from a sample TcsAtributoDefinicao and forwards it with an empty
        /// second argument.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> GetTcsAtributoDefinicaoByExample(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao entity) {
            var query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string filter = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return this.GetTcsAtributoDefinicaoByEntitySearch(filter, "");
        }
        /// <summary>
        /// NoAssociations counterpart for TcsAtributoDefinicao, which completes the by-example
        /// pairs in this class.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> GetTcsAtributoDefinicaoByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao entity) {
            var query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string filter = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return this.GetTcsAtributoDefinicaoByEntitySearchNoAssociations(filter, "");
        }
    }
    #endregion
}
