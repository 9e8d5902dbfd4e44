/*
 * Turns generic search criteria into LINQ filters for two entity sets. The first member reads
 * PrdSkuProduto criteria as consecutive Field, Operator and Value triples and stacks one typed
 * Where per recognised triple on a caller-owned query, passed by reference. The second member
 * deserializes a search list, adjusts and remaps it, and turns it into a string predicate with a
 * parameter list. It can append a second predicate built from an optional extra expression, then
 * runs the result against the LJV_LOTE_BANCO_LOJA set and projects each row into LjvLoteBancoLoja.
 * The two methods share no state.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System;
    using Beltaro.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;

    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class MultimidiaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Narrows query in place for each PrdSkuProduto search entry. It looks for five fields:
        /// IdPrdVarianteValorHorizontal and IdPrdVarianteValor01 to 04. Each triple found adds one
        /// Where, so all conditions combine with AND. The caller gets the narrowed query back
        /// through the ref parameter. Nothing runs against the database here, because Where only
        /// composes the query. Entries for other entities, fields not listed here and unknown
        /// operators leave query unchanged.
        /// </summary>
        [Ignore] 
        private void SetPrdSkuProdutoBusinessFilter(ref IQueryable<PrdSkuProduto> query, List<EntitySearch> entitySearchList)
        {
            // These three locals are reused by every field loop below, so each loop sets them
            // again before reading them.
            Int32 i;
            String strCondition;
            object objValue;

            // With an empty list no Where is added and query stays as the caller passed it.
            if (entitySearchList.Count > 0)
            {
                // Only entries named PrdSkuProduto count. If several such entries exist, each one
                // is processed and all their conditions pile up on the same query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "PrdSkuProduto"))
                {
                  // IdPrdVarianteValorHorizontal - Inicio
                foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdVarianteValorHorizontal" || e.Value.ToString() == "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL")))
                    {
                        // The operator and value are located by position relative to the Field
                        // entry. For example, in [Field "IdPrdVarianteValorHorizontal", Operator
                        // "==", Value 7], the field is at i = 0, the operator at 1 and the value
                        // at 2.
                        i = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // This bounds check keeps the two lookahead reads inside the list. A Field
                        // at i = 1 in a list of 3 fails the test, because 3 is not less than 3,
                        // and is skipped.
                        if ((i + 2) < entitySearch.Expressions.Count)
                        {
                            // A triple only counts when the two entries after the Field are named
                            // Operator and then Value. Any other order is ignored.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // The operator text is compared below against exactly six symbols.
                                // Any other text matches no case and adds no filter.
                                strCondition = entitySearch.Expressions[i + 1].Value.ToString();
                                objValue = entitySearch.Expressions[i + 2].Value;

                                // A null or empty value skips this triple only. The loop goes on
                                // to the next matching Field entry.
                                if (objValue.IsNullOrEmpty())
                                    continue;
                                
                                // All switch sections share one scope, so each case needs its own
                                // differently named temporary.
                                switch (strCondition)
                                {
                                    case "==":
                                        // The unboxing cast to int? only succeeds when the boxed
                                        // value is an Int32. Copying it into a local declared
                                        // inside the loop gives each lambda its own captured
                                        // variable. Capturing objValue itself would make earlier
                                        // filters see whatever value a later iteration assigned to
                                        // it.
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValorHorizontal1 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValorHorizontal == tmpIdPrdVarianteValorHorizontal1);
                                        break;
                                    // Worked example: Operator "!=" with Value 5 adds
                                    // r.IdPrdVarianteValorHorizontal != 5 on top of any filters
                                    // already added.
                                    case "!=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValorHorizontal2 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValorHorizontal != tmpIdPrdVarianteValorHorizontal2);
                                        break;
                                    // The four ordering cases follow the same pattern, comparing
                                    // the nullable column with the captured int? value.
                                    case "<":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValorHorizontal3 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValorHorizontal < tmpIdPrdVarianteValorHorizontal3);
                                        break;
                                    case "<=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValorHorizontal4 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValorHorizontal <= tmpIdPrdVarianteValorHorizontal4);
                                        break;
                                    case ">":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValorHorizontal5 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValorHorizontal > tmpIdPrdVarianteValorHorizontal5);
                                        break;
                                    case ">=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValorHorizontal6 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValorHorizontal >= tmpIdPrdVarianteValorHorizontal6);
                                        break;
                                }
                            }
                        }
                    }

                    // IdPrdVarianteValorHorizontal - Fim

                    // IdPrdVarianteValor01 - Inicio
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdVarianteValor01" || e.Value.ToString() == "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01")))
                    {
                        i = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // For example, [Field "IdPrdVarianteValor01", Operator ">=", Value 3]
                        // passes here, because 0 + 2 is less than 3.
                        if ((i + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                strCondition = entitySearch.Expressions[i + 1].Value.ToString();
                                objValue = entitySearch.Expressions[i + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;
                                
                                // Continuing the example, the ">=" case adds
                                // r.IdPrdVarianteValor01 >= 3.
                                switch (strCondition)
                                {
                                    case "==":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor011 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor01 == tmpIdPrdVarianteValor011);
                                        break;
                                    case "!=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor012 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor01 != tmpIdPrdVarianteValor012);
                                        break;
                                    case "<":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor013 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor01 < tmpIdPrdVarianteValor013);
                                        break;
                                    case "<=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor014 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor01 <= tmpIdPrdVarianteValor014);
                                        break;
                                    case ">":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor015 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor01 > tmpIdPrdVarianteValor015);
                                        break;
                                    case ">=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor016 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor01 >= tmpIdPrdVarianteValor016);
                                        break;
                                }
                            }
                        }
                    }

                    // IdPrdVarianteValor01 - Fim

                    // IdPrdVarianteValor02 - Inicio
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdVarianteValor02" || e.Value.ToString() == "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02")))
                    {
                        i = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((i + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                strCondition = entitySearch.Expressions[i + 1].Value.ToString();
                                objValue = entitySearch.Expressions[i + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;
                                
                                // Two triples on this field, such as ">" 2 and "<=" 9, produce two
                                // Where calls. Only rows with 2 < value <= 9 remain.
                                switch (strCondition)
                                {
                                    case "==":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor021 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor02 == tmpIdPrdVarianteValor021);
                                        break;
                                    case "!=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor022 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor02 != tmpIdPrdVarianteValor022);
                                        break;
                                    case "<":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor023 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor02 < tmpIdPrdVarianteValor023);
                                        break;
                                    case "<=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor024 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor02 <= tmpIdPrdVarianteValor024);
                                        break;
                                    case ">":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor025 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor02 > tmpIdPrdVarianteValor025);
                                        break;
                                    case ">=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor026 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor02 >= tmpIdPrdVarianteValor026);
                                        break;
                                }
                            }
                        }
                    }

                    // IdPrdVarianteValor02 - Fim

                    // IdPrdVarianteValor03 - Inicio
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdVarianteValor03" || e.Value.ToString() == "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03")))
                    {
                        i = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((i + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                strCondition = entitySearch.Expressions[i + 1].Value.ToString();
                                objValue = entitySearch.Expressions[i + 2].Value;

                                // As in the other blocks, an empty value drops only this condition
                                // and does not end the search.
                                if (objValue.IsNullOrEmpty())
                                    continue;
                                
                                switch (strCondition)
                                {
                                    case "==":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor031 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor03 == tmpIdPrdVarianteValor031);
                                        break;
                                    case "!=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor032 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor03 != tmpIdPrdVarianteValor032);
                                        break;
                                    case "<":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor033 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor03 < tmpIdPrdVarianteValor033);
                                        break;
                                    case "<=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor034 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor03 <= tmpIdPrdVarianteValor034);
                                        break;
                                    case ">":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor035 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor03 > tmpIdPrdVarianteValor035);
                                        break;
                                    case ">=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor036 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor03 >= tmpIdPrdVarianteValor036);
                                        break;
                                }
                            }
                        }
                    }

                    // IdPrdVarianteValor03 - Fim

                    // IdPrdVarianteValor04 - Inicio
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdVarianteValor04" || e.Value.ToString() == "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04")))
                    {
                        i = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((i + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                strCondition = entitySearch.Expressions[i + 1].Value.ToString();
                                objValue = entitySearch.Expressions[i + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;
                                
                                // Because the switch has no default, an unexpected operator is
                                // ignored rather than rejected.
                                switch (strCondition)
                                {
                                    case "==":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor041 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor04 == tmpIdPrdVarianteValor041);
                                        break;
                                    case "!=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor042 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor04 != tmpIdPrdVarianteValor042);
                                        break;
                                    case "<":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor043 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor04 < tmpIdPrdVarianteValor043);
                                        break;
                                    case "<=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor044 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor04 <= tmpIdPrdVarianteValor044);
                                        break;
                                    case ">":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor045 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor04 > tmpIdPrdVarianteValor045);
                                        break;
                                    case ">=":
                                        System.Nullable<System.Int32> tmpIdPrdVarianteValor046 = (System.Nullable<System.Int32>)objValue;
                                        query = query.Where(r => r.IdPrdVarianteValor04 >= tmpIdPrdVarianteValor046);
                                        break;
                                }
                            }
                        }
                    }

                    // IdPrdVarianteValor04 - Fim
                }
            }
        }
        /// <summary>
        /// Builds a deferred query over LJV_LOTE_BANCO_LOJA from two inputs: a serialized search
        /// list and an optional second expression. When both are empty, the predicate becomes
        /// "true" and the query returns every row, projected into LjvLoteBancoLoja.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty serialized search gives an empty list instead of a deserialized one. The
            // later steps then add no conditions from it.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String efExpression = String.Empty;
            // This one parameter list collects the parameters from both predicate builders below.
            // It is then passed whole to Where.
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // The list is adjusted in place against this service's excluded filters before any
            // expression is built. Its return value is not used here.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            // The remapped list replaces the original. Later steps see only the fields after they
            // have been matched against the LjvLoteBancoLoja type.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja));
            // This call fills efExpression through ref and adds parameters to objectParameterList.
            // With no usable criteria the expression can stay empty.
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref efExpression, objectParameterList);
            String expResult;
            // The optional second expression is only translated when the caller supplies one. The
            // default value of jEntitySearch is an empty string.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The translation uses the model returned by GetEDM. It shares
                // objectParameterList, so its parameters travel with the first expression's
                // parameters.
                expResult = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameterList);
                // The second part is joined with " And " only when the first part is not empty.
                // For example, "A" plus "B" gives "A And B", while "" plus "B" gives just "B".
                if (!expResult.IsNullOrEmpty())
                    efExpression += (efExpression.IsNullOrEmpty() ? "" : " And ") + expResult;
            }
            // Where needs a non-empty predicate, so with no criteria at all "true" keeps every
            // row.
            if (efExpression.IsNullOrEmpty())
                efExpression = "true";

            // The string predicate and its parameters filter the rows first. Only then is each row
            // mapped column by column into LjvLoteBancoLoja. The query is returned without being
            // run, so it executes when the caller enumerates it.
            return
                DbContext.LJV_LOTE_BANCO_LOJA
                    .Where(efExpression, objectParameterList.ToArray())
                    .Select(entity0 => new LjvLoteBancoLoja()
                    {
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
                    });
        }
    }
}
