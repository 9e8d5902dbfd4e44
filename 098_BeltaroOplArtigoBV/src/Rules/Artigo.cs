/*
 * Loads article records (PrdArtigo) from the database, fills in their child collections, and
 * returns them as populated objects. The three public entry points differ only in the SQL
 * predicate they build. Each hands that predicate to BuscarArtigoComFiltro, which places it in the
 * WHERE of every query template held in the string fields at the bottom. That method runs the base
 * article query first and returns an empty sequence if it finds nothing. Otherwise it runs seven
 * more queries and attaches their rows to the articles in memory through a chain of GroupJoin
 * calls, each assigning one list property on the same article object.
 */
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using Modelo = Beltaro.Opl.Artigo.BV.Artigo;

namespace Beltaro.Opl.Artigo.BV.Rules
{
    /// <summary>
    /// Holds no state beyond the SQL template strings. A database context is opened and disposed
    /// inside each search, so one instance can serve several calls.
    /// </summary>
    public class Artigo
    {
        #region BuscarArtigo

        /// <summary>
        /// Selects which predicate BuscarArtigoPorData builds. Values start at 1, so
        /// default(LX_TIPO_PESQUISA), which is 0, matches no case and is rejected by the switch
        /// default.
        /// </summary>
        public enum LX_TIPO_PESQUISA
        {
            /// <summary>
            /// The only type that needs no reference date.
            /// </summary>
            SEM_FILTRO = 1,
            /// <summary>
            /// Keeps articles whose DATA_CADASTRO is at or after the reference date; a date is
            /// required.
            /// </summary>
            DATA_CADASTRO = 2,
            /// <summary>
            /// Keeps articles whose DATA_ATUALIZACAO is at or after the reference date; a date is
            /// required.
            /// </summary>
            DATA_ATUALIZACAO = 3
        }

        /// <summary>
        /// Finds articles whose COD_ARTIGO matches codArtigo under SQL LIKE. A % or _ in the
        /// argument acts as a wildcard; without them the search is an exact match. A null code is
        /// turned into an empty string, so it does not act as match-all.
        /// </summary>
        public IEnumerable<Modelo.PrdArtigo> BuscarArtigo(string codArtigo)
        {
            // Each single quote is doubled, so a code such as O'X reaches SQL as 'O''X' and stays
            // inside the string literal. The finished predicate is then substituted into every
            // query template.
            return BuscarArtigoComFiltro("COD_ARTIGO LIKE '" + (codArtigo ?? string.Empty).Replace("'", "''") + "'");
        }
        /// <summary>
        /// The always-true predicate 1 = 1 returns every article, with all child collections, in
        /// one call.
        /// </summary>
        public IEnumerable<Modelo.PrdArtigo> BuscarArtigoPorData()
        {
            return BuscarArtigoComFiltro("1 = 1");
        }
        /// <summary>
        /// Builds a predicate from the search type and reference date. The date is ignored for
        /// SEM_FILTRO and mandatory for the other two types. The comparison is &gt;=, so an article
        /// stamped exactly at the reference moment is included.
        /// </summary>
        public IEnumerable<Modelo.PrdArtigo> BuscarArtigoPorData(LX_TIPO_PESQUISA? tipoPesquisa, DateTime? data = null)
        {
            #region Validações
            // A null type is rejected before the switch, and a missing date is rejected for every
            // type except SEM_FILTRO. Both failures throw a plain Exception. This check keeps the
            // (DateTime)data casts below from running on a null value.
            if (tipoPesquisa == null)
                throw new Exception("Tipo de Pesquisa inválido");
            else if (tipoPesquisa != LX_TIPO_PESQUISA.SEM_FILTRO && data == null)
                throw new Exception("Para este tipo de pesquisa informe uma data de referência");
            #endregion

            string filtro;
            // Null cannot reach this switch because of the check above. Any numeric value outside
            // 1 to 3 falls to default.
            switch (tipoPesquisa)
            {
                case LX_TIPO_PESQUISA.DATA_CADASTRO:
                    // The date is written with the invariant culture as yyyyMMdd HH:mm:ss, which
                    // SQL Server reads the same way whatever the session language. Fractions of a
                    // second are dropped, so the cut-off is rounded down to the whole second. The
                    // template wraps this subquery in a second IN over the same table.
                    filtro = "ID_ARTIGO IN (SELECT ID_ARTIGO FROM LX_PRD.PRD_ARTIGO WITH(NOLOCK) WHERE DATA_CADASTRO >= '" + ((DateTime)data).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "')";
                    break;
                case LX_TIPO_PESQUISA.DATA_ATUALIZACAO:
                    // Same as the DATA_CADASTRO case but compares DATA_ATUALIZACAO. An article
                    // whose DATA_ATUALIZACAO is NULL never satisfies >= and is left out.
                    filtro = "ID_ARTIGO IN (SELECT ID_ARTIGO FROM LX_PRD.PRD_ARTIGO WITH(NOLOCK) WHERE DATA_ATUALIZACAO >= '" + ((DateTime)data).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "')";
                    break;
                case LX_TIPO_PESQUISA.SEM_FILTRO:
                    // Returns every article with a non-null ID_ARTIGO; the data argument is not
                    // read on this path.
                    filtro = "ID_ARTIGO IS NOT NULL";
                    break;
                default:
                    // Reached for enum values outside 1 to 3, such as 0 or a cast integer; null
                    // was already rejected above.
                    throw new Exception("Tipo de Pesquisa inválido");
            }

            return BuscarArtigoComFiltro(filtro);
        }
        /// <summary>
        /// Runs every query with the same predicate and assembles the article graph. filtroArtigo
        /// must be a SQL boolean over unqualified PRD_ARTIGO columns, because each template places
        /// it as WHERE {0} in a subquery on that table. The result is either an empty sequence or a
        /// materialized list. In that list each base-query row appears once, and every list
        /// property is assigned, as an empty group when nothing matched.
        /// </summary>
        private IEnumerable<Modelo.PrdArtigo> BuscarArtigoComFiltro(string filtroArtigo)
        {
            // The context lives only for this call. Every query is materialized with ToList before
            // the in-memory joins, so nothing after the queries reads from the database.
            using (var bm = new BeltaroOperacional())
            {
                // ToList runs the base query once, so Any below checks the in-memory list instead
                // of issuing the query again. Each template must contain only the {0} placeholder,
                // because string.Format treats any other brace as a format item.
                var itensPrdArtigo = bm.Database.SqlQuery<Modelo.PrdArtigo>(string.Format(queryBase, filtroArtigo)).ToList();
                // With no matching article the remaining seven queries are skipped, and callers
                // get an empty sequence, never null.
                if (!itensPrdArtigo.Any())
                    return Enumerable.Empty<Modelo.PrdArtigo>();

                // Each child query narrows to the same articles through its own subquery. A child
                // row whose article is not in the base result matches no outer key in the joins
                // below and is discarded.
                var itensPrdArtigoAtributo = bm.Database.SqlQuery<Modelo.PrdArtigoAtributo>(string.Format(queryArtigoAtributos, filtroArtigo)).ToList();
                var itensPrdArtigoBandeira = bm.Database.SqlQuery<Modelo.PrdArtigoBandeira>(string.Format(queryArtigoBandeira, filtroArtigo)).ToList();
                var itensPrdArtigoCanalVenda = bm.Database.SqlQuery<Modelo.PrdArtigoCanalVenda>(string.Format(queryArtigoCanalvenda, filtroArtigo)).ToList();
                // One query serves all five variant lists. The joins below split rows for Valor1
                // to Valor4 and for the grade by their IdAtributoDefinicao.
                var itensPrdArtigoVarianteValor1 = bm.Database.SqlQuery<Modelo.PrdArtigoVarianteValor1>(string.Format(queryArtigoVarianteValor, filtroArtigo)).ToList();
                // The grade query has no placeholder and is not formatted. Every row of PRD_GRADE
                // is loaded regardless of the filter, and the join below picks the ones each
                // article references.
                var itensPrdGrade = bm.Database.SqlQuery<Modelo.PrdGrade>(queryGrade).ToList();
                var itensPrdSkuProduto = bm.Database.SqlQuery<Modelo.PrdSkuProduto>(string.Format(querySkuProdutos, filtroArtigo)).ToList();
                // Barcodes are narrowed through two nested subqueries, article to SKU to barcode,
                // so only codes of SKUs belonging to matched articles come back.
                var itensPrdSkuCodigoBarra = bm.Database.SqlQuery<Modelo.PrdSkuCodigoBarra>(string.Format(querySkuCodigoBarra, filtroArtigo)).ToList();

                // Attaches barcodes to each SKU by IdSku. The GroupJoin is deferred: the
                // assignment inside runs only when the last join below enumerates this sequence
                // during the final ToList. A SKU with no barcode still comes through, with an
                // empty list.
                var itensPrdSkuProdutoCompleto = itensPrdSkuProduto.GroupJoin(itensPrdSkuCodigoBarra,
                                                 skuProduto => skuProduto.IdSku,
                                                 skuCodigoBarra => skuCodigoBarra.IdSku,
                                                 (skuProduto, gGroup) => {
                                                     skuProduto.PrdSkuCodigoBarraList = gGroup;
                                                     return skuProduto;
                                                 });

                // First article join. A null IdGrade is mapped to 0 so the key is a plain int;
                // such an article gets the grades with IdGrade 0, an empty list unless PRD_GRADE
                // holds that id. Each later step is another GroupJoin over this result. Each step
                // keeps one output per article and sets one more list on the same object, so the
                // order of steps only decides the order of assignment.
                var itesnPrdArtigoCompleto = itensPrdArtigo.GroupJoin(itensPrdGrade,
                                             artigo => artigo.IdGrade ?? 0,
                                             grade => grade.IdGrade,
                                             (artigo, gGroup) => { artigo.PrdGradeList = gGroup; return artigo; });

                // Attributes keyed by IdArtigo; an article with no PRD_ARTIGO_ATRIBUTO rows gets
                // an empty list rather than null.
                itesnPrdArtigoCompleto = itesnPrdArtigoCompleto.GroupJoin(itensPrdArtigoAtributo,
                                         artigo => artigo.IdArtigo,
                                         prdartigoatributo => prdartigoatributo.IdArtigo,
                                         (artigo, gGroup) => { artigo.PrdArtigoAtributoList = gGroup; return artigo; });

                // Bandeira rows keyed by IdArtigo, in the same way as the attributes.
                itesnPrdArtigoCompleto = itesnPrdArtigoCompleto.GroupJoin(itensPrdArtigoBandeira,
                                         artigo => artigo.IdArtigo,
                                         prdartigobandeira => prdartigobandeira.IdArtigo,
                                         (artigo, gGroup) => { artigo.PrdArtigoBandeiraList = gGroup; return artigo; });

                // Sales channel rows keyed by IdArtigo, in the same way.
                itesnPrdArtigoCompleto = itesnPrdArtigoCompleto.GroupJoin(itensPrdArtigoCanalVenda,
                                         artigo => artigo.IdArtigo,
                                         prdartigocanalvenda => prdartigocanalvenda.IdArtigo,
                                         (artigo, gGroup) => { artigo.PrdArtigoCanalVendaList = gGroup; return artigo; });

                // Composite key: article id plus the attribute definition of variant level 1.
                // Anonymous-type keys compare by field values, and both sides must yield the same
                // anonymous type, which is why the nullable IdAtributoDefinicaoValor1 is cast to
                // int. Example: article 7 with definition 3 receives the variant rows having
                // IdArtigo 7 and IdAtributoDefinicao 3. If level 1 has no definition, the key
                // becomes (7, 0) and only rows with definition 0 match.
                itesnPrdArtigoCompleto = itesnPrdArtigoCompleto.GroupJoin(itensPrdArtigoVarianteValor1,
                                         artigo => new
                                         {
                                             IdArtigo = artigo.IdArtigo,
                                             IdAtributoDefinicao = artigo.IdAtributoDefinicaoValor1 != null ? (int)artigo.IdAtributoDefinicaoValor1 : 0
                                         },
                                         prdartigovarintevalor1 => new
                                         {
                                             IdArtigo = prdartigovarintevalor1.IdArtigo,
                                             IdAtributoDefinicao = prdartigovarintevalor1.IdAtributoDefinicao
                                         },
                                         (artigo, gGroup) => { artigo.PrdArtigoVarianteValor1List = gGroup; return artigo; });

                // Level 2 reuses the same variant rows, with IdAtributoDefinicaoValor2 as the
                // second key part; when two levels share a definition, the same rows land in both
                // lists. The rows are typed PrdArtigoVarianteValor1, so the selector copies each
                // field into a new PrdArtigoVarianteValor2. That Select is deferred, so every
                // enumeration of the list builds fresh copies.
                itesnPrdArtigoCompleto = itesnPrdArtigoCompleto.GroupJoin(itensPrdArtigoVarianteValor1,
                                         artigo => new
                                         {
                                             IdArtigo = artigo.IdArtigo,
                                             IdAtributoDefinicao = artigo.IdAtributoDefinicaoValor2 != null ? (int)artigo.IdAtributoDefinicaoValor2 : 0
                                         },
                                         prdartigovarintevalor2 => new
                                         {
                                             IdArtigo = prdartigovarintevalor2.IdArtigo,
                                             IdAtributoDefinicao = prdartigovarintevalor2.IdAtributoDefinicao
                                         },
                                         (artigo, gGroup) => { artigo.PrdArtigoVarianteValor2List = gGroup
                                                            .Select(x=>new Modelo.PrdArtigoVarianteValor2{
                                                                CodAtributo = x.CodAtributo,
                                                                DescAtributo = x.DescAtributo,
                                                                DescAtributoDefinicaoVariante = x.DescAtributoDefinicaoVariante,
                                                                DescAtributoResumido = x.DescAtributoResumido,
                                                                IdArtigo = x.IdArtigo,
                                                                IdAtributo = x.IdAtributo,
                                                                IdAtributoDefinicao = x.IdAtributoDefinicao,
                                                                IdPrdVarianteValor = x.IdPrdVarianteValor,
                                                                IndicaIncluido = x.IndicaIncluido,
                                                                Label = x.Label,
                                                                TemporaryIdPrdVarianteValor = x.TemporaryIdPrdVarianteValor
                                                            }); return artigo; });

                // Level 3, keyed by IdAtributoDefinicaoValor3 in the same way; a null definition
                // becomes 0.
                itesnPrdArtigoCompleto = itesnPrdArtigoCompleto.GroupJoin(itensPrdArtigoVarianteValor1,
                                         artigo => new
                                         {
                                             IdArtigo = artigo.IdArtigo,
                                             IdAtributoDefinicao = artigo.IdAtributoDefinicaoValor3 != null ? (int)artigo.IdAtributoDefinicaoValor3 : 0
                                         },
                                         prdartigovarintevalor3 => new
                                         {
                                             IdArtigo = prdartigovarintevalor3.IdArtigo,
                                             IdAtributoDefinicao = prdartigovarintevalor3.IdAtributoDefinicao
                                         },
                                         (artigo, gGroup) => {
                                             // Copies each matched row field by field into
                                             // PrdArtigoVarianteValor3. A field added to the row
                                             // type is not carried over unless it is added here
                                             // and in the other three projections.
                                             artigo.PrdArtigoVarianteValor3List = gGroup
                                                            .Select(x => new Modelo.PrdArtigoVarianteValor3
                                                            {
                                                                CodAtributo = x.CodAtributo,
                                                                DescAtributo = x.DescAtributo,
                                                                DescAtributoDefinicaoVariante = x.DescAtributoDefinicaoVariante,
                                                                DescAtributoResumido = x.DescAtributoResumido,
                                                                IdArtigo = x.IdArtigo,
                                                                IdAtributo = x.IdAtributo,
                                                                IdAtributoDefinicao = x.IdAtributoDefinicao,
                                                                IdPrdVarianteValor = x.IdPrdVarianteValor,
                                                                IndicaIncluido = x.IndicaIncluido,
                                                                Label = x.Label,
                                                                TemporaryIdPrdVarianteValor = x.TemporaryIdPrdVarianteValor
                                                            }); return artigo; });

                // Level 4, keyed by IdAtributoDefinicaoValor4; a null definition becomes 0.
                itesnPrdArtigoCompleto = itesnPrdArtigoCompleto.GroupJoin(itensPrdArtigoVarianteValor1,
                                         artigo => new
                                         {
                                             IdArtigo = artigo.IdArtigo,
                                             IdAtributoDefinicao = artigo.IdAtributoDefinicaoValor4 != null ? (int)artigo.IdAtributoDefinicaoValor4 : 0
                                         },
                                         prdartigovarintevalor4 => new
                                         {
                                             IdArtigo = prdartigovarintevalor4.IdArtigo,
                                             IdAtributoDefinicao = prdartigovarintevalor4.IdAtributoDefinicao
                                         },
                                         (artigo, gGroup) => {
                                             // A deferred Select, as for levels 2 and 3: each
                                             // enumeration re-projects the list into new
                                             // PrdArtigoVarianteValor4 objects, so edits made to
                                             // the items of one enumeration do not show up in the
                                             // next.
                                             artigo.PrdArtigoVarianteValor4List = gGroup
                                                            .Select(x => new Modelo.PrdArtigoVarianteValor4
                                                            {
                                                                CodAtributo = x.CodAtributo,
                                                                DescAtributo = x.DescAtributo,
                                                                DescAtributoDefinicaoVariante = x.DescAtributoDefinicaoVariante,
                                                                DescAtributoResumido = x.DescAtributoResumido,
                                                                IdArtigo = x.IdArtigo,
                                                                IdAtributo = x.IdAtributo,
                                                                IdAtributoDefinicao = x.IdAtributoDefinicao,
                                                                IdPrdVarianteValor = x.IdPrdVarianteValor,
                                                                IndicaIncluido = x.IndicaIncluido,
                                                                Label = x.Label,
                                                                TemporaryIdPrdVarianteValor = x.TemporaryIdPrdVarianteValor
                                                            }); return artigo; });

                // Grade variant values use the definition of the article's grade (GAD in the base
                // query) as the second key part.
                itesnPrdArtigoCompleto = itesnPrdArtigoCompleto.GroupJoin(itensPrdArtigoVarianteValor1,
                                         artigo => new
                                         {
                                             IdArtigo = artigo.IdArtigo,
                                             IdAtributoDefinicao = artigo.IdAtributoDefinicaoGrade != null ? (int)artigo.IdAtributoDefinicaoGrade : 0
                                         },
                                         prdartigovarintevalorgrade => new
                                         {
                                             IdArtigo = prdartigovarintevalorgrade.IdArtigo,
                                             IdAtributoDefinicao = prdartigovarintevalorgrade.IdAtributoDefinicao
                                         },
                                         (artigo, gGroup) => {
                                             // Copied into PrdArtigoVarianteValorGrade in the same
                                             // field-by-field way.
                                             artigo.PrdArtigoVarianteValorGradeList = gGroup
                                                            .Select(x => new Modelo.PrdArtigoVarianteValorGrade
                                                            {
                                                                CodAtributo = x.CodAtributo,
                                                                DescAtributo = x.DescAtributo,
                                                                DescAtributoDefinicaoVariante = x.DescAtributoDefinicaoVariante,
                                                                DescAtributoResumido = x.DescAtributoResumido,
                                                                IdArtigo = x.IdArtigo,
                                                                IdAtributo = x.IdAtributo,
                                                                IdAtributoDefinicao = x.IdAtributoDefinicao,
                                                                IdPrdVarianteValor = x.IdPrdVarianteValor,
                                                                IndicaIncluido = x.IndicaIncluido,
                                                                Label = x.Label,
                                                                TemporaryIdPrdVarianteValor = x.TemporaryIdPrdVarianteValor
                                                            }); return artigo; });

                // SKUs keyed by IdArtigo. Enumerating the inner sequence here is what runs the
                // barcode join above, so every SKU has its barcode list by the time it is
                // attached. An article without SKUs gets an empty list.
                itesnPrdArtigoCompleto = itesnPrdArtigoCompleto.GroupJoin(itensPrdSkuProdutoCompleto,
                                         artigo => artigo.IdArtigo,
                                         skuProduto => skuProduto.IdArtigo,
                                         (artigo, gGroup) => { artigo.PrdSkuProdutoList = gGroup; return artigo; });

                // ToList forces the whole deferred chain to run once, so each result-selector
                // assignment happens once and callers get a fixed list. Returning the chain itself
                // would rerun every join on each enumeration.
                return itesnPrdArtigoCompleto.ToList();
            }
        }

        /// <summary>
        /// Base article query. Its column aliases match PrdArtigo property names, which
        /// Database.SqlQuery uses to fill the objects. Inner JOINs on classe variante, status,
        /// classe and the two mercadologico groups drop any article lacking those rows; the other
        /// joins are LEFT and leave nulls. The CAST and empty-string columns give fixed values for
        /// fields the article table does not supply. IdAtributoDefinicaoGrade and
        /// IdAtributoDefinicaoValor1 to 4 are the keys for the variant joins.
        /// </summary>
        private string queryBase =

        @"SELECT
                                '' AS CodAgrupadorRegra,
                                A.COD_ARTIGO AS CodArtigo,
                                ATT.COD_ATRIBUTO AS CodAtributo,
                                '' AS CodCest,
                                '' AS CodClassifFiscal,
                                '' AS CodOrigemMercadoria,
                                '' AS CodSku,
                                '' AS CodTabelaPreco,
                                A.CTRL_ESTOQUE AS CtrlEstoque,
                                A.DATA_ATUALIZACAO AS DataAtualizacao,
                                A.DATA_CADASTRO AS DataCadastro,
                                '' AS DescAgrupadorRegra,
                                A.DESC_ARTIGO AS DescArtigo,
                                ATT.DESC_ATRIBUTO AS DescAtributo,
                                GAD.DESC_ATRIBUTO_DEFINICAO AS DescAtributoDefinicaoGrade,
                                CVV1AD.DESC_ATRIBUTO_DEFINICAO AS DescAtributoDefinicaoValor1,
                                CVV2AD.DESC_ATRIBUTO_DEFINICAO AS DescAtributoDefinicaoValor2,
                                CVV3AD.DESC_ATRIBUTO_DEFINICAO AS DescAtributoDefinicaoValor3,
                                CVV4AD.DESC_ATRIBUTO_DEFINICAO AS DescAtributoDefinicaoValor4,
                                '' AS DescCest,
                                CVV.DESC_CLASSE_VARIANTE AS DescClasseVariante,
                                '' AS DescClassifFiscal,
                                '' AS DescFinalidade,
                                G.DESC_GRADE AS DescGrade,
                                GE.DESC_GRUPO_ECONOMICO AS DescGrupoEconomico,
                                '' AS DescOrigemMercadoria,
                                GAD.DESC_RESUMIDA_ATRIBUTO AS DescResumidaAtributoGrade,
                                CVV1AD.DESC_RESUMIDA_ATRIBUTO AS DescResumidaAtributoValor1,
                                CVV2AD.DESC_RESUMIDA_ATRIBUTO AS DescResumidaAtributoValor2,
                                CVV3AD.DESC_RESUMIDA_ATRIBUTO AS DescResumidaAtributoValor3,
                                CVV4AD.DESC_RESUMIDA_ATRIBUTO AS DescResumidaAtributoValor4,
                                '' AS DescSku,
                                S.DESC_STATUS AS DescStatus,
                                CAST(0 AS BIT) AS DesmembraItemEstoque,
                                CAST(0 AS BIT) AS DesmembraItemFiscal,
                                CAST(0 AS BIT) AS DesmembraItemVenda,
                                CAST(0 AS INT) AS IdAgrupadorRegra,
                                A.ID_ARTIGO AS IdArtigo,
                                ATT.ID_ATRIBUTO AS IdAtributo,
                                GAD.ID_ATRIBUTO_DEFINICAO AS IdAtributoDefinicaoGrade,
                                CVV1AD.ID_ATRIBUTO_DEFINICAO AS IdAtributoDefinicaoValor1,
                                CVV2AD.ID_ATRIBUTO_DEFINICAO AS IdAtributoDefinicaoValor2,
                                CVV3AD.ID_ATRIBUTO_DEFINICAO AS IdAtributoDefinicaoValor3,
                                CVV4AD.ID_ATRIBUTO_DEFINICAO AS IdAtributoDefinicaoValor4,
                                CAST(0 AS INT) AS IdCest,
                                C.ID_CLASSE AS IdClasse,
                                CVV.ID_CLASSE_VARIANTE AS IdClasseVariante,
                                CAST(0 AS smallint) AS IdClassifFiscal,
                                CAST(0 AS smallint) AS IdFinalidadeSKU,
                                GE.ID_GPECON AS IdGpecon,
                                G.ID_GRADE AS IdGrade,
                                MF.ID_MARCA_FABRICANTE_ATRIBUTO AS IdMarcaFabricanteAtributo,
                                CAST(0 AS tinyint) AS IdOrigemMercadoria,
                                CVV1.ID_PRD_CLASSE_VARIANTE_NIVEL AS IdPrdClasseVarianteNivel1,
                                CVV2.ID_PRD_CLASSE_VARIANTE_NIVEL AS IdPrdClasseVarianteNivel2,
                                CVV3.ID_PRD_CLASSE_VARIANTE_NIVEL AS IdPrdClasseVarianteNivel3,
                                CVV4.ID_PRD_CLASSE_VARIANTE_NIVEL AS IdPrdClasseVarianteNivel4,
                                MG.ID_PRD_GRUPO_MERCADOLOGICO AS IdPrdGrupoMercadologico1,
                                CAST(0 AS INT) AS IdSku,
                                S.ID_STATUS AS IdStatus,
                                UM.ID_UNIDADE_MEDIDA AS IdUnidadeMedida,
                                A.INATIVO AS Inativo,
                                CAST(0 AS BIT) AS InativoSku,
                                MF.INDICA_MARCA_PROPRIA AS IndicaMarcaPropria,
                                CAST(0 AS BIT) AS IndicaNumeroSerie,
                                CAST(0 AS BIT) AS IndicaSkuCompra,
                                CAST(0 AS BIT) AS IndicaSkuVenda,
                                A.LX_CODIGO_ITEM_FISCAL AS LxCodigoItemFiscal,
                                CAST(1 AS tinyint) AS LxEmbalagem,
                                A.LX_INDICADOR_MERCADORIA AS LxIndicadorMercadoria,
                                CMG.ID_PRD_GRUPO_MERCADOLOGICO AS Merc1IdPrdGrupoMercadologico,
                                M.ID_PRD_MERCADOLOGICO AS Merc1IdPrdMercadologico,
                                CAST(0 AS decimal) AS MultiploUnidade,
                                CAST(1 AS INT) AS Nivel1Atributo,
                                CAST(0 AS INT) AS Nivel2Atributo,
                                CAST(0 AS INT) AS Nivel3Atributo,
                                CAST(0 AS INT) AS Nivel4Atributo,
                                UM.NOME_UNIDADE AS NomeUnidade,
                                A.NUMERO_DECIMAIS AS NumeroDecimais,
                                C.NUMERO_DECIMAIS AS NumeroDecimaisMax,
                                A.PESO AS Peso,
                                CAST(0 AS decimal) AS PesoBruto,
                                CAST(0 AS decimal) AS PesoLiquido,
                                CAST(0 AS decimal) AS QtdeLoteEconomicoCompra,
                                CAST(0 AS decimal) AS QtdeMinCompra,
                                CAST(0 AS decimal) AS QtdeMultiploCompra,
                                UM.SIMBOLO_UNIDADE AS SimboloUnidade,
                                A.VARIA_PRECO_SKU AS VariaPrecoSku,
                                '' AS ObsSku,
                                CAST(0 AS BIT) AS GeraCBSku,
                                '' AS CodArtigoCopia,
                                '' AS DescArtigoCopia,
                                CAST(0 AS INT) AS IdArtigoCopia,
                                CAST(1 AS BIT) AS PermiteEditar
                                FROM LX_PRD.PRD_ARTIGO A WITH(NOLOCK)
                                LEFT JOIN LX_PRD.PRD_MARCA_FABRICANTE MF WITH(NOLOCK) ON MF.ID_MARCA_FABRICANTE_ATRIBUTO = A.ID_MARCA_FABRICANTE_ATRIBUTO
                                LEFT JOIN LX_TCS.TCS_ATRIBUTO ATT WITH(NOLOCK) ON ATT.ID_ATRIBUTO = MF.ID_MARCA_FABRICANTE_ATRIBUTO
                                LEFT JOIN LX_PRD.PRD_GRADE G WITH(NOLOCK) ON G.ID_GRADE = A.ID_GRADE
                                JOIN LX_PRD.PRD_CLASSE_VARIANTE CVV WITH(NOLOCK) ON CVV.ID_CLASSE_VARIANTE = A.ID_CLASSE_VARIANTE
                                LEFT JOIN LX_PRD.PRD_CLASSE_VARIANTE_NIVEL CVV1 WITH(NOLOCK) ON CVV1.ID_PRD_CLASSE_VARIANTE_NIVEL = A.ID_PRD_CLASSE_VARIANTE_NIVEL_1
                                LEFT JOIN LX_PRD.PRD_CLASSE_VARIANTE_NIVEL CVV2 WITH(NOLOCK) ON CVV2.ID_PRD_CLASSE_VARIANTE_NIVEL = A.ID_PRD_CLASSE_VARIANTE_NIVEL_2
                                LEFT JOIN LX_PRD.PRD_CLASSE_VARIANTE_NIVEL CVV3 WITH(NOLOCK) ON CVV3.ID_PRD_CLASSE_VARIANTE_NIVEL = A.ID_PRD_CLASSE_VARIANTE_NIVEL_3
                                LEFT JOIN LX_PRD.PRD_CLASSE_VARIANTE_NIVEL CVV4 WITH(NOLOCK) ON CVV4.ID_PRD_CLASSE_VARIANTE_NIVEL = A.ID_PRD_CLASSE_VARIANTE_NIVEL_4
                                LEFT JOIN LX_TBC.TBC_GRUPO_ECONOMICO GE WITH(NOLOCK) ON GE.ID_GPECON = A.ID_GPECON_FILTRO
                                JOIN LX_PRD.PRD_STATUS S WITH(NOLOCK) ON S.ID_STATUS = A.ID_STATUS
                                JOIN LX_PRD.PRD_CLASSE C WITH(NOLOCK) ON C.ID_CLASSE = A.ID_CLASSE
                                JOIN LX_PRD.PRD_MERCADOLOGICO_GRUPO CMG WITH(NOLOCK) ON CMG.ID_PRD_GRUPO_MERCADOLOGICO = C.ID_PRD_GRUPO_MERCADOLOGICO
                                JOIN LX_PRD.PRD_MERCADOLOGICO M WITH(NOLOCK) ON M.ID_PRD_MERCADOLOGICO = A.ID_PRD_MERCADOLOGICO
                                JOIN LX_PRD.PRD_MERCADOLOGICO_GRUPO MG WITH(NOLOCK) ON MG.ID_PRD_GRUPO_MERCADOLOGICO = M.ID_PRD_GRUPO_MERCADOLOGICO
                                LEFT JOIN LX_TBC.TBC_UNIDADE_MEDIDA UM WITH(NOLOCK) ON UM.ID_UNIDADE_MEDIDA = A.ID_UNIDADE_MEDIDA
                                LEFT JOIN LX_TCS.TCS_ATRIBUTO_DEFINICAO GAD WITH(NOLOCK) ON GAD.ID_ATRIBUTO_DEFINICAO = G.ID_ATRIBUTO_DEFINICAO
                                LEFT JOIN LX_TCS.TCS_ATRIBUTO_DEFINICAO CVV1AD WITH(NOLOCK) ON CVV1AD.ID_ATRIBUTO_DEFINICAO = CVV1.ID_ATRIBUTO_DEFINICAO
                                LEFT JOIN LX_TCS.TCS_ATRIBUTO_DEFINICAO CVV2AD WITH(NOLOCK) ON CVV2AD.ID_ATRIBUTO_DEFINICAO = CVV2.ID_ATRIBUTO_DEFINICAO
                                LEFT JOIN LX_TCS.TCS_ATRIBUTO_DEFINICAO CVV3AD WITH(NOLOCK) ON CVV3AD.ID_ATRIBUTO_DEFINICAO = CVV3.ID_ATRIBUTO_DEFINICAO
                                LEFT JOIN LX_TCS.TCS_ATRIBUTO_DEFINICAO CVV4AD WITH(NOLOCK) ON CVV4AD.ID_ATRIBUTO_DEFINICAO = CVV4.ID_ATRIBUTO_DEFINICAO
                                WHERE A.ID_ARTIGO IN (SELECT ID_ARTIGO FROM LX_PRD.PRD_ARTIGO WITH(NOLOCK) WHERE {0})";

        /// <summary>
        /// Article attributes with their attribute and definition descriptions. The inner joins
        /// leave out any PRD_ARTIGO_ATRIBUTO row whose attribute or definition row is missing.
        /// </summary>
        private string queryArtigoAtributos =

        @"SELECT
	                                        A.COD_ATRIBUTO AS CodAtributo,
	                                        A.DESC_ATRIBUTO AS DescAtributo,
	                                        AD.DESC_ATRIBUTO_DEFINICAO AS DescAtributoDefinicao,
	                                        AT.ID_ARTIGO AS IdArtigo,
	                                        AT.ID_ARTIGO_ATRIBUTO AS IdArtigoAtributo,
	                                        A.ID_ATRIBUTO AS IdAtributo,
	                                        AD.ID_ATRIBUTO_DEFINICAO AS IdAtributoDefinicao,
	                                        AT.INDICA_ATRIBUTO_SISTEMA AS IndicaAtributoSistema,
	                                        AT.VALOR_INFORMADO AS ValorInformado

                                        FROM LX_PRD.PRD_ARTIGO_ATRIBUTO AT WITH(NOLOCK)
                                        JOIN LX_TCS.TCS_ATRIBUTO A WITH(NOLOCK) ON A.ID_ATRIBUTO = AT.ID_ATRIBUTO
                                        JOIN LX_TCS.TCS_ATRIBUTO_DEFINICAO AD WITH(NOLOCK) ON AD.ID_ATRIBUTO_DEFINICAO = AT.ID_ATRIBUTO_DEFINICAO
                                        WHERE AT.ID_ARTIGO IN (SELECT ID_ARTIGO FROM LX_PRD.PRD_ARTIGO WITH(NOLOCK) WHERE {0})";

        /// <summary>
        /// Bandeira links of each article, with code and description from TBC_BANDEIRA_REDE. A link
        /// without a matching bandeira row is left out by the inner join.
        /// </summary>
        private string queryArtigoBandeira =

        @"SELECT
                                        BR.COD_BANDEIRA_REDE AS CodBandeiraRede,
                                        BR.DESC_BANDEIRA_REDE AS DescBandeiraRede,
                                        AB.ID_ARTIGO AS IdArtigo,
                                        BR.ID_BANDEIRA_REDE AS IdBandeiraRede,
                                        AB.ID_PRD_ARTIGO_BANDEIRA AS IdPrdArtigoBandeira
                                         FROM LX_PRD.PRD_ARTIGO_BANDEIRA AB WITH(NOLOCK)
                                         JOIN LX_TBC.TBC_BANDEIRA_REDE BR WITH(NOLOCK) ON BR.ID_BANDEIRA_REDE = AB.ID_BANDEIRA_REDE
                                         WHERE AB.ID_ARTIGO IN (SELECT ID_ARTIGO FROM LX_PRD.PRD_ARTIGO WITH(NOLOCK) WHERE {0})";

        /// <summary>
        /// Sales channel links of each article. The aliases omit AS but still name the columns
        /// after the model properties.
        /// </summary>
        private string queryArtigoCanalvenda =

        @"SELECT
                                        CV.COD_CANAL_VENDA CodCanalVenda,
                                        CV.DESC_CANAL_VENDA DescCanalVenda,
                                        ACN.ID_ARTIGO IdArtigo,
                                        CV.ID_LJV_CANAL_VENDA IdLjvCanalVenda,
                                        ACN.ID_PRD_ARTIGO_CANAL_VENDA IdPrdArtigoCanalVenda
                                        FROM LX_PRD.PRD_ARTIGO_CANAL_VENDA ACN WITH(NOLOCK)
                                        JOIN LX_LJV.LJV_CANAL_VENDA CV ON CV.ID_LJV_CANAL_VENDA = ACN.ID_LJV_CANAL_VENDA
                                         WHERE ACN.ID_ARTIGO IN (SELECT ID_ARTIGO FROM LX_PRD.PRD_ARTIGO WITH(NOLOCK) WHERE {0})";

        /// <summary>
        /// Variant values of the matched articles. The definition comes from the attribute
        /// (A.ID_ATRIBUTO_DEFINICAO), not from the value row, and it decides which of the five
        /// variant lists a value lands in. IndicaIncluido is a constant false.
        /// </summary>
        private string queryArtigoVarianteValor =

        @"SELECT
                                        A.COD_ATRIBUTO AS CodAtributo,
                                        A.DESC_ATRIBUTO AS DescAtributo,
                                        AD.DESC_ATRIBUTO_DEFINICAO AS DescAtributoDefinicaoVariante,
                                        A.DESC_ATRIBUTO_RESUMIDO AS DescAtributoResumido,
                                        AVV.ID_ARTIGO AS IdArtigo,
                                        A.ID_ATRIBUTO AS IdAtributo,
                                        AD.ID_ATRIBUTO_DEFINICAO AS IdAtributoDefinicao,
                                        AVV.ID_PRD_VARIANTE_VALOR AS IdPrdVarianteValor,
                                        CAST(0 AS BIT) AS IndicaIncluido,
                                        AVV.LABEL AS Label

                                        FROM LX_PRD.PRD_ARTIGO_VARIANTE_VALOR AVV WITH(NOLOCK)
                                        JOIN LX_TCS.TCS_ATRIBUTO A WITH(NOLOCK) ON A.ID_ATRIBUTO = AVV.ID_ATRIBUTO
                                        JOIN LX_TCS.TCS_ATRIBUTO_DEFINICAO AD WITH(NOLOCK) ON AD.ID_ATRIBUTO_DEFINICAO = A.ID_ATRIBUTO_DEFINICAO
                                        WHERE AVV.ID_ARTIGO IN (SELECT ID_ARTIGO FROM LX_PRD.PRD_ARTIGO WITH(NOLOCK) WHERE {0})";

        /// <summary>
        /// Returns every grade with only its id and description, for the PrdGradeList join.
        /// </summary>
        private string queryGrade =
        
        @"SELECT 
                            DESC_GRADE AS DescGrade,
                            ID_GRADE AS IdGrade
                            FROM LX_PRD.PRD_GRADE WITH(NOLOCK)";

    
        /// <summary>
        /// SKUs of the matched articles with their fiscal and rule-group details. The LEFT JOINs on
        /// PRD_ARTIGO_VARIANTE_VALOR turn the value ids of levels 1 to 4 and the horizontal level
        /// into labels. The unit of measure is read from the article, not the SKU, and
        /// PermiteExcluir is a constant true.
        /// </summary>
        private string querySkuProdutos =
        
        @"SELECT
                                    AR.COD_AGRUPADOR_REGRA AS CodAgrupadorRegra,
                                    CEST.COD_CEST AS CodCest,
                                    CF.COD_CLASSIF_FISCAL AS CodClassifFiscal,
                                    SP.COD_ITEM_FISCAL AS CodItemFiscal,
                                    OM.COD_ORIGEM_MERCADORIA AS CodOrigemMercadoria,
                                    SP.COD_SKU AS CodSku,
                                    A.DATA_ATUALIZACAO AS DataAtualizacao,
                                    A.DATA_CADASTRO AS DataCadastro,
                                    AR.DESC_AGRUPADOR_REGRA AS DescAgrupadorRegra,
                                    CEST.DESC_CEST AS DescCest,
                                    CF.DESC_CLASSIF_FISCAL AS DescClassifFiscal,
                                    F.DESC_FINALIDADE AS DescFinalidade,
                                    SP.DESC_ITEM_FISCAL AS DescItemFiscal,
                                    OM.DESC_ORIGEM_MERCADORIA AS DescOrigemMercadoria,
                                    SP.DESC_SKU AS DescSku,
                                    SP.DESMEMBRA_ITEM_ESTOQUE AS DesmembraItemEstoque,
                                    SP.DESMEMBRA_ITEM_FISCAL AS DesmembraItemFiscal,
                                    SP.DESMEMBRA_ITEM_VENDA AS DesmembraItemVenda,
                                    SP.EX_ID_ITEM_FISCAL AS ExIdItemFiscal,
                                    AR.ID_AGRUPADOR_REGRA AS IdAgrupadorRegra,
                                    A.ID_ARTIGO AS IdArtigo,
                                    CEST.ID_CEST AS IdCest,
                                    CF.ID_CLASSIF_FISCAL AS IdClassifFiscal,
                                    F.ID_FINALIDADE AS IdFinalidade,
                                    OM.ID_ORIGEM_MERCADORIA AS IdOrigemMercadoria,
                                    AVV1.ID_PRD_VARIANTE_VALOR AS IdPrdVarianteValor1,
                                    AVV2.ID_PRD_VARIANTE_VALOR AS IdPrdVarianteValor2,
                                    AVV3.ID_PRD_VARIANTE_VALOR AS IdPrdVarianteValor3,
                                    AVV4.ID_PRD_VARIANTE_VALOR AS IdPrdVarianteValor4,
                                    AVV.ID_PRD_VARIANTE_VALOR AS IdPrdVarianteValorHorizontal,
                                    SP.ID_SKU AS IdSku,
                                    SP.INATIVO AS Inativo,
                                    SP.INDICA_NUMERO_SERIE AS IndicaNumeroSerie,
                                    F.INDICA_PRODUTO AS IndicaProduto,
                                    SP.INDICA_SKU_COMPRA AS IndicaSkuCompra,
                                    SP.INDICA_SKU_VENDA AS IndicaSkuVenda,
                                    AVV3.LABEL AS Labe3,
                                    AVV1.LABEL AS Label1,
                                    AVV2.LABEL AS Label2,
                                    AVV4.LABEL AS Label4,
                                    AVV.LABEL AS LabelHorizontal,
                                    A.LX_CODIGO_ITEM_FISCAL AS LxCodigoItemFiscal,
                                    SP.LX_EMBALAGEM AS LxEmbalagem,
                                    SP.MULTIPLO_UNIDADE AS MultiploUnidade,
                                    UM.NOME_UNIDADE AS NomeUnidade,
                                    SP.OBS_SKU AS ObsSku,
                                    SP.ORDEM_VISUALIZACAO AS OrdemVisualizacao,
                                    SP.PESO_BRUTO AS PesoBruto,
                                    SP.PESO_LIQUIDO AS PesoLiquido,
                                    SP.QTDE_LOTE_ECONOMICO_COMPRA AS QtdeLoteEconomicoCompra,
                                    SP.QTDE_MIN_COMPRA AS QtdeMinCompra,
                                    SP.QTDE_MULTIPLO_COMPRA AS QtdeMultiploCompra,
                                    UM.SIMBOLO_UNIDADE AS SimboloUnidade,
                                    CAST(1 AS BIT) AS PermiteExcluir

                                    FROM LX_PRD.PRD_SKU_PRODUTO SP WITH(NOLOCK)  
                                    LEFT JOIN LX_LCF.LCF_AGRUPADOR_REGRA AR WITH(NOLOCK) ON AR.ID_AGRUPADOR_REGRA = SP.ID_AGRUPADOR_REGRA_PRD
                                    LEFT JOIN LX_LCF.LCF_COD_ESPECIFICADOR_ST CEST WITH(NOLOCK) ON CEST.ID_CEST = SP.ID_CEST
                                    LEFT JOIN LX_LCF.LCF_CLASSIFICACAO_FISCAL CF WITH(NOLOCK) ON CF.ID_CLASSIF_FISCAL = SP.ID_CLASSIF_FISCAL
                                    LEFT JOIN LX_LCF.LCF_ORIGEM_MERCADORIA OM WITH(NOLOCK) ON OM.ID_ORIGEM_MERCADORIA = SP.ID_COD_ORIGEM_MERCADORIA
                                    LEFT JOIN LX_LCF.LCF_FINALIDADE F WITH(NOLOCK) ON F.ID_FINALIDADE = SP.ID_FINALIDADE
                                    LEFT JOIN LX_PRD.PRD_ARTIGO_VARIANTE_VALOR AVV1 WITH(NOLOCK) ON AVV1.ID_PRD_VARIANTE_VALOR = SP.ID_PRD_VARIANTE_VALOR_01
                                    LEFT JOIN LX_PRD.PRD_ARTIGO_VARIANTE_VALOR AVV2 WITH(NOLOCK) ON AVV2.ID_PRD_VARIANTE_VALOR = SP.ID_PRD_VARIANTE_VALOR_02
                                    LEFT JOIN LX_PRD.PRD_ARTIGO_VARIANTE_VALOR AVV3 WITH(NOLOCK) ON AVV3.ID_PRD_VARIANTE_VALOR = SP.ID_PRD_VARIANTE_VALOR_03
                                    LEFT JOIN LX_PRD.PRD_ARTIGO_VARIANTE_VALOR AVV4 WITH(NOLOCK) ON AVV4.ID_PRD_VARIANTE_VALOR = SP.ID_PRD_VARIANTE_VALOR_04
                                    LEFT JOIN LX_PRD.PRD_ARTIGO_VARIANTE_VALOR AVV WITH(NOLOCK) ON AVV.ID_PRD_VARIANTE_VALOR = SP.ID_PRD_VARIANTE_VALOR_HORIZONTAL
                                    JOIN LX_PRD.PRD_ARTIGO A WITH(NOLOCK) ON A.ID_ARTIGO = SP.ID_ARTIGO
                                    LEFT JOIN LX_TBC.TBC_UNIDADE_MEDIDA UM WITH(NOLOCK) ON A.ID_UNIDADE_MEDIDA = UM.ID_UNIDADE_MEDIDA
                                    WHERE SP.ID_ARTIGO IN (SELECT ID_ARTIGO FROM LX_PRD.PRD_ARTIGO WITH(NOLOCK) WHERE {0})";

    
        /// <summary>
        /// Barcodes whose SKU belongs to a matched article; IdSku links them to the SKU rows in the
        /// first in-memory join.
        /// </summary>
        private string querySkuCodigoBarra =

        @"SELECT
                                        SCB.CODIGO_BARRA AS CodigoBarra,
                                        SCB.ID_SKU AS IdSku,
                                        SCB.ID_SKU_CODIGO_BARRA AS IdSkuCodigoBarra,
                                        SCB.INATIVO AS Inativo,
                                        SCB.INDICA_ALTERNATIVO AS IndicaAlternativo,
                                        SCB.INDICA_GTIN_FISCAL AS IndicaGtinFiscal,
                                        SCB.LX_TIPO_CODIGO_BARRA AS LxTipoCodigoBarra
                                        FROM LX_PRD.PRD_SKU_CODIGO_BARRA SCB WITH(NOLOCK)
                                        WHERE SCB.ID_SKU IN (SELECT ID_SKU FROM LX_PRD.PRD_SKU_PRODUTO WITH(NOLOCK) WHERE ID_ARTIGO IN (SELECT ID_ARTIGO FROM LX_PRD.PRD_ARTIGO WITH(NOLOCK) WHERE {0}))";

        #endregion
    }
}
