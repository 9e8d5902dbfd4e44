/*
 * Narrows an IQueryable of PrdSkuPreco rows by reading filter conditions out of a list of
 * EntitySearch objects and adding one Where clause per recognised condition. Each search whose
 * EntityName is "PrdSkuPreco" holds a flat token list in which a "Field" token is expected to be
 * followed directly by an "Operator" token and then a "Value" token. Eight fields are recognised,
 * each under either its property name or a dotted column path, and each field gets its own pass
 * over the tokens. The query is passed by reference and replaced in place, so the caller sees
 * every added clause, and all clauses combine as a logical AND.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewSkuDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class SkuDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute tells the domain service not to treat this method as a domain
        /// operation. Nothing runs against the data source here: each Where only extends the
        /// query's expression, and rows are read when the caller enumerates the result. Example:
        /// tokens Field "IdLoja", Operator "&gt;=", Value 100, Field "IdTabPreco", Operator "==",
        /// Value 3 leave the query as query.Where(r =&gt; r.IdLoja &gt;= 100).Where(r =&gt;
        /// r.IdTabPreco == 3).
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        private void SetPrdSkuPrecoBusinessFilter(ref IQueryable<PrdSkuPreco> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. A null list is not checked and throws
            // NullReferenceException when Count is read.
            if (entitySearchList.Count > 0)
            {
                #region idClassifFiscal

                // Only searches aimed at PrdSkuPreco are used, and searches for other entities in
                // the same list are passed over. The Where is lazy, so the list is filtered as the
                // foreach below walks it.
                var searches = entitySearchList.Where(e => e.EntityName == "PrdSkuPreco");
                // Each matching search is read on its own, but its clauses are stacked onto the
                // same query as those of the other searches. Two searches asking for IdLoja == 10
                // and IdLoja == 20 therefore leave no rows.
                foreach (var search in searches)
                {
                    // A field is matched by exact, case-sensitive string comparison against either
                    // the property name or the dotted path, and any other spelling adds no clause
                    // and raises no error. Because && short-circuits, Value.ToString() is called
                    // only on tokens named "Field", so only those tokens need a non-null Value.
                    // Several Field tokens naming the same field each give their own clause, which
                    // lets a range be expressed, e.g. IdClassifFiscal >= 10 and IdClassifFiscal <=
                    // 20.
                    var expression = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdClassifFiscal" || e.Value.ToString() == "PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL"));

                    // Each matching Field token starts its own triplet. A malformed or empty
                    // triplet is skipped with continue, so later triplets for the same field are
                    // still applied.
                    foreach (var e in expression)
                    {
                        // IndexOf returns the position of the first token equal to e, and the
                        // Operator and Value are then located purely by their position after it.
                        int index = search.Expressions.IndexOf(e);
                        // A Field token needs two tokens after it. With Count 5, a Field at index
                        // 3 gives 3 + 2 = 5, which is not below 5, so it is skipped; a Field at
                        // index 2 gives 4 and reads the tokens at indexes 3 and 4.
                        if (index + 2 >= search.Expressions.Count)
                            continue;

                        // If the next two tokens are not an Operator followed by a Value, the
                        // Field token is ignored rather than reported, so a malformed triplet adds
                        // nothing to the query.
                        if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                        {
                            // ToString is called on the Operator token's Value, so that Value must
                            // not be null. The text must exactly equal one of the six symbols in
                            // the switch below. Any other text, such as "Contains" or "= =",
                            // matches no case and adds no clause.
                            var operador = search.Expressions[index + 1].Value.ToString();
                            // The value stays an object here. Each case below converts it to the
                            // type of its own field, so the same token layout serves short, int
                            // and nullable properties alike.
                            var valorObject = search.Expressions[index + 2].Value;
                            // Values that ObjectExtension.IsNullOrEmpty reports as empty are
                            // skipped, so an empty Value token adds no clause instead of comparing
                            // the column with nothing.
                            if (ObjectExtension.IsNullOrEmpty(valorObject))
                                continue;

                            // Each case declares its own local for the converted value, so each
                            // lambda captures a separate variable. A later case or loop pass
                            // cannot change a value already placed in an earlier clause.
                            switch (operador)
                            {
                                case "==":
                                    {
                                        // This cast is an unboxing conversion, not a numeric one.
                                        // The Value token must hold a boxed short. A boxed int
                                        // such as 5, rather than (short)5, throws
                                        // InvalidCastException here.
                                        var tmpIdClassifFiscal = (short?)valorObject;
                                        query = query.Where(r => r.IdClassifFiscal == tmpIdClassifFiscal);
                                        break;
                                    }

                                case "!=":
                                    {
                                        var tmpIdClassifFiscal = (short?)valorObject;
                                        query = query.Where(r => r.IdClassifFiscal != tmpIdClassifFiscal);
                                        break;
                                    }

                                // With C#'s lifted comparison operators, a null on either side
                                // makes <, <= , > and >= false. Under LINQ to Objects, rows whose
                                // IdClassifFiscal is null never pass these four cases. A database
                                // provider applies its own translation of the same expression.
                                case "<":
                                    {
                                        var tmpIdClassifFiscal = (short?)valorObject;
                                        query = query.Where(r => r.IdClassifFiscal < tmpIdClassifFiscal);
                                        break;
                                    }

                                case "<=":
                                    {
                                        var tmpIdClassifFiscal = (short?)valorObject;
                                        query = query.Where(r => r.IdClassifFiscal <= tmpIdClassifFiscal);
                                        break;
                                    }

                                case ">":
                                    {
                                        var tmpIdClassifFiscal = (short?)valorObject;
                                        query = query.Where(r => r.IdClassifFiscal > tmpIdClassifFiscal);
                                        break;
                                    }

                                case ">=":
                                    {
                                        var tmpIdClassifFiscal = (short?)valorObject;
                                        query = query.Where(r => r.IdClassifFiscal >= tmpIdClassifFiscal);
                                        break;
                                    }
                            }
                        }
                    }

                    #endregion idClassifFiscal

                    #region idFinalidade

                    // expression is reassigned to a new lazy query over the same token list. Each
                    // field pass therefore walks all tokens again, and the order of the passes
                    // changes only the order of the Where calls, not which rows match.
                    expression = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdFinalidade" || e.Value.ToString() == "PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_FINALIDADE"));

                    foreach (var e in expression)
                    {
                        int index = search.Expressions.IndexOf(e);
                        if (index + 2 >= search.Expressions.Count)
                            continue;

                        if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                        {
                            var operador = search.Expressions[index + 1].Value.ToString();
                            var valorObject = search.Expressions[index + 2].Value;
                            if (ObjectExtension.IsNullOrEmpty(valorObject))
                                continue;

                            switch (operador)
                            {
                                case "==":
                                    {
                                        // As with IdClassifFiscal, the Value token must hold a
                                        // boxed short for this unboxing to succeed.
                                        var tmpIdFinalidade = (short?)valorObject;
                                        query = query.Where(r => r.IdFinalidade == tmpIdFinalidade);
                                        break;
                                    }

                                case "!=":
                                    {
                                        var tmpIdFinalidade = (short?)valorObject;
                                        query = query.Where(r => r.IdFinalidade != tmpIdFinalidade);
                                        break;
                                    }

                                case "<":
                                    {
                                        var tmpIdFinalidade = (short?)valorObject;
                                        query = query.Where(r => r.IdFinalidade < tmpIdFinalidade);
                                        break;
                                    }

                                case "<=":
                                    {
                                        var tmpIdFinalidade = (short?)valorObject;
                                        query = query.Where(r => r.IdFinalidade <= tmpIdFinalidade);
                                        break;
                                    }

                                case ">":
                                    {
                                        var tmpIdFinalidade = (short?)valorObject;
                                        query = query.Where(r => r.IdFinalidade > tmpIdFinalidade);
                                        break;
                                    }

                                case ">=":
                                    {
                                        var tmpIdFinalidade = (short?)valorObject;
                                        query = query.Where(r => r.IdFinalidade >= tmpIdFinalidade);
                                        break;
                                    }
                            }
                        }
                    }

                    #endregion idFinalidade

                    #region IdGpecon

                    // The dotted path accepted here ends in ID_GPECON_FILTRO under
                    // PRD_SKU_PRECO.PRD_ARTIGO, so the path name and the property name differ. A
                    // caller using either spelling reaches this same clause.
                    expression = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGpecon" || e.Value.ToString() == "PRD_SKU_PRECO.PRD_ARTIGO.ID_GPECON_FILTRO"));

                    foreach (var e in expression)
                    {
                        int index = search.Expressions.IndexOf(e);
                        if (index + 2 >= search.Expressions.Count)
                            continue;

                        if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                        {
                            var operador = search.Expressions[index + 1].Value.ToString();
                            var valorObject = search.Expressions[index + 2].Value;
                            if (ObjectExtension.IsNullOrEmpty(valorObject))
                                continue;

                            switch (operador)
                            {
                                case "==":
                                    {
                                        // Unboxing to int? accepts only a boxed int. Unlike the
                                        // two short-typed fields above, a boxed short or long in
                                        // the Value token throws InvalidCastException here.
                                        var tmpIdGpecon = (int?)valorObject;
                                        query = query.Where(r => r.IdGpecon == tmpIdGpecon);
                                        break;
                                    }

                                case "!=":
                                    {
                                        var tmpIdGpecon = (int?)valorObject;
                                        query = query.Where(r => r.IdGpecon != tmpIdGpecon);
                                        break;
                                    }

                                case "<":
                                    {
                                        var tmpIdGpecon = (int?)valorObject;
                                        query = query.Where(r => r.IdGpecon < tmpIdGpecon);
                                        break;
                                    }

                                case "<=":
                                    {
                                        var tmpIdGpecon = (int?)valorObject;
                                        query = query.Where(r => r.IdGpecon <= tmpIdGpecon);
                                        break;
                                    }

                                case ">":
                                    {
                                        var tmpIdGpecon = (int?)valorObject;
                                        query = query.Where(r => r.IdGpecon > tmpIdGpecon);
                                        break;
                                    }

                                case ">=":
                                    {
                                        var tmpIdGpecon = (int?)valorObject;
                                        query = query.Where(r => r.IdGpecon >= tmpIdGpecon);
                                        break;
                                    }
                            }
                        }
                    }

                    #endregion IdGpecon

                    #region IdLoja

                    // IdLoja is accepted as the property name or as PRD_SKU_PRECO.ID_LOJA, a path
                    // with no intermediate segment, unlike the fields matched through
                    // PRD_SKU_PRODUTO or PRD_ARTIGO.
                    expression = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "PRD_SKU_PRECO.ID_LOJA"));

                    foreach (var e in expression)
                    {
                        int index = search.Expressions.IndexOf(e);
                        if (index + 2 >= search.Expressions.Count)
                            continue;

                        if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                        {
                            var operador = search.Expressions[index + 1].Value.ToString();
                            var valorObject = search.Expressions[index + 2].Value;
                            if (ObjectExtension.IsNullOrEmpty(valorObject))
                                continue;

                            switch (operador)
                            {
                                case "==":
                                    {
                                        // The same boxed-int rule as for IdGpecon applies. For
                                        // example, Value 12 held as an int gives the clause
                                        // r.IdLoja == 12.
                                        var tmpIdLoja = (int?)valorObject;
                                        query = query.Where(r => r.IdLoja == tmpIdLoja);
                                        break;
                                    }

                                case "!=":
                                    {
                                        var tmpIdLoja = (int?)valorObject;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja);
                                        break;
                                    }

                                case "<":
                                    {
                                        var tmpIdLoja = (int?)valorObject;
                                        query = query.Where(r => r.IdLoja < tmpIdLoja);
                                        break;
                                    }

                                case "<=":
                                    {
                                        var tmpIdLoja = (int?)valorObject;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja);
                                        break;
                                    }

                                case ">":
                                    {
                                        var tmpIdLoja = (int?)valorObject;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja);
                                        break;
                                    }

                                case ">=":
                                    {
                                        var tmpIdLoja = (int?)valorObject;
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja);
                                        break;
                                    }
                            }
                        }
                    }

                    #endregion IdLoja

                    #region IdRemarcacao

                    // IdRemarcacao is reached through the PRD_SKU_REMARCACAO segment of the dotted
                    // path. The triplet rules are the same as in the other passes, and the Value
                    // must again be a boxed int.
                    expression = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdRemarcacao" || e.Value.ToString() == "PRD_SKU_PRECO.PRD_SKU_REMARCACAO.ID_REMARCACAO"));

                    foreach (var e in expression)
                    {
                        int index = search.Expressions.IndexOf(e);
                        if (index + 2 >= search.Expressions.Count)
                            continue;

                        if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                        {
                            var operador = search.Expressions[index + 1].Value.ToString();
                            var valorObject = search.Expressions[index + 2].Value;
                            if (ObjectExtension.IsNullOrEmpty(valorObject))
                                continue;

                            switch (operador)
                            {
                                case "==":
                                    {
                                        var tmpIdRemarcacao = (int?)valorObject;
                                        query = query.Where(r => r.IdRemarcacao == tmpIdRemarcacao);
                                        break;
                                    }

                                case "!=":
                                    {
                                        var tmpIdRemarcacao = (int?)valorObject;
                                        query = query.Where(r => r.IdRemarcacao != tmpIdRemarcacao);
                                        break;
                                    }

                                case "<":
                                    {
                                        var tmpIdRemarcacao = (int?)valorObject;
                                        query = query.Where(r => r.IdRemarcacao < tmpIdRemarcacao);
                                        break;
                                    }

                                case "<=":
                                    {
                                        var tmpIdRemarcacao = (int?)valorObject;
                                        query = query.Where(r => r.IdRemarcacao <= tmpIdRemarcacao);
                                        break;
                                    }

                                case ">":
                                    {
                                        var tmpIdRemarcacao = (int?)valorObject;
                                        query = query.Where(r => r.IdRemarcacao > tmpIdRemarcacao);
                                        break;
                                    }

                                case ">=":
                                    {
                                        var tmpIdRemarcacao = (int?)valorObject;
                                        query = query.Where(r => r.IdRemarcacao >= tmpIdRemarcacao);
                                        break;
                                    }
                            }
                        }
                    }

                    #endregion IdRemarcacao

                    #region IdSkuMenor

                    // IdSkuMenor follows the same int? pattern. Its dotted path sits directly
                    // under PRD_SKU_PRECO, like IdLoja and IdTabPreco.
                    expression = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSkuMenor" || e.Value.ToString() == "PRD_SKU_PRECO.ID_SKU_MENOR"));

                    foreach (var e in expression)
                    {
                        int index = search.Expressions.IndexOf(e);
                        if (index + 2 >= search.Expressions.Count)
                            continue;

                        if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                        {
                            var operador = search.Expressions[index + 1].Value.ToString();
                            var valorObject = search.Expressions[index + 2].Value;
                            if (ObjectExtension.IsNullOrEmpty(valorObject))
                                continue;

                            switch (operador)
                            {
                                case "==":
                                    {
                                        var tmpIdSkuMenor = (int?)valorObject;
                                        query = query.Where(r => r.IdSkuMenor == tmpIdSkuMenor);
                                        break;
                                    }

                                case "!=":
                                    {
                                        var tmpIdSkuMenor = (int?)valorObject;
                                        query = query.Where(r => r.IdSkuMenor != tmpIdSkuMenor);
                                        break;
                                    }

                                case "<":
                                    {
                                        var tmpIdSkuMenor = (int?)valorObject;
                                        query = query.Where(r => r.IdSkuMenor < tmpIdSkuMenor);
                                        break;
                                    }

                                case "<=":
                                    {
                                        var tmpIdSkuMenor = (int?)valorObject;
                                        query = query.Where(r => r.IdSkuMenor <= tmpIdSkuMenor);
                                        break;
                                    }

                                case ">":
                                    {
                                        var tmpIdSkuMenor = (int?)valorObject;
                                        query = query.Where(r => r.IdSkuMenor > tmpIdSkuMenor);
                                        break;
                                    }

                                case ">=":
                                    {
                                        var tmpIdSkuMenor = (int?)valorObject;
                                        query = query.Where(r => r.IdSkuMenor >= tmpIdSkuMenor);
                                        break;
                                    }
                            }
                        }
                    }

                    #endregion IdSkuMenor

                    #region IdStatus

                    // Unlike the earlier passes, IdStatus is compared with a plain short rather
                    // than a short?. The Value token therefore needs a non-null boxed short, or
                    // the cast below fails.
                    expression = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdStatus" || e.Value.ToString() == "PRD_SKU_PRECO.PRD_ARTIGO.ID_STATUS"));

                    foreach (var e in expression)
                    {
                        int index = search.Expressions.IndexOf(e);
                        if (index + 2 >= search.Expressions.Count)
                            continue;

                        if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                        {
                            var operador = search.Expressions[index + 1].Value.ToString();
                            var valorObject = search.Expressions[index + 2].Value;
                            if (ObjectExtension.IsNullOrEmpty(valorObject))
                                continue;

                            switch (operador)
                            {
                                case "==":
                                    {
                                        // Unboxing to plain short requires the object to be a
                                        // boxed short. A null reaching this point would throw
                                        // NullReferenceException, and a boxed int would throw
                                        // InvalidCastException. Because the captured value can
                                        // never be null, each clause compares against a definite
                                        // number.
                                        var tmpIdStatus = (short)valorObject;
                                        query = query.Where(r => r.IdStatus == tmpIdStatus);
                                        break;
                                    }

                                case "!=":
                                    {
                                        var tmpIdStatus = (short)valorObject;
                                        query = query.Where(r => r.IdStatus != tmpIdStatus);
                                        break;
                                    }

                                case "<":
                                    {
                                        var tmpIdStatus = (short)valorObject;
                                        query = query.Where(r => r.IdStatus < tmpIdStatus);
                                        break;
                                    }

                                case "<=":
                                    {
                                        var tmpIdStatus = (short)valorObject;
                                        query = query.Where(r => r.IdStatus <= tmpIdStatus);
                                        break;
                                    }

                                case ">":
                                    {
                                        var tmpIdStatus = (short)valorObject;
                                        query = query.Where(r => r.IdStatus > tmpIdStatus);
                                        break;
                                    }

                                case ">=":
                                    {
                                        var tmpIdStatus = (short)valorObject;
                                        query = query.Where(r => r.IdStatus >= tmpIdStatus);
                                        break;
                                    }
                            }
                        }
                    }

                    #endregion IdStatus

                    #region TabPreco

                    // This is the last pass for the current search. IdTabPreco is also compared
                    // with a non-nullable value, here an int.
                    expression = search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTabPreco" || e.Value.ToString() == "PRD_SKU_PRECO.ID_TAB_PRECO"));

                    foreach (var e in expression)
                    {
                        int index = search.Expressions.IndexOf(e);
                        if (index + 2 >= search.Expressions.Count)
                            continue;

                        if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                        {
                            var operador = search.Expressions[index + 1].Value.ToString();
                            var valorObject = search.Expressions[index + 2].Value;
                            if (ObjectExtension.IsNullOrEmpty(valorObject))
                                continue;

                            switch (operador)
                            {
                                case "==":
                                    {
                                        // Unboxing to plain int means the Value token must hold a
                                        // boxed int. Value 3 stored as an int works, while 3L
                                        // stored as a long throws InvalidCastException.
                                        var tmpIdTabPreco = (int)valorObject;
                                        query = query.Where(r => r.IdTabPreco == tmpIdTabPreco);
                                        break;
                                    }

                                case "!=":
                                    {
                                        var tmpIdTabPreco = (int)valorObject;
                                        query = query.Where(r => r.IdTabPreco != tmpIdTabPreco);
                                        break;
                                    }

                                case "<":
                                    {
                                        var tmpIdTabPreco = (int)valorObject;
                                        query = query.Where(r => r.IdTabPreco < tmpIdTabPreco);
                                        break;
                                    }

                                case "<=":
                                    {
                                        var tmpIdTabPreco = (int)valorObject;
                                        query = query.Where(r => r.IdTabPreco <= tmpIdTabPreco);
                                        break;
                                    }

                                case ">":
                                    {
                                        var tmpIdTabPreco = (int)valorObject;
                                        query = query.Where(r => r.IdTabPreco > tmpIdTabPreco);
                                        break;
                                    }

                                case ">=":
                                    {
                                        var tmpIdTabPreco = (int)valorObject;
                                        // After this case the loop moves on to the next
                                        // PrdSkuPreco search. When every search has been read, the
                                        // caller's query variable holds all clauses added across
                                        // all eight passes.
                                        query = query.Where(r => r.IdTabPreco >= tmpIdTabPreco);
                                        break;
                                    }
                            }
                        }
                    }

                    #endregion TabPreco
                }
            }
        }
    }
}
