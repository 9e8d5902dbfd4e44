/*
 * Builds the read-only queries of the Multimidia screen. The media-link views read
 * DOC_MULTIMIDIA_TABELA, each fixed to one table key. The filter views read articles, SKUs and
 * article variant values, each left-joined to the links of its own table key. A further view lists
 * variant values with their attribute. Every search method turns the screen's serialized and JSON
 * filters into one Entity SQL predicate through GetEntitySearchExpression, runs it on the source
 * entity set, then narrows and projects the rows with LINQ. The parameter-less and
 * with-associations methods only forward to that search, and every result stays a deferred
 * IQueryable that callers can compose further before the database is hit.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

// The query methods of the Multimidia screen that no part held (its by-example, by-key and by-search-id
// methods call them), written in the shape of the service's existing ones (MultimidiaDomainService.6/.7):
// the media-link views read DOC_MULTIMIDIA_TABELA with the table keys the service's paged queries use,
// the filter views read the article, SKU and variant-value tables, each row with the media documents linked to it.
namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    public partial class MultimidiaDomainService
    {
        /// <summary>
        /// The Entity SQL predicate of the screen filters (serialized and JSON) for the view <paramref name="viewType"/>;
        /// "true" when there are none.
        /// </summary>
        private string GetEntitySearchExpression(string serializedEntitySearch, string jEntitySearch, Type viewType, List<ObjectParameter> parameters)
        {
            // A null or empty serialized filter gives an empty list without deserializing, so the
            // steps below still run and simply add nothing to the expression.
            List<EntitySearch> finalFilters = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // GetEntityQueryExpression appends to this text by ref; it starts empty, so an empty
            // filter list leaves it empty.
            var entitySearchText = string.Empty;

            // The excluded filters are adjusted on the list before the field mapping below, so the
            // mapping only sees the adjusted list.
            EntitySearch.AdjustExcludedFilters(finalFilters, GetExcludedFilters());

            // The predicate runs through Where on the source entity set before any projection,
            // with "it" as the Entity SQL alias of the current row, so the filter fields must
            // resolve against that set and not against the view's properties.
            var finalFiltersWithDatakey = EntitySearch.ReplaceFieldToFilterDataKey(finalFilters, viewType, true);
            // The caller's parameter list is shared: this call and JExpressionToEntitySql below
            // both append their ObjectParameters to it, and the caller passes the whole list to
            // Where, so the parameter names in the text and the list must come from this one call.
            finalFiltersWithDatakey.GetEntityQueryExpression(ref entitySearchText, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty()) {
                // The JSON filter is turned into Entity SQL against the service's EDM and adds its
                // own parameters to the same list.
                var jEntitySearchText = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jEntitySearchText.IsNullOrEmpty()) {
                    // "And" is only put between two non-empty parts. Example: serialized filters
                    // giving A and JSON giving B yield "A And B"; only B yields "B" with no
                    // leading operator.
                    entitySearchText += (entitySearchText.IsNullOrEmpty() ? "" : " And ") + jEntitySearchText;
                }
            }
            // "true" is a valid Entity SQL predicate matching every row, so Where never receives
            // an empty string; with both filters empty the search returns all rows.
            return entitySearchText.IsNullOrEmpty() ? "true" : entitySearchText;
        }

        /// <summary>
        /// The media links of one table (its table key), which the filter views join to their rows by the link's key.
        /// </summary>
        private IQueryable<DOC_MULTIMIDIA_TABELA> LinkedDocuments(string tableKey) {
            // new Guid throws FormatException on a malformed key. The Guid is held in a local so
            // the lambda compares against one captured value rather than parsing inside the query.
            var uidTabela = new Guid(tableKey);
            // Nothing runs here: the deferred query is composed into the callers' join and
            // executes as part of their SQL.
            return this.DbContext.DOC_MULTIMIDIA_TABELA.Where(link => link.UID_TABELA == uidTabela);
        }

        /// <summary>
        /// Returns the media documents linked to an article (table key 0881ADE9-44AB-46AD-A132-D2DBAB54B0BD).
        /// </summary>
        [Ignore]
        public IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            var parameters = new List<ObjectParameter>();
            var entitySearchText = GetEntitySearchExpression(serializedEntitySearch, jEntitySearch, typeof(DocMultimidiaTabelaArtigo), parameters);

            // The screen predicate is applied to DOC_MULTIMIDIA_TABELA first, then the table-key
            // condition, so links of any other table key are dropped even when they match the
            // filter; Al1 is the linked media document reached by navigation.
            return from entity0 in this.DbContext.DOC_MULTIMIDIA_TABELA.Where(entitySearchText, parameters.ToArray())
                   let Al1 = entity0.DOC_MULTIMIDIA
                   where entity0.UID_TABELA == new Guid("0881ADE9-44AB-46AD-A132-D2DBAB54B0BD")
                   select new DocMultimidiaTabelaArtigo {
                       // LxTipoDocumentoName follows the nested conditionals. Example: code 4
                       // gives "360°", code 1 gives "Normal", and any code outside 1 to 5 gives an
                       // empty string.
                       DescDocumento = Al1.DESC_DOCUMENTO,
                       IdChave = entity0.ID_CHAVE,
                       LxTipoDocumento = Al1.LX_TIPO_DOCUMENTO,
                       LxTipoDocumentoName = (Al1.LX_TIPO_DOCUMENTO == 3 ? "Detalhe/Estampa" : (Al1.LX_TIPO_DOCUMENTO == 4 ? "360°" : (Al1.LX_TIPO_DOCUMENTO == 2 ? "Matriz Para Transformação" : (Al1.LX_TIPO_DOCUMENTO == 1 ? "Normal" : (Al1.LX_TIPO_DOCUMENTO == 5 ? "Vídeos" : ""))))),
                       OrdemApresentacao = entity0.ORDEM_APRESENTACAO,
                       UidChave = entity0.UID_CHAVE,
                       UidDocumento = Al1.UID_DOCUMENTO,
                       UidTabela = entity0.UID_TABELA,
                       Url = Al1.URL
                   };
        }

        /// <summary>
        /// Marked Ignore, like the other search and no-association helpers, so RIA Services does
        /// not expose it as an operation.
        /// </summary>
        [Ignore]
        public IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoNoAssociations() {
            // Empty strings for both filters make the predicate "true", so every link of the
            // article table key is returned.
            return this.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations("", "");
        }

        /// <summary>
        /// The view has no child lists, so the search with associations is the plain one.
        /// </summary>
        [Ignore]
        public IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Forwards the same filters unchanged.
            return this.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Query with HasSideEffects false exposes this as a RIA Services query; it returns every
        /// article link, since both filters are empty.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigo() {
            return this.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations("", "");
        }

        /// <summary>
        /// The view has no child lists, so the search with associations is the plain one.
        /// </summary>
        [Ignore]
        public IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Forwards the same filters unchanged to the SKU media-link search.
            return this.GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Exposed query returning the SKU media links with no screen filter.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSku() {
            // Empty filters make the predicate "true".
            return this.GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations("", "");
        }

        /// <summary>
        /// Returns the media documents linked to an variant value (table key 20676F3D-DF51-4161-A1E2-FAFDB31B3607).
        /// </summary>
        [Ignore]
        public IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Same shape as the article view, except for the view type used in the filter mapping
            // and the table key.
            var parameters = new List<ObjectParameter>();
            var entitySearchText = GetEntitySearchExpression(serializedEntitySearch, jEntitySearch, typeof(DocMultimidiaTabelaVarianteValor), parameters);

            // This table key is the one GetMultimidiaVarianteValorByEntitySearchNoAssociations
            // joins on, so both views see the same links.
            return from entity0 in this.DbContext.DOC_MULTIMIDIA_TABELA.Where(entitySearchText, parameters.ToArray())
                   let Al1 = entity0.DOC_MULTIMIDIA
                   where entity0.UID_TABELA == new Guid("20676F3D-DF51-4161-A1E2-FAFDB31B3607")
                   select new DocMultimidiaTabelaVarianteValor {
                       // Projection and document-type names match the article view; an unknown
                       // code again yields an empty string.
                       DescDocumento = Al1.DESC_DOCUMENTO,
                       IdChave = entity0.ID_CHAVE,
                       LxTipoDocumento = Al1.LX_TIPO_DOCUMENTO,
                       LxTipoDocumentoName = (Al1.LX_TIPO_DOCUMENTO == 3 ? "Detalhe/Estampa" : (Al1.LX_TIPO_DOCUMENTO == 4 ? "360°" : (Al1.LX_TIPO_DOCUMENTO == 2 ? "Matriz Para Transformação" : (Al1.LX_TIPO_DOCUMENTO == 1 ? "Normal" : (Al1.LX_TIPO_DOCUMENTO == 5 ? "Vídeos" : ""))))),
                       OrdemApresentacao = entity0.ORDEM_APRESENTACAO,
                       UidChave = entity0.UID_CHAVE,
                       UidDocumento = Al1.UID_DOCUMENTO,
                       UidTabela = entity0.UID_TABELA,
                       Url = Al1.URL
                   };
        }

        /// <summary>
        /// Empty filters, so every variant-value link is returned.
        /// </summary>
        [Ignore]
        public IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorNoAssociations() {
            return this.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations("", "");
        }

        /// <summary>
        /// The view has no child lists, so the search with associations is the plain one.
        /// </summary>
        [Ignore]
        public IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Forwards the same filters unchanged.
            return this.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Exposed query with no screen filter.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValor() {
            return this.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations("", "");
        }

        /// <summary>
        /// The filter rows of the screen: the active rows of PRD_ARTIGO (active as in the service's PrdArtigo and
        /// PrdSkuProduto queries).
        /// </summary>
        [Ignore]
        public IQueryable<MultimidiaArtigo> GetMultimidiaArtigoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The predicate is built against MultimidiaArtigo but runs on PRD_ARTIGO, before the
            // active check and the join.
            var parameters = new List<ObjectParameter>();
            var entitySearchText = GetEntitySearchExpression(serializedEntitySearch, jEntitySearch, typeof(MultimidiaArtigo), parameters);

            // The group join with DefaultIfEmpty is a left join. Each active article yields one
            // row per linked document, or one row when it has none. Example: an article with two
            // links gives two rows. ID_ARTIGO is cast to long so both join keys have the same type
            // as ID_CHAVE.
            return from entity0 in this.DbContext.PRD_ARTIGO.Where(entitySearchText, parameters.ToArray())
                   where !entity0.INATIVO
                   join doc in LinkedDocuments("0881ADE9-44AB-46AD-A132-D2DBAB54B0BD") on (long)entity0.ID_ARTIGO equals doc.ID_CHAVE into docs
                   from doc in docs.DefaultIfEmpty()
                   select new MultimidiaArtigo {
                       // Where an article has no link, doc is null in the query; the navigation is
                       // evaluated in the database, so DescDocumento comes back null rather than
                       // throwing.
                       IdArtigo = entity0.ID_ARTIGO,
                       DescDocumento = doc.DOC_MULTIMIDIA.DESC_DOCUMENTO
                   };
        }

        [Ignore]
        public IQueryable<MultimidiaArtigo> GetMultimidiaArtigoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Forwards the same filters unchanged.
            return this.GetMultimidiaArtigoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<MultimidiaArtigo> GetMultimidiaArtigo() {
            // Exposed query with no screen filter.
            return this.GetMultimidiaArtigoByEntitySearchNoAssociations("", "");
        }

        [Ignore]
        public IQueryable<MultimidiaArtigo> GetMultimidiaArtigoNoAssociations() {
            // Same result as the exposed query, kept for callers that use the no-association name.
            return this.GetMultimidiaArtigoByEntitySearchNoAssociations("", "");
        }

        /// <summary>
        /// The filter rows of the screen: the active rows of PRD_SKU_PRODUTO (active as in the service's PrdArtigo and
        /// PrdSkuProduto queries).
        /// </summary>
        [Ignore]
        public IQueryable<MultimidiaSku> GetMultimidiaSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The predicate is built for MultimidiaSku and runs on PRD_SKU_PRODUTO.
            var parameters = new List<ObjectParameter>();
            var entitySearchText = GetEntitySearchExpression(serializedEntitySearch, jEntitySearch, typeof(MultimidiaSku), parameters);

            // A SKU is kept only when both it and its article are active. It is left-joined to the
            // links of its own table key, so a SKU with several links repeats and one with none
            // appears once.
            return from entity0 in this.DbContext.PRD_SKU_PRODUTO.Where(entitySearchText, parameters.ToArray())
                   let al1 = entity0.PRD_ARTIGO
                   where !entity0.INATIVO && !al1.INATIVO
                   join doc in LinkedDocuments("016F991E-3295-4E61-8C9C-9335E5068AD4") on (long)entity0.ID_SKU equals doc.ID_CHAVE into docs
                   from doc in docs.DefaultIfEmpty()
                   select new MultimidiaSku {
                       // DescDocumento is null for a SKU with no link; the five variant ids are
                       // copied as nullable ints.
                       DescDocumento = doc.DOC_MULTIMIDIA.DESC_DOCUMENTO,
                       IdSku = entity0.ID_SKU,
                       IdArtigo = al1.ID_ARTIGO,
                       IdPrdVarianteValor01 = (int?)entity0.ID_PRD_VARIANTE_VALOR_01,
                       IdPrdVarianteValor02 = (int?)entity0.ID_PRD_VARIANTE_VALOR_02,
                       IdPrdVarianteValor03 = (int?)entity0.ID_PRD_VARIANTE_VALOR_03,
                       IdPrdVarianteValor04 = (int?)entity0.ID_PRD_VARIANTE_VALOR_04,
                       IdPrdVarianteValorHorizontal = (int?)entity0.ID_PRD_VARIANTE_VALOR_HORIZONTAL
                   };
        }

        [Ignore]
        public IQueryable<MultimidiaSku> GetMultimidiaSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Forwards the same filters unchanged.
            return this.GetMultimidiaSkuByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<MultimidiaSku> GetMultimidiaSku() {
            // Exposed query with no screen filter.
            return this.GetMultimidiaSkuByEntitySearchNoAssociations("", "");
        }

        [Ignore]
        public IQueryable<MultimidiaSku> GetMultimidiaSkuNoAssociations() {
            // Same result as the exposed query.
            return this.GetMultimidiaSkuByEntitySearchNoAssociations("", "");
        }

        /// <summary>
        /// The filter rows of the screen: the active rows of PRD_ARTIGO_VARIANTE_VALOR (active as in the service's PrdArtigo and
        /// PrdSkuProduto queries).
        /// </summary>
        [Ignore]
        public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            var parameters = new List<ObjectParameter>();
            // The predicate is built for MultimidiaVarianteValor and runs on
            // PRD_ARTIGO_VARIANTE_VALOR.
            var entitySearchText = GetEntitySearchExpression(serializedEntitySearch, jEntitySearch, typeof(MultimidiaVarianteValor), parameters);

            // Only the owning article's INATIVO is checked here. Each variant value is left-joined
            // to its links by its own id, repeating once per link.
            return from entity0 in this.DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(entitySearchText, parameters.ToArray())
                   let al1 = entity0.PRD_ARTIGO
                   where !al1.INATIVO
                   join doc in LinkedDocuments("20676F3D-DF51-4161-A1E2-FAFDB31B3607") on (long)entity0.ID_PRD_VARIANTE_VALOR equals doc.ID_CHAVE into docs
                   from doc in docs.DefaultIfEmpty()
                   select new MultimidiaVarianteValor {
                       // IdPrdVarianteValorHorizontal carries the variant value's own id, the same
                       // value the join matched against ID_CHAVE.
                       DescDocumento = doc.DOC_MULTIMIDIA.DESC_DOCUMENTO,
                       IdPrdVarianteValorHorizontal = entity0.ID_PRD_VARIANTE_VALOR,
                       IdArtigo = al1.ID_ARTIGO
                   };
        }

        [Ignore]
        public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Forwards the same filters unchanged.
            return this.GetMultimidiaVarianteValorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValor() {
            // Exposed query with no screen filter.
            return this.GetMultimidiaVarianteValorByEntitySearchNoAssociations("", "");
        }

        [Ignore]
        public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorNoAssociations() {
            // Same result as the exposed query.
            return this.GetMultimidiaVarianteValorByEntitySearchNoAssociations("", "");
        }

        /// <summary>
        /// The variant values of the active articles with their attribute.
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            var parameters = new List<ObjectParameter>();
            // The predicate is built for PrdArtigoVarianteValor and runs on
            // PRD_ARTIGO_VARIANTE_VALOR.
            var entitySearchText = GetEntitySearchExpression(serializedEntitySearch, jEntitySearch, typeof(PrdArtigoVarianteValor), parameters);

            // No media join here: one row per variant value of an active article, with its
            // attribute and attribute definition reached by navigation.
            return from entity0 in this.DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(entitySearchText, parameters.ToArray())
                   let al1 = entity0.PRD_ARTIGO
                   let al2 = entity0.TCS_ATRIBUTO
                   where !al1.INATIVO
                   select new PrdArtigoVarianteValor {
                       // Because of the active check above, InativoArtigo is false on every
                       // returned row.
                       CodAtributo = al2.COD_ATRIBUTO,
                       DescAtributo = al2.DESC_ATRIBUTO,
                       DescAtributoDefinicao = entity0.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
                       DescAtributoResumido = al2.DESC_ATRIBUTO_RESUMIDO,
                       IdArtigo = al1.ID_ARTIGO,
                       IdAtributo = al2.ID_ATRIBUTO,
                       IdAtributoDefinicao = entity0.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
                       IdPrdVarianteValor = entity0.ID_PRD_VARIANTE_VALOR,
                       InativoArtigo = al1.INATIVO
                   };
        }

        [Ignore]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Forwards the same filters unchanged.
            return this.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValor() {
            // Exposed query with no screen filter.
            return this.GetPrdArtigoVarianteValorByEntitySearchNoAssociations("", "");
        }

        [Ignore]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorNoAssociations() {
            // Same result as the exposed query.
            return this.GetPrdArtigoVarianteValorByEntitySearchNoAssociations("", "");
        }
    }
}
