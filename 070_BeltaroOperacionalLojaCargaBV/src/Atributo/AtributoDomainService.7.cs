/*
 * Builds filtered queries over attribute data for a domain service. A private helper narrows a
 * DocMultimidiaAtributo query using the Url criteria found in a list of search entries, and turns
 * SQL-style Like patterns into Contains, StartsWith or EndsWith. Two public methods build
 * CatAtributo rows by left-joining TcsAtributo to DocMultimidiaAtributo on IdAtributo = IdChave.
 * Each side of the join is fetched through a new instance of this service, using the caller's
 * search string rewritten for that source. The two public methods have identical bodies, and the
 * queries they return are deferred until enumerated.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Transactions;
    using Beltaro.Data;    
    using System.Data.Common;

    public partial class AtributoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Changes the caller's query through ref, adding one Where per matching Url criterion, so
        /// several criteria combine as AND. Only entries whose EntityName is
        /// "DocMultimidiaAtributo" count, and only Field expressions naming "Url" or
        /// "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL".
        /// </summary>
        [IgnoreAttribute]
        private void SetDocMultimidiaAtributoBusinessFilter(ref IQueryable<DocMultimidiaAtributo> query, List<EntitySearch> entitySearchList)
        {
            // With an empty list, the query is left as it came in.
            if (entitySearchList.Count > 0)
            {
                int idx;
                string strOperador;
                object objValor;
                foreach (EntitySearch es in (entitySearchList.Where(e => e.EntityName == "DocMultimidiaAtributo")))
                {
                    foreach (EntitySearchExpression exp in (es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Url" || e.Value.ToString() == "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL"))))
                    {
                        // A criterion is read as a triple: the Field entry followed directly by an
                        // Operator entry and then a Value entry.
                        idx = es.Expressions.IndexOf(exp);
                        // Both following positions must exist. For example, a Field at index 3 of
                        // 5 entries gives 3 + 2 < 5, which is false, so it is skipped.
                        if (idx + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[idx + 1].Name == "Operator" && es.Expressions[idx + 2].Name == "Value")
                            {
                                strOperador = es.Expressions[idx + 1].Value.ToString();
                                objValor = es.Expressions[idx + 2].Value;

                                // Values the IsNullOrEmpty check rejects are skipped and add no
                                // filter.
                                if (objValor.IsNullOrEmpty())
                                    continue;

                                // Like patterns are mapped by where the '%' marks sit, and the
                                // rest of the code uses the new operator name.
                                if (strOperador == "Like")
                                {
                                    string strSearch = objValor.ToString();

                                    // Both ends marked: "%abc%" becomes Contains "abc". Every '%'
                                    // is removed, including inner ones, so "%a%b%" becomes
                                    // Contains "ab".
                                    if (strSearch.Right(1) == "%" && strSearch.Left(1) == "%")
                                    {
                                        strSearch = strSearch.Replace("%", "");
                                        strOperador = "Contains";
                                    }
                                    else if (strSearch.Left(1) == "%")
                                    {
                                        strSearch = strSearch.Replace("%", "");
                                        strOperador = "EndsWith";
                                    }
                                    else
                                    {
                                        strSearch = strSearch.Replace("%", "");
                                        strOperador = "StartsWith";
                                    }
                                    objValor = strSearch;
                                }
                                
                                // Operator names with no case here leave the query unchanged.
                                switch (strOperador)
                                {
                                    case "==":
										// Each case copies the value into its own string local,
										// and the lambda captures that local.
										string __Url1 = (string)objValor;
                                        query = query.Where(r => r.Url == __Url1);
                                        break;
                                    case "!=":
										string __Url2 = (string)objValor;
                                        query = query.Where(r => r.Url != __Url2);
                                        break;
                                    case "Contains":
										string __Url7 = (string)objValor;
                                        query = query.Where(r => r.Url.Contains(__Url7));
                                        break;
                                    case "StartsWith":
										string __Url8 = (string)objValor;
                                        query = query.Where(r => r.Url.StartsWith(__Url8));
                                        break;
                                    case "EndsWith":
										string __Url9 = (string)objValor;
                                        query = query.Where(r => r.Url.EndsWith(__Url9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Left-joins the TcsAtributo rows selected by the search to their DocMultimidiaAtributo
        /// rows and projects each pair into a CatAtributo.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<CatAtributo> GetCatAtributoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Derives, from the CatAtributo criteria, a search string for the TcsAtributo source,
            // listing the seven columns it supplies as "name#name" pairs.
            string serializedEntitySearchTcsAtributo_Rep1 = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatAtributo", "TcsAtributo", 0, new string[] {
                "CodAtributo#CodAtributo", 
                "DescAtributo#DescAtributo", 
                "DescAtributoResumido#DescAtributoResumido", 
                "IdAtributo#IdAtributo", 
                "IdAtributoDefinicao#IdAtributoDefinicao", 
                "IdAtributoSuperior#IdAtributoSuperior", 
                "OrdemVisualizacao#OrdemVisualizacao"
            });
            // The helper service is created with this instance's EDM and headers and copies its
            // IsSecure flag, so both sources are queried under the same settings.
            AtributoDomainService AtributoDomainService_Rep1 = new AtributoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            IQueryable<TcsAtributo> TcsAtributo_Rep1Source = AtributoDomainService_Rep1.GetTcsAtributoByEntitySearchNoAssociations(serializedEntitySearchTcsAtributo_Rep1, "");

            // Derives the DocMultimidiaAtributo search string for the Url column the same way, but
            // passes 1 where the TcsAtributo call passes 0.
            string serializedEntitySearchDocMultimidiaAtributo_Rep1LF = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatAtributo", "DocMultimidiaAtributo", 1, new string[] {
                "Url#Url"
            });
            IQueryable<DocMultimidiaAtributo> DocMultimidiaAtributo_Rep1LFSource = AtributoDomainService_Rep1.GetDocMultimidiaAtributoByEntitySearchNoAssociations(serializedEntitySearchDocMultimidiaAtributo_Rep1LF, "");

			// Join keys: TcsAtributo.IdAtributo is matched against DocMultimidiaAtributo.IdChave,
			// both of type long.
			System.Linq.Expressions.Expression<Func<TcsAtributo, long>> TcsAtributo_Rep1Key = TcsAtributo_Rep1 => TcsAtributo_Rep1.IdAtributo;
			System.Linq.Expressions.Expression<Func<DocMultimidiaAtributo, long>> DocMultimidiaAtributo_Rep1LFKey = DocMultimidiaAtributo_Rep1LF => DocMultimidiaAtributo_Rep1LF.IdChave;
			// GroupJoin followed by SelectMany over DefaultIfEmpty forms a left outer join. A
			// TcsAtributo with two matching documents yields two CatAtributo rows with the same
			// attribute fields. One with no match yields a single row whose Url is read from the
			// default element.
			var TcsAtributo_Rep1LF_CatAtributo = TcsAtributo_Rep1Source.
				GroupJoin(DocMultimidiaAtributo_Rep1LFSource, TcsAtributo_Rep1Key, DocMultimidiaAtributo_Rep1LFKey, (TcsAtributo_Rep1, DocMultimidiaAtributo_Rep1Tmp) => new { TcsAtributo_Rep1, DocMultimidiaAtributo_Rep1Tmp}).
				SelectMany(h => h.DocMultimidiaAtributo_Rep1Tmp.DefaultIfEmpty(), (h, DocMultimidiaAtributo_Rep1) => new CatAtributo{ 
					CodAtributo = h.TcsAtributo_Rep1.CodAtributo, 
					DescAtributo = h.TcsAtributo_Rep1.DescAtributo, 
					DescAtributoResumido = h.TcsAtributo_Rep1.DescAtributoResumido, 
					IdAtributo = h.TcsAtributo_Rep1.IdAtributo, 
					IdAtributoDefinicao = h.TcsAtributo_Rep1.IdAtributoDefinicao, 
					IdAtributoSuperior = h.TcsAtributo_Rep1.IdAtributoSuperior, 
					OrdemVisualizacao = h.TcsAtributo_Rep1.OrdemVisualizacao, 
					Url = DocMultimidiaAtributo_Rep1.Url
				});

            // The composed query is returned without running, so the join and any filters run
            // together when the caller enumerates it.
            return TcsAtributo_Rep1LF_CatAtributo;
        }

        /// <summary>
        /// Builds the same left join as GetCatAtributoByEntitySearch, from the same two sources.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<CatAtributo> GetCatAtributoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The search string is parsed into entries here, and the parsed list is not used again
            // below.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string serializedEntitySearchTcsAtributo_Rep1 = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatAtributo", "TcsAtributo", 0, new string[] {
                "CodAtributo#CodAtributo", 
                "DescAtributo#DescAtributo", 
                "DescAtributoResumido#DescAtributoResumido", 
                "IdAtributo#IdAtributo", 
                "IdAtributoDefinicao#IdAtributoDefinicao", 
                "IdAtributoSuperior#IdAtributoSuperior", 
                "OrdemVisualizacao#OrdemVisualizacao"
            });
            // As in the method above, the helper instance shares this instance's EDM, headers and
            // IsSecure value.
            AtributoDomainService AtributoDomainService_Rep1 = new AtributoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            IQueryable<TcsAtributo> TcsAtributo_Rep1Source = AtributoDomainService_Rep1.GetTcsAtributoByEntitySearchNoAssociations(serializedEntitySearchTcsAtributo_Rep1, "");

            string serializedEntitySearchDocMultimidiaAtributo_Rep1LF = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatAtributo", "DocMultimidiaAtributo", 1, new string[] {
                "Url#Url"
            });
            IQueryable<DocMultimidiaAtributo> DocMultimidiaAtributo_Rep1LFSource = AtributoDomainService_Rep1.GetDocMultimidiaAtributoByEntitySearchNoAssociations(serializedEntitySearchDocMultimidiaAtributo_Rep1LF, "");

			System.Linq.Expressions.Expression<Func<TcsAtributo, long>> TcsAtributo_Rep1Key = TcsAtributo_Rep1 => TcsAtributo_Rep1.IdAtributo;
			System.Linq.Expressions.Expression<Func<DocMultimidiaAtributo, long>> DocMultimidiaAtributo_Rep1LFKey = DocMultimidiaAtributo_Rep1LF => DocMultimidiaAtributo_Rep1LF.IdChave;
			// Each TcsAtributo appears at least once in the result, with one row per matching
			// document.
			var TcsAtributo_Rep1LF_CatAtributo = TcsAtributo_Rep1Source.
				GroupJoin(DocMultimidiaAtributo_Rep1LFSource, TcsAtributo_Rep1Key, DocMultimidiaAtributo_Rep1LFKey, (TcsAtributo_Rep1, DocMultimidiaAtributo_Rep1Tmp) => new { TcsAtributo_Rep1, DocMultimidiaAtributo_Rep1Tmp}).
				SelectMany(h => h.DocMultimidiaAtributo_Rep1Tmp.DefaultIfEmpty(), (h, DocMultimidiaAtributo_Rep1) => new CatAtributo{ 
					CodAtributo = h.TcsAtributo_Rep1.CodAtributo, 
					DescAtributo = h.TcsAtributo_Rep1.DescAtributo, 
					DescAtributoResumido = h.TcsAtributo_Rep1.DescAtributoResumido, 
					IdAtributo = h.TcsAtributo_Rep1.IdAtributo, 
					IdAtributoDefinicao = h.TcsAtributo_Rep1.IdAtributoDefinicao, 
					IdAtributoSuperior = h.TcsAtributo_Rep1.IdAtributoSuperior, 
					OrdemVisualizacao = h.TcsAtributo_Rep1.OrdemVisualizacao, 
					Url = DocMultimidiaAtributo_Rep1.Url
				});

            // The result is returned as an unexecuted query.
            return TcsAtributo_Rep1LF_CatAtributo;
        }
    }
}
