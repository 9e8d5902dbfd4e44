/*
 * Builds article queries from serialized search expressions. The private filter narrows an
 * article-application query by article id, reading Field/Operator/Value triples.
 * GetCatArtigoByEntitySearch derives one sub-search for each of three related entities with
 * EntitySearch.FilterExpressionFields. It runs each sub-search on its own ArtigoDomainService that
 * shares this instance's EDM, headers and IsSecure flag. It then inner-joins the three results on
 * IdArtigo into CatArtigo rows.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
	public partial class ArtigoDomainService : DomainService, IDataServiceContext
	{
        #region Filtro para os relacionamentos

        /// <summary>
        /// Narrows the caller's query through the ref parameter. Each matching triple adds one more
        /// Where, so several conditions combine as AND.
        /// </summary>
        [Ignore]
        private void SetPrdArtigoAplicacaoBusinessFilter(ref IQueryable<Beltaro.Operacional.Loja.Carga.BM.PrdArtigoAplicacao> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "PrdArtigoAplicacao"))
                {
                    // Matches the field either by property name or by its column-qualified name.
                    foreach (var expressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigo" || e.Value.ToString() == "PRD_ARTIGO_APLICACAO.ID_ARTIGO")))
                    {
                        // The operator and value must sit right after the field, so their
                        // positions are found from the field's index.
                        var fieldPosition = entitySearch.Expressions.IndexOf(expressionField);
                        // Requires two more entries after the field. For example, a field at index
                        // 4 in a list of 6 fails (6 < 6 is false), so the triple is skipped. It
                        // needs at least 7 entries.
                        if ((fieldPosition + 2) < entitySearch.Expressions.Count)   
                        {
                            if (entitySearch.Expressions[fieldPosition + 1].Name == "Operator" && entitySearch.Expressions[fieldPosition + 2].Name == "Value")
                            {
                                var op = entitySearch.Expressions[fieldPosition + 1].Value.ToString();
                                var vl = entitySearch.Expressions[fieldPosition + 2].Value;
                                // A null or empty value skips only this triple; other triples
                                // still apply.
                                if (vl.IsNullOrEmpty())
                                    continue;

                                // An operator not listed here leaves the query unchanged. Each
                                // case unboxes the value with (int), which throws
                                // InvalidCastException unless the value is a boxed int.
                                switch (op)
                                {
                                    // The value is copied into a case-local variable, so each
                                    // lambda captures its own fixed id.
                                    case "==": int tmpIdArtigo1 = (int)(vl); query = query.Where(r => r.IdArtigo == tmpIdArtigo1);  break;
                                    case "!=": int tmpIdArtigo2 = (int)(vl); query = query.Where(r => r.IdArtigo != tmpIdArtigo2);  break;
                                    case "<":  int tmpIdArtigo3 = (int)(vl); query = query.Where(r => r.IdArtigo <  tmpIdArtigo3);  break;
                                    case "<=": int tmpIdArtigo4 = (int)(vl); query = query.Where(r => r.IdArtigo <= tmpIdArtigo4);  break;
                                    case ">":  int tmpIdArtigo5 = (int)(vl); query = query.Where(r => r.IdArtigo >  tmpIdArtigo5);  break;
                                    case ">=": int tmpIdArtigo6 = (int)(vl); query = query.Where(r => r.IdArtigo >= tmpIdArtigo6);  break;
                                    default: break;
                                    
                                }
                            }
                        }
                    }
                }
            }
        }


        #endregion

        #region Queries por EntitySearch

        [Ignore]
        public IQueryable<CatArtigo> GetCatArtigoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList;
            // A null or empty serialized string yields an empty list rather than a deserialization
            // call.
            entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            #region Query para os relacionamentos diretos PrdArtigo
            string serializedEntitySearch_PrdArtigo_Rep = "";
            // The field names passed here are the CatArtigo fields that the projection below takes
            // from PrdArtigo.
            serializedEntitySearch_PrdArtigo_Rep = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigo", "PrdArtigo", 0, "CodArtigo#CodArtigo", "CtrlEstoque#CtrlEstoque", "DescArtigo#DescArtigo", "IdArtigo#IdArtigo", "IdClasseVariante#IdClasseVariante", "IdGpecon#IdGpecon", "IdGrade#IdGrade", "IdStatus#IdStatus", "IdUnidadeMedida#IdUnidadeMedida", "Inativo#Inativo", "LxIndicadorMercadoria#LxIndicadorMercadoria", "NumeroDecimais#NumeroDecimais", "RefMarcaFabricante#RefMarcaFabricante");
            // A separate service instance runs the sub-search, built with this instance's EDM and
            // headers. IsSecure is copied so the sub-query runs under the same setting.
            ArtigoDomainService entitySearchService_PrdArtigo_Rep = new ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = IsSecure };
            var queryOfPrdArtigo_Rep = entitySearchService_PrdArtigo_Rep.GetPrdArtigoByEntitySearchNoAssociations(serializedEntitySearch_PrdArtigo_Rep , "");
            #endregion

            #region Query para os relacionamentos Many to Many PrdArtigoBandeira
            string serializedEntitySearch_PrdArtigoBandeira_Rep = "";
            // IdBandeiraRede is the only field the projection takes from PrdArtigoBandeira.
            serializedEntitySearch_PrdArtigoBandeira_Rep = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigo", "PrdArtigoBandeira", 1, "IdBandeiraRede#IdBandeiraRede");
            ArtigoDomainService entitySearchService_PrdArtigoBandeira_Rep = new ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = IsSecure };
            var queryOfPrdArtigoBandeira_Rep = entitySearchService_PrdArtigoBandeira_Rep.GetPrdArtigoBandeiraByEntitySearchNoAssociations(serializedEntitySearch_PrdArtigoBandeira_Rep , "");
            #endregion

            #region Query para os relacionamentos Many to Many PrdArtigoCanalVenda
            string serializedEntitySearch_PrdArtigoCanalVenda_Rep = "";
            // IdLjvCanalVenda is the only field the projection takes from PrdArtigoCanalVenda.
            serializedEntitySearch_PrdArtigoCanalVenda_Rep = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigo", "PrdArtigoCanalVenda", 2, "IdLjvCanalVenda#IdLjvCanalVenda");
            ArtigoDomainService entitySearchService_PrdArtigoCanalVenda_Rep = new ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = IsSecure };
            var queryOfPrdArtigoCanalVenda_Rep = entitySearchService_PrdArtigoCanalVenda_Rep.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(serializedEntitySearch_PrdArtigoCanalVenda_Rep , "");
            #endregion


            // These are inner joins. An article with no bandeira row or no canal row is dropped.
            // An article with 2 bandeira rows and 3 canal rows yields 2 × 3 = 6 CatArtigo rows.
            var queryFinal = from PrdArtigo_Rep1 in queryOfPrdArtigo_Rep
                 join PrdArtigoBandeira_Rep1 in queryOfPrdArtigoBandeira_Rep on PrdArtigo_Rep1.IdArtigo equals PrdArtigoBandeira_Rep1.IdArtigo
                 join PrdArtigoCanalVenda_Rep1 in queryOfPrdArtigoCanalVenda_Rep on PrdArtigo_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep1.IdArtigo
                 select new CatArtigo
                 {
                     // All columns except IdBandeiraRede and IdLjvCanalVenda come from the
                     // PrdArtigo side of the join.
                     CodArtigo = PrdArtigo_Rep1.CodArtigo,
                     CtrlEstoque = PrdArtigo_Rep1.CtrlEstoque,
                     DescArtigo = PrdArtigo_Rep1.DescArtigo,
                     IdArtigo = PrdArtigo_Rep1.IdArtigo,
                     IdBandeiraRede = PrdArtigoBandeira_Rep1.IdBandeiraRede,
                     IdClasseVariante = PrdArtigo_Rep1.IdClasseVariante,
                     IdGpecon = PrdArtigo_Rep1.IdGpecon,
                     IdGrade = PrdArtigo_Rep1.IdGrade,
                     IdLjvCanalVenda = PrdArtigoCanalVenda_Rep1.IdLjvCanalVenda,
                     IdStatus = PrdArtigo_Rep1.IdStatus,
                     IdUnidadeMedida = PrdArtigo_Rep1.IdUnidadeMedida,
                     Inativo = PrdArtigo_Rep1.Inativo,
                     LxIndicadorMercadoria = PrdArtigo_Rep1.LxIndicadorMercadoria,
                     NumeroDecimais = PrdArtigo_Rep1.NumeroDecimais,
                     RefMarcaFabricante = PrdArtigo_Rep1.RefMarcaFabricante
                 };
            // Returns the composed IQueryable without running it. The three sub-queries are
            // combined into one expression and evaluated only when the caller enumerates it.
            return queryFinal;
        }

        #endregion
	}
}
