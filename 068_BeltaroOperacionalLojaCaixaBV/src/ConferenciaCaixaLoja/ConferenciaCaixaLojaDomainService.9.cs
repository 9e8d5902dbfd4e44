namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Data;
	using Beltaro.LinqExtensions;
	using Beltaro.Tools;
	
	[EnableClientAccess()]
	[DomainIdentifierAttribute("ProcessorOverviewConferenciaCaixaLojaDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        
        /// <summary>
        /// [Ignore] keeps WCF RIA Services from exposing this helper as a domain operation. It is
        /// only reachable from inside the service. The query is passed by ref, so the caller
        /// receives the narrowed query. Nothing executes here, because Where only composes the
        /// deferred query. entitySearchList must not be null, since Count is read before anything
        /// else.
        /// </summary>
        [Ignore()]
        private void SetConferenciaCaixasLojaBusinessFilter(ref IQueryable<ConferenciaCaixasLoja> query, List<EntitySearch> entitySearchList)
        {
            //A variável entitySearchList armazena objetos EntitySearch que correspondem à requisições de busca nas tabelas relacionadas à 'Conferencia Caixas Loja'.
            //EntitySearch pode ser encontrado no pacote Beltaro.Tools. Cada objeto EntitySearch contem o campo EntityName, utilizado para identificação da tabela alvo, e EntitySearchExpression, propriedade que 
            //contém uma lista de expressões de busca, nela estão todos os campos relacionados ao 'Conferencia Caixas Loja'.

            //Esse método é chamado sempre que uma busca nas tabelas relacionada ao 'Conferencia Caixas Loja' é executada.
            //Você pode criar novos filtros utilizando o exemplo abaixo(sendo substituído o campo existente 'Name' pelo campo a ser filtrado).

                if(entitySearchList.Count > 0) {
                    //A busca aqui é feita sobre a lista de EntitySearch. A iteração abaixo é feita sempre em busca da tabela principal, para filtros em tabelas com relacionamento, a
                    //iteração precisa ser feita da mesma forma para seu filtro funcionar. 
                    foreach(EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ConferenciaCaixasLoja"))
                    {        
                        //Cada pesquisa é uma sequência de 3 campos. O primeiro é o nome do campo pesquisado.
                        //O segundo é o operador utilizado.
                        //O terceiro é o valor filtrado.
                        //Todos os filtros originais se encontram dentro das duas estruturas abaixo. Cria-se o novo filtro utilizando a estrutura de dentro.
                        //Filtros databinded
                        foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                        {
                            int index;
                            string operatorValue;
                            object value;
                            // IndexOf locates the Field entry in the full list, so its Operator
                            // and Value neighbours can be read by position.
                            index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                            // A criterion is a run of three consecutive expressions: Field,
                            // Operator, Value. This bound check guarantees that index+1 and
                            // index+2 exist before they are read. A Field entry at the end of the
                            // list is ignored instead of throwing ArgumentOutOfRangeException.
                            if ((index + 2) < entitySearch.Expressions.Count)
                            {
                                //O resto dos filtros databinded, seguidos da adição do(s) filtro(s) a query de acordo com o operador utilizado.
                                //O novo filtro pode ser utilizando uma lógica qualquer, este exemplo utiliza operação de atribuição simples do campo.
                                if ((entitySearch.Expressions[(index + 1)].Name == "Operator")
                                            && (entitySearch.Expressions[(index + 2)].Name == "Value"))
                                {
                                    operatorValue = entitySearch.Expressions[(index + 1)].Value.ToString();
                                    value = entitySearch.Expressions[(index + 2)].Value;
                                    // An empty or null Value means the user left the criterion
                                    // blank. The criterion is skipped, so it adds no filter
                                    // instead of matching only empty values.
                                    if (value.IsNullOrEmpty())
                                    {
                                        continue;
                                    }
                    
                                    // Each operator case has its own local. Every lambda then
                                    // captures a distinct variable, and a value assigned in one
                                    // case can never leak into a filter built by another case.
                                    int tmpIdLoja1;
                                    int tmpIdLoja2;
                                    int tmpIdLoja3;
                                    int tmpIdLoja4;
                                    int tmpIdLoja5;
                                    int tmpIdLoja6;
                                    switch (operatorValue)
                                    {
                                        case "==": 
                                            // The Value must arrive as a boxed int. Unboxing a
                                            // long, short or string here throws
                                            // InvalidCastException rather than skipping the
                                            // criterion. The cast is done outside the lambda so
                                            // the expression tree captures a typed int local,
                                            // which Entity Framework sends as a query parameter.
                                            tmpIdLoja1 = (int)value;
                                            // Each Where call adds a condition that is ANDed with
                                            // the existing query. Two criteria on the same field
                                            // combine, so ">=" 10 and "<=" 20 keep only IdLoja
                                            // values from 10 to 20.
                                            query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                            break;
                                        case "!=": 
                                            tmpIdLoja2 = (int)value;
                                            query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                            break;
                                        case "<": 
                                            tmpIdLoja3 = (int)value;
                                            query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                            break;
                                        case "<=": 
                                            tmpIdLoja4 = (int)value;
                                            query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                            break;
                                        case ">": 
                                            tmpIdLoja5 = (int)value;
                                            query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                            break;
                                        case ">=":                        
                                            tmpIdLoja6 = (int)value;
                                            query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                            break;
                                        // An unrecognised operator leaves the query unchanged
                                        // rather than failing the whole search.
                                        default: break;
                                    }
                                }
                            }
                        }
                        //Filtros databinded
                        foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
                        {
                            int index;
                            string operatorValue;
                            object value;
                            index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                            if ((index + 2) < entitySearch.Expressions.Count)
                            {
                                //O resto dos filtros databinded, seguidos da adição do(s) filtro(s) a query de acordo com o operador utilizado.
                                //O novo filtro pode ser utilizando uma lógica qualquer, este exemplo utiliza operação de atribuição simples do campo.
                                if ((entitySearch.Expressions[(index + 1)].Name == "Operator")
                                            && (entitySearch.Expressions[(index + 2)].Name == "Value"))
                                {
                                    // The Operator slot is read as text and compared against fixed
                                    // spellings such as "==" and "Like". An operator sent in a
                                    // different form matches no case.
                                    operatorValue = entitySearch.Expressions[(index + 1)].Value.ToString();
                                    value = entitySearch.Expressions[(index + 2)].Value;
                                    if (value.IsNullOrEmpty())
                                    {
                                        continue;
                                    }
                    
                                    //Inicio bloco referente à busca Like Microsoft SQL Server
                                    if (operatorValue == "Like")
                                    {
                                        string valueLike = value.ToString();
                                        // Wildcards decide the text operator. For example, "%ab%"
                                        // becomes Contains "ab", "%ab" becomes EndsWith "ab", and
                                        // "ab%" becomes StartsWith "ab". A Like value with no % at
                                        // all also falls into the StartsWith branch, so "ab"
                                        // matches "abc" but not "cab".
                                        if ((valueLike.Right(1) == "%") && (valueLike.Left(1) == "%"))
                                        {
                                            valueLike = valueLike.Replace("%", "");
                                            operatorValue = "Contains";
                                        }
                                        else if ((valueLike.Left(1) == "%"))
                                        {
                                            valueLike = valueLike.Replace("%", "");
                                            operatorValue = "EndsWith";
                                        }
                                        else
                                        {
                                            valueLike = valueLike.Replace("%", "");
                                            operatorValue = "StartsWith";
                                        }
                                        // The stripped text replaces the original value, and the
                                        // operator has been rewritten above. Together they route
                                        // the Like request into one of the Contains, StartsWith or
                                        // EndsWith cases of the switch below.
                                        value = valueLike;
                                    }
                                    //Fim bloco referente à busca Like Microsoft SQL Server
                    
                                    string tmpChaveData1;
                                    string tmpChaveData2;
                                    string tmpChaveData7;
                                    string tmpChaveData8;
                                    string tmpChaveData9;
                                    // After the Like rewrite, the only text operators this switch
                                    // recognises are ==, !=, Contains, StartsWith and EndsWith.
                                    // Ordering operators such as < on ChaveData fall to the
                                    // default case and add no filter.
                                    switch (operatorValue)
                                    {
                                        case "==": 
                                            tmpChaveData1 = (string)value;
                                            query = query.Where(r => r.ChaveData == tmpChaveData1);
                                            break;
                                        case "!=": 
                                            tmpChaveData2 = (string)value;
                                            query = query.Where(r => r.ChaveData != tmpChaveData2);
                                            break;
                                        case "Contains": 
                                            tmpChaveData7 = (string)value;
                                            // Entity Framework translates Contains, StartsWith and
                                            // EndsWith on a string column into a SQL LIKE
                                            // predicate. The filtering therefore runs in the
                                            // database, not in memory.
                                            query = query.Where(r => r.ChaveData.Contains(tmpChaveData7));
                                            break;
                                        case "StartsWith": 
                                            tmpChaveData8 = (string)value;
                                            query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData8));
                                            break;
                                        case "EndsWith":                        
                                            tmpChaveData9 = (string)value;
                                            query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData9));
                                            break;
                                        default: break;
                                    }
                                }
                            }
                        }
                        //Filtros databinded
                        foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraAbertura" || e.Value.ToString() == "null")))
                        {
                            int index;
                            string operatorValue;
                            object value;
                            index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                            if ((index + 2) < entitySearch.Expressions.Count)
                            {
                                //O resto dos filtros databinded, seguidos da adição do(s) filtro(s) a query de acordo com o operador utilizado.
                                //O novo filtro pode ser utilizando uma lógica qualquer, este exemplo utiliza operação de atribuição simples do campo.
                                if ((entitySearch.Expressions[(index + 1)].Name == "Operator")
                                            && (entitySearch.Expressions[(index + 2)].Name == "Value"))
                                {
                                    operatorValue = entitySearch.Expressions[(index + 1)].Value.ToString();
                                    value = entitySearch.Expressions[(index + 2)].Value;
                                    if (value.IsNullOrEmpty())
                                    {
                                        continue;
                                    }
                    
                                    System.Nullable<DateTime> tmpDataHoraAbertura1;
                                    System.Nullable<DateTime> tmpDataHoraAbertura2;
                                    switch (operatorValue)
                                    {
                                        case "==": 
                                            // The Value must be a boxed DateTime or null
                                            // Nullable<DateTime>; any other boxed type makes this
                                            // cast throw. Only == and != are handled for this
                                            // field; range operators add no filter.
                                            tmpDataHoraAbertura1 = (System.Nullable<DateTime>)value;
                                            query = query.Where(r => r.DataHoraAbertura == tmpDataHoraAbertura1);
                                            break;
                                        case "!=":                        
                                            tmpDataHoraAbertura2 = (System.Nullable<DateTime>)value;
                                            query = query.Where(r => r.DataHoraAbertura != tmpDataHoraAbertura2);
                                            break;
                                        default: break;
                                    }
                                }
                            }
                        }
                        //Filtros databinded
                        foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraFechamento" || e.Value.ToString() == "null")))
                        {
                            int index;
                            string operatorValue;
                            object value;
                            index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                            if ((index + 2) < entitySearch.Expressions.Count)
                            {
                                //O resto dos filtros databinded, seguidos da adição do(s) filtro(s) a query de acordo com o operador utilizado.
                                //O novo filtro pode ser utilizando uma lógica qualquer, este exemplo utiliza operação de atribuição simples do campo.
                                if ((entitySearch.Expressions[(index + 1)].Name == "Operator")
                                            && (entitySearch.Expressions[(index + 2)].Name == "Value"))
                                {
                                    operatorValue = entitySearch.Expressions[(index + 1)].Value.ToString();
                                    value = entitySearch.Expressions[(index + 2)].Value;
                                    if (value.IsNullOrEmpty())
                                    {
                                        continue;
                                    }
                    
                                    System.Nullable<DateTime> tmpDataHoraFechamento1;
                                    System.Nullable<DateTime> tmpDataHoraFechamento2;
                                    switch (operatorValue)
                                    {
                                        case "==": 
                                            // Same rule as for the opening time: the Value must be
                                            // a DateTime. Only equality and inequality narrow the
                                            // query.
                                            tmpDataHoraFechamento1 = (System.Nullable<DateTime>)value;
                                            query = query.Where(r => r.DataHoraFechamento == tmpDataHoraFechamento1);
                                            break;
                                        case "!=":                        
                                            tmpDataHoraFechamento2 = (System.Nullable<DateTime>)value;
                                            query = query.Where(r => r.DataHoraFechamento != tmpDataHoraFechamento2);
                                            break;
                                        default: break;
                                    }
                                }
                            }
                        }
                        //Filtros databinded
                        foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBeltaroConf" || e.Value.ToString() == "0")))
                        {
                            int index;
                            string operatorValue;
                            object value;
                            index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                            if ((index + 2) < entitySearch.Expressions.Count)
                            {
                                //O resto dos filtros databinded, seguidos da adição do(s) filtro(s) a query de acordo com o operador utilizado.
                                //O novo filtro pode ser utilizando uma lógica qualquer, este exemplo utiliza operação de atribuição simples do campo.
                                if ((entitySearch.Expressions[(index + 1)].Name == "Operator")
                                            && (entitySearch.Expressions[(index + 2)].Name == "Value"))
                                {
                                    operatorValue = entitySearch.Expressions[(index + 1)].Value.ToString();
                                    value = entitySearch.Expressions[(index + 2)].Value;
                                    if (value.IsNullOrEmpty())
                                    {
                                        continue;
                                    }
                    
                                    int tmpIdBeltaroConf1;
                                    int tmpIdBeltaroConf2;
                                    int tmpIdBeltaroConf3;
                                    int tmpIdBeltaroConf4;
                                    int tmpIdBeltaroConf5;
                                    int tmpIdBeltaroConf6;
                                    switch (operatorValue)
                                    {
                                        case "==": 
                                            // The Value must be a boxed int, as with IdLoja. All
                                            // six comparison operators are supported and each one
                                            // adds an ANDed condition.
                                            tmpIdBeltaroConf1 = (int)value;
                                            query = query.Where(r => r.IdBeltaroConf == tmpIdBeltaroConf1);
                                            break;
                                        case "!=": 
                                            tmpIdBeltaroConf2 = (int)value;
                                            query = query.Where(r => r.IdBeltaroConf != tmpIdBeltaroConf2);
                                            break;
                                        case "<": 
                                            tmpIdBeltaroConf3 = (int)value;
                                            query = query.Where(r => r.IdBeltaroConf < tmpIdBeltaroConf3);
                                            break;
                                        case "<=": 
                                            tmpIdBeltaroConf4 = (int)value;
                                            query = query.Where(r => r.IdBeltaroConf <= tmpIdBeltaroConf4);
                                            break;
                                        case ">": 
                                            tmpIdBeltaroConf5 = (int)value;
                                            query = query.Where(r => r.IdBeltaroConf > tmpIdBeltaroConf5);
                                            break;
                                        case ">=":                        
                                            tmpIdBeltaroConf6 = (int)value;
                                            query = query.Where(r => r.IdBeltaroConf >= tmpIdBeltaroConf6);
                                            break;
                                        default: break;
                                    }
                                }
                            }
                        }
                    }
                }
        }
        
        /// <summary>
        /// This works like the ConferenciaCaixasLoja filter, but only IdLoja and ChaveData are
        /// handled for register entries. Criteria for other fields of this entity add no filter.
        /// The list must not be null, and the query is only composed here, not executed.
        /// </summary>
        [Ignore()]
        private void SetConferenciaCaixaLancamentoLojaBusinessFilter(ref IQueryable<ConferenciaCaixaLancamentoLoja> query, List<EntitySearch> entitySearchList)
        {
            //A variável entitySearchList armazena objetos EntitySearch que correspondem à requisições de busca nas tabelas relacionadas à 'Conferencia Caixa Lancamento Loja'.
            //EntitySearch pode ser encontrado no pacote Beltaro.Tools. Cada objeto EntitySearch contem o campo EntityName, utilizado para identificação da tabela alvo, e EntitySearchExpression, propriedade que 
            //contém uma lista de expressões de busca, nela estão todos os campos relacionados ao 'Conferencia Caixa Lancamento Loja'.

            //Esse método é chamado sempre que uma busca nas tabelas relacionada ao 'Conferencia Caixa Lancamento Loja' é executada.
            //Você pode criar novos filtros utilizando o exemplo abaixo(sendo substituído o campo existente 'Name' pelo campo a ser filtrado).

                if(entitySearchList.Count > 0) {
                    //A busca aqui é feita sobre a lista de EntitySearch. A iteração abaixo é feita sempre em busca da tabela principal, para filtros em tabelas com relacionamento, a
                    //iteração precisa ser feita da mesma forma para seu filtro funcionar. 
                    foreach(EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ConferenciaCaixaLancamentoLoja"))
                    {        
                        //Cada pesquisa é uma sequência de 3 campos. O primeiro é o nome do campo pesquisado.
                        //O segundo é o operador utilizado.
                        //O terceiro é o valor filtrado.
                        //Todos os filtros originais se encontram dentro das duas estruturas abaixo. Cria-se o novo filtro utilizando a estrutura de dentro.
                        //Filtros databinded
                        foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                        {
                            int index;
                            string operatorValue;
                            object value;
                            index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                            // The three-slot Field, Operator, Value layout is required. Without
                            // this check, reading index+1 and index+2 for a trailing Field entry
                            // would go past the end of the list.
                            if ((index + 2) < entitySearch.Expressions.Count)
                            {
                                //O resto dos filtros databinded, seguidos da adição do(s) filtro(s) a query de acordo com o operador utilizado.
                                //O novo filtro pode ser utilizando uma lógica qualquer, este exemplo utiliza operação de atribuição simples do campo.
                                if ((entitySearch.Expressions[(index + 1)].Name == "Operator")
                                            && (entitySearch.Expressions[(index + 2)].Name == "Value"))
                                {
                                    operatorValue = entitySearch.Expressions[(index + 1)].Value.ToString();
                                    value = entitySearch.Expressions[(index + 2)].Value;
                                    // A blank Value skips this criterion so it imposes no
                                    // restriction on the query.
                                    if (value.IsNullOrEmpty())
                                    {
                                        continue;
                                    }
                    
                                    int tmpIdLoja1;
                                    int tmpIdLoja2;
                                    int tmpIdLoja3;
                                    int tmpIdLoja4;
                                    int tmpIdLoja5;
                                    int tmpIdLoja6;
                                    switch (operatorValue)
                                    {
                                        case "==": 
                                            // Unboxing requires the Value to be exactly an int.
                                            // Any other numeric type throws InvalidCastException
                                            // here.
                                            tmpIdLoja1 = (int)value;
                                            query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                            break;
                                        case "!=": 
                                            tmpIdLoja2 = (int)value;
                                            query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                            break;
                                        case "<": 
                                            tmpIdLoja3 = (int)value;
                                            query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                            break;
                                        case "<=": 
                                            tmpIdLoja4 = (int)value;
                                            query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                            break;
                                        case ">": 
                                            tmpIdLoja5 = (int)value;
                                            query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                            break;
                                        case ">=":                        
                                            tmpIdLoja6 = (int)value;
                                            query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                            break;
                                        // Operators outside the listed six leave the query as it
                                        // was.
                                        default: break;
                                    }
                                }
                            }
                        }
                        //Filtros databinded
                        foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
                        {
                            int index;
                            string operatorValue;
                            object value;
                            index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                            if ((index + 2) < entitySearch.Expressions.Count)
                            {
                                //O resto dos filtros databinded, seguidos da adição do(s) filtro(s) a query de acordo com o operador utilizado.
                                //O novo filtro pode ser utilizando uma lógica qualquer, este exemplo utiliza operação de atribuição simples do campo.
                                if ((entitySearch.Expressions[(index + 1)].Name == "Operator")
                                            && (entitySearch.Expressions[(index + 2)].Name == "Value"))
                                {
                                    operatorValue = entitySearch.Expressions[(index + 1)].Value.ToString();
                                    value = entitySearch.Expressions[(index + 2)].Value;
                                    if (value.IsNullOrEmpty())
                                    {
                                        continue;
                                    }
                    
                                    //Inicio bloco referente à busca Like Microsoft SQL Server
                                    if (operatorValue == "Like")
                                    {
                                        string valueLike = value.ToString();
                                        // Leading and trailing % give Contains, a leading % alone
                                        // gives EndsWith, and everything else gives StartsWith.
                                        // For example, "12%" yields StartsWith "12" and "%12"
                                        // yields EndsWith "12".
                                        if ((valueLike.Right(1) == "%") && (valueLike.Left(1) == "%"))
                                        {
                                            valueLike = valueLike.Replace("%", "");
                                            operatorValue = "Contains";
                                        }
                                        else if ((valueLike.Left(1) == "%"))
                                        {
                                            valueLike = valueLike.Replace("%", "");
                                            operatorValue = "EndsWith";
                                        }
                                        else
                                        {
                                            valueLike = valueLike.Replace("%", "");
                                            operatorValue = "StartsWith";
                                        }
                                        // The stripped text becomes the value. The switch below
                                        // then applies it with the rewritten operator.
                                        value = valueLike;
                                    }
                                    //Fim bloco referente à busca Like Microsoft SQL Server
                    
                                    string tmpChaveData1;
                                    string tmpChaveData2;
                                    string tmpChaveData7;
                                    string tmpChaveData8;
                                    string tmpChaveData9;
                                    switch (operatorValue)
                                    {
                                        case "==": 
                                            tmpChaveData1 = (string)value;
                                            query = query.Where(r => r.ChaveData == tmpChaveData1);
                                            break;
                                        case "!=": 
                                            tmpChaveData2 = (string)value;
                                            query = query.Where(r => r.ChaveData != tmpChaveData2);
                                            break;
                                        case "Contains": 
                                            tmpChaveData7 = (string)value;
                                            // This translates to a SQL LIKE predicate. The search
                                            // runs on the database side, and the result is ANDed
                                            // with any other criteria already applied.
                                            query = query.Where(r => r.ChaveData.Contains(tmpChaveData7));
                                            break;
                                        case "StartsWith": 
                                            tmpChaveData8 = (string)value;
                                            query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData8));
                                            break;
                                        case "EndsWith":                        
                                            tmpChaveData9 = (string)value;
                                            query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData9));
                                            break;
                                        // Operators other than the five listed, including ordering
                                        // comparisons on text, add no filter.
                                        default: break;
                                    }
                                }
                            }
                        }
                    }
                }
        }
    }
}
