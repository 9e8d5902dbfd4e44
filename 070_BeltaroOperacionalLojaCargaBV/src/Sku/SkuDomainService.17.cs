/*
 * Adds two filtering routines to the SkuDomainService partial class. GetLjvLojaByEntitySearch
 * turns a serialized list of EntitySearch filters, plus an optional second expression string, into
 * one Entity SQL predicate with a shared parameter list. It runs that predicate against
 * DbContext.LJV_LOJA and projects each row to an LjvLoja holding the store id and its deposit's
 * id. SetPrdSkuProdutoBusinessFilter scans PrdSkuProduto searches for Field, Operator, Value
 * triples on six id columns. For each triple it finds, it appends a strongly typed LINQ Where to a
 * query passed by reference. The two methods share no state; each relies only on the shape of the
 * EntitySearch expression lists it receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    public partial class SkuDomainService
    {
        #region Metodos Utilizados pelos SearchBoxes



        /// <summary>
        /// The Ignore attribute from the domain services framework keeps this public method from
        /// being exposed as a domain operation, so it is reachable only from server code.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string yields an empty list rather than a deserialization
            // call, so only the optional second expression can then contribute a filter.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty and is passed by ref below so the helper can write the predicate text
            // into it; the parameter list is filled alongside it.
            string sqlCmd = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted before field translation, so the exclusion list is
            // matched against the names as the caller sent them.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Field names in the searches are rewritten to the data keys of LjvLoja, so the
            // generated predicate refers to the store entity's storage columns instead of
            // client-side property names.
            List<EntitySearch> entitySearchListTranslated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoja));
            // Builds the predicate for the translated searches into sqlCmd and appends its values
            // to parameters; this list object is reused by the second expression, so parameters
            // from both sources end up in one array.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchListTranslated, ref sqlCmd, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second expression is converted using the model returned by GetEDM() and
                // writes its parameters into the same list, keeping one parameter sequence for the
                // combined predicate.
                string queryForJEntitySearch = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The two predicates are joined with " And " only when both exist, so a lone
                // second expression is used as is, without a leading connector.
                if (!queryForJEntitySearch.IsNullOrEmpty())
                    sqlCmd += ((sqlCmd.IsNullOrEmpty()) ? "" : " And ") + queryForJEntitySearch;
            }
            // With no filter from either source the predicate becomes "true", so Where always gets
            // a non-empty condition and every store row is returned.
            if (sqlCmd.IsNullOrEmpty()) sqlCmd = "true";
            // The string overload of Where takes the predicate text and the collected parameters;
            // the query is only composed here and runs when the caller enumerates it.
            IQueryable<LJV_LOJA> query = DbContext.LJV_LOJA.Where(sqlCmd, parameters.ToArray());

            // The first projection pairs each row with its STK_DEPOSITO navigation entity, and the
            // second maps that pair to LjvLoja. IdLoja comes from ID_LOJA and IdStkDeposito from
            // the deposit's ID_STK_DEPOSITO, and the result stays an IQueryable.
            return query.Select(entity => new
            {
                entity,
                STK_DEPOSITO = entity.STK_DEPOSITO
            }).Select(entity => new LjvLoja() { IdLoja = entity.entity.ID_LOJA, IdStkDeposito = entity.STK_DEPOSITO.ID_STK_DEPOSITO });
        }

        #endregion

        /// <summary>
        /// Narrows the caller's query in place: each matching triple replaces query with a further
        /// Where, so the caller sees all filters combined with AND after the call.
        /// </summary>
        [Ignore]
        private void SetPrdSkuProdutoBusinessFilter(ref IQueryable<PrdSkuProduto> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query exactly as passed in.
            if (entitySearchList.Count > 0)
            {
                // These working variables are shared by all six column sections and are
                // overwritten for every Field entry found.
                int i;
                string strOp;
                Object valueOp;

                #region Expressoes de Filtro
                // Only searches whose EntityName is "PrdSkuProduto" are read. Several such
                // searches each add their own Where clauses, so all of them must hold together.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "PrdSkuProduto"))
                {
                    #region IdOrigemMercadoria
                    // A column may be named either by its property name or by its table-qualified
                    // storage name; both spellings select the same filter.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && 
                        (e.Value.ToString() == "IdOrigemMercadoria" || e.Value.ToString() == "PRD_SKU_PRODUTO.ID_ORIGEM_MERCADORIA")))
                    {
                        // The position of the Field entry is needed because its operator and value
                        // are stored as the next two entries of the same list.
                        i = es.Expressions.IndexOf(ese);
                        // Guarantees two entries follow the Field. For example, with 5 expressions
                        // a Field at index 3 gives 5 < 5, false, so it is skipped instead of
                        // reading past the end.
                        if((i + 2) < es.Expressions.Count)
                        {
                            // The triple counts only if the next two entries are an Operator and a
                            // Value in that order; any other layout adds no filter for this Field.
                            if (es.Expressions[i+1].Name == "Operator" && es.Expressions[i+2].Name == "Value")
                            {
                                strOp = es.Expressions[i + 1].Value.ToString();
                                valueOp = es.Expressions[i + 2].Value;
                                // A null or empty value skips only this Field entry; continue
                                // moves to the next matching Field, and the other column sections
                                // still run.
                                if(valueOp.IsNullOrEmpty()) { continue; }
                                // Only the six comparison operators below are handled; any other
                                // operator string, such as a text-matching one, adds no filter.
                                switch (strOp)
                                {
                                    case "==":
                                        // The value is unboxed to byte?, so the boxed object must
                                        // be a byte or null; a boxed int or string here raises an
                                        // InvalidCastException.
                                        byte? tmpIdOrigemMercadoria1 = (byte?)valueOp; 
                                        // Copying the value into its own local first means the
                                        // lambda captures a fixed value for this Where, which
                                        // later iterations do not change.
                                        query = query.Where(r => r.IdOrigemMercadoria == tmpIdOrigemMercadoria1);
                                    break;
                                  	case "!=":
                                        byte? tmpIdOrigemMercadoria2 = (byte?)valueOp; 
                                        query = query.Where(r => r.IdOrigemMercadoria != tmpIdOrigemMercadoria2);
                                    break;
                                  	case "<":
                                        byte? tmpIdOrigemMercadoria3 = (byte?)valueOp; 
                                        query = query.Where(r => r.IdOrigemMercadoria < tmpIdOrigemMercadoria3);
                                    break;
                                  	case "<=":
                                        byte? tmpIdOrigemMercadoria4 = (byte?)valueOp; 
                                        query = query.Where(r => r.IdOrigemMercadoria <= tmpIdOrigemMercadoria4);
                                    break;
                                  	case ">":
                                        byte? tmpIdOrigemMercadoria5 = (byte?)valueOp; 
                                        query = query.Where(r => r.IdOrigemMercadoria > tmpIdOrigemMercadoria5);
                                    break;
                                  	case ">=":
                                        byte? tmpIdOrigemMercadoria6 = (byte?)valueOp; 
                                        query = query.Where(r => r.IdOrigemMercadoria >= tmpIdOrigemMercadoria6);
                                    break;

                                }
                            }
                        }
                    }
                    #endregion

                    #region IdPrdVarianteValor01
                    // Same triple scan as above for the first variant value column, with the value
                    // typed as int? instead of byte?.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "IdPrdVarianteValor01" || e.Value.ToString() == "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01")))
                    {
                        i = es.Expressions.IndexOf(ese);
                        if ((i + 2) < es.Expressions.Count)
                        {
                            if (es.Expressions[i+1].Name == "Operator" && es.Expressions[i+2].Name == "Value")
                            {
                                strOp = es.Expressions[i + 1].Value.ToString();
                                valueOp = es.Expressions[i + 2].Value;
                                // An empty value drops only this triple, just as in the origin
                                // section.
                                if(valueOp.IsNullOrEmpty()) { continue; }
                                switch (strOp)
                                {
                                  	case "==":
                                        // Unboxing to int? accepts only a boxed int or null, so a
                                        // value stored as long or byte would throw here.
                                        int? tmpIdPrdVarianteValor011 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor01 == tmpIdPrdVarianteValor011);
                                    break;
                                  	case "!=":
                                        int? tmpIdPrdVarianteValor012 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor01 != tmpIdPrdVarianteValor012);
                                    break;
                                  	case "<":
                                        int? tmpIdPrdVarianteValor013 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor01 < tmpIdPrdVarianteValor013);
                                    break;
                                  	case "<=":
                                        int? tmpIdPrdVarianteValor014 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor01 <= tmpIdPrdVarianteValor014);
                                    break;
                                  	case ">":
                                        int? tmpIdPrdVarianteValor015 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor01 > tmpIdPrdVarianteValor015);
                                    break;
                                  	case ">=":
                                        int? tmpIdPrdVarianteValor016 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor01 >= tmpIdPrdVarianteValor016);
                                    break;

                                }
                            }
                        }
                    }
                    #endregion

                    #region IdPrdVarianteValor02
                    // Second variant value column, handled exactly like the first, with both
                    // accepted field spellings listed in the condition.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "IdPrdVarianteValor02" || e.Value.ToString() == "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02")))
                    {
                        i = es.Expressions.IndexOf(ese);
                        if ((i + 2) < es.Expressions.Count)
                        {
                            if (es.Expressions[i+1].Name == "Operator" && es.Expressions[i+2].Name == "Value")
                            {
                                strOp = es.Expressions[i + 1].Value.ToString();
                                valueOp = es.Expressions[i + 2].Value;
                                if(valueOp.IsNullOrEmpty()) { continue; }
                                switch (strOp)
                                {
                                  	case "==":
                                        // The same int? unboxing rule applies; each operator case
                                        // captures its own local for its Where.
                                        int? tmpIdPrdVarianteValor021 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor02 == tmpIdPrdVarianteValor021);
                                    break;
                                  	case "!=":
                                        int? tmpIdPrdVarianteValor022 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor02 != tmpIdPrdVarianteValor022);
                                    break;
                                  	case "<":
                                        int? tmpIdPrdVarianteValor023 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor02 < tmpIdPrdVarianteValor023);
                                    break;
                                  	case "<=":
                                        int? tmpIdPrdVarianteValor024 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor02 <= tmpIdPrdVarianteValor024);
                                    break;
                                  	case ">":
                                        int? tmpIdPrdVarianteValor025 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor02 > tmpIdPrdVarianteValor025);
                                    break;
                                  	case ">=":
                                        int? tmpIdPrdVarianteValor026 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor02 >= tmpIdPrdVarianteValor026);
                                    break;

                                }
                            }
                        }
                    }
                    #endregion

                    #region IdPrdVarianteValor03
                    // Third variant value column, same pattern and int? typing.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "IdPrdVarianteValor03" || e.Value.ToString() == "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03")))
                    {
                        i = es.Expressions.IndexOf(ese);
                        if ((i + 2) < es.Expressions.Count)
                        {
                            if (es.Expressions[i+1].Name == "Operator" && es.Expressions[i+2].Name == "Value")
                            {
                                strOp = es.Expressions[i + 1].Value.ToString();
                                valueOp = es.Expressions[i + 2].Value;
                                if(valueOp.IsNullOrEmpty()) { continue; }
                                switch (strOp)
                                {
                                  	case "==":
                                        // A value that passed the empty check but is not an int or
                                        // null fails at this cast and stops the whole method.
                                        int? tmpIdPrdVarianteValor031 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor03 == tmpIdPrdVarianteValor031);
                                    break;
                                  	case "!=":
                                        int? tmpIdPrdVarianteValor032 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor03 != tmpIdPrdVarianteValor032);
                                    break;
                                  	case "<":
                                        int? tmpIdPrdVarianteValor033 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor03 < tmpIdPrdVarianteValor033);
                                    break;
                                  	case "<=":
                                        int? tmpIdPrdVarianteValor034 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor03 <= tmpIdPrdVarianteValor034);
                                    break;
                                  	case ">":
                                        int? tmpIdPrdVarianteValor035 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor03 > tmpIdPrdVarianteValor035);
                                    break;
                                  	case ">=":
                                        int? tmpIdPrdVarianteValor036 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor03 >= tmpIdPrdVarianteValor036);
                                    break;

                                }
                            }
                        }
                    }
                    #endregion

                    #region IdPrdVarianteValor04
                    // Fourth variant value column, same pattern and int? typing.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "IdPrdVarianteValor04" || e.Value.ToString() == "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04")))
                    {
                        i = es.Expressions.IndexOf(ese);
                        if ((i + 2) < es.Expressions.Count)
                        {
                            if (es.Expressions[i+1].Name == "Operator" && es.Expressions[i+2].Name == "Value")
                            {
                                strOp = es.Expressions[i + 1].Value.ToString();
                                valueOp = es.Expressions[i + 2].Value;
                                if(valueOp.IsNullOrEmpty()) { continue; }
                                switch (strOp)
                                {
                                  	case "==":
                                        // Because filters chain, a second "==" triple on the same
                                        // column adds a second condition, and both must hold.
                                        int? tmpIdPrdVarianteValor041 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor04 == tmpIdPrdVarianteValor041);
                                    break;
                                  	case "!=":
                                        int? tmpIdPrdVarianteValor042 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor04 != tmpIdPrdVarianteValor042);
                                    break;
                                  	case "<":
                                        int? tmpIdPrdVarianteValor043 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor04 < tmpIdPrdVarianteValor043);
                                    break;
                                  	case "<=":
                                        int? tmpIdPrdVarianteValor044 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor04 <= tmpIdPrdVarianteValor044);
                                    break;
                                  	case ">":
                                        int? tmpIdPrdVarianteValor045 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor04 > tmpIdPrdVarianteValor045);
                                    break;
                                  	case ">=":
                                        int? tmpIdPrdVarianteValor046 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValor04 >= tmpIdPrdVarianteValor046);
                                    break;

                                }
                            }
                        }
                    }
                    #endregion

                    #region IdPrdVarianteValorHorizontal
                    // Horizontal variant value column, the last one scanned; fields of
                    // PrdSkuProduto not named in these six sections are ignored by this method.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "IdPrdVarianteValorHorizontal" || e.Value.ToString() == "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL")))
                    {
                        i = es.Expressions.IndexOf(ese);
                        if ((i + 2) < es.Expressions.Count)
                        {
                            if (es.Expressions[i+1].Name == "Operator" && es.Expressions[i+2].Name == "Value")
                            {
                                strOp = es.Expressions[i + 1].Value.ToString();
                                valueOp = es.Expressions[i + 2].Value;
                                if(valueOp.IsNullOrEmpty()) { continue; }
                                switch (strOp)
                                {
                                  	case "==":
                                        // The same int? unboxing rule and per-case captured local
                                        // apply as in the previous sections.
                                        int? tmpIdPrdVarianteValorHorizontal1 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValorHorizontal == tmpIdPrdVarianteValorHorizontal1);
                                    break;
                                  	case "!=":
                                        int? tmpIdPrdVarianteValorHorizontal2 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValorHorizontal != tmpIdPrdVarianteValorHorizontal2);
                                    break;
                                  	case "<":
                                        int? tmpIdPrdVarianteValorHorizontal3 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValorHorizontal < tmpIdPrdVarianteValorHorizontal3);
                                    break;
                                  	case "<=":
                                        int? tmpIdPrdVarianteValorHorizontal4 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValorHorizontal <= tmpIdPrdVarianteValorHorizontal4);
                                    break;
                                  	case ">":
                                        int? tmpIdPrdVarianteValorHorizontal5 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValorHorizontal > tmpIdPrdVarianteValorHorizontal5);
                                    break;
                                  	case ">=":
                                        int? tmpIdPrdVarianteValorHorizontal6 = (int?)valueOp; 
                                        query = query.Where(r => r.IdPrdVarianteValorHorizontal >= tmpIdPrdVarianteValorHorizontal6);
                                    break;

                                }
                            }
                        }
                    }
                    #endregion

                }
                #endregion
            }
        }
    }
}
