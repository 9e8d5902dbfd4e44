/*
 * Narrows a query of StkRomaneioItemRelacao rows using the search criteria a client sends, one
 * Where clause per recognised criterion. Each EntitySearch for this entity holds a flat list of
 * expressions in which a "Field" entry is followed by an "Operator" entry and then a "Value"
 * entry. The filter method scans that list once per supported property, reads each triple, turns
 * string LIKE patterns into Contains, StartsWith or EndsWith, and chains a typed comparison onto
 * the query passed by reference. Because every clause is appended to the same query, all criteria
 * combine with AND.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Data;
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
  public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
  {
    /// <summary>
    /// IgnoreAttribute keeps RIA Services from exposing this as a domain operation. The caller
    /// passes its query by ref and gets it back with the filters added; rows are not read here,
    /// since Where only extends the expression tree. Supported properties are ChaveAcessoNf,
    /// DataEmissaoNf, SerieNf, TipoRelacaoNf, NumeroNf and PrecoUnitario; criteria for any other
    /// field, or for another entity name, are ignored.
    /// </summary>
    [IgnoreAttribute]
    private void SetStkRomaneioItemRelacaoBusinessFilter(ref IQueryable< Beltaro.Operacional.BM.QueryComposition.StkRomaneioItemRelacao > query, List< EntitySearch > entitySearchList)
    {
      // With an empty search list the query is returned exactly as it came in.
      if(entitySearchList.Count > 0)
      {
        // These four locals are shared by every property loop below and are overwritten on each
        // match, so nothing carries over from one criterion to the next.
        int filterPropertiesListIndex;
        var filterPropertiesListOperator = "";
        object filterPropertiesListValue;
        string filterPropertiesListText;
        // StkRomaneioItemRelacao - ChaveAcessoNf
        // String

        foreach (var entitySearch in (from e in entitySearchList where e.EntityName == "StkRomaneioItemRelacao" select e))
        {
          // A Field entry matches when its value is either the property name or the exact mapping
          // expression text shown; any other spelling is not recognised. Several matching Field
          // entries each add their own clause, so two ChaveAcessoNf criteria must both hold.
          foreach(var f in (from e in entitySearch.Expressions where e.Name == "Field" && ( e.Value.ToString() == "ChaveAcessoNf"  || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF" ) select e))
          {
            // The Operator and Value for this field are read from the two positions that follow
            // this index.
            filterPropertiesListIndex = entitySearch.Expressions.IndexOf(f);
            // Bounds check: a Field at index 4 needs at least 7 expressions so that indexes 5 and
            // 6 exist; a Field too near the end of the list is skipped.
            if(filterPropertiesListIndex + 2 < entitySearch.Expressions.Count)
            {
              // The triple is used only when the entries appear in Field, Operator, Value order;
              // any other arrangement adds no filter.
              if(entitySearch.Expressions[filterPropertiesListIndex + 1].Name == "Operator" && entitySearch.Expressions[filterPropertiesListIndex + 2].Name == "Value")
              {
  
                filterPropertiesListOperator = entitySearch.Expressions[filterPropertiesListIndex + 1].Value.ToString();
                filterPropertiesListValue = entitySearch.Expressions[filterPropertiesListIndex + 2].Value;
                // A value that IsNullOrEmpty reports as empty adds no clause, and the loop moves
                // on to the next matching Field.
                if(filterPropertiesListValue.IsNullOrEmpty())continue;
                // Remove os caracteres % do comparador LIKE
                if (filterPropertiesListOperator == "Like")
                {
                  // Like is rewritten into one of the three string operators handled by the switch
                  // below.
                  filterPropertiesListText = filterPropertiesListValue.ToString();
                  // Caso exista % no inicio e final, faz um Contains
                  if (filterPropertiesListText.Right(1) == "%" && filterPropertiesListText.Left(1) == "%")
                  {
                       // Replace strips every %, not only the outer ones: "%abc%" becomes Contains
                       // "abc", and "%a%b%" becomes Contains "ab".
                       filterPropertiesListText = filterPropertiesListText.Replace("%","");
                       filterPropertiesListOperator = "Contains";
                  }
                  // Caso exista o caractere "%" no inicio, faz um EndsWith
                  else if (filterPropertiesListText.Left(1) == "%")
                  {
                    // Reached when the pattern starts with % but does not end with it: "%abc"
                    // becomes EndsWith "abc".
                    filterPropertiesListText = filterPropertiesListText.Replace("%","");
                    filterPropertiesListOperator = "EndsWith";
                  }
                  // Trata os demais casos de Like normalmente
                  else
                  {
                    // Covers "abc%" and also a pattern with no % at all, so "abc" under Like
                    // becomes StartsWith "abc" rather than an exact match.
                    filterPropertiesListText = filterPropertiesListText.Replace("%","");
                    filterPropertiesListOperator = "StartsWith";
                  }
                  // The stripped text replaces the original value so the switch receives the
                  // pattern without % signs.
                  filterPropertiesListValue = filterPropertiesListText;
                }
                // Adiciona o where comparando o valor com o campo da pesquisa
                switch (filterPropertiesListOperator)
                {
                  // Operators not listed here, including "<" or ">" on this string property, add
                  // no clause and are silently dropped.
                  case "==":
                    // The value is copied into a fresh local for each case because the lambda
                    // captures it and the query runs later; capturing the shared variable would
                    // pick up values written by later criteria.
                    var tmpChaveAcessoNf1 = (System.String)filterPropertiesListValue;
                    query = query.Where(r => r.ChaveAcessoNf == tmpChaveAcessoNf1);
                  break;
                  case "!=":
                    var tmpChaveAcessoNf2 = (System.String)filterPropertiesListValue;
                    query = query.Where(r => r.ChaveAcessoNf != tmpChaveAcessoNf2);
                  break;
                  // Contains, StartsWith and EndsWith are reachable only through the Like rewrite
                  // above or when the client sends these operator names directly.
                  case "Contains":
                    var tmpChaveAcessoNf7 = (System.String)filterPropertiesListValue;
                    query = query.Where(r => r.ChaveAcessoNf.Contains(tmpChaveAcessoNf7));
                  break;
                  case "StartsWith":
                    var tmpChaveAcessoNf8 = (System.String)filterPropertiesListValue;
                    query = query.Where(r => r.ChaveAcessoNf.StartsWith(tmpChaveAcessoNf8));
                    break;
                  case "EndsWith":
                    var tmpChaveAcessoNf9 = (System.String)filterPropertiesListValue;
                    query = query.Where(r => r.ChaveAcessoNf.EndsWith(tmpChaveAcessoNf9));
                    break;
                }
              }

            }
          }
    
          // StkRomaneioItemRelacao - DataEmissaoNf
          // DateTime?
          foreach(var f in (from e in entitySearch.Expressions where e.Name == "Field" && ( e.Value.ToString() == "DataEmissaoNf"  || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF" ) select e))
          {
            // DataEmissaoNf criteria follow the same Field, Operator, Value layout, but there is
            // no Like handling for this date property.
            filterPropertiesListIndex = entitySearch.Expressions.IndexOf(f);
            if(filterPropertiesListIndex + 2 < entitySearch.Expressions.Count)
            {
              if(entitySearch.Expressions[filterPropertiesListIndex + 1].Name == "Operator" && entitySearch.Expressions[filterPropertiesListIndex + 2].Name == "Value")
              {
  
                filterPropertiesListOperator = entitySearch.Expressions[filterPropertiesListIndex + 1].Value.ToString();
                filterPropertiesListValue = entitySearch.Expressions[filterPropertiesListIndex + 2].Value;
                if(filterPropertiesListValue.IsNullOrEmpty())continue;
                // Only equality and inequality are applied to the date; ordering operators fall
                // through the switch and add nothing.
                switch (filterPropertiesListOperator)
                {
                  case "==":
                    // The unboxing cast requires the Value to hold a DateTime; a string or other
                    // boxed type throws InvalidCastException here.
                    var tmpDataEmissaoNf1 = (System.Nullable<DateTime>)filterPropertiesListValue;
                    query = query.Where(r => r.DataEmissaoNf == tmpDataEmissaoNf1);
                  break;
                  case "!=":
                    var tmpDataEmissaoNf2 = (System.Nullable<DateTime>)filterPropertiesListValue;
                    query = query.Where(r => r.DataEmissaoNf != tmpDataEmissaoNf2);
                  break;
                }
              }

            }
          }
    
          // StkRomaneioItemRelacao - SerieNf
          // String
          foreach(var f in (from e in entitySearch.Expressions where e.Name == "Field" && ( e.Value.ToString() == "SerieNf"  || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF" ) select e))
          {
            // SerieNf is handled exactly like ChaveAcessoNf, including the LIKE-to-string-method
            // rewrite.
            filterPropertiesListIndex = entitySearch.Expressions.IndexOf(f);
            if(filterPropertiesListIndex + 2 < entitySearch.Expressions.Count)
            {
              if(entitySearch.Expressions[filterPropertiesListIndex + 1].Name == "Operator" && entitySearch.Expressions[filterPropertiesListIndex + 2].Name == "Value")
              {
  
                filterPropertiesListOperator = entitySearch.Expressions[filterPropertiesListIndex + 1].Value.ToString();
                filterPropertiesListValue = entitySearch.Expressions[filterPropertiesListIndex + 2].Value;
                if(filterPropertiesListValue.IsNullOrEmpty())continue;
                // Remove os caracteres % do comparador LIKE
                if (filterPropertiesListOperator == "Like")
                {
                  // Same mapping as before: "%1%" gives Contains "1", "%1" gives EndsWith "1", and
                  // "1%" or "1" give StartsWith "1".
                  filterPropertiesListText = filterPropertiesListValue.ToString();
                  // Caso exista % no inicio e final, faz um Contains
                  if (filterPropertiesListText.Right(1) == "%" && filterPropertiesListText.Left(1) == "%")
                  {
                       filterPropertiesListText = filterPropertiesListText.Replace("%","");
                       filterPropertiesListOperator = "Contains";
                  }
                  // Caso exista o caractere "%" no inicio, faz um EndsWith
                  else if (filterPropertiesListText.Left(1) == "%")
                  {
                    filterPropertiesListText = filterPropertiesListText.Replace("%","");
                    filterPropertiesListOperator = "EndsWith";
                  }
                  // Trata os demais casos de Like normalmente
                  else
                  {
                    filterPropertiesListText = filterPropertiesListText.Replace("%","");
                    filterPropertiesListOperator = "StartsWith";
                  }
                  filterPropertiesListValue = filterPropertiesListText;
                }
                // Adiciona o where comparando o valor com o campo da pesquisa
                switch (filterPropertiesListOperator)
                {
                  case "==":
                    // Fresh local per case so the deferred lambda keeps this criterion's value.
                    var tmpSerieNf1 = (System.String)filterPropertiesListValue;
                    query = query.Where(r => r.SerieNf == tmpSerieNf1);
                  break;
                  case "!=":
                    var tmpSerieNf2 = (System.String)filterPropertiesListValue;
                    query = query.Where(r => r.SerieNf != tmpSerieNf2);
                  break;
                  case "Contains":
                    var tmpSerieNf7 = (System.String)filterPropertiesListValue;
                    query = query.Where(r => r.SerieNf.Contains(tmpSerieNf7));
                  break;
                  case "StartsWith":
                    var tmpSerieNf8 = (System.String)filterPropertiesListValue;
                    query = query.Where(r => r.SerieNf.StartsWith(tmpSerieNf8));
                    break;
                  case "EndsWith":
                    var tmpSerieNf9 = (System.String)filterPropertiesListValue;
                    query = query.Where(r => r.SerieNf.EndsWith(tmpSerieNf9));
                    break;
                }
              }

            }
          }
    
          // StkRomaneioItemRelacao - TipoRelacaoNf
          // Int16?
          foreach(var f in (from e in entitySearch.Expressions where e.Name == "Field" && ( e.Value.ToString() == "TipoRelacaoNf"  || e.Value.ToString() == "(STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA  is null ? (short)1 : (short)2)" ) select e))
          {
            // TipoRelacaoNf matches by name or by the exact conditional expression text, and it
            // accepts the full set of comparison operators.
            filterPropertiesListIndex = entitySearch.Expressions.IndexOf(f);
            if(filterPropertiesListIndex + 2 < entitySearch.Expressions.Count)
            {
              if(entitySearch.Expressions[filterPropertiesListIndex + 1].Name == "Operator" && entitySearch.Expressions[filterPropertiesListIndex + 2].Name == "Value")
              {
  
                filterPropertiesListOperator = entitySearch.Expressions[filterPropertiesListIndex + 1].Value.ToString();
                filterPropertiesListValue = entitySearch.Expressions[filterPropertiesListIndex + 2].Value;
                // There is no Like branch here, so a "Like" operator on this numeric field adds no
                // clause.
                if(filterPropertiesListValue.IsNullOrEmpty())continue;
                switch (filterPropertiesListOperator)
                {
                  case "==":
                    // Unboxing requires the Value to be a boxed short; a boxed int such as 2
                    // throws InvalidCastException even though the number fits.
                    var tmpTipoRelacaoNf1 = (System.Nullable<Int16>)filterPropertiesListValue;
                    // The property is cast to int? and the short? operand is widened to match, so
                    // both sides are compared as int?; a row whose TipoRelacaoNf is null fails the
                    // == test against a value such as 2.
                    query = query.Where(r => (System.Nullable<Int32>)r.TipoRelacaoNf == tmpTipoRelacaoNf1);
                  break;
                  case "!=":
                    var tmpTipoRelacaoNf2 = (System.Nullable<Int16>)filterPropertiesListValue;
                    query = query.Where(r => (System.Nullable<Int32>)r.TipoRelacaoNf != tmpTipoRelacaoNf2);
                  break;
                  // Ordering operators are supported for this field; with "<" and the value 2,
                  // rows with TipoRelacaoNf 1 remain.
                  case "<":
                    var tmpTipoRelacaoNf3 = (System.Nullable<Int16>)filterPropertiesListValue;
                    query = query.Where(r => (System.Nullable<Int32>)r.TipoRelacaoNf < tmpTipoRelacaoNf3);
                    break;
                  case "<=":
                      var tmpTipoRelacaoNf4 = (System.Nullable<Int16>)filterPropertiesListValue;
                      query = query.Where(r => (System.Nullable<Int32>)r.TipoRelacaoNf <= tmpTipoRelacaoNf4);
                      break;
                  case ">":
                      var tmpTipoRelacaoNf5 = (System.Nullable<Int16>)filterPropertiesListValue;
                      query = query.Where(r => (System.Nullable<Int32>)r.TipoRelacaoNf > tmpTipoRelacaoNf5);
                      break;
                  case ">=":
                      var tmpTipoRelacaoNf6 = (System.Nullable<Int16>)filterPropertiesListValue;
                      query = query.Where(r => (System.Nullable<Int32>)r.TipoRelacaoNf >= tmpTipoRelacaoNf6);
                      break;
                }
              }

            }
          }
    
          // StkRomaneioItemRelacao - NumeroNf
          // Int64?
          foreach(var f in (from e in entitySearch.Expressions where e.Name == "Field" && ( e.Value.ToString() == "NumeroNf"  || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF" ) select e))
          {
            // NumeroNf criteria accept the six comparison operators on a nullable long, with no
            // string pattern handling.
            filterPropertiesListIndex = entitySearch.Expressions.IndexOf(f);
            if(filterPropertiesListIndex + 2 < entitySearch.Expressions.Count)
            {
              if(entitySearch.Expressions[filterPropertiesListIndex + 1].Name == "Operator" && entitySearch.Expressions[filterPropertiesListIndex + 2].Name == "Value")
              {
  
                filterPropertiesListOperator = entitySearch.Expressions[filterPropertiesListIndex + 1].Value.ToString();
                filterPropertiesListValue = entitySearch.Expressions[filterPropertiesListIndex + 2].Value;
                // The empty-value check runs before the cast, so an empty criterion never reaches
                // the long conversion below.
                if(filterPropertiesListValue.IsNullOrEmpty())continue;
                switch (filterPropertiesListOperator)
                {
                  case "==":
                    // The Value must be a boxed long; a boxed int or a numeric string throws
                    // InvalidCastException.
                    var tmpNumeroNf1 = (System.Nullable<Int64>)filterPropertiesListValue;
                    query = query.Where(r => r.NumeroNf == tmpNumeroNf1);
                  break;
                  case "!=":
                    var tmpNumeroNf2 = (System.Nullable<Int64>)filterPropertiesListValue;
                    query = query.Where(r => r.NumeroNf != tmpNumeroNf2);
                  break;
                  // Comparisons chain with the other criteria, so sending ">=" 100 and "<=" 200 as
                  // two NumeroNf triples gives a range from 100 to 200.
                  case "<":
                    var tmpNumeroNf3 = (System.Nullable<Int64>)filterPropertiesListValue;
                    query = query.Where(r => r.NumeroNf < tmpNumeroNf3);
                    break;
                  case "<=":
                      var tmpNumeroNf4 = (System.Nullable<Int64>)filterPropertiesListValue;
                      query = query.Where(r => r.NumeroNf <= tmpNumeroNf4);
                      break;
                  case ">":
                      var tmpNumeroNf5 = (System.Nullable<Int64>)filterPropertiesListValue;
                      query = query.Where(r => r.NumeroNf > tmpNumeroNf5);
                      break;
                  case ">=":
                      var tmpNumeroNf6 = (System.Nullable<Int64>)filterPropertiesListValue;
                      query = query.Where(r => r.NumeroNf >= tmpNumeroNf6);
                      break;
                }
              }

            }
          }
    
          // StkRomaneioItemRelacao - PrecoUnitario
          // Decimal?
          foreach(var f in (from e in entitySearch.Expressions where e.Name == "Field" && ( e.Value.ToString() == "PrecoUnitario"  || e.Value.ToString() == "(STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? 0 : (STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  / (STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)))" ) select e))
          {
            // PrecoUnitario matches by name or by the exact text of its computed expression, and
            // it accepts all six comparison operators.
            filterPropertiesListIndex = entitySearch.Expressions.IndexOf(f);
            if(filterPropertiesListIndex + 2 < entitySearch.Expressions.Count)
            {
              if(entitySearch.Expressions[filterPropertiesListIndex + 1].Name == "Operator" && entitySearch.Expressions[filterPropertiesListIndex + 2].Name == "Value")
              {
  
                filterPropertiesListOperator = entitySearch.Expressions[filterPropertiesListIndex + 1].Value.ToString();
                filterPropertiesListValue = entitySearch.Expressions[filterPropertiesListIndex + 2].Value;
                // An empty value skips this criterion before the decimal cast is attempted.
                if(filterPropertiesListValue.IsNullOrEmpty())continue;
                switch (filterPropertiesListOperator)
                {
                  case "==":
                    // Unboxing requires a boxed decimal; a double such as 10.5 throws
                    // InvalidCastException even though it reads as a price.
                    var tmpPrecoUnitario1 = (System.Nullable<Decimal>)filterPropertiesListValue;
                    query = query.Where(r => r.PrecoUnitario == tmpPrecoUnitario1);
                  break;
                  case "!=":
                    var tmpPrecoUnitario2 = (System.Nullable<Decimal>)filterPropertiesListValue;
                    query = query.Where(r => r.PrecoUnitario != tmpPrecoUnitario2);
                  break;
                  // The ordering cases mirror NumeroNf: "<" 10 keeps rows with a unit price below
                  // 10.
                  case "<":
                    var tmpPrecoUnitario3 = (System.Nullable<Decimal>)filterPropertiesListValue;
                    query = query.Where(r => r.PrecoUnitario < tmpPrecoUnitario3);
                    break;
                  case "<=":
                      var tmpPrecoUnitario4 = (System.Nullable<Decimal>)filterPropertiesListValue;
                      query = query.Where(r => r.PrecoUnitario <= tmpPrecoUnitario4);
                      break;
                  case ">":
                      var tmpPrecoUnitario5 = (System.Nullable<Decimal>)filterPropertiesListValue;
                      query = query.Where(r => r.PrecoUnitario > tmpPrecoUnitario5);
                      break;
                  // This is the last supported property; once the outer loop ends, the query holds
                  // every clause added for every matching search.
                  case ">=":
                      var tmpPrecoUnitario6 = (System.Nullable<Decimal>)filterPropertiesListValue;
                      query = query.Where(r => r.PrecoUnitario >= tmpPrecoUnitario6);
                      break;
                }
              }

            }
          }
    
        }
      }
    }


  }
}
