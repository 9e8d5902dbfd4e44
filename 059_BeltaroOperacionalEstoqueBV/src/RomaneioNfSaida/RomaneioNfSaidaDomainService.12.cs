/*
 * Narrows a StkRomaneio query using generic search criteria. Each EntitySearch aimed at
 * StkRomaneio holds a flat sequence of Expressions in which a Field item is expected to be
 * followed by an Operator item and then a Value item. For each of a fixed set of StkRomaneio
 * properties, the method finds the Field items that name that property, or an alternative text
 * listed beside it, reads the two items that follow, and appends a matching Where clause. Text
 * properties also accept Like, which is rewritten to Contains, StartsWith or EndsWith depending on
 * where % appears in the value. Every clause is chained onto the caller's query through the ref
 * parameter, so the clauses combine with AND, and nothing runs against the data until the caller
 * enumerates the query.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using Beltaro.Data;
    using Beltaro.Documento.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
    {
        #region Business

        /// <summary>
        /// Filters the entity set in the query according to the entitySearchList.
        /// </summary>
        /// <param name="query">
        /// Query that is filtered by the function.
        /// </param>
        /// <param name="entitySearchList">
        /// List that contains the criteria to be apply in the query.
        /// </param>
        [Ignore]
        private void SetStkRomaneioBusinessFilter(ref System.Linq.IQueryable<StkRomaneio> query, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // A null list throws NullReferenceException here. An empty list leaves query exactly
            // as it came in. Entries whose EntityName is not StkRomaneio are dropped by the query
            // below, so a list holding only other entities also returns query unchanged.
            if (entitySearchList.Count > 0)
            {
                // These three locals are declared once and reused by every property block and
                // every loop pass, and each triple overwrites them. For that reason each switch
                // case copies the value into its own typed local before a lambda captures it. A
                // lambda that captured fieldValue directly would read whatever fieldValue held
                // when the query finally runs, not the value of its own triple.
                int operatorFieldIndex;
                // Holds the operator text of the current triple. The Like handling may overwrite
                // it with Contains, StartsWith or EndsWith before the switch reads it.
                string operatorValue;
                // Stays typed as object until a case unboxes or casts it. The target type is fixed
                // per property (bool?, bool, string, int?, short? or long?), so the Value item
                // must already hold that exact type. A boxed int, for example, cannot be unboxed
                // as long? and throws InvalidCastException.
                object fieldValue;
                // EntityName is compared with string ==, which is ordinal and case-sensitive, so
                // stkromaneio would not match. When several entries target StkRomaneio, each is
                // processed in turn and all of their clauses are added to the same query.
                foreach (EntitySearch entitySearch in from e in entitySearchList where e.EntityName == "StkRomaneio" select e)
                {
                    #region Manipulação de filtro da entidade

                    // Filtro do campo 'BuscarClienteLoja'
                    // Tipo encontrado:'Tipo de Valor Booleano'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "BuscarClienteLoja" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ <> null ? true : false") select e)
                    {
                        // Field items match when their text equals either the property name
                        // BuscarClienteLoja or the alternative expression text given in the filter
                        // above. The filter calls ToString on Value only for items named Field,
                        // because && short-circuits, but a Field item with a null Value throws
                        // NullReferenceException while the loop enumerates. IndexOf gives the
                        // position of the matching item so the two items after it can be read by
                        // index. IndexOf returns the first equal item, so a repeated equal item
                        // resolves to its first position on every pass.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        // The whole triple must fit inside the collection. With Field at index 4,
                        // Operator and Value sit at 5 and 6, so Count must be at least 7. A Field
                        // in one of the last two positions is skipped, so nothing is read past the
                        // end.
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            // Both neighbours are checked by Name. A Field followed by anything
                            // other than Operator and then Value adds no clause; two Field items
                            // in a row, for example, are skipped. No error is raised in that case.
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                // ToString turns the Operator item's value into the text the
                                // switch compares against. A null Operator value throws
                                // NullReferenceException at this point.
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                // IsNullOrEmpty is the extension on object imported from
                                // Beltaro.Tools. When it returns true, no clause is added for this
                                // triple.
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    // This continue belongs to the inner foreach, so only this one
                                    // triple is dropped. Later triples for the same property, and
                                    // every following property block, still run.
                                    continue;
                                }
                                // Only == and != are handled for this flag. Any other operator
                                // text, such as Like or <, matches no case and adds nothing, and
                                // no error is reported.
                                switch (operatorValue)
                                {
                                    case "==":
                                        // Unboxing to bool? accepts a boxed bool. A Value holding
                                        // the text true, or a number, throws InvalidCastException
                                        // before any clause is added.
                                        bool? equalValue = (bool?)fieldValue;
                                        // Where only extends the expression tree; it does not
                                        // execute anything. equalValue is a fresh local for this
                                        // loop pass, so the clause keeps this pass's value even
                                        // after later passes overwrite fieldValue.
                                        query = query.Where(r => r.BuscarClienteLoja == equalValue);
                                        break;
                                    case "!=":
                                        bool? notEqualValue = (bool?)fieldValue;
                                        // With Value true, this keeps rows whose BuscarClienteLoja
                                        // is anything other than true. Whether rows where the
                                        // property is null are included is decided by the provider
                                        // when the query is translated.
                                        query = query.Where(r => r.BuscarClienteLoja != notEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'CodSkuAdd'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "CodSkuAdd" || e.Value.ToString() == "''") select e)
                    {
                        // The alternative text here is two single quotes. The DigitacaoSKU,
                        // DigitacaoSKUCB, MensagemErro and NfSerieNotaRelacionar blocks accept the
                        // same text, so one Field item carrying it is picked up by all five
                        // blocks, and each adds a clause on its own property using the same
                        // Operator and Value.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Like is rewritten before the switch because the switch has no
                                // Like case; it knows only ==, !=, Contains, StartsWith and
                                // EndsWith. A caller may also send Contains, StartsWith or
                                // EndsWith directly. In that case the value is used as given, with
                                // any % characters kept in the search text.
                                if (operatorValue == "Like")
                                {
                                    // ToString makes the value text, so Like also works when the
                                    // Value item holds a non-string object. The == case below
                                    // casts with (string) instead, so the same object would throw
                                    // there.
                                    string newFilterValue = fieldValue.ToString();
                                    // Both ends are tested first, so a value that passes both
                                    // tests goes to Contains rather than EndsWith. Reordering
                                    // these tests would change which branch such a value takes.
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // Replace removes every %, not only the ones at the ends.
                                        // %ab%cd% becomes abcd, so inner wildcards disappear and
                                        // the search looks for the joined text ab followed
                                        // directly by cd.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        // Changing operatorValue sends this triple to the Contains
                                        // case of the switch below.
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        // Reached only when the start test sees % and the end test
                                        // does not. The cleaned value is then matched against the
                                        // end of CodSkuAdd.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other Like value ends up here, including one with
                                        // no % at all. ab becomes StartsWith ab, and ab%cd becomes
                                        // StartsWith abcd after Replace, provided the start test
                                        // did not see %.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    // Writing the cleaned text back into fieldValue lets the
                                    // shared switch treat a converted Like exactly like a direct
                                    // Contains, StartsWith or EndsWith request.
                                    fieldValue = newFilterValue;
                                }
                                // Text properties offer no ordering operators. A < or > on
                                // CodSkuAdd matches no case and adds nothing.
                                switch (operatorValue)
                                {
                                    case "==":
                                        // The (string) cast succeeds for a string or a null
                                        // reference. A boxed number throws InvalidCastException
                                        // here, unlike in the Like path, which used ToString.
                                        string equalValue = (string)fieldValue;
                                        query = query.Where(r => r.CodSkuAdd == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.CodSkuAdd != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        // Contains is recorded in the expression tree as a call to
                                        // the string method. How it compares, for example whether
                                        // case matters, is left to the query provider that
                                        // translates the tree.
                                        query = query.Where(r => r.CodSkuAdd.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.CodSkuAdd.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.CodSkuAdd.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_Bairro'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_Bairro" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.BAIRRO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO") select e)
                    {
                        // The alternative text is a conditional expression over two address
                        // sources. It is only compared as a string and never evaluated, so a Field
                        // item must reproduce it character for character, including the double
                        // space before is null.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    // Right(1) and Left(1) are the Beltaro.Tools string helpers.
                                    // If both return %, the triple becomes Contains, so a value
                                    // taking this branch such as %centro% is searched as centro
                                    // anywhere inside Destinatario_Bairro.
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    // From here on, fieldValue is always a string for a Like
                                    // triple, so the (string) casts in the switch cannot fail for
                                    // a converted Like.
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // == compares the whole stored text. A Value of centro
                                        // with operator == matches only rows whose
                                        // Destinatario_Bairro equals that text, as the provider
                                        // compares it.
                                        query = query.Where(r => r.Destinatario_Bairro == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Bairro != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Bairro.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Bairro.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        // EndsWith matches the stored text's tail. Combined with a
                                        // second Destinatario_Bairro triple using StartsWith, both
                                        // clauses must hold, because each Where narrows the query
                                        // already built.
                                        query = query.Where(r => r.Destinatario_Bairro.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_Cep'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_Cep" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP") select e)
                    {
                        // This block filters the text property Destinatario_Cep. The numeric
                        // Destinatario_IdCep is handled by a separate block further down, with a
                        // different Field name and a different value type.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken for %0100%, Replace leaves 0100
                                        // and the filter becomes Destinatario_Cep.Contains of
                                        // 0100.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken for %0100, the search text
                                        // becomes 0100 and only rows whose Destinatario_Cep ends
                                        // in those digits remain.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // For an exact CEP match, the Value text must follow the
                                        // same formatting as the stored text; a hyphen present on
                                        // one side and missing on the other makes == fail.
                                        query = query.Where(r => r.Destinatario_Cep == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Cep != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Cep.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Cep.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Cep.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_CNPJ'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_CNPJ" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF") select e)
                    {
                        // This alternative text has two spaces after the colon, where the Bairro
                        // and Cep ones have one. Since the comparison is exact, copying one of
                        // these strings as a template for another Field name needs its spacing
                        // checked.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If both end tests see % for a digit fragment wrapped in
                                        // %, the fragment is searched anywhere inside
                                        // Destinatario_CNPJ. This lets a partial number match
                                        // regardless of what surrounds it.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // Exact equality means formatting characters must agree
                                        // between the search text and the stored
                                        // Destinatario_CNPJ. A bare digit string and a punctuated
                                        // one are different values here.
                                        query = query.Where(r => r.Destinatario_CNPJ == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_CNPJ != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_CNPJ.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_CNPJ.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_CNPJ.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_Complemento'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_Complemento" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.COMPLEMENTO :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO") select e)
                    {
                        // The Field text Destinatario_Complemento, or the conditional text beside
                        // it, selects this block. Operator and Value follow the same triple layout
                        // as every other block.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken, inner % signs are dropped along
                                        // with the outer ones, so %bloco%2% is searched as bloco2,
                                        // not as bloco followed later by 2.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                // Each case below builds exactly one Where clause. At most one
                                // clause is added per triple, because break ends the switch after
                                // the matching case.
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Complemento == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Complemento != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        // If Destinatario_Complemento is null on some rows,
                                        // calling Contains on it in memory would throw. With a
                                        // provider-translated query, the outcome for null columns
                                        // is decided at translation time.
                                        query = query.Where(r => r.Destinatario_Complemento.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Complemento.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Complemento.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_DddFixo'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_DddFixo" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DDD:  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO") select e)
                    {
                        // The alternative text names differently spelled columns on the two sides
                        // of its conditional. Only the Field item's text is compared, so that
                        // naming has no effect on the filter, which always targets
                        // Destinatario_DddFixo.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken for %11%, the Value becomes 11
                                        // and the filter keeps area-code text containing 11
                                        // anywhere.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // Destinatario_DddFixo is compared as text. == 011 and ==
                                        // 11 are different searches, and leading zeros must match
                                        // the stored text.
                                        query = query.Where(r => r.Destinatario_DddFixo == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_DddFixo != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        // Contains on this property has the same per-character
                                        // meaning as for the other text blocks. A single digit
                                        // would match every row whose Destinatario_DddFixo
                                        // contains that digit.
                                        query = query.Where(r => r.Destinatario_DddFixo.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_DddFixo.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_DddFixo.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_Email'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_Email" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL") select e)
                    {
                        // This block selects Destinatario_Email by name, or by the conditional
                        // text whose two branches name different source columns.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // A Like value wrapped in % that takes this branch becomes
                                        // a plain substring search. A fragment such as a part
                                        // after the @ sign is then matched anywhere in
                                        // Destinatario_Email.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // == with an email text keeps only rows whose stored
                                        // Destinatario_Email equals it as the provider compares
                                        // text; case sensitivity depends on that provider.
                                        query = query.Where(r => r.Destinatario_Email == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Email != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Email.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Email.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        // EndsWith lets a domain suffix be searched without a
                                        // leading %, when the caller sends EndsWith directly
                                        // rather than Like.
                                        query = query.Where(r => r.Destinatario_Email.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_FoneFixo'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_FoneFixo" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO is null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO") select e)
                    {
                        // The alternative text has no space between the question mark and the next
                        // column path. A Field text copied with a space there does not match and
                        // adds no clause.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken for %1234%, the search becomes
                                        // Contains of 1234 on Destinatario_FoneFixo, so separators
                                        // around the digits in the stored text do not block a
                                        // match.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // Phone text is compared exactly by ==, so any separators
                                        // present in the stored Destinatario_FoneFixo must be
                                        // repeated in the Value.
                                        query = query.Where(r => r.Destinatario_FoneFixo == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_FoneFixo != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_FoneFixo.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_FoneFixo.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_FoneFixo.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_IdCep'
                    // Tipo encontrado:'Tipo de Valor Numeric'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_IdCep" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP") select e)
                    {
                        // Numeric blocks have no Like step. Their switch offers ==, !=, <, <=, >
                        // and >=, and any other operator text, including Like or Contains, adds
                        // nothing.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // The Value item must hold a boxed int for every case in this
                                // switch, because each case unboxes to int?.
                                switch (operatorValue)
                                {
                                    case "==":
                                        // Unboxing to int? needs a boxed int. A boxed long or
                                        // short, or the text 123, throws InvalidCastException.
                                        // With a boxed 5 and ==, the clause keeps rows whose
                                        // Destinatario_IdCep is 5.
                                        int? equalValue = (int?)fieldValue;
                                        query = query.Where(r => r.Destinatario_IdCep == equalValue);
                                        break;
                                    case "!=":
                                        int? notEqualValue = (int?)fieldValue;
                                        query = query.Where(r => r.Destinatario_IdCep != notEqualValue);
                                        break;
                                    case "<":
                                        int? lessValue = (int?)fieldValue;
                                        // < on int? is a lifted operator. In C#, a null
                                        // Destinatario_IdCep makes it false; translated to the
                                        // data source, null handling follows the provider's rules.
                                        query = query.Where(r => r.Destinatario_IdCep < lessValue);
                                        break;
                                    case "<=":
                                        int? lessOrEqualValue = (int?)fieldValue;
                                        // Two triples on this property in one EntitySearch both
                                        // apply. >= 10 followed by <= 20 keeps only
                                        // Destinatario_IdCep values from 10 through 20, because
                                        // the second Where narrows the result of the first.
                                        query = query.Where(r => r.Destinatario_IdCep <= lessOrEqualValue);
                                        break;
                                    case ">":
                                        int? greaterValue = (int?)fieldValue;
                                        query = query.Where(r => r.Destinatario_IdCep > greaterValue);
                                        break;
                                    case ">=":
                                        int? greaterOrEqualValue = (int?)fieldValue;
                                        query = query.Where(r => r.Destinatario_IdCep >= greaterOrEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_IdIndicadorFiscalPfj'
                    // Tipo encontrado:'Tipo de Valor Numeric'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_IdIndicadorFiscalPfj" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ") select e)
                    {
                        // This block filters Destinatario_IdIndicadorFiscalPfj. Its Value must be
                        // a boxed short, while the property is cast to int? inside the lambda for
                        // the comparison.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        // Unboxing needs the exact type. A boxed int 7 throws
                                        // InvalidCastException here even though 7 fits in a short;
                                        // only a boxed short 7 gets through.
                                        short? equalValue = (short?)fieldValue;
                                        // The property is cast to int?, and the short? value
                                        // widens implicitly to int?, so both sides are compared as
                                        // int?. A short 7 matches rows whose
                                        // Destinatario_IdIndicadorFiscalPfj converts to 7.
                                        query = query.Where(r => (int?)r.Destinatario_IdIndicadorFiscalPfj == equalValue);
                                        break;
                                    case "!=":
                                        short? notEqualValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdIndicadorFiscalPfj != notEqualValue);
                                        break;
                                    case "<":
                                        short? lessValue = (short?)fieldValue;
                                        // Ordering works on the widened int? values. A short 3
                                        // with < keeps rows whose converted value is 0, 1 or 2 and
                                        // any negatives, and rows with a null property compare as
                                        // false in C#.
                                        query = query.Where(r => (int?)r.Destinatario_IdIndicadorFiscalPfj < lessValue);
                                        break;
                                    case "<=":
                                        short? lessOrEqualValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdIndicadorFiscalPfj <= lessOrEqualValue);
                                        break;
                                    case ">":
                                        short? greaterValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdIndicadorFiscalPfj > greaterValue);
                                        break;
                                    case ">=":
                                        short? greaterOrEqualValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdIndicadorFiscalPfj >= greaterOrEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_IdMunicipio'
                    // Tipo encontrado:'Tipo de Valor Numeric'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_IdMunicipio" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO") select e)
                    {
                        // Destinatario_IdMunicipio is the numeric counterpart of the text
                        // Destinatario_Municipio filtered further down. Its Value must be a boxed
                        // int.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        int? equalValue = (int?)fieldValue;
                                        // With a boxed int 3550308 and ==, only rows whose
                                        // Destinatario_IdMunicipio equals that number remain. A
                                        // boxed long of the same number throws
                                        // InvalidCastException on unboxing.
                                        query = query.Where(r => r.Destinatario_IdMunicipio == equalValue);
                                        break;
                                    case "!=":
                                        int? notEqualValue = (int?)fieldValue;
                                        query = query.Where(r => r.Destinatario_IdMunicipio != notEqualValue);
                                        break;
                                    case "<":
                                        int? lessValue = (int?)fieldValue;
                                        query = query.Where(r => r.Destinatario_IdMunicipio < lessValue);
                                        break;
                                    case "<=":
                                        int? lessOrEqualValue = (int?)fieldValue;
                                        query = query.Where(r => r.Destinatario_IdMunicipio <= lessOrEqualValue);
                                        break;
                                    case ">":
                                        int? greaterValue = (int?)fieldValue;
                                        // > excludes the bound itself. > 100 keeps 101 and up,
                                        // while >= 100 also keeps 100.
                                        query = query.Where(r => r.Destinatario_IdMunicipio > greaterValue);
                                        break;
                                    case ">=":
                                        int? greaterOrEqualValue = (int?)fieldValue;
                                        query = query.Where(r => r.Destinatario_IdMunicipio >= greaterOrEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_IdPais'
                    // Tipo encontrado:'Tipo de Valor Numeric'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_IdPais" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS") select e)
                    {
                        // Destinatario_IdPais uses the short? pattern: a boxed short Value, with
                        // the property cast to int? in every comparison.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        // A Value arriving as a boxed int, as numbers often do
                                        // when no explicit short conversion happens, throws
                                        // InvalidCastException here. The caller must supply a
                                        // short.
                                        short? equalValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdPais == equalValue);
                                        break;
                                    case "!=":
                                        short? notEqualValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdPais != notEqualValue);
                                        break;
                                    case "<":
                                        short? lessValue = (short?)fieldValue;
                                        // For a short 2 with <, the widened comparison keeps rows
                                        // whose converted Destinatario_IdPais is below 2.
                                        query = query.Where(r => (int?)r.Destinatario_IdPais < lessValue);
                                        break;
                                    case "<=":
                                        short? lessOrEqualValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdPais <= lessOrEqualValue);
                                        break;
                                    case ">":
                                        short? greaterValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdPais > greaterValue);
                                        break;
                                    case ">=":
                                        short? greaterOrEqualValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdPais >= greaterOrEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_IdRegimeTributario'
                    // Tipo encontrado:'Tipo de Valor Numeric'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_IdRegimeTributario" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO") select e)
                    {
                        // Destinatario_IdRegimeTributario follows the same short? value and int?
                        // property pattern as IdPais and IdIndicadorFiscalPfj.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        // An invalid cast here ends the whole method with
                                        // InvalidCastException. No further blocks run, and the
                                        // caller's query keeps the clauses that were already
                                        // assigned to it through ref before the exception.
                                        short? equalValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdRegimeTributario == equalValue);
                                        break;
                                    case "!=":
                                        short? notEqualValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdRegimeTributario != notEqualValue);
                                        break;
                                    case "<":
                                        short? lessValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdRegimeTributario < lessValue);
                                        break;
                                    case "<=":
                                        short? lessOrEqualValue = (short?)fieldValue;
                                        // <= and >= include the bound. A short 1 with <= keeps
                                        // rows whose widened value is 1 or lower.
                                        query = query.Where(r => (int?)r.Destinatario_IdRegimeTributario <= lessOrEqualValue);
                                        break;
                                    case ">":
                                        short? greaterValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdRegimeTributario > greaterValue);
                                        break;
                                    case ">=":
                                        short? greaterOrEqualValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdRegimeTributario >= greaterOrEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_IdUf'
                    // Tipo encontrado:'Tipo de Valor Numeric'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_IdUf" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF") select e)
                    {
                        // Destinatario_IdUf is the numeric code, filtered with a boxed short
                        // Value. The text Destinatario_UF has its own block with Like support
                        // further down.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        // The lambda compares (int?)r.Destinatario_IdUf with a
                                        // short? widened to int?. A short 35 and == therefore keep
                                        // rows whose converted code is 35.
                                        short? equalValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdUf == equalValue);
                                        break;
                                    case "!=":
                                        short? notEqualValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdUf != notEqualValue);
                                        break;
                                    case "<":
                                        short? lessValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdUf < lessValue);
                                        break;
                                    case "<=":
                                        short? lessOrEqualValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdUf <= lessOrEqualValue);
                                        break;
                                    case ">":
                                        short? greaterValue = (short?)fieldValue;
                                        // Like the other numeric blocks, a > or < triple never
                                        // touches the text form of the state; it works only on
                                        // this code.
                                        query = query.Where(r => (int?)r.Destinatario_IdUf > greaterValue);
                                        break;
                                    case ">=":
                                        short? greaterOrEqualValue = (short?)fieldValue;
                                        query = query.Where(r => (int?)r.Destinatario_IdUf >= greaterOrEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_InscrEstadual'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_InscrEstadual" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL") select e)
                    {
                        // The alternative text here is a single column path without a conditional.
                        // A Field item must carry either Destinatario_InscrEstadual or that exact
                        // path.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken, every % in the value is removed
                                        // before Contains, so %12%34% is searched as 1234.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // == on Destinatario_InscrEstadual needs the Value text to
                                        // match the stored text exactly, including any punctuation
                                        // or letters it holds.
                                        query = query.Where(r => r.Destinatario_InscrEstadual == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_InscrEstadual != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_InscrEstadual.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_InscrEstadual.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_InscrEstadual.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_InscrMunicipal'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_InscrMunicipal" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL") select e)
                    {
                        // Like the InscrEstadual block, the alternative text is a plain column
                        // path. Matching is exact and case-sensitive.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        // Reached when only the start test sees %. The remainder
                                        // is matched against the end of
                                        // Destinatario_InscrMunicipal.
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // If the Value item holds a string, the (string) cast
                                        // cannot fail. A boxed number here throws
                                        // InvalidCastException, even though the same number works
                                        // with Like, which converts with ToString.
                                        query = query.Where(r => r.Destinatario_InscrMunicipal == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_InscrMunicipal != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_InscrMunicipal.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_InscrMunicipal.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_InscrMunicipal.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_Logradouro'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_Logradouro" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO") select e)
                    {
                        // Selects Destinatario_Logradouro by name or by the conditional text
                        // beside it, which has a double space before is null.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken for %av%paulista%, the search
                                        // becomes Contains of avpaulista. Inner wildcards are not
                                        // kept, so words separated by a space in storage would not
                                        // match this joined text.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        // A Like value with no % at all takes this branch and
                                        // becomes StartsWith. Rua is then searched as a prefix of
                                        // Destinatario_Logradouro, not as a whole value.
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Logradouro == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Logradouro != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        // A Contains on Destinatario_Logradouro keeps every row
                                        // whose text includes the fragment at any position.
                                        query = query.Where(r => r.Destinatario_Logradouro.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Logradouro.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Logradouro.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_Municipio'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_Municipio" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO") select e)
                    {
                        // Destinatario_Municipio is the text name. The numeric
                        // Destinatario_IdMunicipio has its own block above, and the two take
                        // different Field names and value types.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken, a city fragment wrapped in % is
                                        // searched anywhere inside Destinatario_Municipio after
                                        // all % signs are removed.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // Exact text equality applies: accents and letter case
                                        // must match as the provider compares strings.
                                        query = query.Where(r => r.Destinatario_Municipio == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Municipio != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Municipio.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Municipio.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Municipio.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_Numero'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_Numero" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NUMERO: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO") select e)
                    {
                        // Destinatario_Numero is treated as text. Numeric operators such as < and
                        // > are not in this block's switch and add no clause.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken for %12, the search becomes
                                        // EndsWith 12, which also matches stored numbers such as
                                        // 112 or 212.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // == 10 here is a text comparison, so it matches only the
                                        // stored text 10. Values such as 010 or 10 A do not match.
                                        query = query.Where(r => r.Destinatario_Numero == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Numero != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Numero.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Numero.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_Numero.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Destinatario_UF'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Destinatario_UF" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF") select e)
                    {
                        // Destinatario_UF is the text form of the state. The numeric code is
                        // filtered by the Destinatario_IdUf block with short values.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken for %P%, the search becomes
                                        // Contains P on Destinatario_UF.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // A two-letter Value with == keeps only rows whose
                                        // Destinatario_UF text equals it. Letter case matters
                                        // wherever the provider compares case-sensitively.
                                        query = query.Where(r => r.Destinatario_UF == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_UF != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_UF.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_UF.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Destinatario_UF.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'DigitacaoQtde'
                    // Tipo encontrado:'Tipo de Valor Numeric'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "DigitacaoQtde" || e.Value.ToString() == "0") select e)
                    {
                        // The alternative text is 0. The DigitacaoQtdeCB and IdStkRomaneioEntrada
                        // blocks accept the same text, so a Field item carrying it adds a long?
                        // clause to each of those three properties from one Operator and Value
                        // pair.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        // Unboxing to long? needs a boxed long. A boxed int 3
                                        // throws InvalidCastException, because unboxing does not
                                        // widen. Only a boxed long 3 gives DigitacaoQtde == 3.
                                        long? equalValue = (long?)fieldValue;
                                        query = query.Where(r => r.DigitacaoQtde == equalValue);
                                        break;
                                    case "!=":
                                        long? notEqualValue = (long?)fieldValue;
                                        query = query.Where(r => r.DigitacaoQtde != notEqualValue);
                                        break;
                                    case "<":
                                        long? lessValue = (long?)fieldValue;
                                        // With a boxed long 10 and <, rows whose DigitacaoQtde is
                                        // 9 or less remain. Rows with a null quantity compare as
                                        // false under C# lifted semantics.
                                        query = query.Where(r => r.DigitacaoQtde < lessValue);
                                        break;
                                    case "<=":
                                        long? lessOrEqualValue = (long?)fieldValue;
                                        query = query.Where(r => r.DigitacaoQtde <= lessOrEqualValue);
                                        break;
                                    case ">":
                                        long? greaterValue = (long?)fieldValue;
                                        query = query.Where(r => r.DigitacaoQtde > greaterValue);
                                        break;
                                    case ">=":
                                        long? greaterOrEqualValue = (long?)fieldValue;
                                        query = query.Where(r => r.DigitacaoQtde >= greaterOrEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'DigitacaoQtdeCB'
                    // Tipo encontrado:'Tipo de Valor Numeric'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "DigitacaoQtdeCB" || e.Value.ToString() == "0") select e)
                    {
                        // DigitacaoQtdeCB follows the same long? pattern as DigitacaoQtde and
                        // shares the alternative text 0 with it.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        long? equalValue = (long?)fieldValue;
                                        // Every case in this switch unboxes fieldValue to long?,
                                        // so the Value type rule is the same for all six
                                        // operators.
                                        query = query.Where(r => r.DigitacaoQtdeCB == equalValue);
                                        break;
                                    case "!=":
                                        long? notEqualValue = (long?)fieldValue;
                                        query = query.Where(r => r.DigitacaoQtdeCB != notEqualValue);
                                        break;
                                    case "<":
                                        long? lessValue = (long?)fieldValue;
                                        query = query.Where(r => r.DigitacaoQtdeCB < lessValue);
                                        break;
                                    case "<=":
                                        long? lessOrEqualValue = (long?)fieldValue;
                                        // Two triples such as >= 1 and <= 5 on DigitacaoQtdeCB
                                        // keep only rows from 1 through 5, because both clauses
                                        // apply.
                                        query = query.Where(r => r.DigitacaoQtdeCB <= lessOrEqualValue);
                                        break;
                                    case ">":
                                        long? greaterValue = (long?)fieldValue;
                                        query = query.Where(r => r.DigitacaoQtdeCB > greaterValue);
                                        break;
                                    case ">=":
                                        long? greaterOrEqualValue = (long?)fieldValue;
                                        query = query.Where(r => r.DigitacaoQtdeCB >= greaterOrEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'DigitacaoSKU'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "DigitacaoSKU" || e.Value.ToString() == "''") select e)
                    {
                        // DigitacaoSKU shares the two-quote alternative text with the CodSkuAdd,
                        // DigitacaoSKUCB, MensagemErro and NfSerieNotaRelacionar blocks.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken, an SKU fragment wrapped in % is
                                        // searched anywhere inside DigitacaoSKU. Inner % signs are
                                        // removed along with the outer ones.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // == compares the full SKU text. A Value with extra spaces
                                        // or different case may not match, depending on the
                                        // provider.
                                        query = query.Where(r => r.DigitacaoSKU == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.DigitacaoSKU != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.DigitacaoSKU.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.DigitacaoSKU.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.DigitacaoSKU.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'DigitacaoSKUCB'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "DigitacaoSKUCB" || e.Value.ToString() == "''") select e)
                    {
                        // DigitacaoSKUCB has its own block with the same Like conversion and the
                        // same five text operators as DigitacaoSKU.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        // With no leading % seen, a Like value such as 789% is cut
                                        // to 789 and searched as a prefix of DigitacaoSKUCB.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        query = query.Where(r => r.DigitacaoSKUCB == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.DigitacaoSKUCB != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        // Contains, StartsWith and EndsWith on DigitacaoSKUCB need
                                        // a string in fieldValue; a converted Like always leaves
                                        // one there.
                                        query = query.Where(r => r.DigitacaoSKUCB.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.DigitacaoSKUCB.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.DigitacaoSKUCB.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'IdPfj'
                    // Tipo encontrado:'Tipo de Valor Numeric'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "IdPfj" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ") select e)
                    {
                        // IdPfj is selected by name or by a single column-path alternative text.
                        // Its Value must be a boxed int.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        int? equalValue = (int?)fieldValue;
                                        // With a boxed int 42 and ==, only rows whose IdPfj is 42
                                        // remain. A boxed long 42 throws InvalidCastException on
                                        // this unboxing.
                                        query = query.Where(r => r.IdPfj == equalValue);
                                        break;
                                    case "!=":
                                        int? notEqualValue = (int?)fieldValue;
                                        query = query.Where(r => r.IdPfj != notEqualValue);
                                        break;
                                    case "<":
                                        int? lessValue = (int?)fieldValue;
                                        query = query.Where(r => r.IdPfj < lessValue);
                                        break;
                                    case "<=":
                                        int? lessOrEqualValue = (int?)fieldValue;
                                        query = query.Where(r => r.IdPfj <= lessOrEqualValue);
                                        break;
                                    case ">":
                                        int? greaterValue = (int?)fieldValue;
                                        // > 42 excludes 42 itself; >= 42 includes it.
                                        query = query.Where(r => r.IdPfj > greaterValue);
                                        break;
                                    case ">=":
                                        int? greaterOrEqualValue = (int?)fieldValue;
                                        query = query.Where(r => r.IdPfj >= greaterOrEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'IdStkRomaneioEntrada'
                    // Tipo encontrado:'Tipo de Valor Numeric'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "IdStkRomaneioEntrada" || e.Value.ToString() == "0") select e)
                    {
                        // IdStkRomaneioEntrada uses long? values and shares the alternative text 0
                        // with the two DigitacaoQtde blocks above.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        long? equalValue = (long?)fieldValue;
                                        // The Value must be a boxed long. With 1001L and ==, the
                                        // clause keeps rows whose IdStkRomaneioEntrada equals
                                        // 1001.
                                        query = query.Where(r => r.IdStkRomaneioEntrada == equalValue);
                                        break;
                                    case "!=":
                                        long? notEqualValue = (long?)fieldValue;
                                        query = query.Where(r => r.IdStkRomaneioEntrada != notEqualValue);
                                        break;
                                    case "<":
                                        long? lessValue = (long?)fieldValue;
                                        query = query.Where(r => r.IdStkRomaneioEntrada < lessValue);
                                        break;
                                    case "<=":
                                        long? lessOrEqualValue = (long?)fieldValue;
                                        // Combined with a >= triple in the same EntitySearch, <=
                                        // bounds a range of IdStkRomaneioEntrada values, since
                                        // both Where clauses apply.
                                        query = query.Where(r => r.IdStkRomaneioEntrada <= lessOrEqualValue);
                                        break;
                                    case ">":
                                        long? greaterValue = (long?)fieldValue;
                                        query = query.Where(r => r.IdStkRomaneioEntrada > greaterValue);
                                        break;
                                    case ">=":
                                        long? greaterOrEqualValue = (long?)fieldValue;
                                        query = query.Where(r => r.IdStkRomaneioEntrada >= greaterOrEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'IndicaNotaEspelho'
                    // Tipo encontrado:'Tipo de Valor Booleano'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "IndicaNotaEspelho" || e.Value.ToString() == "false") select e)
                    {
                        // The alternative text is false, shared with the
                        // IndicaRelacionaNotasAutomaticamente block, so one Field item with that
                        // text adds a clause to both flags.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Only == and != are handled for this flag; any other operator
                                // text adds no clause.
                                switch (operatorValue)
                                {
                                    case "==":
                                        // Unboxing to non-nullable bool needs a boxed bool. A null
                                        // Value, if IsNullOrEmpty lets it through, throws
                                        // NullReferenceException, and the text false throws
                                        // InvalidCastException.
                                        bool equalValue = (bool)fieldValue;
                                        query = query.Where(r => r.IndicaNotaEspelho == equalValue);
                                        break;
                                    case "!=":
                                        bool notEqualValue = (bool)fieldValue;
                                        // With Value false and !=, the clause keeps rows where
                                        // IndicaNotaEspelho is true, which has the same effect as
                                        // == true.
                                        query = query.Where(r => r.IndicaNotaEspelho != notEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'IndicaRelacionaNotasAutomaticamente'
                    // Tipo encontrado:'Tipo de Valor Booleano'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "IndicaRelacionaNotasAutomaticamente" || e.Value.ToString() == "false") select e)
                    {
                        // IndicaRelacionaNotasAutomaticamente uses the same non-nullable bool
                        // handling as IndicaNotaEspelho.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        bool equalValue = (bool)fieldValue;
                                        // The value is captured as a bool local, so the lambda
                                        // compares against a constant true or false fixed for this
                                        // triple.
                                        query = query.Where(r => r.IndicaRelacionaNotasAutomaticamente == equalValue);
                                        break;
                                    case "!=":
                                        bool notEqualValue = (bool)fieldValue;
                                        query = query.Where(r => r.IndicaRelacionaNotasAutomaticamente != notEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'MensagemErro'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "MensagemErro" || e.Value.ToString() == "''") select e)
                    {
                        // MensagemErro shares the two-quote alternative text with the other text
                        // blocks that list it. A Field item with that text filters all five
                        // properties with the same Operator and Value.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken, a message fragment wrapped in %
                                        // is searched anywhere in MensagemErro after every % is
                                        // removed.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // == keeps only rows whose MensagemErro equals the whole
                                        // Value text. Partial messages need Like or Contains.
                                        query = query.Where(r => r.MensagemErro == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.MensagemErro != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.MensagemErro.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.MensagemErro.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.MensagemErro.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'NfNumeroNotaRelacionar'
                    // Tipo encontrado:'Tipo de Valor Numeric'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "NfNumeroNotaRelacionar" || e.Value.ToString() == "null") select e)
                    {
                        // The alternative text here is null, as literal text, not a null
                        // reference. A Field item whose value prints as null is picked up by this
                        // block.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        // Unboxing to long? needs a boxed long. A boxed int for a
                                        // note number throws InvalidCastException before any
                                        // clause is added.
                                        long? equalValue = (long?)fieldValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar == equalValue);
                                        break;
                                    case "!=":
                                        long? notEqualValue = (long?)fieldValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar != notEqualValue);
                                        break;
                                    case "<":
                                        long? lessValue = (long?)fieldValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar < lessValue);
                                        break;
                                    case "<=":
                                        long? lessOrEqualValue = (long?)fieldValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar <= lessOrEqualValue);
                                        break;
                                    case ">":
                                        long? greaterValue = (long?)fieldValue;
                                        // > on NfNumeroNotaRelacionar keeps rows with a larger
                                        // number. Rows with no number compare as false under C#
                                        // lifted semantics.
                                        query = query.Where(r => r.NfNumeroNotaRelacionar > greaterValue);
                                        break;
                                    case ">=":
                                        long? greaterOrEqualValue = (long?)fieldValue;
                                        query = query.Where(r => r.NfNumeroNotaRelacionar >= greaterOrEqualValue);
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'NfSerieNotaRelacionar'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "NfSerieNotaRelacionar" || e.Value.ToString() == "''") select e)
                    {
                        // NfSerieNotaRelacionar is text, so a series such as 1 is compared as a
                        // string. == 1 does not match 001.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken, the series fragment without any
                                        // % is searched anywhere inside NfSerieNotaRelacionar.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        // The (string) cast fails with InvalidCastException if the
                                        // Value item holds a number. A numeric series must be sent
                                        // as text.
                                        query = query.Where(r => r.NfSerieNotaRelacionar == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.NfSerieNotaRelacionar.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }

                    // Filtro do campo 'Pais'
                    // Tipo encontrado:'Tipo de Valor Texto'.
                    foreach (var fieldExpression in from e in entitySearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "Pais" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS") select e)
                    {
                        // Pais is the last property filtered. It is selected by name or by the
                        // conditional text beside it, with the same exact-match rule as the other
                        // alternatives.
                        operatorFieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (operatorFieldIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[operatorFieldIndex + 1].Name == "Operator" && entitySearch.Expressions[operatorFieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[operatorFieldIndex + 1].Value.ToString();
                                fieldValue = entitySearch.Expressions[operatorFieldIndex + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (operatorValue == "Like")
                                {
                                    string newFilterValue = fieldValue.ToString();
                                    if (newFilterValue.Right(1) == "%" && newFilterValue.Left(1) == "%")
                                    {
                                        // If this branch is taken for %bra%, the search becomes
                                        // Contains bra on Pais.
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (newFilterValue.Left(1) == "%")
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        newFilterValue = newFilterValue.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    fieldValue = newFilterValue;
                                }
                                // After this switch, the loop moves to the next Field item for
                                // Pais. When none remain, it moves to the next StkRomaneio
                                // EntitySearch, and the caller ends up with every clause chained
                                // onto its query variable.
                                switch (operatorValue)
                                {
                                    case "==":
                                        string equalValue = (string)fieldValue;
                                        query = query.Where(r => r.Pais == equalValue);
                                        break;
                                    case "!=":
                                        string notEqualValue = (string)fieldValue;
                                        query = query.Where(r => r.Pais != notEqualValue);
                                        break;
                                    case "Contains":
                                        string containsValue = (string)fieldValue;
                                        query = query.Where(r => r.Pais.Contains(containsValue));
                                        break;
                                    case "StartsWith":
                                        string startsWithValue = (string)fieldValue;
                                        query = query.Where(r => r.Pais.StartsWith(startsWithValue));
                                        break;
                                    case "EndsWith":
                                        string endsWithValue = (string)fieldValue;
                                        // EndsWith completes the text operators for Pais. Like the
                                        // other cases, it only adds to the expression tree, and
                                        // nothing is executed until the caller enumerates the
                                        // query.
                                        query = query.Where(r => r.Pais.EndsWith(endsWithValue));
                                        break;
                                }
                            }

                        }
                    }
                    #endregion
                }
            }
        }

        #endregion
    }
}
